/*
 * Wraps a System.IO.FileSystemInfo[] and exposes the System.Array instance and static operations
 * as members, most of them acting on that one array, with DispId numbers for COM late binding.
 * Elements move in and out through casts between the framework FileSystemInfo and this library's
 * FileSystemInfo. Comparers, predicates and actions arrive as library wrappers and are unwrapped
 * before the framework call. The array is held by reference: the conversions, Unwrap and AsArray
 * all hand out that same array, so writes through any of them are seen by all until Resize swaps
 * in a new array.
 */
using System;
using System.IO;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Reflection;
using System.Runtime.InteropServices;

namespace VallaRel.IO
{
    public class FileSystemInfoArray : IClrObject
    {
        /// <summary>
        /// Its declared type makes it a single-dimension, zero-based array. Through array
        /// covariance it may hold a more derived array such as DirectoryInfo[], and then storing an
        /// element of another FileSystemInfo subtype throws ArrayTypeMismatchException.
        /// </summary>
        private System.IO.FileSystemInfo[] _array;
        #region Constructors
        public FileSystemInfoArray(Array array)
        {
            // The cast succeeds only when the runtime element type is FileSystemInfo or derives
            // from it, and throws InvalidCastException otherwise; the array is shared, not copied.
            _array = (System.IO.FileSystemInfo[])(System.Array)array;
        }
        public FileSystemInfoArray(System.IO.FileSystemInfo[] array)
        {
            // Keeps the caller's array itself, so later changes through either reference are seen
            // by the other; null is stored as it is.
            _array = array;
        }
        public FileSystemInfoArray(int Capacity)
        {
            // All slots start as null; a negative Capacity makes the array creation throw
            // OverflowException.
            _array = new System.IO.FileSystemInfo[Capacity];
        }
        public FileSystemInfoArray(ClrObject array)
        {
            // Three cases are checked in order. A ClrObject around another FileSystemInfoArray
            // shares that wrapper's array. A ClrObject around an array is unwrapped and cast.
            // Anything else is taken as one element, so a single FileInfo gives a Length of 1.
            if (array.Unwrap() is FileSystemInfoArray)
            {
                // Shares the other wrapper's array rather than copying it; the implicit ClrObject
                // conversion below wraps the wrapper itself, so a round trip through it ends up
                // here.
                this._array = (array.Unwrap() as FileSystemInfoArray)._array;
            }
            else if (array.IsArray)
            {
                this._array = (System.IO.FileSystemInfo[])(ClrUtils.UnWrapArray(array));
            }
            else
            {
                // A non-null object that is not a FileSystemInfo fails this cast with
                // InvalidCastException.
                this._array = new System.IO.FileSystemInfo[] { (System.IO.FileSystemInfo)array.Unwrap() };
            }
        }
        #endregion
        #region Destructors
        /// <summary>
        /// Only drops the reference at finalization and leaves the elements alone.
        /// </summary>
        ~FileSystemInfoArray()
        {
            _array = null;
        }
        #endregion
        #region Operator Overloading
        public static implicit operator FileSystemInfoArray(System.IO.FileSystemInfo[] array)
        {
            // Null in gives null out in all four conversions.
            if (array == null) return null;
            return new FileSystemInfoArray(array);
        }
        public static implicit operator System.IO.FileSystemInfo[](FileSystemInfoArray array)
        {
            if (array == null) return null;
            // Hands out the wrapped array itself, not a copy.
            return array._array;
        }
        public static implicit operator FileSystemInfoArray(ClrObject array)
        {
            if (array == null) return null;
            return new FileSystemInfoArray(array);
        }
        public static implicit operator ClrObject(FileSystemInfoArray array)
        {
            if (array == null) return null;
            // Wraps this wrapper rather than _array, unlike AsClrObject; the ClrObject constructor
            // above recognises that case and shares the array on the way back.
            return new ClrObject(array);
        }
        #endregion
        #region Properties

        /// <summary>
        /// For a plain array these forward to fixed answers: IsFixedSize is true, IsReadOnly is
        /// false and IsSynchronized is false.
        /// </summary>
        [DispId(0)]
        public bool IsFixedSize
        {
            get { return _array.IsFixedSize; }
        }
        [DispId(1)]
        public bool IsReadOnly
        {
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
            // Returns the int Length widened to long.
            get { return _array.Length; }
        }
        [DispId(5)]
        public int Rank
        {
            // Always 1, given the field's one-dimensional type.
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
            // The same lock object as SyncRoot, wrapped for callers that work with ClrObject
            // values.
            get { return ClrUtils.AsClrObject(_array.SyncRoot); }
        }
        #endregion
        #region Indexed Properties
        [DispId(8)]
        public FileSystemInfo this[int Index]
        {
            get
            {
                // The indexer is just GetValue(int) and SetValue(value, int), so an index outside
                // 0..Length-1 throws IndexOutOfRangeException.
                return GetValue(Index);
            }
            set
            {
                SetValue(value, Index);
            }
        }
        #endregion
        #region Methods
        [DispId(9)]
        public int BinarySearch(FileSystemInfo value)
        {
            // The array must already be sorted by the same ordering. When the value is missing,
            // the result is the bitwise complement of the slot where it would go, so slot 2
            // returns -3. Without a comparer the elements must implement IComparable.
            return System.Array.BinarySearch(_array, (System.IO.FileSystemInfo)value);
        }
        [DispId(10)]
        public int BinarySearch(FileSystemInfo value, IComparer comparer)
        {
            // A null comparer wrapper passes null, which makes the framework use its default
            // comparer.
            return System.Array.BinarySearch((System.Array)_array, (System.IO.FileSystemInfo)value, (comparer == null ? null : comparer.AsObject));
        }
        [DispId(11)]
        public int BinarySearch(int index, int length, FileSystemInfo value)
        {
            // Searches only the slots index..index+length-1 and reports positions relative to the
            // whole array.
            return System.Array.BinarySearch(_array, index, length, (System.IO.FileSystemInfo)value);
        }
        [DispId(12)]
        public int BinarySearch(int index, int length, FileSystemInfo value, IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)_array, index, length, (System.IO.FileSystemInfo)value, (comparer == null ? null : comparer.AsObject));
        }
        [DispId(13)]
        public void Clear(int index, int length)
        {
            // Sets length slots starting at index to null; index + length may not run past Length.
            System.Array.Clear((System.Array)_array, index, length);
        }
        [DispId(14)]
        public FileSystemInfoArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new FileSystemInfoArray((System.IO.FileSystemInfo[])_array?.Clone());
        }
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Either copies every element or, on failure, leaves the destination unchanged.
            System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }
        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            // Copies from slot 0 of both arrays.
            System.Array.Copy(_array, destinationArray, length);
        }
        [DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy(_array, destinationArray, length);
        }
        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }
        [DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }
        [DispId(20)]
        public void CopyTo(Array array, int index)
        {
            // index is the first destination slot written, and the destination needs room for all
            // Length elements from there.
            _array.CopyTo(array, index);
        }
        [DispId(21)]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo(array, index);
        }
        [DispId(22)]
        public IEnumerator AsIEnumerator()
        {
            // Each As... method passes the same array to ClrUtils.Wrap under another interface
            // view.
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
            // Only dimension 0 is valid here; any other value throws IndexOutOfRangeException.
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
            // GetLowerBound(0) is always 0 and GetUpperBound(0) is Length - 1, so an empty array
            // gives -1.
            return _array.GetLowerBound(dimension);
        }
        [DispId(29)]
        public int GetUpperBound(int dimension)
        {
            return _array.GetUpperBound(dimension);
        }
        [DispId(30)]
        public FileSystemInfo GetValue(int index)
        {
            // The element is cast to the framework type and then converted to the library's
            // FileSystemInfo by that type's conversion.
            return (FileSystemInfo)(System.IO.FileSystemInfo)(_array.GetValue(index));
        }
        [DispId(31)]
        public FileSystemInfo GetValue(long index)
        {
            return (FileSystemInfo)(System.IO.FileSystemInfo)(_array.GetValue(index));
        }
        [DispId(32)]
        public FileSystemInfo GetValue(Int32Array indices)
        {
            return (FileSystemInfo)(System.IO.FileSystemInfo)(_array.GetValue(indices));
        }
        [DispId(33)]
        public FileSystemInfo GetValue(Int64Array indices)
        {
            return (FileSystemInfo)(System.IO.FileSystemInfo)(_array.GetValue(indices));
        }
        [DispId(34)]
        public FileSystemInfo GetValue(int index1, int index2)
        {
            // _array has rank 1, so the two- and three-index overloads of GetValue and SetValue
            // throw ArgumentException.
            return (FileSystemInfo)(System.IO.FileSystemInfo)(_array.GetValue(index1, index2));
        }
        [DispId(35)]
        public FileSystemInfo GetValue(long index1, long index2)
        {
            return (FileSystemInfo)(System.IO.FileSystemInfo)(_array.GetValue(index1, index2));
        }
        [DispId(36)]
        public FileSystemInfo GetValue(int index1, int index2, int index3)
        {
            return (FileSystemInfo)(System.IO.FileSystemInfo)(_array.GetValue(index1, index2, index3));
        }
        [DispId(37)]
        public FileSystemInfo GetValue(long index1, long index2, long index3)
        {
            return (FileSystemInfo)(System.IO.FileSystemInfo)(_array.GetValue(index1, index2, index3));
        }
        [DispId(38)]
        public int IndexOf(FileSystemInfo value)
        {
            // Returns -1 when nothing matches; the startIndex and count overloads search only that
            // range.
            return System.Array.IndexOf(_array, (System.IO.FileSystemInfo)value);
        }
        [DispId(39)]
        public int IndexOf(FileSystemInfo value, int startIndex)
        {
            return System.Array.IndexOf(_array, (System.IO.FileSystemInfo)value, startIndex);
        }
        [DispId(40)]
        public int IndexOf(FileSystemInfo value, int startIndex, int count)
        {
            return System.Array.IndexOf(_array, (System.IO.FileSystemInfo)value, startIndex, count);
        }
        [DispId(41)]
        public void Initialize()
        {
            // Array.Initialize only runs value-type constructors, so on this reference-type array
            // it changes nothing.
            _array.Initialize();
        }
        [DispId(42)]
        public int LastIndexOf(FileSystemInfo value)
        {
            return System.Array.LastIndexOf(_array, (System.IO.FileSystemInfo)value);
        }
        [DispId(43)]
        public int LastIndexOf(FileSystemInfo value, int startIndex)
        {
            // Searches backward from startIndex toward slot 0.
            return System.Array.LastIndexOf(_array, (System.IO.FileSystemInfo)value, startIndex);
        }
        [DispId(44)]
        public int LastIndexOf(FileSystemInfo value, int startIndex, int count)
        {
            return System.Array.LastIndexOf(_array, (System.IO.FileSystemInfo)value, startIndex, count);
        }
        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }
        [DispId(46)]
        public void Reverse(int index, int length)
        {
            // Reverses only the slots index..index+length-1, in place.
            System.Array.Reverse(_array, index, length);
        }
        [DispId(47)]
        public void SetValue(FileSystemInfo value, int index)
        {
            // Converts the library element back to the framework type before it is stored.
            _array.SetValue((System.IO.FileSystemInfo)value, index);
        }
        [DispId(48)]
        public void SetValue(FileSystemInfo value, long index)
        {
            _array.SetValue((System.IO.FileSystemInfo)value, index);
        }
        [DispId(49)]
        public void SetValue(FileSystemInfo value, Int32Array indices)
        {
            _array.SetValue((System.IO.FileSystemInfo)value, indices);
        }
        [DispId(50)]
        public void SetValue(FileSystemInfo value, Int64Array indices)
        {
            _array.SetValue((System.IO.FileSystemInfo)value, indices);
        }
        [DispId(51)]
        public void SetValue(FileSystemInfo value, int index1, int index2)
        {
            _array.SetValue((System.IO.FileSystemInfo)value, index1, index2);
        }
        [DispId(52)]
        public void SetValue(FileSystemInfo value, long index1, long index2)
        {
            _array.SetValue((System.IO.FileSystemInfo)value, index1, index2);
        }
        [DispId(53)]
        public void SetValue(FileSystemInfo value, int index1, int index2, int index3)
        {
            _array.SetValue((System.IO.FileSystemInfo)value, index1, index2, index3);
        }
        [DispId(54)]
        public void SetValue(FileSystemInfo value, long index1, long index2, long index3)
        {
            _array.SetValue((System.IO.FileSystemInfo)value, index1, index2, index3);
        }
        [DispId(55)]
        public void Sort()
        {
            // In-place sort with the default comparer, which needs elements that implement
            // IComparable.
            System.Array.Sort(_array);
        }
        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // The keys/items overloads sort the two arrays passed in and leave _array untouched;
            // items is reordered to follow keys.
            System.Array.Sort(keys, items);
        }
        [DispId(57)]
        public void Sort(IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, (comparer == null ? null : comparer.AsObject));
        }
        [DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            System.Array.Sort(keys, items, (comparer == null ? null : comparer.AsObject));
        }
        [DispId(59)]
        public void Sort(int index, int length)
        {
            System.Array.Sort(_array, index, length);
        }
        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort(keys, items, index, length);
        }
        [DispId(61)]
        public void Sort(int index, int length, IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, index, length, (comparer == null ? null : comparer.AsObject));
        }
        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
        {
            System.Array.Sort(keys, items, index, length, (comparer == null ? null : comparer.AsObject));
        }
        [DispId(63)]
        public Type GetType()
        {
            // Reports the runtime type of the wrapped array, for example DirectoryInfo[] when a
            // covariant array was passed in, while GetWrappedType below reports this wrapper
            // class.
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
            // Returns the wrapped array itself; after a Resize it no longer matches references
            // handed out earlier.
            return _array;
        }
        [DispId(68)]
        public void Resize(int newSize)
        {
            // Array.Resize allocates a new array, copies the smaller of the old and new lengths,
            // and replaces _array. Length 3 resized to 5 gives nulls at slots 3 and 4, and
            // references taken earlier still point at the old array. A negative size throws
            // ArgumentOutOfRangeException.
            System.Array.Resize(ref _array, newSize);
        }
        [DispId(69)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            // A read-only view over the same array, so later SetValue calls show through it.
            return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }
        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // The predicate is unwrapped and cast on every element call. If it is not a
            // Predicate<System.IO.FileSystemInfo>, the cast throws InvalidCastException at the
            // first element. On an empty array it never runs, so Exists returns false and
            // TrueForAll returns true.
            return System.Array.Exists(_array, (a) => { return ((Predicate<System.IO.FileSystemInfo>)(ClrUtils.UnwrapObject(match))).Invoke(a); });
        }
        [DispId(72)]
        public FileSystemInfo Find(GenericPredicate match)
        {
            // Yields null when no element matches, and that null then goes through the conversion
            // to the library type.
            return (FileSystemInfo)System.Array.Find(_array, (a) => { return ((Predicate<System.IO.FileSystemInfo>)(ClrUtils.UnwrapObject(match))).Invoke(a); });
        }
        [DispId(73)]
        public FileSystemInfoArray FindAll(GenericPredicate match)
        {
            // The result is a new framework array holding the matches, empty rather than null when
            // none match, wrapped through the implicit conversion.
            return (FileSystemInfoArray)System.Array.FindAll(_array, (a) => { return ((Predicate<System.IO.FileSystemInfo>)(ClrUtils.UnwrapObject(match))).Invoke(a); });
        }
        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            // Returns -1 when no element matches; the startIndex and count overloads search only
            // that range.
            return System.Array.FindIndex(_array, (a) => { return ((Predicate<System.IO.FileSystemInfo>)(ClrUtils.UnwrapObject(match))).Invoke(a); });
        }
        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, (a) => { return ((Predicate<System.IO.FileSystemInfo>)(ClrUtils.UnwrapObject(match))).Invoke(a); });
        }
        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, (a) => { return ((Predicate<System.IO.FileSystemInfo>)(ClrUtils.UnwrapObject(match))).Invoke(a); });
        }
        [DispId(77)]
        public FileSystemInfo FindLast(GenericPredicate match)
        {
            return (FileSystemInfo)System.Array.FindLast(_array, (a) => { return ((Predicate<System.IO.FileSystemInfo>)(ClrUtils.UnwrapObject(match))).Invoke(a); });
        }
        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, (a) => { return ((Predicate<System.IO.FileSystemInfo>)(ClrUtils.UnwrapObject(match))).Invoke(a); });
        }
        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, (a) => { return ((Predicate<System.IO.FileSystemInfo>)(ClrUtils.UnwrapObject(match))).Invoke(a); });
        }
        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, (a) => { return ((Predicate<System.IO.FileSystemInfo>)(ClrUtils.UnwrapObject(match))).Invoke(a); });
        }
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // Runs the action on each element in index order, unwrapping it once per call as the
            // predicates do.
            System.Array.ForEach(_array, (a) => { ((Action<System.IO.FileSystemInfo>)(ClrUtils.UnwrapObject(action))).Invoke(a); });
        }
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            return System.Array.TrueForAll(_array, (a) => { return ((Predicate<System.IO.FileSystemInfo>)(ClrUtils.UnwrapObject(match))).Invoke(a); });
        }
        #endregion
    }
}
