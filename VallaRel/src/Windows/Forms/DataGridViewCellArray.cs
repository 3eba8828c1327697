/*
 * Wraps a Windows Forms DataGridViewCell array behind dispatch-numbered members that mirror the
 * instance and static System.Array API. Callers that work through ClrObject and the library's own
 * collection and delegate types can use it to read, search, sort and resize the array.
 * Constructors and implicit conversions fill the single _array field, and every method forwards to
 * System.Array on it. Along the way, the library's DataGridViewCell values are converted to the
 * WinForms type, comparers are passed as their AsObject value, and predicates or actions are
 * unwrapped through ClrUtils.UnwrapObject. A constructor given a raw array stores that array
 * itself, so changes show on both sides until Resize swaps in a new array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using VallaRel.Common;

namespace VallaRel.Windows.Forms
{
    /// <summary>
    /// Each DispId below gives one member or overload its own fixed dispatch number, which
    /// late-bound COM callers use to pick the member; renumbering or reusing one changes what
    /// existing callers invoke.
    /// </summary>
    public class DataGridViewCellArray : IClrObject
    {
        /// <summary>
        /// Sole state of the wrapper, assigned only by the constructors, the finalizer and Resize.
        /// Its static type is one-dimensional, so Rank is 1 and only dimension 0 is meaningful.
        /// </summary>
        private System.Windows.Forms.DataGridViewCell[] _array;

        /// <summary>
        /// The cast accepts null and any array whose elements are DataGridViewCell or a subclass;
        /// through array covariance a subclass array is accepted, and storing a cell of another
        /// type into it later throws. Other array types throw InvalidCastException here.
        /// </summary>
        public DataGridViewCellArray(System.Array array)
        {
            _array = (System.Windows.Forms.DataGridViewCell[])array;
        }

        /// <summary>
        /// Stores the given array itself, so writes through this wrapper and through the caller's
        /// reference land in the same storage.
        /// </summary>
        public DataGridViewCellArray(System.Windows.Forms.DataGridViewCell[] array)
        {
            _array = array;
        }

        /// <summary>
        /// Every slot starts as null; a negative Capacity throws OverflowException at allocation,
        /// and 0 gives an empty array on which searches return -1.
        /// </summary>
        public DataGridViewCellArray(int Capacity)
        {
            _array = new System.Windows.Forms.DataGridViewCell[Capacity];
        }

        /// <summary>
        /// Three inputs are checked in this order. A ClrObject around another DataGridViewCellArray
        /// shares that wrapper's array. An array is unwrapped by ClrUtils.UnWrapArray and must be a
        /// DataGridViewCell[]. Anything else must be a single cell. The first branch lets a round
        /// trip through the ClrObject conversion below land back on the same storage.
        /// </summary>
        public DataGridViewCellArray(ClrObject array)
        {
            if (array.Unwrap() is DataGridViewCellArray)
            {
            	_array = (array.Unwrap() as DataGridViewCellArray)._array;
            }
            else if (array.IsArray)
            {
                _array = (System.Windows.Forms.DataGridViewCell[])ClrUtils.UnWrapArray(array);
            }
            else
            {
            	// A lone cell becomes a one-element array, so Length is 1 and _array[0] is that
            	// cell; a value that is not a cell throws InvalidCastException.
            	_array = new System.Windows.Forms.DataGridViewCell[] { (System.Windows.Forms.DataGridViewCell)array.Unwrap() };
            }
        }

        ~DataGridViewCellArray()
        {
            _array = null;
        }

        /// <summary>
        /// Null maps to null, so a conversion never creates a wrapper around a null array; a
        /// non-null array is wrapped in place.
        /// </summary>
        public static implicit operator DataGridViewCellArray(System.Windows.Forms.DataGridViewCell[] array)
        {
            return array == null ? null : new DataGridViewCellArray(array);
        }
        
        /// <summary>
        /// Returns the live backing array; after a later Resize the wrapper holds a different
        /// array, and a reference taken here no longer sees its changes.
        /// </summary>
        public static implicit operator System.Windows.Forms.DataGridViewCell[](DataGridViewCellArray array)
        {
            return array == null ? null : array._array;
        }

        /// <summary>
        /// Goes through the ClrObject constructor, so the same three-way unwrapping rules apply.
        /// </summary>
        public static implicit operator DataGridViewCellArray(ClrObject array)
        {
            return array == null ? null : new DataGridViewCellArray(array);
        }

        /// <summary>
        /// Wraps the wrapper itself rather than the raw array, so converting back with the operator
        /// above takes the first constructor branch and shares storage.
        /// </summary>
        public static implicit operator ClrObject(DataGridViewCellArray array)
        {
            return array == null ? null : new ClrObject(array);
        }

        /// <summary>
        /// For a one-dimensional array IsFixedSize is true, while IsReadOnly and IsSynchronized are
        /// false: elements can be replaced, but only Resize changes the length.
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
            get { return _array.Length; }
        }

        [DispId(5)]
        public int Rank
        {
            get { return _array.Rank; }
        }

        /// <summary>
        /// An array's SyncRoot is the array itself, so locking here and on Unwrap() uses the same
        /// monitor, until Resize replaces the array.
        /// </summary>
        [DispId(6)]
        public object SyncRoot
        {
            get { return _array.SyncRoot; }
        }

        [DispId(7)]
        public ClrObject SyncRoot_
        {
            get { return ClrUtils.AsClrObject(_array.SyncRoot); }
        }

        /// <summary>
        /// Forwards to GetValue(int) and SetValue(int), so System.Array does the range check: an
        /// index outside 0..Length-1 throws IndexOutOfRangeException.
        /// </summary>
        [DispId(8)]
        public DataGridViewCell this[int Index]
        {
            get { return GetValue(Index); }
            set { SetValue(value, Index); }
        }

        /// <summary>
        /// The array must already be sorted by each element's IComparable, or the result is
        /// unspecified. A miss returns the bitwise complement of the insertion point: in three
        /// sorted cells where value falls between elements 1 and 2, the result is ~2, that is -3.
        /// </summary>
        [DispId(9)]
        public int BinarySearch(DataGridViewCell value)
        {
            return System.Array.BinarySearch(_array, (System.Windows.Forms.DataGridViewCell)value);
        }

        /// <summary>
        /// A null comparer passes through as null, which makes System.Array use the default
        /// comparison.
        /// </summary>
        [DispId(10)]
        public int BinarySearch(DataGridViewCell value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)_array, (object)(System.Windows.Forms.DataGridViewCell)value, comparer==null?null:comparer.AsObject);
        }

        /// <summary>
        /// Searches only elements index..index+length-1; index 2 with length 3 looks at elements 2,
        /// 3 and 4.
        /// </summary>
        [DispId(11)]
        public int BinarySearch(int index, int length, DataGridViewCell value)
        {
            return System.Array.BinarySearch(_array, index, length, (System.Windows.Forms.DataGridViewCell)value);
        }

        [DispId(12)]
        public int BinarySearch(int index, int length, DataGridViewCell value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.Windows.Forms.DataGridViewCell)value, comparer==null?null:comparer.AsObject);
        }

        /// <summary>
        /// Sets the range to null instead of removing it: Clear(1, 2) on five cells nulls elements
        /// 1 and 2, and Length stays 5.
        /// </summary>
        [DispId(13)]
        public void Clear(int index, int length)
        {
            System.Array.Clear(_array, index, length);
        }

        /// <summary>
        /// A null _array gives a new wrapper that also holds null, because ?. skips the Clone call.
        /// </summary>
        [DispId(14)]
        public DataGridViewCellArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new DataGridViewCellArray((System.Windows.Forms.DataGridViewCell[])_array?.Clone());
        }

        /// <summary>
        /// Unlike Copy, this either copies all length elements or leaves the destination unchanged,
        /// and it refuses element types that would need a downcast or boxing.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.ConstrainedCopy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies the first length elements to the start of the destination; length 3 fills
        /// destination[0..2] from _array[0..2].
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

        /// <summary>
        /// Copy(1, dest, 4, 2) writes _array[1] and _array[2] into dest[4] and dest[5].
        /// </summary>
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

        /// <summary>
        /// Writes all Length elements starting at index, so five cells copied at index 2 need a
        /// destination of at least 7 slots.
        /// </summary>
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

        /// <summary>
        /// The enumerator is bound to the array current at this call; after a Resize it still walks
        /// the old one.
        /// </summary>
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
            return ClrUtils.Wrap< VallaRel.Collections.ICollection>(_array);
        }

        /// <summary>
        /// Only dimension 0 is valid here: GetLength(0) equals Length, GetLowerBound(0) is 0 and
        /// GetUpperBound(0) is Length-1, which is 4 for five cells. Any other dimension throws
        /// IndexOutOfRangeException.
        /// </summary>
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

        /// <summary>
        /// Array.GetValue returns object, which is cast to the WinForms cell and then converted to
        /// the library's DataGridViewCell.
        /// </summary>
        [DispId(30)]
        public DataGridViewCell GetValue(int index)
        {
            return (DataGridViewCell)(System.Windows.Forms.DataGridViewCell)_array.GetValue(index);
        }

        [DispId(31)]
        public DataGridViewCell GetValue(long index)
        {
            return (DataGridViewCell)(System.Windows.Forms.DataGridViewCell)_array.GetValue(index);
        }

        /// <summary>
        /// The indices array needs one entry per dimension, so for this array it holds one index:
        /// {3} reads element 3.
        /// </summary>
        [DispId(32)]
        public DataGridViewCell GetValue(Int32Array indices)
        {
            return (DataGridViewCell)(System.Windows.Forms.DataGridViewCell)_array.GetValue((int[])indices);
        }

        [DispId(33)]
        public DataGridViewCell GetValue(Int64Array indices)
        {
            return (DataGridViewCell)(System.Windows.Forms.DataGridViewCell)_array.GetValue((long[])indices);
        }

        [DispId(34)]
        public DataGridViewCell GetValue(int index1, int index2)
        {
            return (DataGridViewCell)(System.Windows.Forms.DataGridViewCell)_array.GetValue(index1, index2);
        }

        [DispId(35)]
        public DataGridViewCell GetValue(long index1, long index2)
        {
            return (DataGridViewCell)(System.Windows.Forms.DataGridViewCell)_array.GetValue(index1, index2);
        }

        [DispId(36)]
        public DataGridViewCell GetValue(int index1, int index2, int index3)
        {
            return (DataGridViewCell)(System.Windows.Forms.DataGridViewCell)_array.GetValue(index1, index2, index3);
        }

        [DispId(37)]
        public DataGridViewCell GetValue(long index1, long index2, long index3)
        {
            return (DataGridViewCell)(System.Windows.Forms.DataGridViewCell)_array.GetValue(index1, index2, index3);
        }

        /// <summary>
        /// Returns the first matching index, or -1 when none matches; with the same cell at 1 and 4
        /// the result is 1.
        /// </summary>
        [DispId(38)]
        public int IndexOf(DataGridViewCell value)
        {
            return System.Array.IndexOf(_array, (System.Windows.Forms.DataGridViewCell)value);
        }

        [DispId(39)]
        public int IndexOf(DataGridViewCell value, int startIndex)
        {
            return System.Array.IndexOf(_array, (System.Windows.Forms.DataGridViewCell)value, startIndex);
        }

        /// <summary>
        /// Examines count elements from startIndex: startIndex 1 with count 3 checks elements 1, 2
        /// and 3.
        /// </summary>
        [DispId(40)]
        public int IndexOf(DataGridViewCell value, int startIndex, int count)
        {
            return System.Array.IndexOf(_array, (System.Windows.Forms.DataGridViewCell)value, startIndex, count);
        }

        [DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }

        /// <summary>
        /// Searches backward from the last element, so with the same cell at 1 and 4 the result is
        /// 4.
        /// </summary>
        [DispId(42)]
        public int LastIndexOf(DataGridViewCell value)
        {
            return System.Array.LastIndexOf(_array, (System.Windows.Forms.DataGridViewCell)value);
        }

        /// <summary>
        /// Searches backward from startIndex to element 0: startIndex 3 checks 3, 2, 1 and 0.
        /// </summary>
        [DispId(43)]
        public int LastIndexOf(DataGridViewCell value, int startIndex)
        {
            return System.Array.LastIndexOf(_array, (System.Windows.Forms.DataGridViewCell)value, startIndex);
        }

        /// <summary>
        /// Examines count elements ending at startIndex and moving backward: startIndex 3 with
        /// count 2 checks 3 and then 2.
        /// </summary>
        [DispId(44)]
        public int LastIndexOf(DataGridViewCell value, int startIndex, int count)
        {
            return System.Array.LastIndexOf(_array, (System.Windows.Forms.DataGridViewCell)value, startIndex, count);
        }

        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }

        /// <summary>
        /// Reverse(1, 3) on [a, b, c, d, e] gives [a, d, c, b, e].
        /// </summary>
        [DispId(46)]
        public void Reverse(int index, int length)
        {
            System.Array.Reverse(_array, index, length);
        }

        /// <summary>
        /// The value is converted to a WinForms cell before it is stored; value comes before index
        /// to match System.Array.SetValue.
        /// </summary>
        [DispId(47)]
        public void SetValue(DataGridViewCell value, int index)
        {
            _array.SetValue((System.Windows.Forms.DataGridViewCell)value, index);
        }

        [DispId(48)]
        public void SetValue(DataGridViewCell value, long index)
        {
            _array.SetValue((System.Windows.Forms.DataGridViewCell)value, index);
        }

        [DispId(49)]
        public void SetValue(DataGridViewCell value, Int32Array indices)
        {
            _array.SetValue((System.Windows.Forms.DataGridViewCell)value, (int[])indices);
        }

        [DispId(50)]
        public void SetValue(DataGridViewCell value, Int64Array indices)
        {
            _array.SetValue((System.Windows.Forms.DataGridViewCell)value, (long[])indices);
        }

        [DispId(51)]
        public void SetValue(DataGridViewCell value, int index1, int index2)
        {
            _array.SetValue((System.Windows.Forms.DataGridViewCell)value, index1, index2);
        }

        [DispId(52)]
        public void SetValue(DataGridViewCell value, long index1, long index2)
        {
            _array.SetValue((System.Windows.Forms.DataGridViewCell)value, index1, index2);
        }

        [DispId(53)]
        public void SetValue(DataGridViewCell value, int index1, int index2, int index3)
        {
            _array.SetValue((System.Windows.Forms.DataGridViewCell)value, index1, index2, index3);
        }

        [DispId(54)]
        public void SetValue(DataGridViewCell value, long index1, long index2, long index3)
        {
            _array.SetValue((System.Windows.Forms.DataGridViewCell)value, index1, index2, index3);
        }

        /// <summary>
        /// With no comparer, System.Array relies on each element's IComparable; the sort is done in
        /// place and is not stable.
        /// </summary>
        [DispId(55)]
        public void Sort()
        {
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
            System.Array.Sort((System.Array)_array, comparer==null?null:comparer.AsObject);
        }

        [DispId(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer==null?null:comparer.AsObject);
        }

        /// <summary>
        /// Sorts only elements index..index+length-1: Sort(2, 3) reorders elements 2 to 4 and
        /// leaves the rest alone.
        /// </summary>
        [DispId(59)]
        public void Sort(int index, int length)
        {
            System.Array.Sort(_array, index, length);
        }

        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

        [DispId(61)]
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, index, length, comparer==null?null:comparer.AsObject);
        }

        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer==null?null:comparer.AsObject);
        }

        /// <summary>
        /// The new modifier hides object.GetType, so the result depends on the static type. Through
        /// this class it reports the backing array's type; through object it reports the wrapper's
        /// own type.
        /// </summary>
        [DispId(63)]
        public new Type GetType()
        {
            return (Type)(_array.GetType());
        }

        /// <summary>
        /// Returns the backing array itself, the same instance that the DataGridViewCell[]
        /// conversion gives.
        /// </summary>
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

        /// <summary>
        /// Wraps the raw array, unlike the ClrObject conversion operator, so a ClrObject from here
        /// takes the constructor's IsArray branch rather than the sharing branch.
        /// </summary>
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
        /// When the size changes, this allocates a new array and copies the overlapping elements.
        /// Three cells resized to 5 keep slots 0 to 2 and gain two nulls; resized to 2, element 2
        /// is dropped. References taken earlier from Unwrap, AsReadOnly or the array conversion
        /// keep pointing at the old array.
        /// </summary>
        [DispId(68)]
        public void Resize(int newSize)
        {
            System.Array.Resize(ref _array, newSize);
        }
        
        [DispId(69)]
        public Type GetWrappedType()
        {
            return (Type)((base.GetType()));
        }

        /// <summary>
        /// The read-only view wraps the current array, so later SetValue calls show through it but
        /// a Resize does not.
        /// </summary>
        [DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(this._array));
        }

        /// <summary>
        /// Every element test unwraps match again and casts it to a Predicate of the WinForms cell
        /// type. A match of another type throws InvalidCastException at the first element, while an
        /// empty array never calls it and returns false.
        /// </summary>
        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            return System.Array.Exists(this._array, a => ((Predicate<System.Windows.Forms.DataGridViewCell>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Scans from index 0 and returns the first accepted element. With no match,
        /// System.Array.Find yields null, which then goes through the cast to the library's cell
        /// type.
        /// </summary>
        [DispId(72)]
        public DataGridViewCell Find(GenericPredicate match)
        {
            return (DataGridViewCell)System.Array.Find(this._array, a => ((Predicate<System.Windows.Forms.DataGridViewCell>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// The matches are copied, in their original order, into a new array that the implicit
        /// conversion wraps; with no match the wrapper holds an empty array, not null.
        /// </summary>
        [DispId(73)]
        public DataGridViewCellArray FindAll(GenericPredicate match)
        {
            return (DataGridViewCellArray)System.Array.FindAll(this._array, a => ((Predicate<System.Windows.Forms.DataGridViewCell>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex(this._array, a => ((Predicate<System.Windows.Forms.DataGridViewCell>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(this._array, startIndex, a => ((Predicate<System.Windows.Forms.DataGridViewCell>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Scans count elements from startIndex: FindIndex(2, 3, m) tests elements 2, 3 and 4, and
        /// returns -1 if none passes.
        /// </summary>
        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex(this._array, startIndex, count, a => ((Predicate<System.Windows.Forms.DataGridViewCell>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Scans from the last element backward and returns the first element that passes.
        /// </summary>
        [DispId(77)]
        public DataGridViewCell FindLast(GenericPredicate match)
        {
            return (DataGridViewCell)System.Array.FindLast(this._array, a => ((Predicate<System.Windows.Forms.DataGridViewCell>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(this._array, a => ((Predicate<System.Windows.Forms.DataGridViewCell>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(this._array, startIndex, a => ((Predicate<System.Windows.Forms.DataGridViewCell>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Scans count elements ending at startIndex: FindLastIndex(4, 2, m) tests element 4 and
        /// then element 3.
        /// </summary>
        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(this._array, startIndex, count, a => ((Predicate<System.Windows.Forms.DataGridViewCell>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Runs the action on each element in index order, null slots included; the action must
        /// unwrap to an Action of the WinForms cell type.
        /// </summary>
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            System.Array.ForEach(this._array, a => ((Action<System.Windows.Forms.DataGridViewCell>)ClrUtils.UnwrapObject(action)).Invoke(a));
        }

        /// <summary>
        /// True when every element passes, so an empty array returns true without calling the
        /// predicate.
        /// </summary>
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            return System.Array.TrueForAll(this._array, a => ((Predicate<System.Windows.Forms.DataGridViewCell>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }
    }
}
