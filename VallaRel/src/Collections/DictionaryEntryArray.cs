/*
 * Wraps a single-dimensional System.Collections.DictionaryEntry array behind DispId-numbered
 * members, and forwards nearly every call to System.Array or to the array itself. The only state
 * is the inner array reference. Constructors and implicit conversions store a caller's array
 * without copying, so writes through SetValue, Sort, Reverse or Clear are seen by every holder of
 * that array. Resize replaces the reference, after which earlier holders keep the old array.
 * Parameters typed DictionaryEntry, Array or IComparer are cast, or unwrapped through AsObject, to
 * their System counterparts before each call, and results are cast back.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.Common;

namespace VallaRel.Collections
{ 
    public class DictionaryEntryArray : IClrObject  
    {
        /// <summary>
        /// Members dereference this without a null check, so a wrapper around a null array throws
        /// NullReferenceException on use; Clone is the exception, through its ?. operator.
        /// </summary>
        private System.Collections.DictionaryEntry[] _array;

        public DictionaryEntryArray(System.Array array)
        {
            // The cast throws InvalidCastException unless the runtime type is exactly
            // DictionaryEntry[], because value-type arrays have no covariance. A null argument
            // passes the cast and leaves the field null. The array is stored, not copied.
            _array = (System.Collections.DictionaryEntry[])array;
        }

        public DictionaryEntryArray(System.Collections.DictionaryEntry[] array)
        {
            _array = array;
        }

        public DictionaryEntryArray(int Capacity)
        {
            // Holds Capacity default entries whose Key and Value are null. A negative Capacity
            // throws OverflowException.
            _array = new System.Collections.DictionaryEntry[Capacity];
        }

        public DictionaryEntryArray(ClrObject array)
        {
            // Tries three shapes in order. Another DictionaryEntryArray shares its inner array
            // rather than copying it. An array is cast after ClrUtils.UnWrapArray. Anything else
            // must unbox as a DictionaryEntry and becomes a one-element array.
            if (array.Unwrap() is DictionaryEntryArray)
            {
               _array = (array.Unwrap() as DictionaryEntryArray)._array;
            }
            else if (array.IsArray)
            {
                _array = (System.Collections.DictionaryEntry[])ClrUtils.UnWrapArray((object)array);
            }
           else _array = new System.Collections.DictionaryEntry[] {(System.Collections.DictionaryEntry)array.Unwrap()};
        }

        ~DictionaryEntryArray()
        {
          _array = null;
        }

        public static implicit operator DictionaryEntryArray(System.Collections.DictionaryEntry[] array)  
        {
            if (array == null) return null;
            // Wraps without copying, so the wrapper and the caller's array stay one object. Null
            // maps to null, not to a wrapper around null.
            return new DictionaryEntryArray(array);
        }

        public static implicit operator System.Collections.DictionaryEntry[](DictionaryEntryArray array)  
        {
            if (array == null) return null;
            // Hands back the inner array itself, so changes made on either side are visible on the
            // other.
            return array._array;
        } 

        public static implicit operator DictionaryEntryArray(ClrObject array) 
        {
            if (array == null) return null;
            return new DictionaryEntryArray(array);
        }

        public static implicit operator ClrObject(DictionaryEntryArray array)
        {
            if (array == null) return null;
            // Wraps this wrapper object, whereas AsClrObject passes the inner array to
            // ClrUtils.AsClrObject.
            return new ClrObject((object)array);
        }

        [DispId(0)]
        public bool IsFixedSize 
        {
            get
            {
                // For any .NET array, IsFixedSize is true and IsReadOnly and IsSynchronized are
                // false. The length changes only when Resize swaps in a new array.
                return _array.IsFixedSize;
            }
        }

        [DispId(1)]
        public bool IsReadOnly 
        {
            get
            {
                return _array.IsReadOnly;
            }
        }

        [DispId(2)]
        public bool IsSynchronized 
        {
            get
            {
                return _array.IsSynchronized;
            }
        }

        [DispId(3)]
        public int Length 
        {
            get
            {
                return _array.Length;
            }
        }

        [DispId(4)]
        public long LongLength 
        {
            get
            {
                return _array.Length;
            }
        }

        [DispId(5)]
        public int Rank 
        {
            get
            {
                // A DictionaryEntry[] has rank 1, so the dimension-taking members accept only
                // dimension 0. There the lower bound is 0 and the upper bound is Length - 1, which
                // is -1 for an empty array.
                return _array.Rank;
            }
        }

        [DispId(6)]
        public object SyncRoot 
        {
            get
            {
                return _array.SyncRoot;
            }
        }

        [DispId(7)]  
        public ClrObject SyncRoot_ 
        {
            get
            {
                // Passes the same SyncRoot object through ClrUtils.AsClrObject, for callers that
                // take ClrObject.
                return ClrUtils.AsClrObject(_array.SyncRoot);
            }
        }

        [DispId(8)]  
        public DictionaryEntry this[int Index]  
        {
            get
            {
                return GetValue(Index);
            }
            set
            {
                // SetValue takes the value before the index, the reverse of the indexer's order.
                SetValue(value, Index);
            }
        }

        [DispId(9)]  
        public int BinarySearch(DictionaryEntry value)  
        {
            // _array must already be sorted under the same ordering. The result is the match's
            // index or, on a miss, the bitwise complement of the insertion point. A value
            // belonging between indices 1 and 2 gives ~2 = -3. The default comparer needs elements
            // that implement IComparable, or it throws InvalidOperationException.
            return System.Array.BinarySearch(_array, (System.Collections.DictionaryEntry)value);
        }

        [DispId(10)]  
        public int BinarySearch(DictionaryEntry value, IComparer comparer) 
        {
            // A null comparer stays null, which selects the default comparer; otherwise the object
            // from comparer.AsObject does the comparing.
            return System.Array.BinarySearch((System.Array)_array, (object)(System.Collections.DictionaryEntry)value, comparer == null ? null : comparer.AsObject);
        }

        [DispId(11)]  
        public int BinarySearch(int index, int length, DictionaryEntry value) 
        {
            // Searches only index..index+length-1, so index 2 with length 3 covers 2 to 4. A miss
            // still returns a complement measured against the whole array.
            return System.Array.BinarySearch(_array, index, length, (System.Collections.DictionaryEntry)value);
        }

        [DispId(12)]  
        public int BinarySearch(int index, int length, DictionaryEntry value, IComparer comparer) 
        {
            return System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.Collections.DictionaryEntry)value, comparer == null ? null : comparer.AsObject);
        }

        [DispId(13)]  
        public void Clear(int index, int length) 
        {
           // Resets the entries in the range to default (null Key and Value) without changing
           // Length. A range outside the array throws.
           System.Array.Clear(_array, index, length);
        }

        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [DispId(14)]  
        public DictionaryEntryArray Clone() 
        {
            // The ?. operator makes a null inner array yield a wrapper around null instead of
            // throwing.
            return new DictionaryEntryArray((System.Collections.DictionaryEntry[])_array?.Clone());
        }

        [DispId(15)]  
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length) 
        {
           // Unlike Copy, either copies all length entries or leaves the destination unchanged. It
           // also refuses destinations that would need unboxing or widening.
           System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(16)]  
        public void Copy(Array destinationArray, int length) 
        {
           // Copies the first length entries to the start of the destination, which must be at
           // least length long.
           System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        [DispId(17)]  
        public void Copy(Array destinationArray, long length)  
        {
           System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        [DispId(18)]  
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length) 
        {
           // Copies sourceIndex..sourceIndex+length-1 to destinationIndex onward. If the
           // destination is _array itself, overlapping ranges come out as if copied through a
           // temporary.
           System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(19)]  
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length) 
        {
           System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(20)]  
        public void CopyTo(Array array, int index) 
        {
           // Copies the whole array starting at index, so index + Length must not exceed the
           // destination length. A 3-entry array going into a 5-slot destination allows index 0 to
           // 2.
           _array.CopyTo((System.Array)array, index);
        }

        [DispId(21)]  
        public void CopyTo(Array array, long index) 
        {
           _array.CopyTo((System.Array)array, index);
        }

        [DispId(22)]  
        public IEnumerator AsIEnumerator() 
        {
            // The enumerator is taken from the array held now; after a later Resize it still walks
            // the old array.
            return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());
        }

        [DispId(23)]  
        public ICloneable AsICloneable() 
        {
            return ClrUtils.Wrap<ICloneable>(_array);
        }

        [DispId(24)]  
        public IList AsIList() 
        {
            // ClrUtils.Wrap receives the inner array itself rather than a copy, as do the
            // ICloneable and ICollection views around it.
            return ClrUtils.Wrap<IList>(_array);
        }

        [DispId(25)]  
        public ICollection AsICollection() 
        {
            return ClrUtils.Wrap<ICollection>(_array);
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
        public DictionaryEntry GetValue(int index) 
        {
            // Array.GetValue returns a boxed entry, which is unboxed and then cast to the
            // DictionaryEntry type. An index outside 0..Length-1 throws IndexOutOfRangeException.
            return (DictionaryEntry)(System.Collections.DictionaryEntry)_array.GetValue(index);
        }

        [DispId(31)]  
        public DictionaryEntry GetValue(long index) 
        {
            return (DictionaryEntry)(System.Collections.DictionaryEntry)_array.GetValue(index);
        }

        [DispId(32)]  
        public DictionaryEntry GetValue(Int32Array indices) 
        {
            // The indices array must be as long as Rank, which is 1 here, so only a one-element
            // Int32Array is accepted.
            return (DictionaryEntry)(System.Collections.DictionaryEntry)_array.GetValue((int[])indices);
        }

        [DispId(33)]  
        public DictionaryEntry GetValue(Int64Array indices) 
        {
            return (DictionaryEntry)(System.Collections.DictionaryEntry)_array.GetValue((long[])indices);
        }

        [DispId(34)]  
        public DictionaryEntry GetValue(int index1, int index2) 
        {
            return (DictionaryEntry)(System.Collections.DictionaryEntry)_array.GetValue(index1, index2);
        }

        [DispId(35)]  
        public DictionaryEntry GetValue(long index1, long index2) 
        {
            return (DictionaryEntry)(System.Collections.DictionaryEntry)_array.GetValue(index1, index2);
        }

        [DispId(36)]  
        public DictionaryEntry GetValue(int index1, int index2, int index3) 
        {
            return (DictionaryEntry)(System.Collections.DictionaryEntry)_array.GetValue(index1, index2, index3);
        }

        [DispId(37)]  
        public DictionaryEntry GetValue(long index1, long index2, long index3) 
        {
            return (DictionaryEntry)(System.Collections.DictionaryEntry)_array.GetValue(index1, index2, index3);
        }

        [DispId(38)]  
        public int IndexOf(DictionaryEntry value) 
        {
            // A linear search with the struct's default equality that returns the first match or
            // -1. Unlike BinarySearch, it needs no sorting.
            return System.Array.IndexOf(_array, (System.Collections.DictionaryEntry)value);
        }

        [DispId(39)]  
        public int IndexOf(DictionaryEntry value, int startIndex) 
        {
            return System.Array.IndexOf(_array, (System.Collections.DictionaryEntry)value, startIndex);
        }

        [DispId(40)]  
        public int IndexOf(DictionaryEntry value, int startIndex, int count) 
        {
            // Checks startIndex..startIndex+count-1, so startIndex 2 with count 3 examines 2, 3
            // and 4.
            return System.Array.IndexOf(_array, (System.Collections.DictionaryEntry)value, startIndex, count);
        }

        [DispId(41)]  
        public void Initialize() 
        {
           _array.Initialize();
        }

        [DispId(42)]  
        public int LastIndexOf(DictionaryEntry value) 
        {
            // Searches from the end, so with duplicates the highest index wins.
            return System.Array.LastIndexOf(_array, (System.Collections.DictionaryEntry)value);
        }

        [DispId(43)]  
        public int LastIndexOf(DictionaryEntry value, int startIndex) 
        {
            // Searches backward from startIndex to 0. On a 5-entry array, startIndex 3 examines 3,
            // 2, 1 and 0.
            return System.Array.LastIndexOf(_array, (System.Collections.DictionaryEntry)value, startIndex);
        }

        [DispId(44)]  
        public int LastIndexOf(DictionaryEntry value, int startIndex, int count) 
        {
            // Examines count entries ending at startIndex and moving toward 0, so startIndex 4
            // with count 2 checks 4 and 3.
            return System.Array.LastIndexOf(_array, (System.Collections.DictionaryEntry)value, startIndex, count);
        }

        [DispId(45)]  
        public void Reverse() 
        {
            System.Array.Reverse(_array);
        }

        [DispId(46)]  
        public void Reverse(int index, int length) 
        {
           // Reverses only the range: [a,b,c,d,e] with Reverse(1, 3) becomes [a,d,c,b,e].
           System.Array.Reverse(_array, index, length);
        }

        [DispId(47)]  
        public void SetValue(DictionaryEntry value, int index) 
        {
           // The entry is boxed and stored as a copy, so later edits to the caller's struct never
           // reach the array.
           _array.SetValue((System.Collections.DictionaryEntry)value, index);
        }

        [DispId(48)]  
        public void SetValue(DictionaryEntry value, long index) 
        {
           _array.SetValue((System.Collections.DictionaryEntry)value, index);
        }

        [DispId(49)]  
        public void SetValue(DictionaryEntry value, Int32Array indices) 
        {
           _array.SetValue((System.Collections.DictionaryEntry)value, (int[])indices);
        }

        [DispId(50)]  
        public void SetValue(DictionaryEntry value, Int64Array indices) 
        {
           _array.SetValue((System.Collections.DictionaryEntry)value, (long[])indices);
        }

        [DispId(51)]  
        public void SetValue(DictionaryEntry value, int index1, int index2) 
        {
           _array.SetValue((System.Collections.DictionaryEntry)value, index1, index2);
        }

        [DispId(52)]  
        public void SetValue(DictionaryEntry value, long index1, long index2) 
        {
           _array.SetValue((System.Collections.DictionaryEntry)value, index1, index2);
        }

        [DispId(53)]  
        public void SetValue(DictionaryEntry value, int index1, int index2, int index3) 
        {
           _array.SetValue((System.Collections.DictionaryEntry)value, index1, index2, index3);
        }

        [DispId(54)]  
        public void SetValue(DictionaryEntry value, long index1, long index2, long index3) 
        {
           _array.SetValue((System.Collections.DictionaryEntry)value, index1, index2, index3);
        }

        [DispId(55)]  
        public void Sort() 
        {
            // Sorts in place and is unstable, so equal entries may swap places. The default
            // comparer needs elements that implement IComparable, or it throws
            // InvalidOperationException.
            System.Array.Sort(_array);
        }

        [DispId(56)]  
        public void Sort(Array keys, Array items) 
        {
           // Sorts the caller's keys and reorders items to match, leaving _array untouched. Keys
           // [3,1,2] with items [x,y,z] become [1,2,3] and [y,z,x].
           System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        [DispId(57)]  
        public void Sort(IComparer comparer) 
        {
           // Same null handling for the comparer as BinarySearch: null selects the default
           // comparer.
           System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject);
        }

        [DispId(58)]  
        public void Sort(Array keys, Array items, IComparer comparer) 
        {
           System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        }

        [DispId(59)]  
        public void Sort(int index, int length) 
        {
            // Sorts only index..index+length-1; entries outside the range keep their positions.
            System.Array.Sort(_array, index, length);
        }

        [DispId(60)]  
        public void Sort(Array keys, Array items, int index, int length) 
        {
           System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

        [DispId(61)]  
        public void Sort(int index, int length, IComparer comparer) 
        {
           System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject);
        }

        [DispId(62)]  
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer) 
        {
           System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }

        [DispId(63)]
        public new Type GetType()  
        {
            // Hides object.GetType and reports the inner array's type rather than the wrapper's.
            return (Type)_array.GetType();
        }

        [DispId(64)]
        public object Unwrap()  
        {
            return _array;
        }

        [DispId(65)]
        public IntPtr AsPointer()  
        {
            return ClrUtils.AsPointer(_array);
        }

        [DispId(66)]
        public ClrObject AsClrObject()  
        {
            // Passes the inner array, whereas the ClrObject conversion operator wraps this
            // wrapper.
            return ClrUtils.AsClrObject(_array);
        }


        [DispId(67)]
        public Array AsArray()  
        {
            return (Array)(System.Array)_array;
        }

        [DispId(68)]
        public void Resize(int newSize)  
        {
            // Array.Resize allocates a new array, copies the first min(old, new) entries and
            // assigns it to _array. Growing from 3 to 5 adds two default entries; shrinking drops
            // the tail. A null inner array is simply replaced, and a negative size throws. Arrays
            // obtained earlier through Unwrap, the conversion or AsReadOnly still refer to the old
            // array.
            System.Array.Resize(ref _array, newSize);
        }

        [DispId(69)]
        public Type GetWrappedType()  
        {
            // base.GetType() bypasses the hiding GetType above and yields DictionaryEntryArray
            // itself.
            return (Type)base.GetType();
        }

        [DispId(70)]  
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly() 
        {
            // Array.AsReadOnly gives a view over the current array rather than a copy, so later
            // SetValue calls show through but a later Resize does not.
            return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }

        [DispId(71)]  
        public bool Exists(GenericPredicate match) 
        {
            // match is unwrapped again for every element visited and must be a
            // Predicate<DictionaryEntry>, or the cast throws InvalidCastException. The search
            // stops at the first true and returns false for an empty array.
            return System.Array.Exists(_array, (System.Collections.DictionaryEntry a) =>
            {
               System.Predicate<System.Collections.DictionaryEntry> _match = (System.Predicate<System.Collections.DictionaryEntry>)ClrUtils.UnwrapObject(match);
               return _match((System.Collections.DictionaryEntry)(object)a);
            });
        }

        [DispId(72)]  
        public DictionaryEntry Find(GenericPredicate match) 
        {
            // When nothing matches, returns default(DictionaryEntry) with null Key and Value,
            // which cannot be told apart from a stored default entry.
            return (DictionaryEntry)System.Array.Find(_array, (System.Collections.DictionaryEntry a) =>
            {
               System.Predicate<System.Collections.DictionaryEntry> _match = (System.Predicate<System.Collections.DictionaryEntry>)ClrUtils.UnwrapObject(match);
               return _match((System.Collections.DictionaryEntry)(object)a);
            });
        }

        [DispId(73)]  
        public DictionaryEntryArray FindAll(GenericPredicate match) 
        {
            // Matches are copied into a new array and wrapped by the implicit conversion, so the
            // result is independent of _array. No match yields an empty, non-null array.
            return (DictionaryEntryArray)System.Array.FindAll(_array, (System.Collections.DictionaryEntry a) =>
            {
               System.Predicate<System.Collections.DictionaryEntry> _match = (System.Predicate<System.Collections.DictionaryEntry>)ClrUtils.UnwrapObject(match);
               return _match((System.Collections.DictionaryEntry)(object)a);
            });
        }

        [DispId(74)]  
        public int FindIndex(GenericPredicate match) 
        {
            // Returns the first matching index, or -1 when none matches.
            return System.Array.FindIndex(_array, (System.Collections.DictionaryEntry a) =>
            {
               System.Predicate<System.Collections.DictionaryEntry> _match = (System.Predicate<System.Collections.DictionaryEntry>)ClrUtils.UnwrapObject(match);
               return _match((System.Collections.DictionaryEntry)(object)a);
            });
        }

        [DispId(75)]  
        public int FindIndex(int startIndex, GenericPredicate match) 
        {
            // Searches from startIndex to the end of the array.
            return System.Array.FindIndex(_array, startIndex, (System.Collections.DictionaryEntry a) =>
            {
               System.Predicate<System.Collections.DictionaryEntry> _match = (System.Predicate<System.Collections.DictionaryEntry>)ClrUtils.UnwrapObject(match);
               return _match((System.Collections.DictionaryEntry)(object)a);
            });
        }

        [DispId(76)]  
        public int FindIndex(int startIndex, int count, GenericPredicate match) 
        {
            // Checks startIndex..startIndex+count-1 only.
            return System.Array.FindIndex(_array, startIndex, count, (System.Collections.DictionaryEntry a) =>
            {
               System.Predicate<System.Collections.DictionaryEntry> _match = (System.Predicate<System.Collections.DictionaryEntry>)ClrUtils.UnwrapObject(match);
               return _match((System.Collections.DictionaryEntry)(object)a);
            });
        }

        [DispId(77)]  
        public DictionaryEntry FindLast(GenericPredicate match) 
        {
            // Scans from the end and, like Find, returns a default entry when nothing matches.
            return (DictionaryEntry)System.Array.FindLast(_array, (System.Collections.DictionaryEntry a) =>
            {
               System.Predicate<System.Collections.DictionaryEntry> _match = (System.Predicate<System.Collections.DictionaryEntry>)ClrUtils.UnwrapObject(match);
               return _match((System.Collections.DictionaryEntry)(object)a);
            });
        }

        [DispId(78)]  
        public int FindLastIndex(GenericPredicate match) 
        {
            return System.Array.FindLastIndex(_array, (System.Collections.DictionaryEntry a) =>
            {
               System.Predicate<System.Collections.DictionaryEntry> _match = (System.Predicate<System.Collections.DictionaryEntry>)ClrUtils.UnwrapObject(match);
               return _match((System.Collections.DictionaryEntry)(object)a);
            });
        }

        [DispId(79)]  
        public int FindLastIndex(int startIndex, GenericPredicate match) 
        {
            // Searches backward from startIndex down to 0.
            return System.Array.FindLastIndex(_array, startIndex, (System.Collections.DictionaryEntry a) =>
            {
               System.Predicate<System.Collections.DictionaryEntry> _match = (System.Predicate<System.Collections.DictionaryEntry>)ClrUtils.UnwrapObject(match);
               return _match((System.Collections.DictionaryEntry)(object)a);
            });
        }

        [DispId(80)]  
        public int FindLastIndex(int startIndex, int count, GenericPredicate match) 
        {
            // Examines count entries ending at startIndex and moving toward 0.
            return System.Array.FindLastIndex(_array, startIndex, count, (System.Collections.DictionaryEntry a) =>
            {
               System.Predicate<System.Collections.DictionaryEntry> _match = (System.Predicate<System.Collections.DictionaryEntry>)ClrUtils.UnwrapObject(match);
               return _match((System.Collections.DictionaryEntry)(object)a);
            });
        }

        [DispId(81)]  
        public void ForEach(GenericAction action) 
        {
            // Each entry reaches the action by value, so changes the action makes to its argument
            // do not reach the array.
            System.Array.ForEach(_array, (System.Collections.DictionaryEntry a) =>
            {
               System.Action<System.Collections.DictionaryEntry> _action = (System.Action<System.Collections.DictionaryEntry>)ClrUtils.UnwrapObject(action);
               _action((System.Collections.DictionaryEntry)(object)a);
            });
        }

        [DispId(82)]  
        public bool TrueForAll(GenericPredicate match) 
        {
            // Stops at the first false and returns true for an empty array.
            return System.Array.TrueForAll(_array, (System.Collections.DictionaryEntry a) =>
            {
               System.Predicate<System.Collections.DictionaryEntry> _match = (System.Predicate<System.Collections.DictionaryEntry>)ClrUtils.UnwrapObject(match);
               return _match((System.Collections.DictionaryEntry)(object)a);
            });
        }
    }
}
