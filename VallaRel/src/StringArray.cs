/*
 * Wraps a one-dimensional string array so its System.Array operations can be called through a
 * dispatch interface, and converts implicitly between the wrapper, String[] and ClrObject. Every
 * member works on the single private array field: static Array helpers receive it as an argument,
 * and instance calls go straight to it. Resize is the one member that replaces that field rather
 * than changing it in place. Generic search members turn a wrapped predicate or action into a
 * lambda that unwraps the delegate for each element. The "As…" members expose the same array
 * through other wrapped interfaces.
 */
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using System;

namespace VallaRel {
    /// <summary>
    /// Read the documentation of System.Array.
    /// 
    /// This array is synced with the .Net Array
    /// </summary>
    public class StringArray: IClrObject
    {
        /// <summary>
        /// The wrapped array. Conversions, Unwrap and AsReadOnly hand out this same instance, so
        /// changes made through those views show up here, until Resize swaps in a new array.
        /// </summary>
        private String[] _array;

        #region WRAPPED CONSTRUCTORS

        public StringArray(System.Array array)
        {
            // Casting to String[] means a System.Array of any other element type or rank throws
            // InvalidCastException at construction.
            _array = (String[])array;
        }

        /// <summary>
        /// Keeps the given reference, so the wrapper and the caller share one array.
        /// </summary>
        public StringArray(String[] array)
        {
            this._array = array;
        }

        public StringArray(Int32 Capacity)
        {
            // The capacity is also the fixed length, and every slot starts as null.
            _array = new String[Capacity];
        }

        public StringArray(ClrObject array)
        {
            // Accepts three kinds of content. A ClrObject that wraps another StringArray (as
            // produced by the ClrObject conversion below) shares that wrapper's array. A CLR array
            // is unwrapped and cast. Anything else becomes a one-element array, which requires it
            // to be a string or null.
            if (array.Unwrap() is StringArray)
            {
                _array = ((StringArray)array.Unwrap())._array;
            }
            else if (array.IsArray)
            {
                _array = (String[])ClrUtils.UnWrapArray(array);
            }
            else
            {
                _array = new String[]{ (String) array.Unwrap() }  ;
            }
        }

        #endregion

        #region DESTRUCTORS

        ~StringArray()
        {
            // Only clears this wrapper's reference; other holders of the array keep it alive.
            _array = null;
        }

        #endregion

        #region CASTING

        /// <summary>
        /// Deprecated, do not use this method.
        /// </summary>
        /// <param name="array"></param>
        /// <returns></returns>
        public static implicit operator StringArray(String[] array)
        {
            if (array == null) return null;
            // The passed array is wrapped without copying.
            return new StringArray(array);
        }

        /// <summary>
        /// Deprecated, do not use this method.
        /// </summary>
        /// <param name="array"></param>
        /// <returns></returns>
        public static implicit operator String[] (StringArray array)
        {
            if (array == null) return null;
            // Returns the live field, so writes through the result change this wrapper's contents.
            return array._array;
        }

        /// <summary>
        /// Deprecated, do not use this method.
        /// </summary>
        /// <param name="array"></param>
        /// <returns></returns>
        public static implicit operator StringArray(ClrObject array)
        {
            if (array == null) return null;
            return new StringArray(array);
        }

        /// <summary>
        /// Deprecated, do not use this method.
        /// </summary>
        /// <param name="array"></param>
        /// <returns></returns>
        public static implicit operator ClrObject(StringArray array)
        {
            if (array == null) return null;
            // Wraps the wrapper itself, unlike AsClrObject, which wraps the raw array. Converting
            // back therefore takes the first branch of the ClrObject constructor and shares the
            // same array.
            return new ClrObject(array);
        }

        #endregion

        #region CONVERT PROPERTYS

        [System.Runtime.InteropServices.DispId(0)]
        public Boolean IsFixedSize
        {
            get
            {
                // For a String[] this is true: the length is fixed, and only Resize can change it
                // by allocating a new array.
                return ((System.Array)_array).IsFixedSize;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public Boolean IsReadOnly
        {
            get
            {
                return ((System.Array)_array).IsReadOnly;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public Boolean IsSynchronized
        {
            get
            {
                // Reports the array's own flag; the wrapper adds no locking, so callers that need
                // synchronization should lock SyncRoot.
                return ((System.Array)_array).IsSynchronized;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public int Length
        {
            get
            {
                return ((System.Array)_array).Length;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public Int64 LongLength
        {
            get
            {
                return ((System.Array)_array).LongLength;
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public Int32 Rank
        {
            get
            {
                // Because the field is a String[], the rank is 1.
                return ((System.Array)_array).Rank;
            }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public Object SyncRoot
        {
            get
            {
                return ((System.Array)_array).SyncRoot;
            }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject SyncRoot_
        {
            // Same lock object as SyncRoot, but wrapped as a ClrObject for callers that need that
            // form.
            get
            {
                return ClrUtils.AsClrObject(((System.Array)_array).SyncRoot);
            }
        }

        /// <summary>
        /// Sets or gets a index of the array. This index can be specified with one or more dimensions.
        /// 
        /// If the Array has more then one dimension, it is neccesary to use .set or .get methods.
        /// 
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public string this[int Index]
        {
            // Goes through GetValue and SetValue with one Int32 index, so an index outside 0 to
            // Length − 1 throws IndexOutOfRangeException.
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

        #region CONVERT METHODS

        [System.Runtime.InteropServices.DispId(9)]
        public Int32 BinarySearch(String value)
        {
            // The array must already be sorted with the same ordering. A miss returns the bitwise
            // complement of the insertion point. For example, in ["a","c","e"] a search for "d"
            // would insert at 2, so it returns −3.
            return System.Array.BinarySearch<String>(_array, value);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public Int32 BinarySearch(String value, IComparer comparer)
        {
            // A null wrapper comparer is passed on as null, which makes Array fall back to the
            // default comparer; otherwise its AsObject is used.
            return System.Array.BinarySearch(_array, value, comparer == null ? null : comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public Int32 BinarySearch(Int32 index, Int32 length, String value)
        {
            return System.Array.BinarySearch<String>(_array, index, length, value);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public Int32 BinarySearch(Int32 index, Int32 length, String value, IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, value, comparer == null ? null : comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispId(13)]
        public void Clear(int index, int length)
        {
            // Sets the length slots from index to null. The array keeps its length.
            System.Array.Clear(_array, index, length);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public StringArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new StringArray((String[])_array?.Clone());
        }

        [System.Runtime.InteropServices.DispId(15)]
        public void ConstrainedCopy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
        {
            // Unlike Copy, ConstrainedCopy leaves the destination unchanged if the copy cannot
            // finish. The destination wrapper is cast to System.Array.
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public void Copy(Array destinationArray, Int32 length)
        {
            // Copies the first length elements into the destination starting at its index 0.
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public void Copy(Array destinationArray, Int64 length)
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public void Copy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [System.Runtime.InteropServices.DispId(19)]
        public void Copy(Int64 sourceIndex, Array destinationArray, Int64 destinationIndex, Int64 length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [System.Runtime.InteropServices.DispId(20)]
        public void CopyTo(Array array, int index)
        {
            // The destination must have room for Length elements starting at index, or an
            // ArgumentException is thrown.
            _array.CopyTo((System.Array)array, index);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public void CopyTo(Array array, Int64 index)
        {
            _array.CopyTo((System.Array)array, index);
        }

        #endregion

        #region WRAPPER METHODS

        #region Enumerator

        [System.Runtime.InteropServices.DispId(22)]
        public IEnumerator AsIEnumerator()
        {
            // The enumerator walks the live array, so values written to it during enumeration are
            // what it yields.
            return (IEnumerator)ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());
        }

        #endregion

        #region Cloneable

        [System.Runtime.InteropServices.DispId(23)]
        public ICloneable AsICloneable()
        {
            return (ICloneable)ClrUtils.Wrap<ICloneable>(_array);
        }

        #endregion

        #region IList

        [System.Runtime.InteropServices.DispId(24)]
        public IList AsIList()
        {
            // The IList view is fixed size, so adding or removing through it throws
            // NotSupportedException, while setting an item writes into this array.
            return (IList)ClrUtils.Wrap<IList>(_array);
        }

        #endregion

        #region ICollection

        [System.Runtime.InteropServices.DispId(25)]
        public ICollection AsICollection()
        {
            return (ICollection)ClrUtils.Wrap<ICollection>(_array);
        }

        #endregion

        #endregion

        [System.Runtime.InteropServices.DispId(26)]
        public int GetLength(int dimension)
        {
            return _array.GetLength(dimension);
        }

        [System.Runtime.InteropServices.DispId(27)]
        public Int64 GetLongLength(Int32 dimension)
        {
            // The dimension must be 0 for this array; any other value throws
            // IndexOutOfRangeException.
            return _array.GetLongLength(dimension);
        }

        [System.Runtime.InteropServices.DispId(28)]
        public Int32 GetLowerBound(Int32 dimension)
        {
            return _array.GetLowerBound(dimension);
        }

        [System.Runtime.InteropServices.DispId(29)]
        public Int32 GetUpperBound(Int32 dimension)
        {
            // For a one-dimensional zero-based array this is Length − 1, so an empty array gives
            // −1.
            return _array.GetUpperBound(dimension);
        }

        [System.Runtime.InteropServices.DispId(30)]
        public String GetValue(Int32 index)
        {
            return (String)_array.GetValue(index);
        }

        [System.Runtime.InteropServices.DispId(31)]
        public String GetValue(Int64 index)
        {
            return (String)_array.GetValue(index);
        }

        [System.Runtime.InteropServices.DispId(32)]
        public String GetValue(Int32Array indices)
        {
            // The index array's length must equal the rank, which is 1 here. The same rule applies
            // to the multi-index overloads below.
            return (String)_array.GetValue((int[])indices);
        }

        [System.Runtime.InteropServices.DispId(33)]
        public String GetValue(Int64Array indices)
        {
            return (String)_array.GetValue((long[])indices);
        }

        [System.Runtime.InteropServices.DispId(34)]
        public String GetValue(Int32 index1, Int32 index2)
        {
            return (String)_array.GetValue(index1, index2);
        }

        [System.Runtime.InteropServices.DispId(35)]
        public String GetValue(Int64 index1, Int64 index2)
        {
            return (String)_array.GetValue(index1, index2);
        }

        [System.Runtime.InteropServices.DispId(36)]
        public String GetValue(Int32 index1, Int32 index2, Int32 index3)
        {
            return (String)_array.GetValue(index1, index2, index3);
        }

        [System.Runtime.InteropServices.DispId(37)]
        public String GetValue(Int64 index1, Int64 index2, Int64 index3)
        {
            return (String)_array.GetValue(index1, index2, index3);
        }

        [System.Runtime.InteropServices.DispId(38)]
        public Int32 IndexOf(String value)
        {
            // Returns −1 when the value is absent, using string equality rather than reference
            // identity.
            return System.Array.IndexOf<String>(_array, value);
        }

        [System.Runtime.InteropServices.DispId(39)]
        public Int32 IndexOf(String value, Int32 startIndex)
        {
            return System.Array.IndexOf<String>(_array, value, startIndex);
        }

        [System.Runtime.InteropServices.DispId(40)]
        public Int32 IndexOf(String value, Int32 startIndex, Int32 count)
        {
            return System.Array.IndexOf<String>(_array, value, startIndex, count);
        }

        [System.Runtime.InteropServices.DispId(41)]
        public void Initialize()
        {
            // Array.Initialize only runs value-type constructors, so on a string array it changes
            // nothing.
            _array.Initialize();
        }

        [System.Runtime.InteropServices.DispId(42)]
        public Int32 LastIndexOf(String value)
        {
            return System.Array.LastIndexOf<String>(_array, value);
        }

        [System.Runtime.InteropServices.DispId(43)]
        public Int32 LastIndexOf(String value, Int32 startIndex)
        {
            // Searches backward from startIndex down to index 0.
            return System.Array.LastIndexOf<String>(_array, value, startIndex);
        }

        [System.Runtime.InteropServices.DispId(44)]
        public Int32 LastIndexOf(String value, Int32 startIndex, Int32 count)
        {
            return System.Array.LastIndexOf<String>(_array, value, startIndex, count);
        }

        [System.Runtime.InteropServices.DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }

        [System.Runtime.InteropServices.DispId(46)]
        public void Reverse(Int32 index, Int32 length)
        {
            // Reverses only the given range. For example, ["a","b","c","d"] with index 1 and
            // length 2 becomes ["a","c","b","d"].
            System.Array.Reverse(_array, index, length);
        }

        [System.Runtime.InteropServices.DispId(47)]
        public void SetValue(String value, Int32 index)
        {
            // Writes into the shared array, so every alias of it sees the new value.
            _array.SetValue(value, index);
        }

        [System.Runtime.InteropServices.DispId(48)]
        public void SetValue(String value, Int64 index)
        {
            _array.SetValue(value, index);
        }

        [System.Runtime.InteropServices.DispId(49)]
        public void SetValue(String value, Int32Array indices)
        {
            _array.SetValue(value, (int[])indices);
        }

        [System.Runtime.InteropServices.DispId(50)]
        public void SetValue(String value, Int64Array indices)
        {
            _array.SetValue(value, (long[])indices);
        }

        [System.Runtime.InteropServices.DispId(51)]
        public void SetValue(String value, Int32 index1, Int32 index2)
        {
            _array.SetValue(value, index1, index2);
        }


        [System.Runtime.InteropServices.DispId(52)]
        public void SetValue(String value, Int64 index1, Int64 index2)
        {
            _array.SetValue(value, index1, index2);
        }

        [System.Runtime.InteropServices.DispId(53)]
        public void SetValue(String value, Int32 index1, Int32 index2, Int32 index3)
        {
            _array.SetValue(value, index1, index2, index3);
        }

        [System.Runtime.InteropServices.DispId(54)]
        public void SetValue(String value, Int64 index1, Int64 index2, Int64 index3)
        {
            _array.SetValue(value, index1, index2, index3);
        }

        [System.Runtime.InteropServices.DispId(55)]
        public void Sort()
        {
            // Sorts in place with the default string comparer, which leaves the array ready for
            // BinarySearch.
            System.Array.Sort<String>(_array);
        }

        [System.Runtime.InteropServices.DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // Works only on the passed keys and items arrays, sorting items in the order of their
            // keys. The wrapped array is not touched. The same holds for the other keys/items
            // overloads.
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        [System.Runtime.InteropServices.DispId(57)]
        public void Sort(IComparer comparer)
        {
            System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispId(59)]
        public void Sort(Int32 index, Int32 length)
        {
            // Sorts just the range from index to index + length − 1; elements outside it keep
            // their places.
            System.Array.Sort<String>(_array, index, length);
        }

        [System.Runtime.InteropServices.DispId(60)]
        public void Sort(Array keys, Array items, Int32 index, Int32 length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

        [System.Runtime.InteropServices.DispId(61)]
        public void Sort(Int32 index, Int32 length, IComparer comparer)
        {
            System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispId(62)]
        public void Sort(Array keys, Array items, Int32 index, Int32 length, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Gets the System.Type of the current instance.
        /// If you want to know the wrapper type use the method GetWrappedType()
        /// </summary>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(63)]
#pragma warning disable CS0108
        public Type GetType()
#pragma warning restore CS0108
        {
            // Reports the type of the wrapped array (String[]), not the type of this wrapper.
            return (Type)_array.GetType();
        }


        #region DOT NET SPECIFIC METHODS

        #region OnwMethods

        [System.Runtime.InteropServices.DispId(64)]
        public Object Unwrap()
        {
            // Returns the live field, not a copy.
            return _array;
        }

        [System.Runtime.InteropServices.DispId(65)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_array);
        }

        [System.Runtime.InteropServices.DispId(66)]
        public ClrObject AsClrObject()
        {
            // Wraps the raw array, unlike the implicit ClrObject conversion, which wraps this
            // wrapper.
            return ClrUtils.AsClrObject(_array);
        }

        #endregion

        #endregion
        
        [System.Runtime.InteropServices.DispId(67)]
        public Array AsArray()
        {
            return (Array)((System.Array)_array);
        }

        [System.Runtime.InteropServices.DispId(68)]
        public void Resize(int newSize)
        {
            // Allocates a new array, copies the overlapping elements and replaces the field. For
            // example, length 3 resized to 5 gains two trailing nulls, and resized to 2 loses the
            // last element. Arrays obtained earlier through Unwrap, the conversions or AsReadOnly
            // still point to the old array.
            System.Array.Resize<String>(ref _array, newSize);
        }

        [System.Runtime.InteropServices.DispId(69)]
        public Type GetWrappedType()
        {
            // Gives the wrapper's own type, which GetType above cannot, since that one reports the
            // wrapped array's type.
            return (Type)base.GetType();
        }

        #region Readonly

        [System.Runtime.InteropServices.DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            // The read-only collection is a view over the current array: later element writes show
            // through it, but a later Resize does not.
            return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly<String>(_array));
        }

        #endregion

        #region Generics

        [System.Runtime.InteropServices.DispId(71)]
        public Boolean Exists(GenericPredicate match)
        {
            // The delegate inside match is unwrapped and cast to Predicate<String> on every
            // element. If it holds another delegate type, the first element throws
            // InvalidCastException. On an empty array it is never invoked, so Exists returns
            // false.
            return System.Array.Exists<String>(_array, a =>
            {
                return ((Predicate<String>)ClrUtils.UnwrapObject(match)).Invoke(a);
            });
        }

        [System.Runtime.InteropServices.DispId(72)]
        public String Find(GenericPredicate match)
        {
            // Returns the first matching element, or null when none matches. A null element that
            // matches is indistinguishable from no match.
            return System.Array.Find<String>(_array, a =>
            {
                return ((Predicate<String>)ClrUtils.UnwrapObject(match)).Invoke(a);
            });
        }

        [System.Runtime.InteropServices.DispId(73)]
        public StringArray FindAll(GenericPredicate match)
        {
            // Array.FindAll returns a new String[], which is wrapped through the implicit
            // conversion. It is empty, not null, when nothing matches, and it shares no storage
            // with this array.
            return System.Array.FindAll<String>(_array, a => 
            {
                return ((Predicate<String>)ClrUtils.UnwrapObject(match)).Invoke(a);
            });
        }

        [System.Runtime.InteropServices.DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            // Returns −1 when no element matches.
            return System.Array.FindIndex<String>(_array, a =>
            {
                return ((Predicate<String>)ClrUtils.UnwrapObject(match)).Invoke(a);
            });
        }

        [System.Runtime.InteropServices.DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            // Scans from startIndex to the end; a startIndex beyond Length throws
            // ArgumentOutOfRangeException.
            return System.Array.FindIndex<String>(_array, startIndex, a =>
            {
                return ((Predicate<String>)ClrUtils.UnwrapObject(match)).Invoke(a);
            });
        }

        [System.Runtime.InteropServices.DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex<String>(_array, startIndex, count, a =>
            {
                return ((Predicate<String>)ClrUtils.UnwrapObject(match)).Invoke(a);
            });
        }        

        [System.Runtime.InteropServices.DispId(77)]
        public String FindLast(GenericPredicate match)
        {
            // Scans from the end and returns the last match, or null when there is none.
            return System.Array.FindLast<String>(_array, a =>
            {
                return ((Predicate<String>)ClrUtils.UnwrapObject(match)).Invoke(a);
            });
        }

        [System.Runtime.InteropServices.DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex<String>(_array, a =>
            {
                return ((Predicate<String>)ClrUtils.UnwrapObject(match)).Invoke(a);
            });
        }

        [System.Runtime.InteropServices.DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            // Scans backward from startIndex to index 0.
            return System.Array.FindLastIndex<String>(_array, startIndex, a =>
            {
                return ((Predicate<String>)ClrUtils.UnwrapObject(match)).Invoke(a);
            });
        }

        [System.Runtime.InteropServices.DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex<String>(_array, startIndex, count, a =>
            {
                return ((Predicate<String>)ClrUtils.UnwrapObject(match)).Invoke(a);
            });
        }

        [System.Runtime.InteropServices.DispId(81)]
        public void ForEach(GenericAction action)
        {
            // Like the predicate members, the action is unwrapped and cast to Action<String> on
            // each element, so a wrong delegate type fails on the first element, and an empty
            // array runs nothing.
            System.Array.ForEach<String>(_array, a =>
            {
                ((Action<String>)ClrUtils.UnwrapObject(action)).Invoke(a);
            });
        }

        [System.Runtime.InteropServices.DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // On an empty array no predicate runs and the result is true.
            return System.Array.TrueForAll<String>(_array, a =>
            {
                return ((Predicate<String>)ClrUtils.UnwrapObject(match)).Invoke(a);
            });
        }


        #endregion

    }
}
