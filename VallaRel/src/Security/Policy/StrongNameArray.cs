/*
 * Wraps a one-dimensional array of framework StrongName objects so it can be reached through
 * dispatch IDs and the project's ClrObject and Array types. The single field holds the backing
 * array: constructors and implicit conversions adopt an existing array by reference, allocate a
 * new one, or pull one out of a ClrObject, and every member then forwards to the matching
 * System.Array call on that field. Element values cross the boundary by converting between the
 * project's StrongName wrapper and the framework type. Comparers are unwrapped through their
 * AsObject property, and predicates and actions are unwrapped from ClrObject each time they run.
 * After construction, only Resize and the finalizer assign the field.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Collections.ObjectModel;

namespace VallaRel.Security.Policy
{
    public class StrongNameArray : IClrObject
    {
        /// <summary>
        /// Backing array shared with whoever supplied it or later takes it through Unwrap or the
        /// conversion to StrongName[]; writes through either side are visible to the other.
        /// </summary>
        private System.Security.Policy.StrongName[] _array;


        public StrongNameArray(System.Array array)
        {
            // Adopts the given array by reference; an array that is not a StrongName[] makes the
            // cast throw InvalidCastException.
            this._array = (System.Security.Policy.StrongName[])array;
        }

        public StrongNameArray(System.Security.Policy.StrongName[] array)
        {
            _array = array;
        }

        public StrongNameArray(int Capacity)
        {
            // Every slot starts as null; a negative Capacity throws OverflowException.
            _array = new System.Security.Policy.StrongName[Capacity];
        }

        public StrongNameArray(ClrObject array)
        {
            // Three cases: a ClrObject whose Unwrap yields another StrongNameArray shares that
            // wrapper's backing array without copying, an array object is unwrapped and cast, and
            // anything else becomes a one-element array. The implicit conversion below returns
            // null for a null ClrObject before reaching here.
            if (array.Unwrap() is VallaRel.Security.Policy.StrongNameArray)
            {
                _array = ((VallaRel.Security.Policy.StrongNameArray)array.Unwrap())._array;
            }
            else if (array.IsArray)
            {
                _array = (System.Security.Policy.StrongName[])ClrUtils.UnWrapArray((object)array);
            }
            else
            {
                // The unwrapped value must be a framework StrongName, otherwise the cast throws
                // InvalidCastException; a wrapper built here has Length 1.
                _array = new[] { (System.Security.Policy.StrongName)array.Unwrap() };
            }
        }

        ~StrongNameArray()
        {
            _array = null;
        }

        public static implicit operator StrongNameArray(System.Security.Policy.StrongName[] array)
        {
            // Wraps the same array without copying it.
            return (array == null) ? null : new StrongNameArray(array);
        }

        public static implicit operator System.Security.Policy.StrongName[](StrongNameArray array)
        {
            return (array == null) ? null : (System.Security.Policy.StrongName[])array._array;
        }

        public static implicit operator StrongNameArray(ClrObject array)
        {
            return (array == null) ? null : new StrongNameArray(array);
        }

        public static implicit operator ClrObject(StrongNameArray array)
        {
            // Packs the wrapper object itself, not the raw array, into the new ClrObject, unlike
            // AsClrObject, which converts the raw array.
            return (array == null) ? null : new ClrObject((object)array);
        }

        [DispId(0)]
        public bool IsFixedSize
        {
            get
            {
                // For any array this is true, while IsReadOnly and IsSynchronized below are false.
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
                // The backing array is single-dimensional, so this is 1, and GetLength,
                // GetLowerBound and GetUpperBound accept only dimension 0.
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
                // Same lock object as SyncRoot, converted to ClrObject.
                return _array.SyncRoot.AsClrObject();
            }
        }

        [DispId(8)]
        public StrongName this[int Index]
        {
            // Both accessors go through the int overloads of GetValue and SetValue, so an index
            // outside 0..Length-1 throws IndexOutOfRangeException.
            get { return GetValue(Index); }
            set { SetValue(value, Index); }
        }

        [DispId(9)]
        public int BinarySearch(StrongName value)
        {
            // The array must already be sorted by the same ordering; a hit returns its index, and
            // a miss returns the bitwise complement of the insertion point, e.g. a value that
            // belongs between indices 0 and 1 gives ~1, which is -2.
            return System.Array.BinarySearch(_array, (System.Security.Policy.StrongName)value);
        }

        [DispId(10)]
        public int BinarySearch(StrongName value, IComparer comparer)
        {
            // A null wrapper becomes a null framework comparer, which makes Array.BinarySearch use
            // the default comparison; otherwise AsObject supplies the raw comparer.
            System.Collections.IComparer _IComparer = comparer == null ? (System.Collections.IComparer)null : comparer.AsObject;
            return System.Array.BinarySearch((System.Array)_array, (System.Security.Policy.StrongName)value, _IComparer);
        }

        [DispId(11)]
        public int BinarySearch(int index, int length, StrongName value)
        {
            // Searches only the length elements starting at index; that range must lie inside the
            // array and be sorted, and a miss returns the complement of an insertion point within
            // it.
            return System.Array.BinarySearch(_array, index, length, (System.Security.Policy.StrongName)value);
        }

        [DispId(12)]
        public int BinarySearch(int index, int length, StrongName value, IComparer comparer)
        {
            System.Collections.IComparer _IComparer = comparer == null ? (System.Collections.IComparer)null : comparer.AsObject;
            return System.Array.BinarySearch((System.Array)_array, index, length, (System.Security.Policy.StrongName)value, _IComparer);
        }

        [DispId(13)]
        public void Clear(int index, int length)
        {
            // Sets the length elements from index onward to null; a range reaching past the end
            // throws.
            System.Array.Clear(_array, index, length);
        }

        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [DispId(14)]
        public StrongNameArray Clone()
        {
            // When the backing array is null, the null-conditional yields a clone wrapping null
            // instead of throwing.
            return new StrongNameArray((System.Security.Policy.StrongName[])_array?.Clone());
        }

        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Unlike Copy, either every element is copied or the destination is left unchanged,
            // and it throws ArrayTypeMismatchException when copying would need boxing, unboxing or
            // a downcast.
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            // Copies the first length elements into the start of the destination; the (Array) cast
            // converts the project's Array wrapper to the framework array.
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
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            // The long positions and length must still fit in int, since the framework throws
            // ArgumentOutOfRangeException otherwise.
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(20)]
        public void CopyTo(Array array, int index)
        {
            // Copies every element, placing the first at destination position index; the
            // destination needs at least index + Length slots, e.g. Length 3 into index 2 needs 5.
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
            // Each call creates a fresh enumerator positioned before the first element.
            return _array.GetEnumerator().Wrap<IEnumerator>();
        }

        [DispId(23)]
        public ICloneable AsICloneable()
        {
            return _array.Wrap<ICloneable>();
        }

        [DispId(24)]
        public IList AsIList()
        {
            return _array.Wrap<IList>();
        }

        [DispId(25)]
        public ICollection AsICollection()
        {
            return _array.Wrap<ICollection>();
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
        public StrongName GetValue(int index)
        {
            // GetValue returns object; the inner cast restores the framework type and the outer
            // one converts it to the project's StrongName wrapper.
            return (StrongName)(System.Security.Policy.StrongName)_array.GetValue(index);
        }

        [DispId(31)]
        public StrongName GetValue(long index)
        {
            return (StrongName)(System.Security.Policy.StrongName)_array.GetValue(index);
        }

        [DispId(32)]
        public StrongName GetValue(Int32Array indices)
        {
            // The indices wrapper becomes an int[] with one entry per dimension, so on this
            // one-dimensional array only a single-entry array succeeds; the two- and three-index
            // overloads below likewise throw ArgumentException.
            return (StrongName)(System.Security.Policy.StrongName)_array.GetValue((int[])indices);
        }

        [DispId(33)]
        public StrongName GetValue(Int64Array indices)
        {
            return (StrongName)(System.Security.Policy.StrongName)_array.GetValue((long[])indices);
        }

        [DispId(34)]
        public StrongName GetValue(int index1, int index2)
        {
            return (StrongName)(System.Security.Policy.StrongName)_array.GetValue(index1, index2);
        }

        [DispId(35)]
        public StrongName GetValue(long index1, long index2)
        {
            return (StrongName)(System.Security.Policy.StrongName)_array.GetValue(index1, index2);
        }

        [DispId(36)]
        public StrongName GetValue(int index1, int index2, int index3)
        {
            return (StrongName)(System.Security.Policy.StrongName)_array.GetValue(index1, index2, index3);
        }

        [DispId(37)]
        public StrongName GetValue(long index1, long index2, long index3)
        {
            return (StrongName)(System.Security.Policy.StrongName)_array.GetValue(index1, index2, index3);
        }

        [DispId(38)]
        public int IndexOf(StrongName value)
        {
            // Matches by the elements' Equals and returns the first index found, or -1 when there
            // is none.
            return System.Array.IndexOf(_array, (System.Security.Policy.StrongName)value);
        }

        [DispId(39)]
        public int IndexOf(StrongName value, int startIndex)
        {
            return System.Array.IndexOf(_array, (System.Security.Policy.StrongName)value, startIndex);
        }

        [DispId(40)]
        public int IndexOf(StrongName value, int startIndex, int count)
        {
            return System.Array.IndexOf(_array, (System.Security.Policy.StrongName)value, startIndex, count);
        }

        [DispId(41)]
        public void Initialize()
        {
            // Array.Initialize only runs value-type constructors, so on these reference-type
            // elements it leaves the array unchanged.
            _array.Initialize();
        }

        [DispId(42)]
        public int LastIndexOf(StrongName value)
        {
            return System.Array.LastIndexOf(_array, (System.Security.Policy.StrongName)value);
        }

        [DispId(43)]
        public int LastIndexOf(StrongName value, int startIndex)
        {
            return System.Array.LastIndexOf(_array, (System.Security.Policy.StrongName)value, startIndex);
        }

        [DispId(44)]
        public int LastIndexOf(StrongName value, int startIndex, int count)
        {
            // Searches backwards: startIndex is the last position examined and count elements are
            // checked, e.g. startIndex 4 with count 3 looks at 4, 3 and 2.
            return System.Array.LastIndexOf(_array, (System.Security.Policy.StrongName)value, startIndex, count);
        }

        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }

        [DispId(46)]
        public void Reverse(int index, int length)
        {
            System.Array.Reverse(_array, index, length);
        }

        [DispId(47)]
        public void SetValue(StrongName value, int index)
        {
            // The wrapper value is converted to the framework type before storing; the same index
            // rules as GetValue apply.
            _array.SetValue((System.Security.Policy.StrongName)value, index);
        }

        [DispId(48)]
        public void SetValue(StrongName value, long index)
        {
            _array.SetValue((System.Security.Policy.StrongName)value, index);
        }

        [DispId(49)]
        public void SetValue(StrongName value, Int32Array indices)
        {
            _array.SetValue((System.Security.Policy.StrongName)value, (int[])indices);
        }

        [DispId(50)]
        public void SetValue(StrongName value, Int64Array indices)
        {
            _array.SetValue((System.Security.Policy.StrongName)value, (long[])indices);
        }

        [DispId(51)]
        public void SetValue(StrongName value, int index1, int index2)
        {
            _array.SetValue((System.Security.Policy.StrongName)value, index1, index2);
        }

        [DispId(52)]
        public void SetValue(StrongName value, long index1, long index2)
        {
            _array.SetValue((System.Security.Policy.StrongName)value, index1, index2);
        }

        [DispId(53)]
        public void SetValue(StrongName value, int index1, int index2, int index3)
        {
            _array.SetValue((System.Security.Policy.StrongName)value, index1, index2, index3);
        }

        [DispId(54)]
        public void SetValue(StrongName value, long index1, long index2, long index3)
        {
            _array.SetValue((System.Security.Policy.StrongName)value, index1, index2, index3);
        }

        [DispId(55)]
        public void Sort()
        {
            System.Array.Sort(_array);
        }

        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // Sorts the supplied keys array and reorders items to match; the backing array of this
            // wrapper is not touched.
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        [DispId(57)]
        public void Sort(IComparer comparer)
        {
            System.Collections.IComparer _IComparer = comparer == null ? (System.Collections.IComparer)null : comparer.AsObject;
            System.Array.Sort((System.Array)_array, _IComparer);
        }

        [DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            System.Collections.IComparer _IComparer = comparer == null ? (System.Collections.IComparer)null : comparer.AsObject;
            System.Array.Sort((System.Array)keys, (System.Array)items, _IComparer);
        }

        [DispId(59)]
        public void Sort(int index, int length)
        {
            // Sorts only the length elements starting at index, leaving the rest in place.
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
            System.Collections.IComparer _IComparer = comparer == null ? (System.Collections.IComparer)null : comparer.AsObject;
            System.Array.Sort((System.Array)_array, index, length, _IComparer);
        }

        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
        {
            System.Collections.IComparer _IComparer = comparer == null ? (System.Collections.IComparer)null : comparer.AsObject;
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, _IComparer);
        }

        [DispId(63)]
        public Type GetType()
        {
            return _array.GetType();
        }

        [DispId(64)]
        public object Unwrap()
        {
            return _array;
        }

        [DispId(65)]
        public IntPtr AsPointer()
        {
            return _array.AsPointer();
        }

        [DispId(66)]
        public ClrObject AsClrObject()
        {
            return _array.AsClrObject();
        }

        [DispId(67)]
        public Array AsArray()
        {
            return (Array)(System.Array)_array;
        }

        [DispId(68)]
        public void Resize(int newSize)
        {
            // Array.Resize allocates a new array and copies min(old, new) elements, e.g. length 5
            // resized to 3 keeps the first 3, and resized to 7 adds 2 nulls. The field then points
            // at the new array, so arrays taken earlier through Unwrap or a conversion no longer
            // see changes; a negative size throws ArgumentOutOfRangeException.
            System.Array.Resize(ref _array, newSize);
        }

        [DispId(69)]
        public Type GetWrappedType()
        {
            // base.GetType() reports the wrapper's runtime type, while GetType above reports
            // StrongName[].
            return base.GetType();
        }

        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            // The read-only collection is a view over the backing array, so later SetValue calls
            // show through it.
            return System.Array.AsReadOnly(_array).Wrap<GenericReadOnlyCollection>();
        }

        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // The lambda unwraps match and casts it to Predicate<StrongName> on every element it
            // tests, so a match of another type throws InvalidCastException at the first test; on
            // an empty array the lambda never runs, Exists returns false and no cast is tried.
            return System.Array.Exists(_array, a => ((Predicate<System.Security.Policy.StrongName>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(72)]
        public StrongName Find(GenericPredicate match)
        {
            // Returns the first matching element converted to the wrapper, or the result of
            // converting null when none matches.
            return (StrongName)System.Array.Find(_array, a => ((Predicate<System.Security.Policy.StrongName>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(73)]
        public StrongNameArray FindAll(GenericPredicate match)
        {
            // FindAll builds a new array of the matches, empty when none match, and the implicit
            // conversion wraps it in a new StrongNameArray.
            return (StrongNameArray)System.Array.FindAll(_array, a => ((Predicate<System.Security.Policy.StrongName>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            // Returns the index of the first match, or -1.
            return System.Array.FindIndex(_array, a => ((Predicate<System.Security.Policy.StrongName>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, a => ((Predicate<System.Security.Policy.StrongName>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, a => ((Predicate<System.Security.Policy.StrongName>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(77)]
        public StrongName FindLast(GenericPredicate match)
        {
            return (StrongName)System.Array.FindLast(_array, a => ((Predicate<System.Security.Policy.StrongName>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, a => ((Predicate<System.Security.Policy.StrongName>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            // Searches backwards from startIndex toward index 0.
            return System.Array.FindLastIndex(_array, startIndex, a => ((Predicate<System.Security.Policy.StrongName>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, a => ((Predicate<System.Security.Policy.StrongName>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // Runs action once per element in index order, unwrapping it on each call like the
            // predicates above.
            System.Array.ForEach(_array, a => ((Action<System.Security.Policy.StrongName>)ClrUtils.UnwrapObject(action))(a));
        }

        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // An empty array returns true without invoking match.
            return System.Array.TrueForAll(_array, a => ((Predicate<System.Security.Policy.StrongName>)ClrUtils.UnwrapObject(match))(a));
        }
    }
}
