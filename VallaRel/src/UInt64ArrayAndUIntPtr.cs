/*
 * Wraps a one-dimensional UInt64 array and a System.UIntPtr value in classes that implement
 * IClrObject and give each member a fixed DispId, so callers that dispatch by number reach the
 * .NET array and pointer-sized value behind them. UInt64Array keeps one _array reference that its
 * members read and change in place. After construction, Resize replaces that reference with a new
 * array, so anyone holding the old reference stops seeing later changes. Values cross in and out
 * through implicit conversions to and from plain CLR types and ClrObject, and through the ClrUtils
 * Wrap, Unwrap and AsClrObject helpers. Predicate and action arguments are unwrapped to CLR
 * delegates once per element as System.Array walks the data.
 */
namespace VallaRel
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Each instance forwards to the UInt64[] in _array. Several wrappers can share one array,
    /// since the UInt64[] and ClrObject conversions pass the reference rather than copying it.
    /// </summary>
    public class UInt64Array :

        IClrObject
    {
        /// <summary>
        /// Members work on this array directly, so writes made through SetValue, Sort, Reverse or
        /// Clear are seen by anyone else holding the same reference. It is one-dimensional with a
        /// zero lower bound, so Rank is 1 and dimension arguments accept only 0.
        /// </summary>
        System.UInt64[] _array;

        public UInt64Array(System.Array array)
        {
            // The cast succeeds when the argument is a UInt64[] or null, which leaves _array null.
            // An array of an unrelated element type, such as string[], throws
            // InvalidCastException.
            _array = (System.UInt64[])(array  );
        }

        public UInt64Array(System.UInt64[] array)
        {
            // Keeps the caller's array rather than a copy, so later changes through either side
            // are shared.
            _array = array;
        }


        public UInt64Array(System.Int32 Capacity)
        {
            // Allocates Capacity zero-valued elements; a negative Capacity throws
            // OverflowException.
            _array = new System.UInt64[Capacity];
        }


        /// <summary>
        /// Handles three inputs. A ClrObject holding another UInt64Array shares that wrapper's
        /// array. One flagged IsArray is unwrapped through ClrUtils.UnWrapArray and cast. Anything
        /// else is treated as a single boxed UInt64 and becomes a one-element array, e.g. a
        /// ClrObject holding 42UL gives { 42 }.
        /// </summary>
        public UInt64Array(ClrObject array)
        {
            if(array.Unwrap() is UInt64Array)
            {
                _array = (array.Unwrap() as UInt64Array)._array;
            }
            else
            if (array.IsArray)
            {
                _array = (System.UInt64[])(object)(VallaRel.Common.ClrUtils.UnWrapArray((object)array));
            }
            else
            {
                // Unboxing requires the exact type, so a boxed UInt32 or Int64 here throws
                // InvalidCastException instead of widening.
                _array = new System.UInt64[] { (System.UInt64)array.Unwrap() };
            }
        }


        ~UInt64Array()
        {

            _array = null;
        }

        /// <summary>
        /// Null maps to null; otherwise the new wrapper shares the caller's array.
        /// </summary>
        public static implicit operator UInt64Array(System.UInt64[] array) { if (array == null) { return null; } return new UInt64Array(array); }

        /// <summary>
        /// Hands out the live backing array, so edits to the result show in the wrapper until a
        /// Resize replaces _array.
        /// </summary>
        public static implicit operator System.UInt64[](UInt64Array array) { if (array == null) { return null; } return array._array; }

        /// <summary>
        /// The null check runs first because the constructor calls Unwrap on its argument.
        /// </summary>
        public static implicit operator UInt64Array(ClrObject array) { if (array == null) { return null; } return new UInt64Array(array); }

        /// <summary>
        /// Wraps the wrapper itself rather than _array, so converting the result back through the
        /// ClrObject constructor takes its first branch and shares the same array.
        /// </summary>
        public static implicit operator ClrObject(UInt64Array array) { if (array == null) { return null; } return new ClrObject((object)array); }

        [DispId(0)]
        public System.Boolean IsFixedSize
        {
            get
            {
                // Arrays are fixed size, so this returns true; growth goes through Resize instead.
                return _array.IsFixedSize;
            }
        }

        [DispId(1)]
        public System.Boolean IsReadOnly
        {
            get
            {
                return _array.IsReadOnly;
            }
        }

        [DispId(2)]
        public System.Boolean IsSynchronized
        {
            get
            {
                return _array.IsSynchronized;
            }
        }

        [DispId(3)]
        public System.Int32 Length
        {
            get
            {
                return _array.Length;
            }
        }

        [DispId(4)]
        public System.Int64 LongLength
        {
            get
            {
                return _array.Length;
            }
        }

        [DispId(5)]
        public System.Int32 Rank
        {
            get
            {
                return _array.Rank;
            }
        }

        [DispId(6)]
        public System.Object SyncRoot
        {
            get
            {
                // For an array, SyncRoot is the array itself, so locking on it locks the same
                // object every holder of _array sees.
                return _array.SyncRoot;
            }
        }

        [DispId(7)]
        public ClrObject SyncRoot_
        {
            get
            {
                return VallaRel.Common.ClrUtils.AsClrObject(_array.SyncRoot);
            }
        }

        /// <summary>
        /// Goes through GetValue and SetValue, which use System.Array's object-based access, so
        /// each read and write boxes the UInt64. An index outside 0..Length-1 throws
        /// IndexOutOfRangeException.
        /// </summary>
        [DispId(8)]
        public System.UInt64 this[System.Int32 Index]
        {
            get { return GetValue(Index); }
            set { SetValue(value, Index); }

        }

        /// <summary>
        /// The array must already be sorted ascending. A hit returns its index, and a miss returns
        /// the bitwise complement of where the value would go, e.g. searching 4 in { 1, 3, 5 }
        /// gives ~2, which is -3.
        /// </summary>
        [DispId(9)]
        public System.Int32 BinarySearch(System.UInt64 value)
        {
            return System.Array.BinarySearch(_array, value);
        }

        [DispId(10)]
        public System.Int32 BinarySearch(System.UInt64 value, VallaRel.Collections.IComparer comparer)
        {
            // A null comparer is passed as null, which makes System.Array fall back to the
            // elements' default ordering. A non-null one passes its AsObject value, and the array
            // must be sorted by that same ordering.
            return System.Array.BinarySearch((System.Array)_array, (object)value, comparer == null ? null : comparer.AsObject);
        }

        [DispId(11)]
        public System.Int32 BinarySearch(System.Int32 index, System.Int32 length, System.UInt64 value)
        {
            // Searches only elements index through index+length-1, which must lie inside the array
            // and be sorted.
            return System.Array.BinarySearch(_array, index, length, value);
        }

        [DispId(12)]
        public System.Int32 BinarySearch(System.Int32 index, System.Int32 length, System.UInt64 value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)_array, index, length, (object)value, comparer == null ? null : comparer.AsObject);
        }

        [DispId(13)]
        public void Clear(System.Int32 index, System.Int32 length)
        {
            // Resets length elements starting at index to 0; the array's length does not change.
            System.Array.Clear(_array, index, length);
        }

        [DispId(14)]
        public UInt64Array Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new UInt64Array((System.UInt64[])_array?.Clone());
        }

        [DispId(15)]
        public void ConstrainedCopy(System.Int32 sourceIndex, Array destinationArray, System.Int32 destinationIndex, System.Int32 length)
        {
            // Unlike Copy, either every element is copied or, on failure, the destination is left
            // unchanged.
            System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        [DispId(16)]
        public void Copy(Array destinationArray, System.Int32 length)
        {
            // Copies the first length elements of _array into the start of the destination.
            System.Array.Copy(_array, destinationArray, length);
        }

        [DispId(17)]
        public void Copy(Array destinationArray, System.Int64 length)
        {
            System.Array.Copy(_array, destinationArray, length);
        }


        [DispId(18)]
        public void Copy(System.Int32 sourceIndex, Array destinationArray, System.Int32 destinationIndex, System.Int32 length)
        {
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        [DispId(19)]
        public void Copy(System.Int64 sourceIndex, Array destinationArray, System.Int64 destinationIndex, System.Int64 length)
        {
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }



        [DispId(20)]
        public void CopyTo(Array array, System.Int32 index)
        {
            // Writes the whole array into the destination starting at index, so the destination
            // needs at least index + Length slots.
            _array.CopyTo(array, index);
        }

        [DispId(21)]
        public void CopyTo(Array array, System.Int64 index)
        {
            _array.CopyTo(array, index);
        }

        [DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
        }

        [DispId(23)]
        public ICloneable AsICloneable()
        {
            return VallaRel.Common.ClrUtils.Wrap<ICloneable>(_array);
        }

        [DispId(24)]
        public VallaRel.Collections.IList AsIList()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
        }

        [DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
        }

        [DispId(26)]
        public System.Int32 GetLength(System.Int32 dimension)
        {
            // Only dimension 0 exists for this array; any other value throws
            // IndexOutOfRangeException.
            return _array.GetLength(dimension);
        }

        [DispId(27)]
        public System.Int64 GetLongLength(System.Int32 dimension)
        {
            return _array.GetLongLength(dimension);
        }

        [DispId(28)]
        public System.Int32 GetLowerBound(System.Int32 dimension)
        {
            return _array.GetLowerBound(dimension);
        }



        [DispId(29)]
        public System.Int32 GetUpperBound(System.Int32 dimension)
        {
            return _array.GetUpperBound(dimension);
        }

        [DispId(30)]
        public System.UInt64 GetValue(System.Int32 index)
        {
            // Boxes through System.Array.GetValue and unboxes the result, so each call costs one
            // box.
            return (System.UInt64)_array.GetValue(index);
        }

        [DispId(31)]
        public System.UInt64 GetValue(System.Int64 index)
        {
            return (System.UInt64)_array.GetValue(index);
        }

        [DispId(32)]
        public System.UInt64 GetValue(Int32Array indices)
        {
            return (System.UInt64)_array.GetValue((System.Int32[])indices);
        }

        [DispId(33)]
        public System.UInt64 GetValue(Int64Array indices)
        {
            return (System.UInt64)_array.GetValue((System.Int64[])indices);
        }

        [DispId(34)]
        public System.UInt64 GetValue(System.Int32 index1, System.Int32 index2)
        {
            return (System.UInt64)_array.GetValue(index1, index2);
        }

        [DispId(35)]
        public System.UInt64 GetValue(System.Int64 index1, System.Int64 index2)
        {
            return (System.UInt64)_array.GetValue(index1, index2);
        }

        [DispId(36)]
        public System.UInt64 GetValue(System.Int32 index1, System.Int32 index2, System.Int32 index3)
        {
            return (System.UInt64)_array.GetValue(index1, index2, index3);
        }

        [DispId(37)]
        public System.UInt64 GetValue(System.Int64 index1, System.Int64 index2, System.Int64 index3)
        {
            return (System.UInt64)_array.GetValue(index1, index2, index3);
        }

        [DispId(38)]
        public System.Int32 IndexOf(System.UInt64 value)
        {
            // Returns -1 when the value is absent, and the first match otherwise, e.g. 7 in { 7,
            // 2, 7 } gives 0.
            return System.Array.IndexOf(_array, value);
        }

        [DispId(39)]
        public System.Int32 IndexOf(System.UInt64 value, System.Int32 startIndex)
        {
            // Scans from startIndex to the end. A startIndex equal to Length is allowed and finds
            // nothing.
            return System.Array.IndexOf(_array, value, startIndex);
        }

        [DispId(40)]
        public System.Int32 IndexOf(System.UInt64 value, System.Int32 startIndex, System.Int32 count)
        {
            return System.Array.IndexOf(_array, value, startIndex, count);
        }

        [DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }

        [DispId(42)]
        public System.Int32 LastIndexOf(System.UInt64 value)
        {
            return System.Array.LastIndexOf(_array, value);
        }

        [DispId(43)]
        public System.Int32 LastIndexOf(System.UInt64 value, System.Int32 startIndex)
        {
            // Searches backward from startIndex down to 0, e.g. value 7 from index 1 in { 7, 2, 7
            // } gives 0.
            return System.Array.LastIndexOf(_array, value, startIndex);
        }

        [DispId(44)]
        public System.Int32 LastIndexOf(System.UInt64 value, System.Int32 startIndex, System.Int32 count)
        {
            // Covers count elements ending at startIndex, that is, startIndex - count + 1 through
            // startIndex.
            return System.Array.LastIndexOf(_array, value, startIndex, count);
        }

        [DispId(45)]
        public void Reverse()
        {
            // Reverses in place, so every holder of the same array sees the new order.
            System.Array.Reverse(_array);
        }

        [DispId(46)]
        public void Reverse(System.Int32 index, System.Int32 length)
        {
            System.Array.Reverse(_array, index, length);
        }

        [DispId(47)]
        public void SetValue(System.UInt64 value, System.Int32 index)
        {
            // The UInt64 is boxed and stored through System.Array.SetValue, with the same bounds
            // as GetValue.
            _array.SetValue(value, index);
        }

        [DispId(48)]
        public void SetValue(System.UInt64 value, System.Int64 index)
        {
            _array.SetValue(value, index);
        }

        [DispId(49)]
        public void SetValue(System.UInt64 value, Int32Array indices)
        {
            _array.SetValue(value, (System.Int32[])indices);
        }

        [DispId(50)]
        public void SetValue(System.UInt64 value, Int64Array indices)
        {
            _array.SetValue(value, (System.Int64[])indices);
        }

        [DispId(51)]
        public void SetValue(System.UInt64 value, System.Int32 index1, System.Int32 index2)
        {
            _array.SetValue(value, index1, index2);
        }

        [DispId(52)]
        public void SetValue(System.UInt64 value, System.Int64 index1, System.Int64 index2)
        {
            _array.SetValue(value, index1, index2);
        }

        [DispId(53)]
        public void SetValue(System.UInt64 value, System.Int32 index1, System.Int32 index2, System.Int32 index3)
        {
            _array.SetValue(value, index1, index2, index3);
        }

        [DispId(54)]
        public void SetValue(System.UInt64 value, System.Int64 index1, System.Int64 index2, System.Int64 index3)
        {
            _array.SetValue(value, index1, index2, index3);
        }

        [DispId(55)]
        public void Sort()
        {
            // Sorts in place in ascending numeric order, which is the order the BinarySearch
            // overloads without a comparer expect.
            System.Array.Sort(_array);
        }

        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        [DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        {
            // A null comparer means default numeric order, as in BinarySearch.
            System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject);
        }

        [DispId(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        }
        [DispId(59)]
        public void Sort(System.Int32 index, System.Int32 length)
        {
            // Sorts only index through index+length-1 and leaves the rest untouched.
            System.Array.Sort(_array, index, length);
        }
        [DispId(60)]
        public void Sort(Array keys, Array items, System.Int32 index, System.Int32 length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }
        [DispId(61)]
        public void Sort(System.Int32 index, System.Int32 length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject);
        }
        [DispId(62)]
        public void Sort(Array keys, Array items, System.Int32 index, System.Int32 length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }

       

        [DispId(63)]
        public new Type GetType()
        {
            // Reports the type of the backing UInt64[], while GetWrappedType reports this wrapper
            // class.
            return (Type)_array.GetType();
        }

        [DispId(64)]
        public System.Object Unwrap()
        {
            // Returns the live array, not a copy.
            return _array;
        }

        [DispId(65)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_array);
        }


        [DispId(66)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_array);
        }

        [DispId(67)]
        public Array AsArray()
        {
            return (Array)(System.Array)_array;
        }



        [DispId(68)]
        public void Resize(System.Int32 newSize)
        {
            // Array.Resize allocates a new array, copies the smaller of the two lengths and stores
            // the new reference in _array. Growing { 1, 2, 3 } to 5 gives { 1, 2, 3, 0, 0 }, and
            // shrinking it to 2 gives { 1, 2 }. Anything still holding the old array, whether
            // through Unwrap, a UInt64[] conversion or another wrapper, no longer shares storage
            // with this one. A negative size throws ArgumentOutOfRangeException.
            System.Array.Resize<System.UInt64>(ref _array, newSize);
        }

        [DispId(69)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            // The read-only collection views the current array without copying, so later SetValue
            // calls show through it. After a Resize it still views the old array.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly<System.UInt64>(_array));
            
        }

        [DispId(71)]
        public System.Boolean Exists(GenericPredicate match)
        {
            return System.Array.Exists(_array, (System.UInt64 a) =>
            {

                // The predicate is unwrapped and cast on each call. If match does not hold a
                // Predicate<UInt64>, the first element throws InvalidCastException. An empty array
                // never calls it and returns false.
                return ((System.Predicate<System.UInt64>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a);
            });
        }

        [DispId(72)]
        public System.UInt64 Find(GenericPredicate match)
        {
            // When nothing matches, Find returns the default 0, which cannot be told apart from a
            // matching 0; FindIndex gives -1 instead.
            return System.Array.Find(_array, (System.UInt64 a) =>
            {

                return ((System.Predicate<System.UInt64>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a);
            });
        }

        [DispId(73)]
        public UInt64Array FindAll(GenericPredicate match)
        {
            // Matches are copied in their original order into a new array, which the implicit
            // UInt64[] conversion wraps, so the result does not share storage with this wrapper.
            return (UInt64Array)System.Array.FindAll(_array, (System.UInt64 a) =>
            {

                return ((System.Predicate<System.UInt64>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a);
            });
        }

        [DispId(74)]
        public System.Int32 FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex(_array, (System.UInt64 a) =>
            {

                return ((System.Predicate<System.UInt64>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a);
            });
        }

        [DispId(75)]
        public System.Int32 FindIndex(System.Int32 startIndex, GenericPredicate match)
        {
            // Checks elements from startIndex to the end and returns the first matching index, or
            // -1.
            return System.Array.FindIndex(_array, startIndex, (System.UInt64 a) =>
            {

                return ((System.Predicate<System.UInt64>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a);
            });
        }

        [DispId(76)]
        public System.Int32 FindIndex(System.Int32 startIndex, System.Int32 count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, (System.UInt64 a) =>
            {

                return ((System.Predicate<System.UInt64>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a);
            });
        }

        [DispId(77)]
        public System.UInt64 FindLast(GenericPredicate match)
        {
            return System.Array.FindLast(_array, (System.UInt64 a) =>
            {

                return ((System.Predicate<System.UInt64>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a);
            });
        }

        [DispId(78)]
        public System.Int32 FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, (System.UInt64 a) =>
            {

                return ((System.Predicate<System.UInt64>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a);
            });
        }

        [DispId(79)]
        public System.Int32 FindLastIndex(System.Int32 startIndex, GenericPredicate match)
        {
            // Walks backward from startIndex toward 0 and returns the first index that matches, or
            // -1.
            return System.Array.FindLastIndex(_array, startIndex, (System.UInt64 a) =>
            {

                return ((System.Predicate<System.UInt64>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a);
            });
        }

        [DispId(80)]
        public System.Int32 FindLastIndex(System.Int32 startIndex, System.Int32 count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, (System.UInt64 a) =>
            {

                return ((System.Predicate<System.UInt64>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a);
            });
        }

        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // Uses the same per-element unwrap as the predicates but expects an Action<UInt64>.
            // The action receives element values, so it cannot change the array.
            System.Array.ForEach(_array, (System.UInt64 a) =>
            {

                ((System.Action<System.UInt64>)VallaRel.Common.ClrUtils.UnwrapObject(action))(a);
            });
        }

        [DispId(82)]
        public System.Boolean TrueForAll(GenericPredicate match)
        {
            // Returns true for an empty array without calling the predicate, and stops at the
            // first element that fails.
            return System.Array.TrueForAll(_array, (System.UInt64 a) =>
            {

                return ((System.Predicate<System.UInt64>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a);
            });
        }

    }

    /// <summary>
    /// Holds one System.UIntPtr set only by a constructor, so a wrapper's value never changes;
    /// members box that value when they hand it on.
    /// </summary>
    public class UIntPtr :
        IClrObject
    {
        System.UIntPtr _UIntPtr;

        public UIntPtr(System.UIntPtr uIntPtr)
        {
            _UIntPtr = uIntPtr;
        }

        public UIntPtr(System.UInt32 value)
        {
            _UIntPtr  = new System.UIntPtr(value);
        }

        public UIntPtr(System.UInt64 value)
        {
            // In a 32-bit process, a value above UInt32.MaxValue throws OverflowException.
            _UIntPtr = new System.UIntPtr(value);
        }

        public unsafe UIntPtr(void* value)
        {
            // Stores the pointer's address as a number; no memory is read or pinned.
            _UIntPtr = new System.UIntPtr(value);
        }

        /// <summary>
        /// No null check is needed since System.UIntPtr is a value type; each call makes a new
        /// wrapper.
        /// </summary>
        public static implicit operator UIntPtr (System.UIntPtr uIntPtr) { return new UIntPtr(uIntPtr); }

        /// <summary>
        /// A null wrapper becomes the zero UIntPtr, so null and a wrapped zero convert to the same
        /// value.
        /// </summary>
        public static implicit operator System.UIntPtr(UIntPtr uIntPtr) { if(uIntPtr == null) { return default(System.UIntPtr); } return uIntPtr._UIntPtr; }

        /// <summary>
        /// The unwrapped object must be a boxed System.UIntPtr; a boxed UInt64 or IntPtr throws
        /// InvalidCastException.
        /// </summary>
        public static implicit operator UIntPtr(ClrObject rObject) { if (rObject == null) { return null; } return new UIntPtr((System.UIntPtr)VallaRel.Common.ClrUtils.UnwrapObject(rObject)); }

        public static implicit operator ClrObject(UIntPtr uIntPtr) { if (uIntPtr == null) { return null; } return VallaRel.Common.ClrUtils.AsClrObject((object)uIntPtr._UIntPtr); }

        [DispId(0)]
        public override System.Boolean Equals(System.Object obj)
        {
            // System.UIntPtr.Equals is true only when the unwrapped argument is a boxed UIntPtr
            // holding the same value, so a boxed UInt64 with the same number gives false.
            return _UIntPtr.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(1)]
        public System.Boolean Equals(ClrObject obj)
        {
            return _UIntPtr.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(2)]
        public override System.Int32 GetHashCode()
        {
            // Derived from the wrapped value, so wrappers that hold the same address get the same
            // hash.
            return _UIntPtr.GetHashCode();
        }

        [DispId(3)]
        public System.UInt32 ToUInt32()
        {
            // In a 64-bit process, a value above UInt32.MaxValue throws OverflowException.
            return _UIntPtr.ToUInt32();
        }

        [DispId(4)]
        public System.UInt64 ToUInt64()
        {
            return _UIntPtr.ToUInt64();
        }

        [DispId(5)]
        public override System.String ToString()
        {
            // Formats the value in decimal, e.g. 255 gives "255".
            return _UIntPtr.ToString();
        }




        [DispId(6)]
        public unsafe void* ToPointer()
        {
            return _UIntPtr.ToPointer();
        }

        [DispId(7)]
        public ValueType AsValueType()
        {
            return VallaRel.Common.ClrUtils.Wrap<ValueType>((object)_UIntPtr);
        }

        [DispId(8)]
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>((object)_UIntPtr);
        }

        [DispId(9)]
        public new Type GetType()
        {
            // Boxing yields System.UIntPtr as the reported type, while GetWrappedType reports this
            // wrapper class.
            return (Type)((object)_UIntPtr).GetType();
        }

        [DispId(10)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(11)]
        public System.Object Unwrap()
        {
            // Each call boxes a new copy, so changing the result cannot affect this wrapper.
            return _UIntPtr;
        }

        [DispId(12)]
        public IntPtr AsPointer()
        {
            // Passes a freshly boxed copy rather than the field itself.
            return VallaRel.Common.ClrUtils.AsPointer((object)_UIntPtr);
        }

        [DispId(13)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject((object)_UIntPtr);

        }

    }

}
