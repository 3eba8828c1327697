/*
 * Wraps one System.Configuration.Install.Installer[] and forwards array operations to it, mostly
 * through static System.Array methods. At each boundary it converts between the library's
 * Installer wrapper and the system Installer. The backing array is shared rather than copied.
 * Constructors adopt the array they are given, and the conversion to Installer[] and Unwrap hand
 * it back. A wrapper built from a ClrObject holding another InstallerArray points at that
 * wrapper's array. After construction, Resize and the finalizer are the only members that reassign
 * the backing array, so references taken before a resize keep the old array. Predicate and action
 * members unwrap the passed delegate again for every element and call it on the raw system
 * Installer.
 */
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Runtime.InteropServices;
using System;
using System.Collections;
using VallaRel.Reflection;
using System.Configuration.Install;

namespace VallaRel.Configuration.Install
{
    /// <summary />
    /// <typeparam>VallaRel.Configuration.Install.Installer</typeparam>
    public class InstallerArray : VallaRel.IClrObject
    {
        /// <summary>
        /// This is a single-dimension array, so Rank is 1 and only dimension 0 is valid for
        /// GetLength, GetLowerBound and GetUpperBound. Because array types are covariant, it may
        /// actually hold an array of a class derived from Installer.
        /// </summary>
        private System.Configuration.Install.Installer[] _array;

        public InstallerArray(System.Array array)
        {
            // The cast throws InvalidCastException for any array that is neither Installer[] nor
            // an array of an Installer subclass. A subclass array is accepted as is, and SetValue
            // then rejects elements not of that subclass with ArrayTypeMismatchException.
            _array = (System.Configuration.Install.Installer[])array;
        }

        public InstallerArray(System.Configuration.Install.Installer[] array)
        {
            _array = array;
        }

        public InstallerArray(int Capacity)
        {
            // Creates Capacity null slots. Zero gives an empty array, and a negative value throws
            // OverflowException.
            _array = new System.Configuration.Install.Installer[Capacity];
        }

        public InstallerArray(VallaRel.ClrObject array)
        {
            // Picks one of three sources. If array.Unwrap() is already an InstallerArray, that
            // wrapper's backing array is shared, so writes through either wrapper are seen by
            // both. Otherwise an array-valued ClrObject is converted by ClrUtils.UnWrapArray.
            // Otherwise the single unwrapped object becomes a one-element array; for example, a
            // ClrObject holding one Installer gives Length 1. A null argument throws on
            // array.Unwrap(), which is why the implicit conversion below checks for null first.
            _array = array.Unwrap() is InstallerArray ? (array.Unwrap() as InstallerArray)._array : array.IsArray ? (System.Configuration.Install.Installer[])VallaRel.Common.ClrUtils.UnWrapArray(array) : new System.Configuration.Install.Installer[] { (System.Configuration.Install.Installer)array.Unwrap() };
        }

        /// <summary>
        /// Runs only when this wrapper is collected. Other holders of the same array, such as a
        /// wrapper sharing it, keep the array itself alive regardless.
        /// </summary>
        ~InstallerArray()
        {
            _array = null;
        }

        public static implicit operator InstallerArray(System.Configuration.Install.Installer[] array)
        {
            return array == null ? null : new InstallerArray(array);
        }

        public static implicit operator System.Configuration.Install.Installer[](InstallerArray array)
        {
            // Hands out the backing array itself. Changes made through the returned array show up
            // here until a later Resize swaps in a new array.
            return array?._array;
        }

        public static implicit operator InstallerArray(VallaRel.ClrObject array)
        {
            return array == null ? null : new InstallerArray(array);
        }

        public static implicit operator VallaRel.ClrObject(InstallerArray array)
        {
            // Unlike AsClrObject, which passes the raw array to ClrUtils, this gives the wrapper
            // itself to the ClrObject constructor. The ClrObject constructor above has a branch
            // for a ClrObject whose Unwrap() is an InstallerArray.
            return array == null ? null : new VallaRel.ClrObject(array);
        }

        /// <summary />
        /// <returns>DispId: 0</returns>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public bool IsFixedSize
        {
            get
            {
                // For any array, IsFixedSize is true and IsReadOnly and IsSynchronized are false.
                // Elements can therefore be replaced, but the length changes only through Resize.
                return _array.IsFixedSize;
            }
        }

        /// <summary />
        /// <returns>DispId: 1</returns>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public bool IsReadOnly
        {
            get
            {
                return _array.IsReadOnly;
            }
        }

        /// <summary />
        /// <returns>DispId: 2</returns>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public bool IsSynchronized
        {
            get
            {
                return _array.IsSynchronized;
            }
        }

        /// <summary />
        /// <returns>DispId: 3</returns>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public int Length
        {
            get
            {
                return _array.Length;
            }
        }

        /// <summary />
        /// <returns>DispId: 4</returns>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public long LongLength
        {
            get
            {
                // This is the int Length widened to long, so it always equals Length.
                return _array.Length;
            }
        }

        /// <summary />
        /// <returns>DispId: 5</returns>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public int Rank
        {
            get
            {
                return _array.Rank;
            }
        }

        /// <summary />
        /// <returns>DispId: 6</returns>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public object SyncRoot
        {
            get
            {
                return _array.SyncRoot;
            }
        }

        /// <summary />
        /// <returns>DispId: 7</returns>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public VallaRel.ClrObject SyncRoot_
        {
            get
            {
                // Returns the same lock object as SyncRoot, only converted through
                // ClrUtils.AsClrObject.
                return VallaRel.Common.ClrUtils.AsClrObject(_array.SyncRoot);
            }
        }

        /// <summary />
        /// <returns>DispId: 8</returns>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public Installer this[int Index]
        {
            get
            {
                // The indexer routes through GetValue and SetValue. SetValue takes the value first
                // and the index second.
                return GetValue(Index);
            }

            set
            {
                SetValue(value, Index);
            }
        }

        /// <summary />
        /// <returns>DispId: 9</returns>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public int BinarySearch(Installer value)
        {
            // Requires the array to be sorted by the same ordering. It returns the index of a
            // match, or the bitwise complement of the insertion point when the value is absent;
            // for example, searching b in sorted [a, c] returns ~1, which is -2.
            return System.Array.BinarySearch(_array, (System.Configuration.Install.Installer)value);
        }

        /// <summary />
        /// <returns>DispId: 10</returns>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public int BinarySearch(Installer value, VallaRel.Collections.IComparer comparer)
        {
            // A null comparer is passed on as null, so Array.BinarySearch falls back to its
            // default comparison. Otherwise comparer.AsObject orders the elements.
            return System.Array.BinarySearch((System.Array)_array, (object)(System.Configuration.Install.Installer)value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary />
        /// <returns>DispId: 11</returns>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public int BinarySearch(int index, int length, Installer value)
        {
            // Searches only indices index to index + length - 1; for example, (2, 3, v) looks at
            // 2, 3 and 4. The whole range must lie inside the array.
            return System.Array.BinarySearch(_array, index, length, (System.Configuration.Install.Installer)value);
        }

        /// <summary />
        /// <returns>DispId: 12</returns>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public int BinarySearch(int index, int length, Installer value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.Configuration.Install.Installer)value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary />
        /// <returns>DispId: 13</returns>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public void Clear(int index, int length)
        {
            // Sets the slots to null without changing Length. For example, on five elements
            // Clear(1, 2) empties slots 1 and 2.
            System.Array.Clear(_array, index, length);
        }

        /// <summary />
        /// <returns>DispId: 14</returns>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public InstallerArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new InstallerArray((System.Configuration.Install.Installer[])_array?.Clone());
        }

        /// <summary />
        /// <returns>DispId: 15</returns>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Unlike Copy, either every element is copied or the destination is left unchanged.
            // The destination element type must accept Installer without a downcast.
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary />
        /// <returns>DispId: 16</returns>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public void Copy(Array destinationArray, int length)
        {
            // Copies from index 0 of both arrays, and length must not exceed either array's
            // length.
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        /// <summary />
        /// <returns>DispId: 17</returns>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        /// <summary />
        /// <returns>DispId: 18</returns>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // When source and destination are the same array, Array.Copy behaves as if the source
            // were read before any write. Overlapping ranges therefore keep their original values.
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary />
        /// <returns>DispId: 19</returns>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary />
        /// <returns>DispId: 20</returns>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public void CopyTo(Array array, int index)
        {
            // Writes all elements into the destination starting at index, which needs index +
            // Length slots. For example, three elements at index 2 fill slots 2 to 4 of a
            // destination holding at least five.
            _array.CopyTo((System.Array)array, index);
        }

        /// <summary />
        /// <returns>DispId: 21</returns>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo((System.Array)array, index);
        }

        /// <summary />
        /// <returns>DispId: 22</returns>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            // Each call wraps a fresh enumerator positioned before the first element, so separate
            // calls never share a position.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
        }

        /// <summary />
        /// <returns>DispId: 23</returns>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public ICloneable AsICloneable()
        {
            return VallaRel.Common.ClrUtils.Wrap<ICloneable>(_array);
        }

        /// <summary />
        /// <returns>DispId: 24</returns>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public VallaRel.Collections.IList AsIList()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
        }

        /// <summary />
        /// <returns>DispId: 25</returns>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
        }

        /// <summary />
        /// <returns>DispId: 26</returns>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public int GetLength(int dimension)
        {
            return _array.GetLength(dimension);
        }

        /// <summary />
        /// <returns>DispId: 27</returns>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public long GetLongLength(int dimension)
        {
            return _array.GetLongLength(dimension);
        }

        /// <summary />
        /// <returns>DispId: 28</returns>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public int GetLowerBound(int dimension)
        {
            return _array.GetLowerBound(dimension);
        }

        /// <summary />
        /// <returns>DispId: 29</returns>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public int GetUpperBound(int dimension)
        {
            // GetUpperBound(0) is Length - 1, for example 2 for three elements and -1 for an empty
            // array, while GetLowerBound(0) is 0.
            return _array.GetUpperBound(dimension);
        }

        /// <summary />
        /// <returns>DispId: 30</returns>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public Installer GetValue(int index)
        {
            // The boxed element is cast to the system Installer and then converted to the
            // library's Installer wrapper.
            return (Installer)(System.Configuration.Install.Installer)_array.GetValue(index);
        }

        /// <summary />
        /// <returns>DispId: 31</returns>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public Installer GetValue(long index)
        {
            return (Installer)(System.Configuration.Install.Installer)_array.GetValue(index);
        }

        /// <summary />
        /// <returns>DispId: 32</returns>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        public Installer GetValue(Int32Array indices)
        {
            // indices holds one index per dimension, so for this array it must hold exactly one
            // value.
            return (Installer)(System.Configuration.Install.Installer)_array.GetValue((int[])indices);
        }

        /// <summary />
        /// <returns>DispId: 33</returns>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        public Installer GetValue(Int64Array indices)
        {
            return (Installer)(System.Configuration.Install.Installer)_array.GetValue((long[])indices);
        }

        /// <summary />
        /// <returns>DispId: 34</returns>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        public Installer GetValue(int index1, int index2)
        {
            return (Installer)(System.Configuration.Install.Installer)_array.GetValue(index1, index2);
        }

        /// <summary />
        /// <returns>DispId: 35</returns>
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        public Installer GetValue(long index1, long index2)
        {
            return (Installer)(System.Configuration.Install.Installer)_array.GetValue(index1, index2);
        }

        /// <summary />
        /// <returns>DispId: 36</returns>
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        public Installer GetValue(int index1, int index2, int index3)
        {
            return (Installer)(System.Configuration.Install.Installer)_array.GetValue(index1, index2, index3);
        }

        /// <summary />
        /// <returns>DispId: 37</returns>
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        public Installer GetValue(long index1, long index2, long index3)
        {
            return (Installer)(System.Configuration.Install.Installer)_array.GetValue(index1, index2, index3);
        }

        /// <summary />
        /// <returns>DispId: 38</returns>
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        public int IndexOf(Installer value)
        {
            // Matches elements using the element type's Equals and returns -1 when nothing
            // matches.
            return System.Array.IndexOf(_array, (System.Configuration.Install.Installer)value);
        }

        /// <summary />
        /// <returns>DispId: 39</returns>
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        public int IndexOf(Installer value, int startIndex)
        {
            // Searches from startIndex to the end of the array.
            return System.Array.IndexOf(_array, (System.Configuration.Install.Installer)value, startIndex);
        }

        /// <summary />
        /// <returns>DispId: 40</returns>
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        public int IndexOf(Installer value, int startIndex, int count)
        {
            // Searches count elements starting at startIndex; for example, (v, 2, 2) checks
            // indices 2 and 3.
            return System.Array.IndexOf(_array, (System.Configuration.Install.Installer)value, startIndex, count);
        }

        /// <summary />
        /// <returns>DispId: 41</returns>
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        public void Initialize()
        {
            _array.Initialize();
        }

        /// <summary />
        /// <returns>DispId: 42</returns>
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        public int LastIndexOf(Installer value)
        {
            // Returns the highest matching index, or -1 when nothing matches.
            return System.Array.LastIndexOf(_array, (System.Configuration.Install.Installer)value);
        }

        /// <summary />
        /// <returns>DispId: 43</returns>
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        public int LastIndexOf(Installer value, int startIndex)
        {
            // Searches backward from startIndex down to 0.
            return System.Array.LastIndexOf(_array, (System.Configuration.Install.Installer)value, startIndex);
        }

        /// <summary />
        /// <returns>DispId: 44</returns>
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        public int LastIndexOf(Installer value, int startIndex, int count)
        {
            // Searches backward over count elements ending at startIndex; for example, (v, 4, 2)
            // checks 4 and then 3.
            return System.Array.LastIndexOf(_array, (System.Configuration.Install.Installer)value, startIndex, count);
        }

        /// <summary />
        /// <returns>DispId: 45</returns>
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }

        /// <summary />
        /// <returns>DispId: 46</returns>
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        public void Reverse(int index, int length)
        {
            // Reverses only the given span; for example, [a, b, c, d] with (1, 2) becomes [a, c,
            // b, d].
            System.Array.Reverse(_array, index, length);
        }

        /// <summary />
        /// <returns>DispId: 47</returns>
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        public void SetValue(Installer value, int index)
        {
            // The value is cast to the system Installer first. The array's runtime element type
            // then decides whether the store is accepted, as the field comment describes.
            _array.SetValue((System.Configuration.Install.Installer)value, index);
        }

        /// <summary />
        /// <returns>DispId: 48</returns>
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        public void SetValue(Installer value, long index)
        {
            _array.SetValue((System.Configuration.Install.Installer)value, index);
        }

        /// <summary />
        /// <returns>DispId: 49</returns>
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        public void SetValue(Installer value, Int32Array indices)
        {
            // indices needs one entry per dimension, which here means exactly one.
            _array.SetValue((System.Configuration.Install.Installer)value, (int[])indices);
        }

        /// <summary />
        /// <returns>DispId: 50</returns>
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        public void SetValue(Installer value, Int64Array indices)
        {
            _array.SetValue((System.Configuration.Install.Installer)value, (long[])indices);
        }

        /// <summary />
        /// <returns>DispId: 51</returns>
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        public void SetValue(Installer value, int index1, int index2)
        {
            _array.SetValue((System.Configuration.Install.Installer)value, index1, index2);
        }

        /// <summary />
        /// <returns>DispId: 52</returns>
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        public void SetValue(Installer value, long index1, long index2)
        {
            _array.SetValue((System.Configuration.Install.Installer)value, index1, index2);
        }

        /// <summary />
        /// <returns>DispId: 53</returns>
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        public void SetValue(Installer value, int index1, int index2, int index3)
        {
            _array.SetValue((System.Configuration.Install.Installer)value, index1, index2, index3);
        }

        /// <summary />
        /// <returns>DispId: 54</returns>
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        public void SetValue(Installer value, long index1, long index2, long index3)
        {
            _array.SetValue((System.Configuration.Install.Installer)value, index1, index2, index3);
        }

        /// <summary />
        /// <returns>DispId: 55</returns>
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        public void Sort()
        {
            // Sorts in place with the default comparison. The sort is not stable, so equal
            // elements may change their relative order.
            System.Array.Sort(_array);
        }

        /// <summary />
        /// <returns>DispId: 56</returns>
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        public void Sort(Array keys, Array items)
        {
            // Sorts keys and reorders items to match. It acts only on the two arguments; the
            // backing array is untouched unless it is passed in as one of them.
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        /// <summary />
        /// <returns>DispId: 57</returns>
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        {
            // Handles a null comparer the same way as BinarySearch: null falls back to the default
            // comparison.
            System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject);
        }

        /// <summary />
        /// <returns>DispId: 58</returns>
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        }

        /// <summary />
        /// <returns>DispId: 59</returns>
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        public void Sort(int index, int length)
        {
            // Sorts only indices index to index + length - 1 and leaves the rest in place.
            System.Array.Sort(_array, index, length);
        }

        /// <summary />
        /// <returns>DispId: 60</returns>
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            // As with the other keys and items overloads, only the passed arrays are sorted, here
            // limited to the given range.
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

        /// <summary />
        /// <returns>DispId: 61</returns>
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject);
        }

        /// <summary />
        /// <returns>DispId: 62</returns>
        [System.Runtime.InteropServices.DispIdAttribute(62)]
        public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }

        /// <summary />
        /// <returns>DispId: 63</returns>
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        public Type GetType()
        {
            // Reports the backing array's runtime type, which for a subclass array is that
            // subclass's array type. GetWrappedType reports this wrapper's class instead.
            return (Type)_array.GetType();
        }

        /// <summary />
        /// <returns>DispId: 64</returns>
        [System.Runtime.InteropServices.DispIdAttribute(64)]
        public object Unwrap()
        {
            // Returns the backing array itself, not a copy.
            return _array;
        }

        /// <summary />
        /// <returns>DispId: 65</returns>
        [System.Runtime.InteropServices.DispIdAttribute(65)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_array);
        }

        /// <summary />
        /// <returns>DispId: 66</returns>
        [System.Runtime.InteropServices.DispIdAttribute(66)]
        public VallaRel.ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_array);
        }

        /// <summary />
        /// <returns>DispId: 67</returns>
        [System.Runtime.InteropServices.DispIdAttribute(67)]
        public Array AsArray()
        {
            return (Array)(System.Array)_array;
        }

        /// <summary />
        /// <returns>DispId: 68</returns>
        [System.Runtime.InteropServices.DispIdAttribute(68)]
        public void Resize(int newSize)
        {
            // Allocates a new Installer[] of newSize, copies the overlapping elements and stores
            // the new array in the field. For example, three elements resized to 5 leave slots 3
            // and 4 null, and resized to 2 drop the last element. Anything still holding the old
            // array, such as a sharing wrapper or an earlier Unwrap result, no longer sees later
            // changes. A negative size throws ArgumentOutOfRangeException.
            System.Array.Resize(ref _array, newSize);
        }

        /// <summary />
        /// <returns>DispId: 69</returns>
        [System.Runtime.InteropServices.DispIdAttribute(69)]
        public Type GetWrappedType()
        {
            // base.GetType() skips the GetType declared above and returns this wrapper's own
            // class.
            return (Type)base.GetType();
        }

        /// <summary />
        /// <returns>DispId: 70</returns>
        [System.Runtime.InteropServices.DispIdAttribute(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            // Array.AsReadOnly returns a read-only view over the current backing array, not a
            // copy. Element changes made here show through it, but after a Resize it still views
            // the old array.
            return VallaRel.Common.ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }

        /// <summary />
        /// <typeparam>VallaRel.Configuration.Install.Installer</typeparam>
        /// <returns>DispId: 71</returns>
        [System.Runtime.InteropServices.DispIdAttribute(71)]
        public bool Exists(GenericPredicate match)
        {
            // match is unwrapped and cast to Predicate<Installer> for every element. If it is not
            // that delegate type, the cast throws InvalidCastException on the first element. An
            // empty array never calls it and returns false.
            return System.Array.Exists(_array, a => ((Predicate<System.Configuration.Install.Installer>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary />
        /// <typeparam>VallaRel.Configuration.Install.Installer</typeparam>
        /// <returns>DispId: 72</returns>
        [System.Runtime.InteropServices.DispIdAttribute(72)]
        public Installer Find(GenericPredicate match)
        {
            // Returns the first match, or null when none matches, before conversion to the
            // wrapper.
            return (Installer)System.Array.Find(_array, a => ((Predicate<System.Configuration.Install.Installer>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary />
        /// <typeparam>VallaRel.Configuration.Install.Installer</typeparam>
        /// <returns>DispId: 73</returns>
        [System.Runtime.InteropServices.DispIdAttribute(73)]
        public InstallerArray FindAll(GenericPredicate match)
        {
            // Collects matches into a new array, which is empty rather than null when none match,
            // and wraps it through the Installer[] conversion. The result therefore shares no
            // storage with this array.
            return (InstallerArray)System.Array.FindAll(_array, a => ((Predicate<System.Configuration.Install.Installer>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary />
        /// <typeparam>VallaRel.Configuration.Install.Installer</typeparam>
        /// <returns>DispId: 74</returns>
        [System.Runtime.InteropServices.DispIdAttribute(74)]
        public int FindIndex(GenericPredicate match)
        {
            // Returns -1 when no element matches.
            return System.Array.FindIndex(_array, a => ((Predicate<System.Configuration.Install.Installer>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary />
        /// <typeparam>VallaRel.Configuration.Install.Installer</typeparam>
        /// <returns>DispId: 75</returns>
        [System.Runtime.InteropServices.DispIdAttribute(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            // Checks elements from startIndex to the end.
            return System.Array.FindIndex(_array, startIndex, a => ((Predicate<System.Configuration.Install.Installer>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary />
        /// <typeparam>VallaRel.Configuration.Install.Installer</typeparam>
        /// <returns>DispId: 76</returns>
        [System.Runtime.InteropServices.DispIdAttribute(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            // Checks count elements starting at startIndex.
            return System.Array.FindIndex(_array, startIndex, count, a => ((Predicate<System.Configuration.Install.Installer>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary />
        /// <typeparam>VallaRel.Configuration.Install.Installer</typeparam>
        /// <returns>DispId: 77</returns>
        [System.Runtime.InteropServices.DispIdAttribute(77)]
        public Installer FindLast(GenericPredicate match)
        {
            // Returns the last match, or null when none matches.
            return (Installer)System.Array.FindLast(_array, a => ((Predicate<System.Configuration.Install.Installer>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary />
        /// <typeparam>VallaRel.Configuration.Install.Installer</typeparam>
        /// <returns>DispId: 78</returns>
        [System.Runtime.InteropServices.DispIdAttribute(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, a => ((Predicate<System.Configuration.Install.Installer>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary />
        /// <typeparam>VallaRel.Configuration.Install.Installer</typeparam>
        /// <returns>DispId: 79</returns>
        [System.Runtime.InteropServices.DispIdAttribute(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            // Searches backward from startIndex down to 0.
            return System.Array.FindLastIndex(_array, startIndex, a => ((Predicate<System.Configuration.Install.Installer>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary />
        /// <typeparam>VallaRel.Configuration.Install.Installer</typeparam>
        /// <returns>DispId: 80</returns>
        [System.Runtime.InteropServices.DispIdAttribute(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            // Searches backward over count elements ending at startIndex.
            return System.Array.FindLastIndex(_array, startIndex, count, a => ((Predicate<System.Configuration.Install.Installer>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary />
        /// <typeparam>VallaRel.Configuration.Install.Installer</typeparam>
        /// <returns>DispId: 81</returns>
        [System.Runtime.InteropServices.DispIdAttribute(81)]
        public void ForEach(GenericAction action)
        {
            // Calls the action on each raw element in index order from 0 to Length - 1. The action
            // is unwrapped and cast to Action<Installer> again for each element.
            System.Array.ForEach(_array, a => ((Action<System.Configuration.Install.Installer>)VallaRel.Common.ClrUtils.UnwrapObject(action)).Invoke(a));
        }

        /// <summary />
        /// <typeparam>VallaRel.Configuration.Install.Installer</typeparam>
        /// <returns>DispId: 82</returns>
        [System.Runtime.InteropServices.DispIdAttribute(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // Returns true for an empty array, since the predicate is never called, and returns
            // false at the first element that fails.
            return System.Array.TrueForAll(_array, a => ((Predicate<System.Configuration.Install.Installer>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }
    }
}
