using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections.ObjectModel;

namespace VallaRel
{
    public class RuntimeTypeHandleArray : IClrObject
    {
        private System.RuntimeTypeHandle[] _array = null;
        
        /// <summary>
        /// Throws InvalidCastException unless the argument is a RuntimeTypeHandle[]. The reference
        /// is kept, not copied, so later writes through either side are visible to the other.
        /// </summary>
        public RuntimeTypeHandleArray(System.Array array)
        {
            this._array = (System.RuntimeTypeHandle[])(object)array;
        }
        public RuntimeTypeHandleArray(System.RuntimeTypeHandle[] array)
        {
            this._array = array;
        }
        /// <summary>
        /// A Capacity of zero gives an empty array. A negative Capacity throws OverflowException.
        /// Every slot starts as the default handle.
        /// </summary>
        public RuntimeTypeHandleArray(int Capacity)
        {
            this._array = new System.RuntimeTypeHandle[Capacity];
        }
        /// <summary>
        /// Accepts three shapes of input, tested in this order: another wrapper, any wrapped array,
        /// or a single handle.
        /// </summary>
        public RuntimeTypeHandleArray(ClrObject array)
        {
            // When the argument already wraps this class, the inner array is shared rather than
            // copied. The two wrappers then see each other's element writes until one of them
            // calls Resize.
            if(array.Unwrap() is RuntimeTypeHandleArray)
            {
                this._array = (array.Unwrap() as RuntimeTypeHandleArray)._array;
                return;
            }
            // Reached only when the argument is not a wrapper of this class. The unwrapped array
            // must be a RuntimeTypeHandle[], otherwise the cast throws InvalidCastException.
            if(array.IsArray)
            {
                this._array = (System.RuntimeTypeHandle[])(object)ClrUtils.UnWrapArray((object)array);
                return;
            }
            // A lone value becomes a one-element array. If the wrapped value is not a
            // RuntimeTypeHandle, the unboxing cast throws InvalidCastException.
            this._array = new System.RuntimeTypeHandle[] { (System.RuntimeTypeHandle)array.Unwrap() };
        }
        ~RuntimeTypeHandleArray()
        {
            this._array = null;
        }
        /// <summary>
        /// A null array maps to a null wrapper rather than a wrapper around null. Member calls on
        /// the result then fail at the call site instead of inside the wrapper.
        /// </summary>
        public static implicit operator RuntimeTypeHandleArray(System.RuntimeTypeHandle[] array)
        {
            if(array == null)
            {
                return null;
            }
            return new RuntimeTypeHandleArray(array);
        }
        /// <summary>
        /// Returns the wrapped array itself, not a copy, so changes made through the result show
        /// through the wrapper.
        /// </summary>
        public static implicit operator System.RuntimeTypeHandle[](RuntimeTypeHandleArray array)
        {
            if(array == null)
            {
                return null;
            }
            return (array as RuntimeTypeHandleArray)._array;
        }
        /// <summary>
        /// Goes through the ClrObject constructor, so the same three-way unwrapping applies here.
        /// </summary>
        public static implicit operator RuntimeTypeHandleArray(ClrObject array)
        {
            if(array == null)
            {
                return null;
            }
            return new RuntimeTypeHandleArray(array as ClrObject);
        }
        public static implicit operator ClrObject(RuntimeTypeHandleArray array)
        {
            if(array == null)
            {
                return null;
            }
            return new ClrObject((object)array);
        }
        [DispId(0)]
        public bool IsFixedSize { get { return _array.IsFixedSize; } }
        //
        // Summary:
        //     Returns a value indicating whether the System.Array is read-only.
        //
        // Returns:
        //     true if the System.Array is read-only; otherwise, false.
        [DispId(1)]
        public bool IsReadOnly { get { return _array.IsReadOnly; } }
        //
        // Summary:
        //     Returns a value indicating whether access to the System.Array is synchronized
        //     (thread safe).
        //
        // Returns:
        //     true if access to the System.Array is synchronized (thread safe); otherwise,
        //     false.
        [DispId(2)]
        public bool IsSynchronized { get { return _array.IsSynchronized; } }
        //
        // Summary:
        //     Gets the total number of elements in all the dimensions of the System.Array.
        //
        // Returns:
        //     The total number of elements in all the dimensions of the System.Array; zero
        //     if there are no elements in the array.
        [DispId(3)]
        public int Length { get { return _array.Length; } }
        //
        // Summary:
        //     Gets a 64-bit integer that represents the total number of elements in all the
        //     dimensions of the System.Array.
        //
        // Returns:
        //     A 64-bit integer that represents the total number of elements in all the dimensions
        //     of the System.Array; zero if there are no elements in the array.
        [DispId(4)]
        public long LongLength { get { return _array.Length; } }
        //
        // Summary:
        //     Gets the rank (number of dimensions) of the System.Array. For example, a one-dimensional
        //     array returns 1, a two-dimensional array returns 2, and so on.
        //
        // Returns:
        //     The rank (number of dimensions) of the System.Array.
        [DispId(5)]
        public int Rank { get { return _array.Rank; } }
        //
        // Summary:
        //     Gets an object that can be used to synchronize access to the System.Array.
        //
        // Returns:
        //     An object that can be used to synchronize access to the System.Array.
        [DispId(6)]
        public object SyncRoot { get { return _array.SyncRoot; } }
        /// <summary>
        /// The same lock object as SyncRoot, wrapped for clients that cannot take a raw object.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_ { get { return ClrUtils.AsClrObject(_array.SyncRoot); } }
        /// <summary>
        /// Goes through GetValue and SetValue, so an index outside 0..Length-1 throws
        /// IndexOutOfRangeException.
        /// </summary>
        [DispId(8)]
        public RuntimeTypeHandle this[int Index]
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
        /// <summary>
        /// The array must already be sorted by the same ordering, or the result is undefined. A
        /// miss returns the bitwise complement of the insertion point, so a value that belongs at
        /// index 2 gives -3.
        /// </summary>
        [DispId(9)]
        public int BinarySearch(RuntimeTypeHandle value)
        {
            return System.Array.BinarySearch<System.RuntimeTypeHandle>(_array, (System.RuntimeTypeHandle)value);
        }
        /// <summary>
        /// A null comparer is passed through as null, which selects the default comparison. That
        /// comparison must be the same one used to sort.
        /// </summary>
        [DispId(10)]
        public int BinarySearch(RuntimeTypeHandle value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)_array, (object)(System.RuntimeTypeHandle)value, comparer == null ? null : comparer.AsObject);
        }
        /// <summary>
        /// Only the range from index to index+length-1 is searched. A found index is still relative
        /// to the whole array.
        /// </summary>
        [DispId(11)]
        public int BinarySearch(int index, int length, RuntimeTypeHandle value)
        {
            return System.Array.BinarySearch<System.RuntimeTypeHandle>(_array, index, length, (System.RuntimeTypeHandle)value);
        }
        [DispId(12)]
        public int BinarySearch(int index, int length, RuntimeTypeHandle value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.RuntimeTypeHandle)value, comparer == null ? null : comparer.AsObject);
        }
        /// <summary>
        /// Resets the range to the default handle rather than removing elements, so Length does not
        /// change.
        /// </summary>
        [DispId(13)]
        public void Clear(int index, int length)
        {
            System.Array.Clear((System.Array)_array, index, length);
        }
        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [DispId(14)]
        public RuntimeTypeHandleArray Clone()
        {
            return new RuntimeTypeHandleArray((System.RuntimeTypeHandle[])_array?.Clone());
        }
        /// <summary>
        /// Either the whole copy succeeds or the destination is left unchanged. The element types
        /// must match without any conversion.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.ConstrainedCopy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }
        /// <summary>
        /// Copies from index 0 of the wrapped array. length must not exceed either array's length.
        /// </summary>
        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            System.Array.Copy((System.Array)_array, (System.Array)destinationArray, length);
        }
        [DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy((System.Array)_array, (System.Array)destinationArray, length);
        }
        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.Copy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }
        [DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }
        [DispId(20)]
        public void CopyTo(Array array, int index)
        {
            _array.CopyTo((System.Array)array, index);
        }
        [DispId(21)]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo((System.Array)array, index);
        }
        [DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
        }
        [DispId(23)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(_array);
        }
        [DispId(24)]
        public VallaRel.Collections.IList AsIList()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
        }
        [DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
        }
        [DispId(26)]
        public int GetLength(int dimension)
        {
            return _array.GetLength(dimension);
        }
        [DispId(27)]
        public long GetLongLength(int dimension)
        {
            return _array.GetLongLength(dimension);
        }
        [DispId(28)]
        public int GetLowerBound(int dimension)
        {
            return _array.GetLowerBound(dimension);
        }
        [DispId(29)]
        public int GetUpperBound(int dimension)
        {
            return _array.GetUpperBound(dimension);
        }
        [DispId(30)]
        public RuntimeTypeHandle GetValue(int index)
        {
            return (RuntimeTypeHandle)(System.RuntimeTypeHandle)_array.GetValue(index);
        }
        [DispId(31)]
        public RuntimeTypeHandle GetValue(long index)
        {
            return (RuntimeTypeHandle)(System.RuntimeTypeHandle)_array.GetValue(index);
        }
        /// <summary>
        /// The index array length must equal Rank. This wrapper always holds a one-dimensional
        /// array, so only one index is valid.
        /// </summary>
        [DispId(32)]
        public RuntimeTypeHandle GetValue(Int32Array indices)
        {
            return (RuntimeTypeHandle)(System.RuntimeTypeHandle)_array.GetValue((int[])indices);
        }
        [DispId(33)]
        public RuntimeTypeHandle GetValue(Int64Array indices)
        {
            return (RuntimeTypeHandle)(System.RuntimeTypeHandle)_array.GetValue((long[])indices);
        }
        /// <summary>
        /// These two- and three-index overloads need an array of matching rank. On the
        /// one-dimensional array held here they throw ArgumentException.
        /// </summary>
        [DispId(34)]
        public RuntimeTypeHandle GetValue(int index1, int index2)
        {
            return (RuntimeTypeHandle)(System.RuntimeTypeHandle)_array.GetValue(index1, index2);
        }
        [DispId(35)]
        public RuntimeTypeHandle GetValue(long index1, long index2)
        {
            return (RuntimeTypeHandle)(System.RuntimeTypeHandle)_array.GetValue(index1, index2);
        }
        [DispId(36)]
        public RuntimeTypeHandle GetValue(int index1, int index2, int index3)
        {
            return (RuntimeTypeHandle)(System.RuntimeTypeHandle)_array.GetValue(index1, index2, index3);
        }
        [DispId(37)]
        public RuntimeTypeHandle GetValue(long index1, long index2, long index3)
        {
            return (RuntimeTypeHandle)(System.RuntimeTypeHandle)_array.GetValue(index1, index2, index3);
        }
        /// <summary>
        /// Equality uses the handle's own Equals, so two handles for the same type compare equal.
        /// Returns -1 when there is no match.
        /// </summary>
        [DispId(38)]
        public int IndexOf(RuntimeTypeHandle value)
        {
            return System.Array.IndexOf<System.RuntimeTypeHandle>(_array, (System.RuntimeTypeHandle)value);
        }
        [DispId(39)]
        public int IndexOf(RuntimeTypeHandle value, int startIndex)
        {
            return System.Array.IndexOf<System.RuntimeTypeHandle>(_array, (System.RuntimeTypeHandle)value, startIndex);
        }
        [DispId(40)]
        public int IndexOf(RuntimeTypeHandle value, int startIndex, int count)
        {
            return System.Array.IndexOf<System.RuntimeTypeHandle>(_array, (System.RuntimeTypeHandle)value, startIndex, count);
        }
        [DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }
        /// <summary>
        /// Searches backward from startIndex. The count overload covers startIndex-count+1 through
        /// startIndex.
        /// </summary>
        [DispId(42)]
        public int LastIndexOf(RuntimeTypeHandle value)
        {
            return System.Array.LastIndexOf<System.RuntimeTypeHandle>(_array, (System.RuntimeTypeHandle)value);
        }
        [DispId(43)]
        public int LastIndexOf(RuntimeTypeHandle value, int startIndex)
        {
            return System.Array.LastIndexOf<System.RuntimeTypeHandle>(_array, (System.RuntimeTypeHandle)value, startIndex);
        }
        [DispId(44)]
        public int LastIndexOf(RuntimeTypeHandle value, int startIndex, int count)
        {
            return System.Array.LastIndexOf<System.RuntimeTypeHandle>(_array, (System.RuntimeTypeHandle)value, startIndex, count);
        }
        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse((System.Array)_array);
        }
        [DispId(46)]
        public void Reverse(int index, int length)
        {
            System.Array.Reverse((System.Array)_array, index, length);
        }
        [DispId(47)]
        public void SetValue(RuntimeTypeHandle value, int index)
        {
            _array.SetValue((object)(System.RuntimeTypeHandle)value, index);
        }
        [DispId(48)]
        public void SetValue(RuntimeTypeHandle value, long index)
        {
            _array.SetValue((object)(System.RuntimeTypeHandle)value, index);
        }
        [DispId(49)]
        public void SetValue(RuntimeTypeHandle value, Int32Array indices)
        {
            _array.SetValue((object)(System.RuntimeTypeHandle)value, (int[])indices);
        }
        [DispId(50)]
        public void SetValue(RuntimeTypeHandle value, Int64Array indices)
        {
            _array.SetValue((object)(System.RuntimeTypeHandle)value, (long[])indices);
        }
        [DispId(51)]
        public void SetValue(RuntimeTypeHandle value, int index1, int index2)
        {
            _array.SetValue((object)(System.RuntimeTypeHandle)value, index1, index2);
        }
        [DispId(52)]
        public void SetValue(RuntimeTypeHandle value, long index1, long index2)
        {
            _array.SetValue((object)(System.RuntimeTypeHandle)value, index1, index2);
        }
        [DispId(53)]
        public void SetValue(RuntimeTypeHandle value, int index1, int index2, int index3)
        {
            _array.SetValue((object)(System.RuntimeTypeHandle)value, index1, index2, index3);
        }
        [DispId(54)]
        public void SetValue(RuntimeTypeHandle value, long index1, long index2, long index3)
        {
            _array.SetValue((object)(System.RuntimeTypeHandle)value, index1, index2, index3);
        }
        [DispId(55)]
        public void Sort()
        {
            System.Array.Sort<System.RuntimeTypeHandle>(_array);
        }
        /// <summary>
        /// Sorts the two arrays passed in, not the wrapped array. items is reordered to follow
        /// keys, and a null items sorts keys alone.
        /// </summary>
        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }
        /// <summary>
        /// A null comparer falls back to the default comparison of the elements.
        /// </summary>
        [DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject);
        }
        [DispId(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        }
        /// <summary>
        /// Sorts only the given range. The elements outside it keep their positions.
        /// </summary>
        [DispId(59)]
        public void Sort(int index, int length)
        {
            System.Array.Sort<System.RuntimeTypeHandle>(_array, index, length);
        }
        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }
        [DispId(61)]
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject);
        }
        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }
        /// <summary>
        /// Hides object.GetType, so script clients get the wrapped array's type here.
        /// GetWrappedType returns the wrapper's own type.
        /// </summary>
        [DispId(63)]
        public new Type GetType()
        {
            return (Type)_array.GetType();
        }
        /// <summary>
        /// Returns the live array, so writes through it are seen by this wrapper until the next
        /// Resize.
        /// </summary>
        [DispId(64)]
        public object Unwrap()
        {
            return this._array;
        }
        [DispId(65)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_array);
        }
        [DispId(66)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_array);
        }
        [DispId(67)]
        public Array AsArray()
        {
            return (Array)(System.Array)_array;
        }
        /// <summary>
        /// Array.Resize allocates a new array and replaces the field. Any reference taken earlier
        /// through Unwrap, AsArray or the implicit conversion still points at the old array. For
        /// example, resizing a length-3 array to 5 copies the 3 handles and leaves slots 3 and 4 at
        /// the default handle. A size of 0 gives an empty array, and a negative size throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [DispId(68)]
        public void Resize(int newSize)
        {
            System.Array.Resize<System.RuntimeTypeHandle>(ref _array, newSize);
        }
        /// <summary>
        /// base.GetType gives this wrapper class's type, not the array's.
        /// </summary>
        [DispId(69)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }


        /// <summary>
        /// The read-only view wraps the current array. It shows later element writes but not a
        /// Resize, which swaps in a new array.
        /// </summary>
        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly<System.RuntimeTypeHandle>(this._array));
        }

        /// <summary>
        /// The predicate is unwrapped and cast again for every element. It must unwrap to a
        /// Predicate&lt;RuntimeTypeHandle&gt;, or the first call throws InvalidCastException. On an
        /// empty array the predicate is never touched, so a wrong type goes unnoticed.
        /// </summary>
        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            return System.Array.Exists<System.RuntimeTypeHandle>(_array, (a)
                =>
            {
                return ((System.Predicate<System.RuntimeTypeHandle>)((object)ClrUtils.UnwrapObject(match)))(a);
            });
        }

        /// <summary>
        /// When nothing matches, the default handle is returned, and it cannot be told apart from a
        /// stored default element.
        /// </summary>
        [DispId(72)]
        public RuntimeTypeHandle Find(GenericPredicate match)
        {
            return (RuntimeTypeHandle)System.Array.Find<System.RuntimeTypeHandle>(_array, (a)
                =>
            {
                return ((System.Predicate<System.RuntimeTypeHandle>)((object)ClrUtils.UnwrapObject(match)))(a);
            });
        }

        /// <summary>
        /// Returns a new array holding only the matches, so later changes to it do not affect this
        /// wrapper. No match gives an empty array, not null.
        /// </summary>
        [DispId(73)]
        public RuntimeTypeHandleArray FindAll(GenericPredicate match)
        {
            return (RuntimeTypeHandleArray)System.Array.FindAll<System.RuntimeTypeHandle>(_array, (a)
                =>
            {
                return ((System.Predicate<System.RuntimeTypeHandle>)((object)ClrUtils.UnwrapObject(match)))(a);
            });
        }
        //
        // Summary:
        //     Searches for an element that matches the conditions defined by the specified
        //     predicate, and returns the zero-based index of the first occurrence within
        //     the entire System.Array.
        //
        // Parameters:
        //   match:
        //     The System.Predicate`1 delegate that defines the conditions of the element to
        //     search for.
        //
        // Type parameters:
        //   T:
        //     The type of the elements of the array.
        //
        // Returns:
        //     The zero-based index of the first occurrence of an element that matches the
        //     conditions defined by match, if found; otherwise, –1.
        //
        // Exceptions:
        //   System.ArgumentNullException:
        //     array is null.-or-match is null.
        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex<System.RuntimeTypeHandle>(_array, (a)
                =>
            {
                return ((System.Predicate<System.RuntimeTypeHandle>)((object)ClrUtils.UnwrapObject(match)))(a);
            });
        }
        //
        // Summary:
        //     Searches for an element that matches the conditions defined by the specified
        //     predicate, and returns the zero-based index of the first occurrence within the
        //     range of elements in the System.Array that extends from the specified index
        //     to the last element.
        //
        // Parameters:
        //   startIndex:
        //     The zero-based starting index of the search.
        //
        //   match:
        //     The System.Predicate`1 delegate that defines the conditions of the element to
        //     search for.
        //
        // Type parameters:
        //   T:
        //     The type of the elements of the array.
        //
        // Returns:
        //     The zero-based index of the first occurrence of an element that matches the
        //     conditions defined by match, if found; otherwise, –1.
        //
        // Exceptions:
        //   System.ArgumentNullException:
        //     array is null.-or-match is null.
        //
        //   System.ArgumentOutOfRangeException:
        //     startIndex is outside the range of valid indexes for array.
        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex<System.RuntimeTypeHandle>(_array, startIndex, (a)
                =>
            {
                return ((System.Predicate<System.RuntimeTypeHandle>)((object)ClrUtils.UnwrapObject(match)))(a);
            });
        }
        //
        // Summary:
        //     Searches for an element that matches the conditions defined by the specified
        //     predicate, and returns the zero-based index of the first occurrence within the
        //     range of elements in the System.Array that starts at the specified index and
        //     contains the specified number of elements.
        //
        // Parameters:
        //   startIndex:
        //     The zero-based starting index of the search.
        //
        //   count:
        //     The number of elements in the section to search.
        //
        //   match:
        //     The System.Predicate`1 delegate that defines the conditions of the element to
        //     search for.
        //
        // Type parameters:
        //   T:
        //     The type of the elements of the array.
        //
        // Returns:
        //     The zero-based index of the first occurrence of an element that matches the
        //     conditions defined by match, if found; otherwise, –1.
        //
        // Exceptions:
        //   System.ArgumentNullException:
        //     array is null.-or-match is null.
        //
        //   System.ArgumentOutOfRangeException:
        //     startIndex is outside the range of valid indexes for array.-or-count is less
        //     than 0.-or-startIndex and count do not specify a valid section in array.
        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex<System.RuntimeTypeHandle>(_array, startIndex, count, (a)
                =>
            {
                return ((System.Predicate<System.RuntimeTypeHandle>)((object)ClrUtils.UnwrapObject(match)))(a);
            });
        }
        //
        // Summary:
        //     Searches for an element that matches the conditions defined by the specified
        //     predicate, and returns the last occurrence within the entire System.Array.
        //
        // Parameters:
        //   match:
        //     The System.Predicate`1 delegate that defines the conditions of the element to
        //     search for.
        //
        // Type parameters:
        //   T:
        //     The type of the elements of the array.
        //
        // Returns:
        //     The last element that matches the conditions defined by match, if found; otherwise,
        //     the default value for type T.
        //
        // Exceptions:
        //   System.ArgumentNullException:
        //     array is null.-or-match is null.
        [DispId(77)]
        public RuntimeTypeHandle FindLast(GenericPredicate match)
        {
            return (RuntimeTypeHandle)System.Array.FindLast<System.RuntimeTypeHandle>(_array, (a)
                =>
            {
                return ((System.Predicate<System.RuntimeTypeHandle>)((object)ClrUtils.UnwrapObject(match)))(a);
            });
        }
        //
        // Summary:
        //     Searches for an element that matches the conditions defined by the specified
        //     predicate, and returns the zero-based index of the last occurrence within the
        //     entire System.Array.
        //
        // Parameters:
        //   match:
        //     The System.Predicate`1 delegate that defines the conditions of the element to
        //     search for.
        //
        // Type parameters:
        //   T:
        //     The type of the elements of the array.
        //
        // Returns:
        //     The zero-based index of the last occurrence of an element that matches the conditions
        //     defined by match, if found; otherwise, –1.
        //
        // Exceptions:
        //   System.ArgumentNullException:
        //     array is null.-or-match is null.
        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex<System.RuntimeTypeHandle>(_array, (a)
                =>
            {
                return ((System.Predicate<System.RuntimeTypeHandle>)((object)ClrUtils.UnwrapObject(match)))(a);
            });
        }
        //
        // Summary:
        //     Searches for an element that matches the conditions defined by the specified
        //     predicate, and returns the zero-based index of the last occurrence within the
        //     range of elements in the System.Array that extends from the first element to
        //     the specified index.
        //
        // Parameters:
        //   startIndex:
        //     The zero-based starting index of the backward search.
        //
        //   match:
        //     The System.Predicate`1 delegate that defines the conditions of the element to
        //     search for.
        //
        // Type parameters:
        //   T:
        //     The type of the elements of the array.
        //
        // Returns:
        //     The zero-based index of the last occurrence of an element that matches the conditions
        //     defined by match, if found; otherwise, –1.
        //
        // Exceptions:
        //   System.ArgumentNullException:
        //     array is null.-or-match is null.
        //
        //   System.ArgumentOutOfRangeException:
        //     startIndex is outside the range of valid indexes for array.
        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex<System.RuntimeTypeHandle>(_array, startIndex, (a)
                =>
            {
                return ((System.Predicate<System.RuntimeTypeHandle>)((object)ClrUtils.UnwrapObject(match)))(a);
            });
        }
        //
        // Summary:
        //     Searches for an element that matches the conditions defined by the specified
        //     predicate, and returns the zero-based index of the last occurrence within the
        //     range of elements in the System.Array that contains the specified number of
        //     elements and ends at the specified index.
        //
        // Parameters:
        //   startIndex:
        //     The zero-based starting index of the backward search.
        //
        //   count:
        //     The number of elements in the section to search.
        //
        //   match:
        //     The System.Predicate`1 delegate that defines the conditions of the element to
        //     search for.
        //
        // Type parameters:
        //   T:
        //     The type of the elements of the array.
        //
        // Returns:
        //     The zero-based index of the last occurrence of an element that matches the conditions
        //     defined by match, if found; otherwise, –1.
        //
        // Exceptions:
        //   System.ArgumentNullException:
        //     array is null.-or-match is null.
        //
        //   System.ArgumentOutOfRangeException:
        //     startIndex is outside the range of valid indexes for array.-or-count is less
        //     than 0.-or-startIndex and count do not specify a valid section in array.
        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex<System.RuntimeTypeHandle>(_array, startIndex, count, (a)
                =>
            {
                return ((System.Predicate<System.RuntimeTypeHandle>)((object)ClrUtils.UnwrapObject(match)))(a);
            });
        }
        //
        // Summary:
        //     Performs the specified action on each element of the specified array.
        //
        // Parameters:
        //   action:
        //     The System.Action`1 delegate to perform on each element of the array.
        //
        // Type parameters:
        //   T:
        //     The type of the elements of the array.
        //
        // Exceptions:
        //   System.ArgumentNullException:
        //     array is null.-or-action is null.
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // Each element is passed by value. The action cannot change the stored handles.
            System.Array.ForEach<System.RuntimeTypeHandle>(_array, (System.RuntimeTypeHandle a)
                =>
            {
                ((System.Action<System.RuntimeTypeHandle>)((object)ClrUtils.UnwrapObject(action)))(a);
            });
        }
        //
        // Summary:
        //     Determines whether every element in the array matches the conditions defined
        //     by the specified predicate.
        //
        // Parameters:
        //   match:
        //     The System.Predicate`1 delegate that defines the conditions to check against
        //     the elements.
        //
        // Type parameters:
        //   T:
        //     The type of the elements of the array.
        //
        // Returns:
        //     true if every element in the array matches the conditions defined by the specified
        //     predicate; otherwise, false. If the array has no elements, the return value
        //     is true.
        //
        // Exceptions:
        //   System.ArgumentNullException:
        //     array is null.-or-match is null.
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // An empty array returns true without invoking the predicate.
            return System.Array.TrueForAll<System.RuntimeTypeHandle>(_array, (a)
                =>
            {
                return ((System.Predicate<System.RuntimeTypeHandle>)((object)ClrUtils.UnwrapObject(match)))(a);
            });
        }
    }
    /// <summary>
    /// Wraps one method handle by value. Copies of the wrapper each hold their own copy of the
    /// handle.
    /// </summary>
    public class RuntimeMethodHandle : IClrObject
    {
        private System.RuntimeMethodHandle _RuntimeMethodHandle;


        public RuntimeMethodHandle(System.RuntimeMethodHandle runtimeMethodHandle)
        {
            this._RuntimeMethodHandle = runtimeMethodHandle;
        }
        public static implicit operator RuntimeMethodHandle(System.RuntimeMethodHandle runtimeMethodHandle)
        {
            return new RuntimeMethodHandle(runtimeMethodHandle);
        }
        /// <summary>
        /// A null wrapper converts to the default handle, not null, because the target is a struct.
        /// Equals(RuntimeMethodHandle) with null therefore compares against the default handle.
        /// </summary>
        public static implicit operator System.RuntimeMethodHandle(RuntimeMethodHandle runtimeMethodHandle)
        {
            return runtimeMethodHandle == null ? default(System.RuntimeMethodHandle) : runtimeMethodHandle._RuntimeMethodHandle;
        }
        /// <summary>
        /// The wrapped object must be a boxed RuntimeMethodHandle, or the unboxing throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator RuntimeMethodHandle(ClrObject rObject)
        {
            return rObject == null ? null : new RuntimeMethodHandle((System.RuntimeMethodHandle)ClrUtils.UnwrapObject(rObject));
        }
        public static implicit operator ClrObject(RuntimeMethodHandle runtimeMethodHandle)
        {
            return runtimeMethodHandle == null ? null : ClrUtils.AsClrObject(runtimeMethodHandle._RuntimeMethodHandle);
        }
        [DispId(0)]
        public IntPtr Value
        {
            get
            {
                // A default handle gives IntPtr.Zero.
                return (IntPtr)_RuntimeMethodHandle.Value;
            }
        }
        [DispId(1)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            _RuntimeMethodHandle.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }
        [DispId(2)]
        public override int GetHashCode()
        {
            return _RuntimeMethodHandle.GetHashCode();
        }
        /// <summary>
        /// The argument is unwrapped first, so a wrapper around an equal handle compares equal, and
        /// so does a raw handle.
        /// </summary>
        [DispId(3)]
        public override bool Equals(object obj)
        {
            return _RuntimeMethodHandle.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(4)]
        public bool Equals(ClrObject obj)
        {
            return _RuntimeMethodHandle.Equals(ClrUtils.UnwrapObject(obj));
        }
        [DispId(5)]
        public bool Equals(RuntimeMethodHandle handle)
        {
            return _RuntimeMethodHandle.Equals((System.RuntimeMethodHandle)handle);
        }
        [DispId(6)]
        public IntPtr GetFunctionPointer()
        {
            return (IntPtr)_RuntimeMethodHandle.GetFunctionPointer();
        }
        [DispId(7)]
        public override string ToString()
        {
            return _RuntimeMethodHandle.ToString();
        }
    
        [DispId(8)]
        public ValueType AsValueType()
        {
            return ClrUtils.Wrap<ValueType>(_RuntimeMethodHandle);
        }
        [DispId(9)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_RuntimeMethodHandle);
        }
        /// <summary>
        /// Returns the handle's struct type. GetWrappedType gives the wrapper's type.
        /// </summary>
        [DispId(10)]
        public new Type GetType()
        {
           return (Type)((object)_RuntimeMethodHandle).GetType();
        }
        [DispId(11)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [DispId(12)]
        public object Unwrap()
        {
            return _RuntimeMethodHandle;
        }
        [DispId(13)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_RuntimeMethodHandle);
        }
        [DispId(14)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_RuntimeMethodHandle);
        }
    }
    /// <summary>
    /// Wraps one field handle by value. It follows the same null and unwrapping rules as the
    /// method-handle wrapper.
    /// </summary>
    public class RuntimeFieldHandle : IClrObject
    {
        private System.RuntimeFieldHandle _RuntimeFieldHandle;
        public RuntimeFieldHandle(System.RuntimeFieldHandle runtimeFieldHandle)
        {
            this._RuntimeFieldHandle = runtimeFieldHandle;
        }
        public static implicit operator RuntimeFieldHandle(System.RuntimeFieldHandle runtimeFieldHandle)
        {
            return new RuntimeFieldHandle(runtimeFieldHandle);
        }
        /// <summary>
        /// A null wrapper converts to the default handle, so Equals with a null argument compares
        /// against the default handle.
        /// </summary>
        public static implicit operator System.RuntimeFieldHandle(RuntimeFieldHandle runtimeFieldHandle)
        {
            return runtimeFieldHandle == null ? default(System.RuntimeFieldHandle) : runtimeFieldHandle._RuntimeFieldHandle;
        }
        /// <summary>
        /// The wrapped object must be a boxed RuntimeFieldHandle, or the unboxing throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator RuntimeFieldHandle(ClrObject rObject)
        {
            return rObject == null ? null : new RuntimeFieldHandle((System.RuntimeFieldHandle)ClrUtils.UnwrapObject(rObject));
        }
        public static implicit operator ClrObject(RuntimeFieldHandle runtimeFieldHandle)
        {
            return runtimeFieldHandle == null ? null : ClrUtils.AsClrObject(runtimeFieldHandle._RuntimeFieldHandle);
        }
        [DispId(0)]
        public IntPtr Value
        {
            get
            {
                return (IntPtr)_RuntimeFieldHandle.Value;
            }
        }
        //
        // Summary:
        //     Serves as a hash function for the System.RuntimeFieldHandle type, which can
        //     be used in hashing algorithms and data structures, such as a hash table.
        //
        // Returns:
        //     A hash code for this System.RuntimeFieldHandle.
        [DispId(1)]
        public override int GetHashCode()
        {
            return _RuntimeFieldHandle.GetHashCode(); 
        }

        //
        // Summary:
        //     Indicates whether the value of this System.RuntimeFieldHandle is equal to a specified
        //     object.
        //
        // Parameters:
        //   obj:
        //     An object to compare with this instance.
        //
        // Returns:
        //     true if obj is an instance of System.RuntimeFieldHandle and equals the value
        //     of this instance; otherwise, false.
        [DispId(2)]
        public override bool Equals(object obj)
        {
            return _RuntimeFieldHandle.Equals(ClrUtils.UnwrapObject(obj));
        }

        //
        // Summary:
        //     Indicates whether the value of this System.RuntimeFieldHandle is equal to a specified
        //     object.
        //
        // Parameters:
        //   obj:
        //     An object to compare with this instance.
        //
        // Returns:
        //     true if obj is an instance of System.RuntimeFieldHandle and equals the value
        //     of this instance; otherwise, false.
        [DispId(3)]
        public bool Equals(ClrObject obj)
        {
            return _RuntimeFieldHandle.Equals(ClrUtils.UnwrapObject(obj));
        }

        //
        // Summary:
        //     Indicates whether the value of this System.RuntimeFieldHandle is equal to a
        //     specified object.
        //
        // Parameters:
        //   handle:
        //     An object to compare with this instance.
        //
        // Returns:
        //     true if handle equals the value of this instance; otherwise, false.
        [DispId(4)]
        public bool Equals(RuntimeFieldHandle handle)
        {
            return _RuntimeFieldHandle.Equals((System.RuntimeFieldHandle)handle); 
        }

        [DispId(5)]
        public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
        {
            _RuntimeFieldHandle.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
        }

        [DispId(6)]
        public override string ToString()
        {
            return _RuntimeFieldHandle.ToString(); 
        }

        [DispId(7)]
        public ValueType AsValueType()
        {
            return ClrUtils.Wrap<ValueType>(_RuntimeFieldHandle);
        }
        [DispId(8)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_RuntimeFieldHandle);
        }
        [DispId(9)]
        public new Type GetType()
        {
            return (Type)((object)_RuntimeFieldHandle).GetType();
        }
        [DispId(10)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [DispId(11)]
        public object Unwrap()
        {
            return _RuntimeFieldHandle;
        }
        [DispId(12)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_RuntimeFieldHandle);
        }
        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_RuntimeFieldHandle);
        }
    }
    /// <summary>
    /// Exists only so that COM clients can reach the static empty module handle through an
    /// instance.
    /// </summary>
    public class ModuleHandleHelper
    {
        [DispId(0)]
        public ModuleHandle EmptyHandle
        {
            get
            {
                // Every read returns a fresh wrapper around the same empty handle.
                return (ModuleHandle)System.ModuleHandle.EmptyHandle;
            }
        }
    }
}
