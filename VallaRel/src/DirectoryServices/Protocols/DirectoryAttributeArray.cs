/*
 * Exposes an array of System.DirectoryServices.Protocols.DirectoryAttribute to COM clients through
 * dispatch ids, forwarding each property and method to System.Array or to the one field _array.
 * Constructors taking an array and the implicit conversions keep the caller's array itself instead
 * of a copy, so writes through either side show in both. Only the capacity constructor, Clone,
 * FindAll and Resize put a new array behind the field. Resize swaps the field for a new array, so
 * references taken earlier through Unwrap, AsArray or the implicit conversion keep the old,
 * unresized array.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;

namespace VallaRel.DirectoryServices.Protocols
{
    [Guid("5aa9b7ce-5567-4f42-a9be-a08d7fa65b0c")]
    [ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    [global::System.Serializable]
    public class DirectoryAttributeArray : IClrObject
    {
        #region Fields
        /// <summary>
        /// The array every member works on. Constructors from an array store that reference, so it
        /// is shared with the caller. A null value here makes every forwarding member throw
        /// NullReferenceException.
        /// </summary>
        System.DirectoryServices.Protocols.DirectoryAttribute[] _array;
        #endregion

        /// <summary>
        /// A direct cast, so an array of any other element type throws InvalidCastException, and a
        /// null array is stored as null.
        /// </summary>
        public DirectoryAttributeArray(System.Array array)
        {
            _array = (System.DirectoryServices.Protocols.DirectoryAttribute[])array;
        }

        public DirectoryAttributeArray(System.DirectoryServices.Protocols.DirectoryAttribute[] array)
        {
            _array = array;
        }

        /// <summary>
        /// Every slot starts as null. A negative Capacity throws OverflowException from the array
        /// creation.
        /// </summary>
        public DirectoryAttributeArray(int Capacity)
        {
            _array = new System.DirectoryServices.Protocols.DirectoryAttribute[Capacity];
        }

        /// <summary>
        /// Picks one of three cases from what the ClrObject holds. It holds another
        /// DirectoryAttributeArray: its array is shared, not copied. It holds some array: that
        /// array is unwrapped and cast. It holds anything else: that value is cast and put into a
        /// new one-element array. The argument itself is not checked for null; the implicit
        /// conversion from ClrObject does that first.
        /// </summary>
        public DirectoryAttributeArray(ClrObject array)
        {
            if (array.Unwrap() is DirectoryAttributeArray)
            {
                this._array = (array.Unwrap() as DirectoryAttributeArray)._array;
            }
            else if (array.IsArray)
            {
                this._array = (System.DirectoryServices.Protocols.DirectoryAttribute[])ClrUtils.UnWrapArray(array);
            }
            else
            {
                this._array = new System.DirectoryServices.Protocols.DirectoryAttribute[] { (System.DirectoryServices.Protocols.DirectoryAttribute)array.Unwrap() };
            }
        }

        /// <summary>
        /// Only drops this instance's reference; the array stays alive as long as it is referenced
        /// elsewhere.
        /// </summary>
        ~DirectoryAttributeArray()
        {
            this._array = null;
        }

        /// <summary>
        /// Null maps to null rather than to an instance around a null array.
        /// </summary>
        public static implicit operator DirectoryAttributeArray(System.DirectoryServices.Protocols.DirectoryAttribute[] array)
        {
            if (array == null) return null;
            return new DirectoryAttributeArray(array);
        }

        /// <summary>
        /// Hands back the stored array itself, so writes through the result change this instance's
        /// contents.
        /// </summary>
        public static implicit operator System.DirectoryServices.Protocols.DirectoryAttribute[] (DirectoryAttributeArray array)
        {
            if (array == null) return null;
            return array._array;
        }

        public static implicit operator DirectoryAttributeArray(ClrObject array)
        {
            if (array == null) return null;
            return new DirectoryAttributeArray(array);
        }

        /// <summary>
        /// Wraps this instance, not the raw array. Converting back goes through the first branch of
        /// the ClrObject constructor, so a round trip yields a new instance sharing the same array.
        /// </summary>
        public static implicit operator ClrObject(DirectoryAttributeArray array)
        {
            if (array == null) return null;
            return new ClrObject(array);
        }

        #region Properties
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public Boolean IsFixedSize
        {
            get
            {
                return _array.IsFixedSize;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public Boolean IsReadOnly
        {
            get
            {
                return _array.IsReadOnly;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public Boolean IsSynchronized
        {
            get
            {
                return _array.IsSynchronized;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public Int32 Length
        {
            get
            {
                return _array.Length;
            }
        }
        /// <summary>
        /// Widens the Int32 Length rather than reading the array's own LongLength.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public Int64 LongLength
        {
            get
            {
                return _array.Length;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public Int32 Rank
        {
            get
            {
                return _array.Rank;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public Object SyncRoot
        {
            get
            {
                return _array.SyncRoot;
            }
        }        
        
        /// <summary>
        /// Returns the same SyncRoot object, passed through ClrUtils.AsClrObject for COM callers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public ClrObject SyncRoot_
        {
            get
            {
                return ClrUtils.AsClrObject(_array.SyncRoot);
            }
        }
        #endregion

        #region Indexers
        /// <summary>
        /// Goes through GetValue(Int32) and SetValue(value, Int32), so the indexer applies the same
        /// conversion. An index outside 0..Length-1 throws IndexOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public DirectoryAttribute this[Int32 Index]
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

        #region Methods
        /// <summary>
        /// The array must already be sorted by the same ordering. Without a comparer, elements are
        /// compared through IComparable. A miss returns the bitwise complement of the insertion
        /// point: if the value belongs between elements 0 and 1, the result is ~1, which is -2.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public Int32 BinarySearch(DirectoryServices.Protocols.DirectoryAttribute value)
        {
            return System.Array.BinarySearch(_array, (System.DirectoryServices.Protocols.DirectoryAttribute)value);
        }

        /// <summary>
        /// A null comparer falls back to the default comparison; otherwise the comparer's AsObject
        /// value is what System.Array receives.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public Int32 BinarySearch(DirectoryServices.Protocols.DirectoryAttribute value, IComparer comparer)
        {
            return System.Array.BinarySearch(_array, (object)(System.DirectoryServices.Protocols.DirectoryAttribute)value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Searches only elements index through index+length-1; the range must lie inside the
        /// array.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public Int32 BinarySearch(Int32 index, Int32 length, DirectoryServices.Protocols.DirectoryAttribute value)
        {
            return System.Array.BinarySearch(_array, index, length, (System.DirectoryServices.Protocols.DirectoryAttribute)value);
        }

        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public Int32 BinarySearch(Int32 index, Int32 length, DirectoryServices.Protocols.DirectoryAttribute value, IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, (object)(System.DirectoryServices.Protocols.DirectoryAttribute)value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sets the elements in the range to null; Length does not change.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public void Clear(Int32 index, Int32 length)
        {
            System.Array.Clear(_array, index, length);
        }

        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public DirectoryAttributeArray Clone()
        {
            // The null-conditional means a null field yields a new instance that also holds null
            // instead of throwing.
            return new DirectoryAttributeArray((System.DirectoryServices.Protocols.DirectoryAttribute[])_array?.Clone());
        }

        /// <summary>
        /// All or nothing: if any element cannot be copied, the destination is left unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public void ConstrainedCopy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
        {
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies the first length elements from index 0 into the destination from its index 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public void Copy(Array destinationArray, Int32 length)
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public void Copy(Array destinationArray, Int64 length)
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public void Copy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public void Copy(Int64 sourceIndex, Array destinationArray, Int64 destinationIndex, Int64 length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// index is a position in the destination; that array must have room for all Length
        /// elements from there.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public void CopyTo(Array array, Int32 index)
        {
            _array.CopyTo((System.Array)array, index);
        }

        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public void CopyTo(Array array, Int64 index)
        {
            _array.CopyTo((System.Array)array, index);
        }

        /// <summary>
        /// The enumerator walks the stored array, passed through ClrUtils.Wrap.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public IEnumerator AsIEnumerator()
        {
            return ClrUtils.Wrap<IEnumerator>( _array.GetEnumerator());
        }

        /// <summary>
        /// These interface views wrap the same array, not a copy.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public ICloneable AsICloneable()
        {
            return _array.Wrap<ICloneable>();
        }

        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public IList AsIList()
        {
            return _array.Wrap<IList>();
        }

        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public ICollection AsICollection()
        {
            return _array.Wrap<ICollection>();
        }

        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public Int32 GetLength(Int32 dimension)
        {
            return _array.GetLength(dimension);
        }

        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public Int64 GetLongLength(Int32 dimension)
        {
            return _array.GetLongLength(dimension);
        }

        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public Int32 GetLowerBound(Int32 dimension)
        {
            return _array.GetLowerBound(dimension);
        }

        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public Int32 GetUpperBound(Int32 dimension)
        {
            return _array.GetUpperBound(dimension);
        }

        /// <summary>
        /// Reads through System.Array and converts the raw element into the declared return type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public DirectoryServices.Protocols.DirectoryAttribute GetValue(Int32 index)
        {
            return (DirectoryServices.Protocols.DirectoryAttribute)(System.DirectoryServices.Protocols.DirectoryAttribute)_array.GetValue(index);
        }

        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public DirectoryServices.Protocols.DirectoryAttribute GetValue(Int64 index)
        {
            return (DirectoryServices.Protocols.DirectoryAttribute)(System.DirectoryServices.Protocols.DirectoryAttribute)_array.GetValue(index);
        }

        /// <summary>
        /// The indices array must have one entry per dimension, which here means exactly one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        public DirectoryServices.Protocols.DirectoryAttribute GetValue(Int32Array indices)
        {
            return (DirectoryServices.Protocols.DirectoryAttribute)(System.DirectoryServices.Protocols.DirectoryAttribute)_array.GetValue((Int32[])indices);
        }

        [System.Runtime.InteropServices.DispIdAttribute(33)]
        public DirectoryServices.Protocols.DirectoryAttribute GetValue(Int64Array indices)
        {
            return (DirectoryServices.Protocols.DirectoryAttribute)(System.DirectoryServices.Protocols.DirectoryAttribute)_array.GetValue((Int64[])indices);
        }

        /// <summary>
        /// With a one-dimensional field, this and the other multi-index overloads throw
        /// ArgumentException from System.Array.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        public DirectoryServices.Protocols.DirectoryAttribute GetValue(Int32 index1, Int32 index2)
        {
            return (DirectoryServices.Protocols.DirectoryAttribute)(System.DirectoryServices.Protocols.DirectoryAttribute)_array.GetValue(index1, index2);
        }

        [System.Runtime.InteropServices.DispIdAttribute(35)]
        public DirectoryServices.Protocols.DirectoryAttribute GetValue(Int64 index1, Int64 index2)
        {
            return (DirectoryServices.Protocols.DirectoryAttribute)(System.DirectoryServices.Protocols.DirectoryAttribute)_array.GetValue(index1, index2);
        }

        [System.Runtime.InteropServices.DispIdAttribute(36)]
        public DirectoryServices.Protocols.DirectoryAttribute GetValue(Int32 index1, Int32 index2, Int32 index3)
        {
            return (DirectoryServices.Protocols.DirectoryAttribute)(System.DirectoryServices.Protocols.DirectoryAttribute)_array.GetValue(index1, index2, index3);
        }

        [System.Runtime.InteropServices.DispIdAttribute(37)]
        public DirectoryServices.Protocols.DirectoryAttribute GetValue(Int64 index1, Int64 index2, Int64 index3)
        {
            return (DirectoryServices.Protocols.DirectoryAttribute)(System.DirectoryServices.Protocols.DirectoryAttribute)_array.GetValue(index1, index2, index3);
        }

        /// <summary>
        /// Matches by Equals and returns -1 when the value is absent.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        public Int32 IndexOf(DirectoryServices.Protocols.DirectoryAttribute value)
        {
            return System.Array.IndexOf(_array, (System.DirectoryServices.Protocols.DirectoryAttribute)value);
        }

        [System.Runtime.InteropServices.DispIdAttribute(39)]
        public Int32 IndexOf(DirectoryServices.Protocols.DirectoryAttribute value, Int32 startIndex)
        {
            return System.Array.IndexOf(_array, (System.DirectoryServices.Protocols.DirectoryAttribute)value, startIndex);
        }

        /// <summary>
        /// Searches count elements starting at startIndex.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        public Int32 IndexOf(DirectoryServices.Protocols.DirectoryAttribute value, Int32 startIndex, Int32 count)
        {
            return System.Array.IndexOf(_array, (System.DirectoryServices.Protocols.DirectoryAttribute)value, startIndex, count);
        }

        /// <summary>
        /// Array.Initialize runs value-type constructors, so it has no effect on this array of
        /// reference-type elements.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        public void Initialize()
        {
            _array.Initialize();
        }

        /// <summary>
        /// Searches from the end and returns the highest matching index, or -1.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        public Int32 LastIndexOf(DirectoryServices.Protocols.DirectoryAttribute value)
        {
            return System.Array.LastIndexOf(_array, (System.DirectoryServices.Protocols.DirectoryAttribute)value);
        }

        [System.Runtime.InteropServices.DispIdAttribute(43)]
        public Int32 LastIndexOf(DirectoryServices.Protocols.DirectoryAttribute value, Int32 startIndex)
        {
            return System.Array.LastIndexOf(_array, (System.DirectoryServices.Protocols.DirectoryAttribute)value, startIndex);
        }

        /// <summary>
        /// Searches backwards: startIndex 5 with count 3 looks at elements 5, 4 and 3.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        public Int32 LastIndexOf(DirectoryServices.Protocols.DirectoryAttribute value, Int32 startIndex, Int32 count)
        {
            return System.Array.LastIndexOf(_array, (System.DirectoryServices.Protocols.DirectoryAttribute)value, startIndex, count);
        }

        /// <summary>
        /// Reverses in place; with 4 elements, the elements at 0 and 3 swap, and so do those at 1
        /// and 2.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        public void Reverse()
        {
            System.Array.Reverse((System.Array)_array);
        }

        [System.Runtime.InteropServices.DispIdAttribute(46)]
        public void Reverse(Int32 index, Int32 length)
        {
            System.Array.Reverse((System.Array)_array, index, length);
        }

        /// <summary>
        /// Converts the value to the raw element type before storing it into the shared array.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        public void SetValue(DirectoryServices.Protocols.DirectoryAttribute value, Int32 index)
        {
            _array.SetValue((System.DirectoryServices.Protocols.DirectoryAttribute)value, index);
        }

        [System.Runtime.InteropServices.DispIdAttribute(48)]
        public void SetValue(DirectoryServices.Protocols.DirectoryAttribute value, Int64 index)
        {
            _array.SetValue((System.DirectoryServices.Protocols.DirectoryAttribute)value, index);
        }

        /// <summary>
        /// As in GetValue, the indices must hold exactly one entry.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        public void SetValue(DirectoryServices.Protocols.DirectoryAttribute value, Int32Array indices)
        {
            _array.SetValue((System.DirectoryServices.Protocols.DirectoryAttribute)value, (Int32[])indices);
        }

        [System.Runtime.InteropServices.DispIdAttribute(50)]
        public void SetValue(DirectoryServices.Protocols.DirectoryAttribute value, Int64Array indices)
        {
            _array.SetValue((System.DirectoryServices.Protocols.DirectoryAttribute)value, (Int64[])indices);
        }

        [System.Runtime.InteropServices.DispIdAttribute(51)]
        public void SetValue(DirectoryServices.Protocols.DirectoryAttribute value, Int32 index1, Int32 index2)
        {
            _array.SetValue((System.DirectoryServices.Protocols.DirectoryAttribute)value, index1, index2);
        }

        [System.Runtime.InteropServices.DispIdAttribute(52)]
        public void SetValue(DirectoryServices.Protocols.DirectoryAttribute value, Int64 index1, Int64 index2)
        {
            _array.SetValue((System.DirectoryServices.Protocols.DirectoryAttribute)value, index1, index2);
        }

        [System.Runtime.InteropServices.DispIdAttribute(53)]
        public void SetValue(DirectoryServices.Protocols.DirectoryAttribute value, Int32 index1, Int32 index2, Int32 index3)
        {
            _array.SetValue((System.DirectoryServices.Protocols.DirectoryAttribute)value, index1, index2, index3);
        }

        [System.Runtime.InteropServices.DispIdAttribute(54)]
        public void SetValue(DirectoryServices.Protocols.DirectoryAttribute value, Int64 index1, Int64 index2, Int64 index3)
        {
            _array.SetValue((System.DirectoryServices.Protocols.DirectoryAttribute)value, index1, index2, index3);
        }

        /// <summary>
        /// Sorts in place with the default comparison, which needs IComparable elements. The sort
        /// is not stable, so equal elements may change order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        public void Sort()
        {
            System.Array.Sort(_array);
        }

        /// <summary>
        /// Sorts only the two arrays passed in, ordering items by keys; this instance's array is
        /// not touched.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        public void Sort(Array keys, Array items)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        [System.Runtime.InteropServices.DispIdAttribute(57)]
        public void Sort(IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispIdAttribute(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sorts only elements index through index+length-1.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        public void Sort(Int32 index, Int32 length)
        {
            System.Array.Sort(_array, index, length);
        }

        [System.Runtime.InteropServices.DispIdAttribute(60)]
        public void Sort(Array keys, Array items, Int32 index, Int32 length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

        [System.Runtime.InteropServices.DispIdAttribute(61)]
        public void Sort(Int32 index, Int32 length, IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispIdAttribute(62)]
        public void Sort(Array keys, Array items, Int32 index, Int32 length, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Hides object.GetType and reports the stored array's type rather than this class.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        public new Type GetType()
        {
            return _array.GetType();
        }

        /// <summary>
        /// Returns the stored array itself, not a copy.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(64)]
        public Object Unwrap()
        {
            return _array;
        }

        [System.Runtime.InteropServices.DispIdAttribute(65)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_array);
        }

        /// <summary>
        /// Wraps the raw array; the implicit conversion to ClrObject instead wraps this instance.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(66)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_array);
        }

        [System.Runtime.InteropServices.DispIdAttribute(67)]
        public Array AsArray()
        {
            return (Array)(System.Array)_array;
        }

        /// <summary>
        /// Array.Resize allocates a new array, copies min(old, new) elements and replaces the
        /// field. With 3 elements, Resize(5) keeps elements 0 to 2 and adds two nulls; Resize(2)
        /// drops element 2. A null field gets a fresh array of newSize, and a negative size throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(68)]
        public void Resize(Int32 newSize)
        {
            System.Array.Resize(ref _array, newSize);
        }

        /// <summary>
        /// Reports this class's own runtime type, the reverse of GetType above.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(69)]
        public new Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// The read-only view wraps the current array, so later element writes show through it, but
        /// a later Resize does not.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {          
            return System.Array.AsReadOnly(_array).Wrap<GenericReadOnlyCollection>();
        }

        /// <summary>
        /// The lambda unwraps match and casts it to a Predicate of the raw element type on every
        /// element. A match of another delegate type throws InvalidCastException at the first
        /// element. An empty array never calls it and returns false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(71)]
        public Boolean Exists(GenericPredicate match)
        {
            return System.Array.Exists(_array, (x) => ((System.Predicate<System.DirectoryServices.Protocols.DirectoryAttribute>) match.UnwrapObject()).Invoke(x));
        }

        [System.Runtime.InteropServices.DispIdAttribute(72)]       
        public DirectoryAttribute Find(GenericPredicate match)
        {
            // Returns null when nothing matches; otherwise the first match, converted to the
            // declared return type.
            return (DirectoryAttribute) System.Array.Find(_array, (x) => ((System.Predicate<System.DirectoryServices.Protocols.DirectoryAttribute>)match.UnwrapObject()).Invoke(x));
        }

        /// <summary>
        /// The matches go into a new array, turned into a new instance by the implicit array
        /// conversion; the original array is unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(73)]
        public DirectoryAttributeArray FindAll(GenericPredicate match)
        {
            return (DirectoryAttributeArray)System.Array.FindAll(_array, (x) => ((System.Predicate<System.DirectoryServices.Protocols.DirectoryAttribute>)match.UnwrapObject()).Invoke(x));
        }

        /// <summary>
        /// Returns the index of the first match, or -1.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(74)]
        public Int32 FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex(_array, (x) => ((System.Predicate<System.DirectoryServices.Protocols.DirectoryAttribute>)match.UnwrapObject()).Invoke(x));
        }

        [System.Runtime.InteropServices.DispIdAttribute(75)]
        public Int32 FindIndex(Int32 startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, (x) => ((System.Predicate<System.DirectoryServices.Protocols.DirectoryAttribute>)match.UnwrapObject()).Invoke(x));
        }

        /// <summary>
        /// Examines count elements starting at startIndex.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(76)]
        public Int32 FindIndex(Int32 startIndex, Int32 count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, (x) => ((System.Predicate<System.DirectoryServices.Protocols.DirectoryAttribute>)match.UnwrapObject()).Invoke(x));
        }

        [System.Runtime.InteropServices.DispIdAttribute(77)]       
        public DirectoryAttribute FindLast(GenericPredicate match)
        {
            return (DirectoryAttribute)System.Array.FindLast(_array, (x) => ((System.Predicate<System.DirectoryServices.Protocols.DirectoryAttribute>)match.UnwrapObject()).Invoke(x));
        }

        /// <summary>
        /// Searches backwards from the end and returns the last matching index, or -1.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(78)]
        public Int32 FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, (x) => ((System.Predicate<System.DirectoryServices.Protocols.DirectoryAttribute>)match.UnwrapObject()).Invoke(x));
        }

        [System.Runtime.InteropServices.DispIdAttribute(79)]
        public Int32 FindLastIndex(Int32 startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, (x) => ((System.Predicate<System.DirectoryServices.Protocols.DirectoryAttribute>)match.UnwrapObject()).Invoke(x));
        }

        /// <summary>
        /// Searches backwards: startIndex 5 with count 3 tests elements 5, 4 and 3.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(80)]
        public Int32 FindLastIndex(Int32 startIndex, Int32 count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, (x) => ((System.Predicate<System.DirectoryServices.Protocols.DirectoryAttribute>)match.UnwrapObject()).Invoke(x));
        }

        /// <summary>
        /// Calls the unwrapped Action once per element, in index order, and unwraps it again on
        /// each call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(81)]
        public void ForEach(GenericAction action)
        {
            System.Array.ForEach(_array, (x) => ((System.Action<System.DirectoryServices.Protocols.DirectoryAttribute>)action.UnwrapObject()).Invoke(x));
        }

        /// <summary>
        /// Stops at the first element the predicate rejects; an empty array returns true without
        /// calling it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(82)]
        public Boolean TrueForAll(GenericPredicate match)
        {
            return System.Array.TrueForAll(_array, (x) => ((System.Predicate<System.DirectoryServices.Protocols.DirectoryAttribute>)match.UnwrapObject()).Invoke(x));
        }

        #endregion
    }
}
