/*
 * Wraps a one-dimensional array of platform MessageQuery objects and re-exposes the System.Array
 * API to callers that work through ClrObject and dispatch IDs. The field _array holds the array
 * reference, and members forward to System.Array or to that array instance. Element values are
 * cast between the wrapper's MessageQuery type and the platform type on the way in and out. The
 * MessageQuery[] constructor and its implicit conversion store the caller's reference rather than
 * copying it, so writes through the wrapper and through the raw array are seen by both. Predicate
 * and action methods adapt wrapped delegates into platform delegates, and among the methods Resize
 * alone replaces the held array.
 */
namespace VallaRel.ServiceModel.Dispatcher
{
    using ClrUtils = VallaRel.Common.ClrUtils;

    public class MessageQueryArray : IClrObject
    {
        #region Data Members

        /// <summary>
        /// This is the wrapper's only state, and it may be null when a constructor receives a null
        /// array. Any other holder of the same array sees element writes made here, until Resize
        /// swaps in a new array.
        /// </summary>
        private System.ServiceModel.Dispatcher.MessageQuery[] _array;

        #endregion

        #region Constructors

        /// <summary>
        /// The cast succeeds for a runtime MessageQuery[] or, by array covariance, an array of a
        /// type derived from MessageQuery. Any other array throws InvalidCastException, and a null
        /// argument leaves _array null.
        /// </summary>
        public MessageQueryArray(System.Array array)
        {
            _array = (System.ServiceModel.Dispatcher.MessageQuery[])array;
        }

        /// <summary>
        /// Stores the caller's array as is, so later writes by the caller to that array show
        /// through this wrapper.
        /// </summary>
        public MessageQueryArray(System.ServiceModel.Dispatcher.MessageQuery[] array)
        {
            _array = array;
        }

        /// <summary>
        /// Allocates Capacity elements, all null. A negative Capacity throws OverflowException.
        /// </summary>
        public MessageQueryArray(int Capacity)
        {
            _array = new System.ServiceModel.Dispatcher.MessageQuery[Capacity];
        }

        /// <summary>
        /// Picks one of three sources in order: another MessageQueryArray, whose array reference is
        /// shared rather than copied; any other array, unwrapped through ClrUtils.UnWrapArray and
        /// cast; or a single object, which becomes a one-element array.
        /// </summary>
        public MessageQueryArray(ClrObject array)
        {
            if (array.Unwrap() is MessageQueryArray)
            {
                // Both wrappers now point at the same array, so SetValue on either is visible
                // through the other. A later Resize on one of them leaves the other holding the
                // old array.
                _array = ((MessageQueryArray)array.Unwrap())._array;
            }
            else if (array.IsArray)
            {
                _array = (System.ServiceModel.Dispatcher.MessageQuery[])ClrUtils.UnWrapArray(array);
            }
            else
            {
                // A non-array value must unwrap to a platform MessageQuery or the cast throws. A
                // null unwrapped value gives a one-element array holding null.
                _array = new System.ServiceModel.Dispatcher.MessageQuery[] { (System.ServiceModel.Dispatcher.MessageQuery)array.Unwrap() };
            }
        }

        /// <summary>
        /// An instance finalizer.
        /// </summary>
        ~MessageQueryArray()
        {
            _array = null;
        }

        #endregion

        #region Operators

        /// <summary>
        /// Null maps to null rather than to a wrapper around a null array. Otherwise the array is
        /// wrapped without copying.
        /// </summary>
        public static implicit operator MessageQueryArray(System.ServiceModel.Dispatcher.MessageQuery[] array)
        {
            if (array == null) return null;
            return new MessageQueryArray(array);
        }
        /// <summary>
        /// Hands back the held reference itself, so the caller and the wrapper keep sharing the
        /// elements.
        /// </summary>
        public static implicit operator System.ServiceModel.Dispatcher.MessageQuery[](MessageQueryArray array)
        {
            if (array == null) return null;
            return array._array;
        }

        public static implicit operator MessageQueryArray(ClrObject array)
        {
            if (array == null) return null;
            return new MessageQueryArray(array);
        }
        /// <summary>
        /// Passes this wrapper, not the inner array, to ClrObject; AsClrObject instead passes
        /// _array. The ClrObject constructor above checks for an unwrapped MessageQueryArray before
        /// treating a value as an array.
        /// </summary>
        public static implicit operator ClrObject(MessageQueryArray array)
        {
            if (array == null) return null;
            return new ClrObject(array);
        }

        #endregion

        [System.Runtime.InteropServices.DispId(0)]
        public bool IsFixedSize { get { return _array.IsFixedSize; } }
        
        [System.Runtime.InteropServices.DispId(1)]
        public bool IsReadOnly { get { return _array.IsReadOnly; } }
        
        [System.Runtime.InteropServices.DispId(2)]
        public bool IsSynchronized { get { return _array.IsSynchronized; } }
        
        [System.Runtime.InteropServices.DispId(3)]
        public int Length { get { return _array.Length; } }
        
        [System.Runtime.InteropServices.DispId(4)]
        public long LongLength { get { return _array.Length; } }
        
        [System.Runtime.InteropServices.DispId(5)]
        public int Rank { get { return _array.Rank; } }
        
        [System.Runtime.InteropServices.DispId(6)]
        public object SyncRoot { get { return _array.SyncRoot; } }
        
        /// <summary>
        /// Returns the same lock object as SyncRoot, but in ClrObject form for callers that only
        /// take wrapped values.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject SyncRoot_ { get { return ClrUtils.AsClrObject(_array.SyncRoot); } }

        #region Properties

        /// <summary>
        /// Both accessors go through GetValue and SetValue, so the indexer follows their bounds
        /// rule: Index must lie in 0..Length-1 or IndexOutOfRangeException is thrown.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public MessageQuery this[int Index]
        { 
            get { return GetValue(Index); }
            // SetValue takes the value first and the index second, matching System.Array.SetValue.
            set { SetValue(value, Index); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// The array must already be sorted by the default comparison, and elements need
        /// IComparable or InvalidOperationException is thrown. A miss returns the bitwise
        /// complement of the insertion point: a value that would fall between elements 0 and 1
        /// returns ~1, which is -2.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public int BinarySearch(MessageQuery value)
        {
            return System.Array.BinarySearch(_array, (System.ServiceModel.Dispatcher.MessageQuery)value);
        }
        
        [System.Runtime.InteropServices.DispId(10)]
        public int BinarySearch(MessageQuery value, VallaRel.Collections.IComparer comparer)
        {
            // Casting the value to object steers overload resolution to the non-generic
            // Array.BinarySearch. A null comparer there falls back to the default comparison.
            return System.Array.BinarySearch(_array, (object)(System.ServiceModel.Dispatcher.MessageQuery)value, comparer == null
                ? null : comparer.AsObject);
        }
        
        [System.Runtime.InteropServices.DispId(11)]
        public int BinarySearch(int index, int length, MessageQuery value)
        {
            // Searches only elements index through index+length-1, and that range must be sorted.
            // If index+length is beyond Length, ArgumentException is thrown. A miss returns the
            // complement of an insertion point inside the range.
            return System.Array.BinarySearch(_array, index, length, (System.ServiceModel.Dispatcher.MessageQuery)value);
        }
        
        [System.Runtime.InteropServices.DispId(12)]
        public int BinarySearch(int index, int length, MessageQuery value, VallaRel.Collections.IComparer comparer)
        {
            // Combines the range rules of the overload above with the comparer handling of the
            // two-argument overload.
            return System.Array.BinarySearch(_array, index, length, (object)(System.ServiceModel.Dispatcher.MessageQuery)value, comparer == null
                ? null : comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispId(13)]
        public void Clear(int index, int length)
        {
            // Sets elements index..index+length-1 to null; Length stays the same.
            System.Array.Clear(_array, index, length);
        }
        
        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public MessageQueryArray Clone()
        {
            // When _array is null, the null-conditional yields null, so the clone wraps a null
            // array instead of throwing.
            return new MessageQueryArray((System.ServiceModel.Dispatcher.MessageQuery[])_array?.Clone());
        }

        [System.Runtime.InteropServices.DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // ConstrainedCopy either copies all length elements or leaves destinationArray
            // unchanged. It throws ArrayTypeMismatchException when the element types would need a
            // downcast or a boxing conversion.
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }
        
        [System.Runtime.InteropServices.DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            // Copies the first length elements, from index 0 of _array to index 0 of the
            // destination. A length larger than either array throws ArgumentException.
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }
        
        [System.Runtime.InteropServices.DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            // The long length must still fit in the int range, or ArgumentOutOfRangeException is
            // thrown.
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }
        
        [System.Runtime.InteropServices.DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Copies _array[sourceIndex..sourceIndex+length-1] into the destination starting at
            // destinationIndex. If the destination is the same array, overlapping ranges are
            // copied as if through a temporary buffer.
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }
        
        [System.Runtime.InteropServices.DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            // As in the other long overload, each long argument must lie within the int range.
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [System.Runtime.InteropServices.DispId(20)]
        public void CopyTo(Array array, int index)
        {
            // The whole array lands at destination[index..index+Length-1], so the destination
            // needs at least index+Length elements. For example, 3 elements copied at index 2 need
            // a destination of length 5 or more.
            _array.CopyTo((System.Array)array, index);
        }
        
        [System.Runtime.InteropServices.DispId(21)]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo((System.Array)array, index);
        }

        [System.Runtime.InteropServices.DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            // The array enumerator reads the live array, so element writes made after it is
            // created are seen during enumeration.
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
        }

        /// <summary>
        /// Like AsIList and AsICollection below, this rewraps the same array reference under
        /// another interface without copying it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(_array);
        }

        [System.Runtime.InteropServices.DispId(24)]
        public VallaRel.Collections.IList AsIList()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
        }

        [System.Runtime.InteropServices.DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
        }

        /// <summary>
        /// A MessageQuery[] is one-dimensional, so 0 is the only valid dimension. GetLength(0)
        /// equals Length, and any other dimension throws IndexOutOfRangeException.
        /// </summary>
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
        
        /// <summary>
        /// Returns Length-1 for dimension 0, because the lower bound is always 0. For example, it
        /// returns 2 for a 3-element array and -1 for an empty one.
        /// </summary>
        [System.Runtime.InteropServices.DispId(29)]
        public int GetUpperBound(int dimension)
        {
            return _array.GetUpperBound(dimension);
        }

        /// <summary>
        /// Array.GetValue returns object, so the result is cast to the platform type and then
        /// converted to the declared return type. An index outside 0..Length-1 throws
        /// IndexOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        public MessageQuery GetValue(int index)
        {
			return ((System.ServiceModel.Dispatcher.MessageQuery)_array.GetValue(index));
        }
        
        /// <summary>
        /// For an index outside the array, Array.GetValue(long) throws ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(31)]
        public MessageQuery GetValue(long index)
        {
			return ((System.ServiceModel.Dispatcher.MessageQuery)_array.GetValue(index));
        }
        
        /// <summary>
        /// indices must hold exactly Rank entries, here one, or ArgumentException is thrown.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public MessageQuery GetValue(Int32Array indices)
        {
			return ((System.ServiceModel.Dispatcher.MessageQuery)_array.GetValue((int[])indices));
        }
        
        [System.Runtime.InteropServices.DispId(33)]
        public MessageQuery GetValue(Int64Array indices)
        {
			return ((System.ServiceModel.Dispatcher.MessageQuery)_array.GetValue((long[])indices));
        }
        
        [System.Runtime.InteropServices.DispId(34)]
        public MessageQuery GetValue(int index1, int index2)
        {
			return ((System.ServiceModel.Dispatcher.MessageQuery)_array.GetValue(index1, index2));
        }
        
        [System.Runtime.InteropServices.DispId(35)]
        public MessageQuery GetValue(long index1, long index2)
        {
			return ((System.ServiceModel.Dispatcher.MessageQuery)_array.GetValue(index1, index2));
        }
        
        [System.Runtime.InteropServices.DispId(36)]
        public MessageQuery GetValue(int index1, int index2, int index3)
        {
			return ((System.ServiceModel.Dispatcher.MessageQuery)_array.GetValue(index1, index2, index3));
        }
        
        [System.Runtime.InteropServices.DispId(37)]
        public MessageQuery GetValue(long index1, long index2, long index3)
        {
			return ((System.ServiceModel.Dispatcher.MessageQuery)_array.GetValue(index1, index2, index3));
        }

        /// <summary>
        /// Matches using the element type's equality. Returns -1 when nothing matches, including on
        /// an empty array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]
        public int IndexOf(MessageQuery value)
        {
            return System.Array.IndexOf(_array, (System.ServiceModel.Dispatcher.MessageQuery)value);
        }

        /// <summary>
        /// Searches from startIndex to the end. A startIndex equal to Length is allowed and simply
        /// returns -1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(39)]
        public int IndexOf(MessageQuery value, int startIndex)
        {
            return System.Array.IndexOf(_array, (System.ServiceModel.Dispatcher.MessageQuery)value, startIndex);
        }
        
        /// <summary>
        /// Examines startIndex through startIndex+count-1; for example, startIndex 2 with count 3
        /// checks elements 2, 3 and 4.
        /// </summary>
        [System.Runtime.InteropServices.DispId(40)]
        public int IndexOf(MessageQuery value, int startIndex, int count)
        {
            return System.Array.IndexOf(_array, (System.ServiceModel.Dispatcher.MessageQuery)value, startIndex, count);
        }

        [System.Runtime.InteropServices.DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }
        
        [System.Runtime.InteropServices.DispId(42)]
        public int LastIndexOf(MessageQuery value)
        {
            // Returns the highest matching index, or -1 if there is none.
            return System.Array.LastIndexOf(_array, (System.ServiceModel.Dispatcher.MessageQuery)value);
        }
        
        [System.Runtime.InteropServices.DispId(43)]
        public int LastIndexOf(MessageQuery value, int startIndex)
        {
            // Searches backward from startIndex down to 0.
            return System.Array.LastIndexOf(_array, (System.ServiceModel.Dispatcher.MessageQuery)value, startIndex);
        }
        
        [System.Runtime.InteropServices.DispId(44)]
        public int LastIndexOf(MessageQuery value, int startIndex, int count)
        {
            // Walks backward count elements from startIndex, so LastIndexOf(x, 4, 3) examines
            // elements 4, 3 and 2.
            return System.Array.LastIndexOf(_array, (System.ServiceModel.Dispatcher.MessageQuery)value, startIndex, count);
        }

        [System.Runtime.InteropServices.DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }
        
        [System.Runtime.InteropServices.DispId(46)]
        public void Reverse(int index, int length)
        {
            // Reverses only index..index+length-1, in place. On [a, b, c, d], Reverse(1, 2) gives
            // [a, c, b, d].
            System.Array.Reverse(_array, index, length);
        }

        [System.Runtime.InteropServices.DispId(47)]
        public void SetValue(MessageQuery value, int index)
        {
            // The value is cast to the platform MessageQuery before it is stored. An index outside
            // 0..Length-1 throws IndexOutOfRangeException.
            _array.SetValue((System.ServiceModel.Dispatcher.MessageQuery)value, index);
        }
        
        [System.Runtime.InteropServices.DispId(48)]
        public void SetValue(MessageQuery value, long index)
        {
            _array.SetValue((System.ServiceModel.Dispatcher.MessageQuery)value, index);
        }
        
        [System.Runtime.InteropServices.DispId(49)]
        public void SetValue(MessageQuery value, Int32Array indices)
        {
            // indices needs one entry per dimension, which here means exactly one.
            _array.SetValue((System.ServiceModel.Dispatcher.MessageQuery)value, (int[])indices);
        }
        
        [System.Runtime.InteropServices.DispId(50)]
        public void SetValue(MessageQuery value, Int64Array indices)
        {
            _array.SetValue((System.ServiceModel.Dispatcher.MessageQuery)value, (long[])indices);
        }
        
        [System.Runtime.InteropServices.DispId(51)]
        public void SetValue(MessageQuery value, int index1, int index2)
        {
            _array.SetValue((System.ServiceModel.Dispatcher.MessageQuery)value, index1, index2);
        }
        
        [System.Runtime.InteropServices.DispId(52)]
        public void SetValue(MessageQuery value, long index1, long index2)
        {
            _array.SetValue((System.ServiceModel.Dispatcher.MessageQuery)value, index1, index2);
        }
        
        [System.Runtime.InteropServices.DispId(53)]
        public void SetValue(MessageQuery value, int index1, int index2, int index3)
        {
            _array.SetValue((System.ServiceModel.Dispatcher.MessageQuery)value, index1, index2, index3);
        }
        
        [System.Runtime.InteropServices.DispId(54)]
        public void SetValue(MessageQuery value, long index1, long index2, long index3)
        {
            _array.SetValue((System.ServiceModel.Dispatcher.MessageQuery)value, index1, index2, index3);
        }

        [System.Runtime.InteropServices.DispId(55)]
        public void Sort()
        {
            // Uses the default comparison, so elements need IComparable or
            // InvalidOperationException is thrown. The sort is not stable, so equal elements may
            // change order.
            System.Array.Sort(_array);
        }
        
        [System.Runtime.InteropServices.DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // Works only on the two given arrays, reordering items to follow the sorted keys;
            // _array is not read or written.
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }
        
        [System.Runtime.InteropServices.DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        {
            // Casting to System.Array selects the non-generic Sort. A null comparer falls back to
            // each element's IComparable.
            System.Array.Sort((System.Array)_array, comparer == null
                ? null : comparer.AsObject);
        }
        
        [System.Runtime.InteropServices.DispId(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null
                ? null : comparer.AsObject);
        }
        
        [System.Runtime.InteropServices.DispId(59)]
        public void Sort(int index, int length)
        {
            // Sorts only index..index+length-1; elements outside that range keep their positions.
            System.Array.Sort(_array, index, length);
        }
        
        [System.Runtime.InteropServices.DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }
        
        [System.Runtime.InteropServices.DispId(61)]
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, index, length, comparer == null
                ? null : comparer.AsObject);
        }
        
        [System.Runtime.InteropServices.DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null
                ? null : comparer.AsObject);
        }
        
        [System.Runtime.InteropServices.DispId(63)]
        public new Type GetType()
        {
            // Reports the inner array's runtime type and hides object.GetType. GetWrappedType
            // below gives the wrapper's own type.
            return _array.GetType();
        }
    
        [System.Runtime.InteropServices.DispId(64)]
        public object Unwrap()
        {
            // Returns the held reference, so changes made through it and through this wrapper are
            // shared until Resize replaces the array.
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
            return ClrUtils.AsClrObject(_array);
        }

        [System.Runtime.InteropServices.DispId(67)]
        public Array AsArray()
        {
            return (System.Array)_array;
        }

        [System.Runtime.InteropServices.DispId(68)]
        public void Resize(int newSize)
        {
            // Array.Resize allocates a new array, copies the smaller of the old and new lengths
            // and stores the result back through ref. Growing 3 to 5 keeps elements 0 to 2 and
            // adds two nulls, and shrinking to 2 drops element 2. When _array is null, a new array
            // of newSize is created. References taken earlier from Unwrap, AsArray, AsReadOnly or
            // a sharing wrapper still point at the old array. A negative newSize throws
            // ArgumentOutOfRangeException.
            System.Array.Resize(ref _array, newSize);
        }

        [System.Runtime.InteropServices.DispId(69)]
        public Type GetWrappedType()
        {
            // base.GetType() bypasses the new GetType above and reports this wrapper class.
            return base.GetType();
        }

        #endregion
        #region Common Methods Not Shown In Designer

        [System.Runtime.InteropServices.DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            // The read-only view wraps the current array reference. Later element writes appear in
            // it, but a later Resize does not.
            return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }

        [System.Runtime.InteropServices.DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // The adapter calls ClrUtils.UnwrapObject(match) again for each element it tests and
            // casts the result to a Predicate over the platform MessageQuery. A match that unwraps
            // to anything else throws InvalidCastException on the first element tested. Exists
            // returns false on an empty array without ever invoking match.
            return System.Array.Exists(_array, new System.Predicate<System.ServiceModel.Dispatcher.MessageQuery>(delegate(System.ServiceModel.Dispatcher.MessageQuery a)
            {
                return ((System.Predicate<System.ServiceModel.Dispatcher.MessageQuery>)ClrUtils.UnwrapObject(match)).Invoke(a);
            }));
        }

        [System.Runtime.InteropServices.DispId(72)]
        public MessageQuery Find(GenericPredicate match)
        {
            // Returns the first matching element, or null when none matches.
            return System.Array.Find(_array, new System.Predicate<System.ServiceModel.Dispatcher.MessageQuery>(delegate(System.ServiceModel.Dispatcher.MessageQuery a)
            {
                return ((System.Predicate<System.ServiceModel.Dispatcher.MessageQuery>)ClrUtils.UnwrapObject(match)).Invoke(a);
            }));
        }

        [System.Runtime.InteropServices.DispId(73)]
        public MessageQueryArray FindAll(GenericPredicate match)
        {
            // Array.FindAll returns a new array, empty rather than null when nothing matches, and
            // the implicit conversion wraps it. The result does not share storage with this
            // wrapper.
            return System.Array.FindAll(_array, new System.Predicate<System.ServiceModel.Dispatcher.MessageQuery>(delegate(System.ServiceModel.Dispatcher.MessageQuery a)
            {
                return ((System.Predicate<System.ServiceModel.Dispatcher.MessageQuery>)ClrUtils.UnwrapObject(match)).Invoke(a);
            }));
        }

        [System.Runtime.InteropServices.DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            // Returns -1 when nothing matches.
            return System.Array.FindIndex(_array, new System.Predicate<System.ServiceModel.Dispatcher.MessageQuery>(delegate(System.ServiceModel.Dispatcher.MessageQuery a)
            {
                return ((System.Predicate<System.ServiceModel.Dispatcher.MessageQuery>)ClrUtils.UnwrapObject(match)).Invoke(a);
            }));
        }

        [System.Runtime.InteropServices.DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            // Tests from startIndex to the end of the array.
            return System.Array.FindIndex(_array, startIndex, new System.Predicate<System.ServiceModel.Dispatcher.MessageQuery>(delegate(System.ServiceModel.Dispatcher.MessageQuery a)
            {
                return ((System.Predicate<System.ServiceModel.Dispatcher.MessageQuery>)ClrUtils.UnwrapObject(match)).Invoke(a);
            }));
        }
        
        [System.Runtime.InteropServices.DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            // Tests startIndex through startIndex+count-1.
            return System.Array.FindIndex(_array, startIndex, count, new System.Predicate<System.ServiceModel.Dispatcher.MessageQuery>(delegate(System.ServiceModel.Dispatcher.MessageQuery a)
            {
                return ((System.Predicate<System.ServiceModel.Dispatcher.MessageQuery>)ClrUtils.UnwrapObject(match)).Invoke(a);
            }));
        }

        [System.Runtime.InteropServices.DispId(77)]
        public MessageQuery FindLast(GenericPredicate match)
        {
            // Scans from the end and returns the last match, or null.
            return System.Array.FindLast(_array, new System.Predicate<System.ServiceModel.Dispatcher.MessageQuery>(delegate(System.ServiceModel.Dispatcher.MessageQuery a)
            {
                return ((System.Predicate<System.ServiceModel.Dispatcher.MessageQuery>)ClrUtils.UnwrapObject(match)).Invoke(a);
            }));
        }

        [System.Runtime.InteropServices.DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, new System.Predicate<System.ServiceModel.Dispatcher.MessageQuery>(delegate(System.ServiceModel.Dispatcher.MessageQuery a)
            {
                return ((System.Predicate<System.ServiceModel.Dispatcher.MessageQuery>)ClrUtils.UnwrapObject(match)).Invoke(a);
            }));
        }

        [System.Runtime.InteropServices.DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            // Searches backward from startIndex toward 0.
            return System.Array.FindLastIndex(_array, startIndex, new System.Predicate<System.ServiceModel.Dispatcher.MessageQuery>(delegate(System.ServiceModel.Dispatcher.MessageQuery a)
            {
                return ((System.Predicate<System.ServiceModel.Dispatcher.MessageQuery>)ClrUtils.UnwrapObject(match)).Invoke(a);
            }));
        }
        
        [System.Runtime.InteropServices.DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            // Walks count elements backward from startIndex, so startIndex 5 with count 2 tests
            // elements 5 and 4.
            return System.Array.FindLastIndex(_array, startIndex, count, new System.Predicate<System.ServiceModel.Dispatcher.MessageQuery>(delegate(System.ServiceModel.Dispatcher.MessageQuery a)
            {
                return ((System.Predicate<System.ServiceModel.Dispatcher.MessageQuery>)ClrUtils.UnwrapObject(match)).Invoke(a);
            }));
        }

        [System.Runtime.InteropServices.DispId(81)]
        public void ForEach(GenericAction action)
        {
            // Runs the unwrapped action on each element in index order. An exception from the
            // action stops the loop and propagates to the caller.
            System.Array.ForEach(_array, new System.Action<System.ServiceModel.Dispatcher.MessageQuery>(delegate(System.ServiceModel.Dispatcher.MessageQuery a)
            {
                ((System.Action<System.ServiceModel.Dispatcher.MessageQuery>)ClrUtils.UnwrapObject(action)).Invoke(a);
            }));
        }

        [System.Runtime.InteropServices.DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // Returns true for an empty array, since no element can fail. It stops at the first
            // element the predicate rejects.
            return System.Array.TrueForAll(_array, new System.Predicate<System.ServiceModel.Dispatcher.MessageQuery>(delegate(System.ServiceModel.Dispatcher.MessageQuery a)
            {
                return ((System.Predicate<System.ServiceModel.Dispatcher.MessageQuery>)ClrUtils.UnwrapObject(match)).Invoke(a);
            }));
        }

        #endregion

	}



}
