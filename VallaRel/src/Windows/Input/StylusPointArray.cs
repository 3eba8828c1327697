/*
 * Wraps a WPF StylusPoint[] so the array and the System.Array operations on it can be reached
 * through the VallaRel ClrObject layer. Constructors and implicit operators adopt an existing
 * array, allocate one of a given size, or accept a ClrObject holding a wrapper, an array or a
 * single point. Members forward to the instance or static System.Array method of the same name on
 * the single field _array. Point wrappers are converted to the WPF struct on the way in, and
 * results are wrapped on the way out. Elements are structs, so values read out are copies; changes
 * reach the array only through SetValue, the indexer or the bulk methods.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;


namespace VallaRel.Windows.Input
{
    public class StylusPointArray : IClrObject
    {
        /// <summary>
        /// The wrapped storage. Conversions to StylusPoint[] and Unwrap hand out this same array,
        /// so edits made through them are visible here until Resize replaces it.
        /// </summary>
        private System.Windows.Input.StylusPoint[] _array = null;



        /// <summary>
        /// Casts rather than copies; since value-type arrays are not covariant, anything but an
        /// exact StylusPoint[] makes the cast throw InvalidCastException.
        /// </summary>
        public StylusPointArray(System.Array array) { _array = (System.Windows.Input.StylusPoint[])array; }
        public StylusPointArray(System.Windows.Input.StylusPoint[] array) { _array = array; }
        /// <summary>
        /// Each of the Capacity slots starts as default(StylusPoint); a negative Capacity makes the
        /// allocation throw OverflowException.
        /// </summary>
        public StylusPointArray(int Capacity) { _array = new System.Windows.Input.StylusPoint[Capacity]; }
        public StylusPointArray(ClrObject array)
        {
            // Three cases are tested in order. A ClrObject around another StylusPointArray shares
            // that wrapper's array without copying. One around an array is unwrapped through
            // ClrUtils.UnWrapArray. Anything else is taken as a single point and becomes a
            // one-element array.
            if (array.Unwrap() is StylusPointArray)
            {
                StylusPointArray o = array.Unwrap() as StylusPointArray;
                _array = (System.Windows.Input.StylusPoint[])o._array;
            }
            else if (array.IsArray)
            {
                _array = (System.Windows.Input.StylusPoint[])VallaRel.Common.ClrUtils.UnWrapArray(array);
            }
            else
            {
                // A payload that is not a StylusPoint makes this unboxing cast throw
                // InvalidCastException.
                System.Windows.Input.StylusPoint unwrappedValue = (System.Windows.Input.StylusPoint)array.Unwrap();
                _array = new System.Windows.Input.StylusPoint[] { unwrappedValue };
            }
        }

        ~StylusPointArray()
        {
            _array = null;
        }



        public static implicit operator StylusPointArray(System.Windows.Input.StylusPoint[] array)
        {
            if (array == null)
                return null;
            else
                return new StylusPointArray(array);
        }

        public static implicit operator System.Windows.Input.StylusPoint[](StylusPointArray array)
        {
            if (array == null)
                return null;
            else
                return array._array;
        }
        public static implicit operator StylusPointArray(ClrObject array)
        {
            if (array == null)
                return null;
            else
                return new StylusPointArray(array);
        }

        /// <summary>
        /// Wraps this wrapper itself, unlike AsClrObject, which wraps the inner array. The first
        /// branch of the ClrObject constructor turns such a ClrObject back into a wrapper over the
        /// same array.
        /// </summary>
        public static implicit operator ClrObject(StylusPointArray array)
        {
            if (array == null)
                return null;
            else
                return new ClrObject(array);
        }


        #region Properties

        [DispId(0)]
        public bool IsFixedSize
        {
            // True for any array; the size changes only when Resize swaps in a new array.
            get { return _array.IsFixedSize; }
        }


        [DispId(1)]
        public bool IsReadOnly
        {
            // False for an array, so elements can be overwritten even though the length is fixed.
            get { return _array.IsReadOnly; }
        }


        [DispId(2)]
        public bool IsSynchronized
        {
            get { return _array.IsSynchronized; }
        }


        [DispId(3)]
        public int Length
        {
            get { return _array.Length; }
        }


        [DispId(4)]
        public long LongLength
        {
            // Widened from Length, because the int length already bounds the array.
            get { return _array.Length; }         
        }


        [DispId(5)]
        public int Rank
        {
            // StylusPoint[] is single-dimensional, so this is 1 and 0 is the only valid dimension
            // argument for the methods below.
            get { return _array.Rank; }
        }


        [DispId(6)]
        public object SyncRoot
        {
            get { return _array.SyncRoot; }
        }


        [DispId(7)]
        public ClrObject SyncRoot_
        {
            // The same lock object as SyncRoot, wrapped for callers that need a ClrObject.
            get { return VallaRel.Common.ClrUtils.AsClrObject(((object)_array.SyncRoot)); }
        }

        #endregion



        #region Methods

        [DispId(8)]
        public StylusPoint this[int Index]
        {
            // Reading returns a new wrapper over a copy of the element, so setting X on it leaves
            // the array unchanged; the change must be written back through the setter.
            get
            {
                return GetValue(Index);
            }
            set
            {
                // Value comes first because SetValue takes the value before the index.
                SetValue(value, Index);
            }
        }


        [DispId(9)]
        public int BinarySearch(StylusPoint value)
        {
            // The array must already be sorted in the ordering used here. A miss returns the
            // bitwise complement of the insertion point: if the value belongs between elements 0
            // and 1, the result is ~1, which is -2.
            return System.Array.BinarySearch(_array, (System.Windows.Input.StylusPoint)value);
        }


        [DispId(10)]
        public int BinarySearch(StylusPoint value, IComparer comparer)
        {
            // A null comparer wrapper is passed on as null, which makes Array.BinarySearch use the
            // default comparison; otherwise the wrapper's AsObject value does the comparing.
            return System.Array.BinarySearch(_array, (object)(System.Windows.Input.StylusPoint)value, ((comparer == null) ? null : comparer.AsObject));
        }


        [DispId(11)]
        public int BinarySearch(int index, int length, StylusPoint value)
        {
            // Searches only elements index through index + length - 1. A negative miss result
            // still encodes an insertion point in the whole array, not one relative to index.
            return System.Array.BinarySearch(_array, index, length, (System.Windows.Input.StylusPoint)value);
        }


        [DispId(12)]
        public int BinarySearch(int index, int length, StylusPoint value, IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, (object)(System.Windows.Input.StylusPoint)value, ((comparer == null) ? null : comparer.AsObject));
        }


        [DispId(13)]
        public void Clear(int index, int length)
        {
            // Resets elements index through index + length - 1 to default(StylusPoint); Clear(2,
            // 3) resets elements 2, 3 and 4, and a range running past the end throws.
            System.Array.Clear(_array, index, length);
        }


        /// <summary>
        /// When _array is null, the ?. yields null and the clone wraps a null array.
        /// </summary>
        [DispId(14)]
        new public StylusPointArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new StylusPointArray((System.Windows.Input.StylusPoint[])_array?.Clone());
        }


        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Unlike Copy, ConstrainedCopy either copies the whole range or leaves the destination
            // unchanged if any element cannot be stored.
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }


        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            // Copies the first length elements into the start of the destination, after the
            // destination is converted to System.Array.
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
            // Copies length elements from sourceIndex into the destination from destinationIndex;
            // (2, dest, 0, 3) puts elements 2 to 4 into dest slots 0 to 2.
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
            // Copies the whole array, so the destination needs Length slots from index onward:
            // five elements at index 3 need a destination of at least 8.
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
            // Wraps a new enumerator over the inner array, so each call starts again from the
            // first element.
            return VallaRel.Common.ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());
        }


        [DispId(23)]
        public ICloneable AsICloneable()
        {
            return VallaRel.Common.ClrUtils.Wrap<ICloneable>(_array);
        }


        [DispId(24)]
        public IList AsIList()
        {
            // The list view works on the same array and has a fixed size. Adding or removing
            // through it throws NotSupportedException, while setting an item changes _array.
            return VallaRel.Common.ClrUtils.Wrap<IList>(_array);
        }



        [DispId(25)]
        public ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<ICollection>(_array);
        }


        [DispId(26)]
        public int GetLength(int dimension)
        {
            // Only dimension 0 is valid for this one-dimensional array; any other value throws
            // IndexOutOfRangeException.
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
            // Zero for dimension 0, since these arrays are indexed from 0.
            return _array.GetLowerBound(dimension);
        }


        [DispId(29)]
        public int GetUpperBound(int dimension)
        {
            // Length - 1 for dimension 0: four elements give 3, and an empty array gives -1.
            return _array.GetUpperBound(dimension);
        }


        [DispId(30)]
        public StylusPoint GetValue(int index)
        {
            // Array.GetValue returns the element boxed; it is unboxed to the WPF struct and the
            // copy is wrapped in a new StylusPoint.
            return (StylusPoint)(System.Windows.Input.StylusPoint)_array.GetValue(index);
        }


        [DispId(31)]
        public StylusPoint GetValue(long index)
        {
            return (StylusPoint)(System.Windows.Input.StylusPoint)_array.GetValue(index);
        }


        [DispId(32)]
        public StylusPoint GetValue(Int32Array indices)
        {
            // The number of indices must equal Rank, so for this array only a one-element index
            // array succeeds.
            return (StylusPoint)(System.Windows.Input.StylusPoint)_array.GetValue((int[])indices);
        }


        [DispId(33)]
        public StylusPoint GetValue(Int64Array indices)
        {
            return (StylusPoint)(System.Windows.Input.StylusPoint)_array.GetValue((long[])indices);
        }


        [DispId(34)]
        public StylusPoint GetValue(int index1, int index2)
        {
            return (StylusPoint)(System.Windows.Input.StylusPoint)_array.GetValue(index1, index2);
        }


        [DispId(35)]
        public StylusPoint GetValue(long index1, long index2)
        {
            return (StylusPoint)(System.Windows.Input.StylusPoint)_array.GetValue(index1, index2);
        }


        [DispId(36)]
        public StylusPoint GetValue(int index1, int index2, int index3)
        {
            return (StylusPoint)(System.Windows.Input.StylusPoint)_array.GetValue(index1, index2, index3);
        }


        [DispId(37)]
        public StylusPoint GetValue(long index1, long index2, long index3)
        {
            return (StylusPoint)(System.Windows.Input.StylusPoint)_array.GetValue(index1, index2, index3);
        }


        [DispId(38)]
        public int IndexOf(StylusPoint value)
        {
            // Compares each element with Equals and returns the first matching index, or -1 when
            // none matches; a null wrapper searches for default(StylusPoint).
            return System.Array.IndexOf(_array, (System.Windows.Input.StylusPoint)value);
        }


        [DispId(39)]
        public int IndexOf(StylusPoint value, int startIndex)
        {
            return System.Array.IndexOf(_array, (System.Windows.Input.StylusPoint)value, startIndex);
        }


        [DispId(40)]
        public int IndexOf(StylusPoint value, int startIndex, int count)
        {
            // Searches count elements forward from startIndex: startIndex 2 with count 3 checks
            // elements 2, 3 and 4.
            return System.Array.IndexOf(_array, (System.Windows.Input.StylusPoint)value, startIndex, count);
        }


        [DispId(41)]
        public void Initialize()
        {
            // Array.Initialize runs the element type's defined parameterless constructor on each
            // element and does nothing for a value type that defines none.
            _array.Initialize();
        }


        [DispId(42)]
        public int LastIndexOf(StylusPoint value)
        {
            return System.Array.LastIndexOf(_array, (System.Windows.Input.StylusPoint)value);
        }


        [DispId(43)]
        public int LastIndexOf(StylusPoint value, int startIndex)
        {
            // Searches backward from startIndex toward 0, returning the last match at or before
            // startIndex.
            return System.Array.LastIndexOf(_array, (System.Windows.Input.StylusPoint)value, startIndex);
        }


        [DispId(44)]
        public int LastIndexOf(StylusPoint value, int startIndex, int count)
        {
            // Checks count elements ending at startIndex: startIndex 5 with count 3 checks
            // elements 5, 4 and 3.
            return System.Array.LastIndexOf(_array, (System.Windows.Input.StylusPoint)value, startIndex, count);
        }


        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }


        [DispId(46)]
        public void Reverse(int index, int length)
        {
            // Reverses only elements index through index + length - 1: on a, b, c, d, e,
            // Reverse(1, 3) gives a, d, c, b, e.
            System.Array.Reverse(_array, index, length);
        }


        [DispId(47)]
        public void SetValue(StylusPoint value, int index)
        {
            // Stores a copy of the wrapper's struct; a null wrapper stores default(StylusPoint)
            // through the implicit operator.
            _array.SetValue((System.Windows.Input.StylusPoint)value, index);
        }


        [DispId(48)]
        public void SetValue(StylusPoint value, long index)
        {
            _array.SetValue((System.Windows.Input.StylusPoint)value, index);
        }


        [DispId(49)]
        public void SetValue(StylusPoint value, Int32Array indices)
        {
            _array.SetValue((System.Windows.Input.StylusPoint)value, (int[])indices);
        }


        [DispId(50)]
        public void SetValue(StylusPoint value, Int64Array indices)
        {
            _array.SetValue((System.Windows.Input.StylusPoint)value, (long[])indices);
        }


        [DispId(51)]
        public void SetValue(StylusPoint value, int index1, int index2)
        {
            _array.SetValue((System.Windows.Input.StylusPoint)value, index1, index2);
        }


        [DispId(52)]
        public void SetValue(StylusPoint value, long index1, long index2)
        {
            _array.SetValue((System.Windows.Input.StylusPoint)value, index1, index2);
        }


        [DispId(53)]
        public void SetValue(StylusPoint value, int index1, int index2, int index3)
        {
            _array.SetValue((System.Windows.Input.StylusPoint)value, index1, index2, index3);
        }


        [DispId(54)]
        public void SetValue(StylusPoint value, long index1, long index2, long index3)
        {
            _array.SetValue((System.Windows.Input.StylusPoint)value, index1, index2, index3);
        }


        [DispId(55)]
        public void Sort()
        {
            // Sorts the whole array with the element type's default comparison.
            System.Array.Sort(_array);
        }


        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // Sorts keys and reorders items to match, working only on these two arguments; _array
            // is neither read nor changed.
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }


        [DispId(57)]
        public void Sort(IComparer comparer)
        {
            // A null comparer wrapper becomes null, which selects the default comparison.
            System.Array.Sort((System.Array)_array, ((comparer == null) ? null : comparer.AsObject));
        }


        [DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, ((comparer == null) ? null : comparer.AsObject));
        }


        [DispId(59)]
        public void Sort(int index, int length)
        {
            // Sorts only elements index through index + length - 1 and leaves the rest in place.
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
            System.Array.Sort((System.Array)_array, index, length, ((comparer == null) ? null : comparer.AsObject));
        }


        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, ((comparer == null) ? null : comparer.AsObject));
        }

        #endregion



        #region From IClrObject

        [DispId(63)]
        new public Type GetType()
        {
            // Reports the array type StylusPoint[], while GetWrappedType reports this wrapper
            // class's own runtime type.
            return _array.GetType();
        }

        [DispId(64)]
        new public object Unwrap()
        {
            // Returns the live array, not a copy, so changes made through it show up in this
            // wrapper.
            return _array;
        }

        [DispId(65)]
        new public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_array);
        }



        [DispId(66)]
        new public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_array);
        }

        [DispId(67)]
        public Array AsArray()
        {
            // Passes the same array through the conversion to System.Array and then to the Array
            // return type, without copying.
            return (Array)(System.Array)_array;
        }


        [DispId(68)]
        public void Resize(int newSize)
        {
            // Array.Resize allocates a new array, copies the smaller of the two lengths, and
            // stores the result in _array through ref. Arrays obtained earlier from Unwrap or the
            // conversions keep the old storage. Growing from 3 to 5 adds two default(StylusPoint)
            // slots; a negative size throws.
            System.Array.Resize(ref _array, newSize);
        }


        [DispId(69)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        #endregion


        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            // Array.AsReadOnly gives a read-only view over the same array, so later writes through
            // this wrapper show in the view.
            return VallaRel.Common.ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }


        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // Each element is tested by unwrapping match again and casting it to
            // Predicate<StylusPoint>; a wrapped delegate of another type fails that cast with
            // InvalidCastException. An empty array never runs the predicate and gives false.
            return System.Array.Exists(_array, delegate (System.Windows.Input.StylusPoint a)
            {
                return ((System.Predicate<System.Windows.Input.StylusPoint>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a);
            });
        }


        [DispId(72)]
        public StylusPoint Find(GenericPredicate match)
        {
            // When nothing matches, Array.Find returns default(StylusPoint), which the implicit
            // operator still wraps, so the result is a wrapper around a zeroed point rather than
            // null.
            return System.Array.Find(_array, delegate (System.Windows.Input.StylusPoint a)
            {
                return ((System.Predicate<System.Windows.Input.StylusPoint>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a);
            });
        }


        [DispId(73)]
        public StylusPointArray FindAll(GenericPredicate match)
        {
            // The matches come back as a new StylusPoint[] and are wrapped by the implicit
            // operator; with no matches this is an empty array, not null.
            return System.Array.FindAll(_array, delegate (System.Windows.Input.StylusPoint a)
            {
                return ((System.Predicate<System.Windows.Input.StylusPoint>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a);
            });
        }


        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex(_array, delegate (System.Windows.Input.StylusPoint a)
            {
                // Returns -1 when no element matches.
                return ((System.Predicate<System.Windows.Input.StylusPoint>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a);
            });
        }


        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, delegate (System.Windows.Input.StylusPoint a)
            {
                // Tests from startIndex to the end of the array.
                return ((System.Predicate<System.Windows.Input.StylusPoint>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a);
            });
        }


        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, delegate (System.Windows.Input.StylusPoint a)
            {
                // Tests count elements from startIndex: startIndex 1 with count 2 tests elements 1
                // and 2.
                return ((System.Predicate<System.Windows.Input.StylusPoint>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a);
            });
        }


        [DispId(77)]
        public StylusPoint FindLast(GenericPredicate match)
        {
            return System.Array.FindLast(_array, delegate (System.Windows.Input.StylusPoint a)
            {
                // Returns a wrapper around default(StylusPoint) rather than null when nothing
                // matches, as Find does.
                return ((System.Predicate<System.Windows.Input.StylusPoint>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a);
            });
        }


        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, delegate (System.Windows.Input.StylusPoint a)
            {
                return ((System.Predicate<System.Windows.Input.StylusPoint>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a);
            });
        }


        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            // Searches backward from startIndex to element 0.
            return System.Array.FindLastIndex(_array, startIndex, delegate (System.Windows.Input.StylusPoint a)
            {
                return ((System.Predicate<System.Windows.Input.StylusPoint>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a);
            });
        }


        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            // Tests count elements ending at startIndex: startIndex 4 with count 2 tests elements
            // 4 and 3.
            return System.Array.FindLastIndex(_array, startIndex, count, delegate (System.Windows.Input.StylusPoint a)
            {
                return ((System.Predicate<System.Windows.Input.StylusPoint>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a);
            });
        }


        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // The action receives each element by value, so changes it makes to the point are not
            // written back to _array.
            System.Array.ForEach(_array, delegate (System.Windows.Input.StylusPoint a)
            {
                ((System.Action<System.Windows.Input.StylusPoint>)VallaRel.Common.ClrUtils.UnwrapObject(action))(a);
                return;
            });
        }


        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // Returns true for an empty array, since no element fails the test.
            return System.Array.TrueForAll(_array, delegate (System.Windows.Input.StylusPoint a)
            {
                return ((System.Predicate<System.Windows.Input.StylusPoint>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a);
            });
        }
    }
}
