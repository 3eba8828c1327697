/*
 * Wraps a one-dimensional array of System.Data.DataRow so that dispatch-based callers can read,
 * write, search and sort it like a System.Array. Every member acts on the single array in _array,
 * mostly by forwarding to System.Array's static and instance methods. Rows are cast between this
 * library's DataRow wrapper and System.Data.DataRow. The conversions and the ClrObject constructor
 * let several wrappers or callers share one array, so a write through one is seen by all, until
 * Resize swaps in a new array for this wrapper alone. Predicate and action arguments arrive as
 * wrapped delegates and are unwrapped to typed delegates for every element.
 */
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.ComponentModel;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

using Array = VallaRel.Array;

namespace VallaRel.Data
{
    public class DataRowArray : IClrObject
    {
        /// <summary>
        /// Rank 1 and indexed from 0. It is null only if a constructor received null, and Resize
        /// replaces it outright.
        /// </summary>
        private System.Data.DataRow[] _array;

        /// <summary>
        /// The cast goes through object, so any array whose runtime type is DataRow[] is accepted
        /// as is, or one of a type derived from DataRow through array covariance. Any other array
        /// throws InvalidCastException. The array is shared with the caller, not copied.
        /// </summary>
        public DataRowArray(System.Array array)
        {
            _array = (System.Data.DataRow[])(object)array;
        }

        public DataRowArray(System.Data.DataRow[] array)
        {
            _array = array;
        }

        /// <summary>
        /// Every slot starts null; a negative Capacity makes the allocation throw
        /// OverflowException.
        /// </summary>
        public DataRowArray(int Capacity)
        {
            _array = new System.Data.DataRow[Capacity];
        }

        /// <summary>
        /// Three cases are checked in order. A ClrObject holding another DataRowArray shares that
        /// wrapper's array, and writes through either show in both. One holding an array is taken
        /// through UnWrapArray and cast. Anything else is cast to a single row and becomes a
        /// one-element array, so a ClrObject around one row gives Length 1. A null argument must
        /// not reach this constructor; the implicit conversion handles null before calling it.
        /// </summary>
        public DataRowArray(ClrObject array)
        {
            if (array.Unwrap() is DataRowArray)
            {
                _array = (array.Unwrap() as DataRowArray)._array;
                return;
            }

            if (array.IsArray)
            {
                _array = (System.Data.DataRow[])(object)array.UnWrapArray();
                return;
            }
            
            _array = new System.Data.DataRow[] { (System.Data.DataRow)(object)array.Unwrap() };            
        }

        ~DataRowArray()
        {
            _array = null;
        }
        
        /// <summary>
        /// Wraps without copying, so the caller's DataRow[] and the wrapper stay in step; null
        /// gives null.
        /// </summary>
        public static implicit operator DataRowArray(System.Data.DataRow[] array)
        {
            if (array == null)
                return null;
            return new DataRowArray(array);
        }

        /// <summary>
        /// Returns the held array itself, so writes to the result show through the wrapper and the
        /// reverse.
        /// </summary>
        public static implicit operator System.Data.DataRow[](DataRowArray array)
        {
            if (array == null)
                return null;
            return array._array;
        }

        public static implicit operator DataRowArray(ClrObject array)
        {
            if (array == null)
                return null;
            return new DataRowArray(array);
        }

        /// <summary>
        /// Puts this wrapper object in the ClrObject, whereas AsClrObject wraps the bare DataRow[].
        /// When such a ClrObject unwraps to this wrapper, the constructor's first branch turns it
        /// back into a wrapper that shares the same array.
        /// </summary>
        public static implicit operator ClrObject(DataRowArray array)
        {
            if (array == null)
                return null;
            return new ClrObject(array);
        }
        
        /// <summary>
        /// For a DataRow[] the framework reports IsFixedSize true, IsReadOnly false and
        /// IsSynchronized false: slots can be overwritten, but only Resize changes the length.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool IsFixedSize { 
            get
            {
                return _array.IsFixedSize;
            } 
        }

        [System.Runtime.InteropServices.DispId(1)]
        public bool IsReadOnly { 
            get
            {
                return _array.IsReadOnly;
            } 
        }

        [System.Runtime.InteropServices.DispId(2)]
        public bool IsSynchronized { 
            get
            {
                return _array.IsSynchronized;
            } 
        }

        [System.Runtime.InteropServices.DispId(3)]
        public int Length { 
            get
            {
                return _array.Length;
            } 
        }

        /// <summary>
        /// Returns Length widened to long, so the value is always within int range.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public long LongLength { 
            get
            {
                return _array.Length;
            } 
        }

        /// <summary>
        /// Always 1 for the single-dimension DataRow[] held here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public int Rank { 
            get
            {
                return _array.Rank;
            } 
        }

        [System.Runtime.InteropServices.DispId(6)]
        public object SyncRoot {
            get
            {
                return _array.SyncRoot;
            } 
        }

        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject SyncRoot_
        {
            get
            {
                return _array.SyncRoot.AsClrObject();
            }
        }

        /// <summary>
        /// Reads and writes go through GetValue and SetValue. SetValue takes the value first and
        /// the index second.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public DataRow this[int Index]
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
        /// The array must already be sorted by the ordering the search uses. The default comparer
        /// needs the rows to implement IComparable. A miss returns the bitwise complement of the
        /// insertion point: searching for b in a sorted [a, c] gives ~1, which is -2.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public int BinarySearch(DataRow value)
        {
            return System.Array.BinarySearch<System.Data.DataRow>(_array, (System.Data.DataRow)value);
        }

        /// <summary>
        /// A null comparer is passed on as null, and System.Array then falls back to its default
        /// comparison.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public int BinarySearch(DataRow value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)_array, (System.Data.DataRow)value, comparer == null ? null : comparer.AsObject);
        }
        
        /// <summary>
        /// Only the slice of length entries starting at index is searched, but a found position
        /// still counts from the start of the whole array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public int BinarySearch(int index, int length, DataRow value)
        {
            return System.Array.BinarySearch<System.Data.DataRow>(_array, index, length, (System.Data.DataRow)value);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public int BinarySearch(int index, int length, DataRow value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)_array, index, length, (System.Data.DataRow)value, comparer == null ? null : comparer.AsObject);
        }
        
        /// <summary>
        /// Sets length slots starting at index back to null, and the range must lie inside the
        /// array: Clear(1, 2) on four rows empties slots 1 and 2.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public void Clear(int index, int length)
        {
            System.Array.Clear(_array, index, length);
        }

        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public DataRowArray Clone()
        {
            // With a null array, ?. yields null, so the clone wraps null as well.
            return new DataRowArray((System.Data.DataRow[])_array?.Clone());
        }

        /// <summary>
        /// All or nothing: if any element cannot be copied, the destination is left unchanged, and
        /// the element types must be compatible without downcasting.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies the first length rows into the start of destinationArray; both arrays are read
        /// from index 0.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        /// <summary>
        /// Copies length rows from sourceIndex in this array to destinationIndex in the
        /// destination; both ranges must fit their arrays.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [System.Runtime.InteropServices.DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// index is the first destination slot: with five rows and a ten-slot destination, index
        /// can go up to 5.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public void CopyTo(Array array, int index)
        {
            _array.CopyTo((System.Array)array, index);
        }
                
        [System.Runtime.InteropServices.DispId(21)]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo((System.Array)array, index);
        }

        /// <summary>
        /// This method and the three after it hand out interface wrappers over the held array: an
        /// enumerator, a cloneable, a list and a collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public IEnumerator AsIEnumerator()
        {
            return _array.GetEnumerator().Wrap<IEnumerator>();
        }

        [System.Runtime.InteropServices.DispId(23)]
        public ICloneable AsICloneable()
        {
            return _array.Wrap<ICloneable>();
        }

        [System.Runtime.InteropServices.DispId(24)]
        public IList AsIList()
        {
            return _array.Wrap<IList>();
        }

        [System.Runtime.InteropServices.DispId(25)]
        public ICollection AsICollection()
        {
            return _array.Wrap<ICollection>();
        }
                
        /// <summary>
        /// Dimension 0 is the only valid argument for this rank-1 array. GetLowerBound(0) is 0 and
        /// GetUpperBound(0) is Length - 1, so five rows give 4 and an empty array gives -1.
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

        [System.Runtime.InteropServices.DispId(29)]
        public int GetUpperBound(int dimension)
        {
            return _array.GetUpperBound(dimension);
        }

        /// <summary>
        /// An index outside the array throws IndexOutOfRangeException; the raw row is then cast
        /// into this library's DataRow.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        public DataRow GetValue(int index)
        {
            return (DataRow)(System.Data.DataRow)_array.GetValue(index);
        }
        
        [System.Runtime.InteropServices.DispId(31)]
        public DataRow GetValue(long index)
        {
            return (DataRow)(System.Data.DataRow)_array.GetValue(index);
        }

        /// <summary>
        /// The index array must hold exactly one entry to match the array's rank, or System.Array
        /// throws ArgumentException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public DataRow GetValue(Int32Array indices)
        {
            return (DataRow)(System.Data.DataRow)_array.GetValue((int[])indices);
        }

        [System.Runtime.InteropServices.DispId(33)]
        public DataRow GetValue(Int64Array indices)
        {
            return (DataRow)(System.Data.DataRow)_array.GetValue((long[])indices);
        }

        [System.Runtime.InteropServices.DispId(34)]
        public DataRow GetValue(int index1, int index2)
        {
            return (DataRow)(System.Data.DataRow)_array.GetValue(index1, index2);
        }

        [System.Runtime.InteropServices.DispId(35)]
        public DataRow GetValue(long index1, long index2)
        {
            return (DataRow)(System.Data.DataRow)_array.GetValue(index1, index2);
        }

        [System.Runtime.InteropServices.DispId(36)]
        public DataRow GetValue(int index1, int index2, int index3)
        {
            return (DataRow)(System.Data.DataRow)_array.GetValue(index1, index2, index3);
        }

        [System.Runtime.InteropServices.DispId(37)]
        public DataRow GetValue(long index1, long index2, long index3)
        {
            return (DataRow)(System.Data.DataRow)_array.GetValue(index1, index2, index3);
        }

        /// <summary>
        /// Returns the first matching slot or -1. startIndex starts the search there, and count
        /// limits it to that many slots: IndexOf(row, 2, 3) checks slots 2, 3 and 4.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]
        public int IndexOf(DataRow value)
        {
            return System.Array.IndexOf<System.Data.DataRow>(_array, (System.Data.DataRow)value);
        }

        [System.Runtime.InteropServices.DispId(39)]
        public int IndexOf(DataRow value, int startIndex)
        {
            return System.Array.IndexOf<System.Data.DataRow>(_array, (System.Data.DataRow)value, startIndex);
        }

        [System.Runtime.InteropServices.DispId(40)]
        public int IndexOf(DataRow value, int startIndex, int count)
        {
            return System.Array.IndexOf<System.Data.DataRow>(_array, (System.Data.DataRow)value, startIndex, count);
        }

        [System.Runtime.InteropServices.DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }

        /// <summary>
        /// Searches backward: startIndex is the highest slot examined and count how many slots are
        /// checked downward, so LastIndexOf(row, 5, 3) checks 5, 4 and 3, and gives -1 if none
        /// match.
        /// </summary>
        [System.Runtime.InteropServices.DispId(42)]
        public int LastIndexOf(DataRow value)
        {
            return System.Array.LastIndexOf<System.Data.DataRow>(_array, (System.Data.DataRow)value);
        }

        [System.Runtime.InteropServices.DispId(43)]
        public int LastIndexOf(DataRow value, int startIndex)
        {
            return System.Array.LastIndexOf<System.Data.DataRow>(_array, (System.Data.DataRow)value, startIndex);
        }

        [System.Runtime.InteropServices.DispId(44)]
        public int LastIndexOf(DataRow value, int startIndex, int count)
        {
            return System.Array.LastIndexOf<System.Data.DataRow>(_array, (System.Data.DataRow)value, startIndex, count);
        }

        /// <summary>
        /// Reverses in place: Reverse(1, 2) on [a, b, c, d] gives [a, c, b, d], while the
        /// whole-array form flips every slot.
        /// </summary>
        [System.Runtime.InteropServices.DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }

        [System.Runtime.InteropServices.DispId(46)]
        public void Reverse(int index, int length)
        {
            System.Array.Reverse(_array, index, length);
        }

        /// <summary>
        /// The row wrapper is cast to System.Data.DataRow before storing, and storing null is
        /// allowed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(47)]
        public void SetValue(DataRow value, int index)
        {
            _array.SetValue((System.Data.DataRow)value, index);
        }
        
        [System.Runtime.InteropServices.DispId(48)]
        public void SetValue(DataRow value, long index)
        {
            _array.SetValue((System.Data.DataRow)value, index);
        }
        
        [System.Runtime.InteropServices.DispId(49)]
        public void SetValue(DataRow value, Int32Array indices)
        {
            _array.SetValue((System.Data.DataRow)value, (int[])indices);
        }

        [System.Runtime.InteropServices.DispId(50)]
        public void SetValue(DataRow value, Int64Array indices)
        {
            _array.SetValue((System.Data.DataRow)value, (long[])indices);
        }

        [System.Runtime.InteropServices.DispId(51)]
        public void SetValue(DataRow value, int index1, int index2)
        {
            _array.SetValue((System.Data.DataRow)value, index1, index2);
        }

        [System.Runtime.InteropServices.DispId(52)]
        public void SetValue(DataRow value, long index1, long index2)
        {
            _array.SetValue((System.Data.DataRow)value, index1, index2);
        }

        [System.Runtime.InteropServices.DispId(53)]
        public void SetValue(DataRow value, int index1, int index2, int index3)
        {
            _array.SetValue((System.Data.DataRow)value, index1, index2, index3);
        }

        [System.Runtime.InteropServices.DispId(54)]
        public void SetValue(DataRow value, long index1, long index2, long index3)
        {
            _array.SetValue((System.Data.DataRow)value, index1, index2, index3);
        }
        
        /// <summary>
        /// Sorts in place with the default comparer, under the same IComparable rule as
        /// BinarySearch. The new order is seen by every holder of this array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(55)]
        public void Sort()
        {
            System.Array.Sort<System.Data.DataRow>(_array);
        }

        /// <summary>
        /// Sorts the two given arrays together, reordering items to follow keys. This wrapper's own
        /// array takes part only if passed in.
        /// </summary>
        [System.Runtime.InteropServices.DispId(56)]
        public void Sort(Array keys, Array items)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        [System.Runtime.InteropServices.DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispId(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sorts only the length rows starting at index and leaves the rest where they are.
        /// </summary>
        [System.Runtime.InteropServices.DispId(59)]
        public void Sort(int index, int length)
        {
            System.Array.Sort<System.Data.DataRow>(_array, index, length);
        }

        [System.Runtime.InteropServices.DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

        [System.Runtime.InteropServices.DispId(61)]
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject);
        }
        
        [System.Runtime.InteropServices.DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }
        
        /// <summary>
        /// Hides object.GetType to report the held array's type; GetWrappedType further down
        /// reports the wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(63)]
        public new VallaRel.Type GetType()
        {
            return (VallaRel.Type)_array.GetType();
        }

        [System.Runtime.InteropServices.DispId(64)]
        public object Unwrap()
        {
            return _array;
        }
        
        [System.Runtime.InteropServices.DispId(65)]
        public VallaRel.IntPtr AsPointer()
        {
            return _array.AsPointer();
        }

        [System.Runtime.InteropServices.DispId(66)]        
        public ClrObject AsClrObject()
        {
            return _array.AsClrObject();
        }
        
        /// <summary>
        /// Gives the same array under this library's general Array wrapper, for members that take
        /// an Array argument.
        /// </summary>
        [System.Runtime.InteropServices.DispId(67)]
        public Array AsArray()
        {
            return (Array)(System.Array)_array;
        }
               
        /// <summary>
        /// When the size changes, System.Array.Resize allocates a new array, copies rows into it
        /// and stores it in _array through ref. Holders of the old DataRow[] from the conversion, a
        /// shared wrapper or AsReadOnly keep the old array. Growing three rows to five adds two
        /// null slots, and shrinking to two drops the third row. A null array becomes a new one of
        /// newSize, and a negative size throws.
        /// </summary>
        [System.Runtime.InteropServices.DispId(68)]
        public void Resize(int newSize)
        {
            System.Array.Resize<System.Data.DataRow>(ref this._array, newSize);
        }
        
        [System.Runtime.InteropServices.DispId(69)]
        public VallaRel.Type GetWrappedType()
        {
            return (VallaRel.Type)base.GetType();
        }
        
        /// <summary>
        /// Gives a read-only view over the current array, not a copy: SetValue changes show through
        /// it, but a later Resize does not.
        /// </summary>
        [System.Runtime.InteropServices.DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            return System.Array.AsReadOnly<System.Data.DataRow>(this._array).Wrap<GenericReadOnlyCollection>();
        }
        
        /// <summary>
        /// The wrapped predicate is unwrapped and cast to Predicate&lt;System.Data.DataRow&gt; for
        /// every element. A predicate of any other type fails with InvalidCastException at the
        /// first row. An empty array never calls it and returns false.
        /// </summary>
        [System.Runtime.InteropServices.DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            return System.Array.Exists<System.Data.DataRow>(this._array, (System.Data.DataRow a) => { return ((Predicate<System.Data.DataRow>)match.UnwrapObject()).Invoke(a); });
        }

        /// <summary>
        /// Returns the first row the predicate accepts; when none does, System.Array yields null
        /// before the cast to this library's DataRow.
        /// </summary>
        [System.Runtime.InteropServices.DispId(72)]
        public DataRow Find(GenericPredicate match)
        {
            return (DataRow)System.Array.Find<System.Data.DataRow>(this._array, (System.Data.DataRow a) => { return ((Predicate<System.Data.DataRow>)match.UnwrapObject()).Invoke(a); });
        }

        /// <summary>
        /// Matches land in a new DataRow[], independent of this one, which the implicit conversion
        /// wraps. No match gives an empty array, not null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(73)]
        public DataRowArray FindAll(GenericPredicate match)
        {
            return (DataRowArray)System.Array.FindAll<System.Data.DataRow>(this._array, (System.Data.DataRow a) => { return ((Predicate<System.Data.DataRow>)match.UnwrapObject()).Invoke(a); });
        }

        /// <summary>
        /// Returns -1 when nothing matches. In the overloads below, startIndex and count bound the
        /// slots examined, as in IndexOf.
        /// </summary>
        [System.Runtime.InteropServices.DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex<System.Data.DataRow>(this._array, (System.Data.DataRow a) => { return ((Predicate<System.Data.DataRow>) match.UnwrapObject()).Invoke(a); });
        }

        [System.Runtime.InteropServices.DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex<System.Data.DataRow>(this._array, startIndex, (System.Data.DataRow a) => { return ((Predicate<System.Data.DataRow>)match.UnwrapObject()).Invoke(a); });
        }

        [System.Runtime.InteropServices.DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex<System.Data.DataRow>(this._array, startIndex, count, (System.Data.DataRow a) => { return ((Predicate<System.Data.DataRow>)match.UnwrapObject()).Invoke(a);  });
        }
        
        /// <summary>
        /// Scans from the last slot downward and returns the first accepted row, or null from
        /// System.Array when none matches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(77)]
        public DataRow FindLast(GenericPredicate match)
        {
            return (DataRow)System.Array.FindLast<System.Data.DataRow>(this._array, (System.Data.DataRow a) => { return ((Predicate<System.Data.DataRow>)match.UnwrapObject()).Invoke(a); });
        }
        
        [System.Runtime.InteropServices.DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex<System.Data.DataRow>(this._array, (System.Data.DataRow a) => { return ((Predicate<System.Data.DataRow>)match.UnwrapObject()).Invoke(a);});
        }

        [System.Runtime.InteropServices.DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex<System.Data.DataRow>(this._array, startIndex, (System.Data.DataRow a) => { return ((Predicate<System.Data.DataRow>)match.UnwrapObject()).Invoke(a); });
        }
        
        /// <summary>
        /// Scans backward from startIndex over count slots, as LastIndexOf does, and returns -1 on
        /// no match.
        /// </summary>
        [System.Runtime.InteropServices.DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex<System.Data.DataRow>(this._array, startIndex, count, (System.Data.DataRow a) => { return ((Predicate<System.Data.DataRow>)match.UnwrapObject()).Invoke(a); });
        }
        
        /// <summary>
        /// The action is unwrapped to Action&lt;System.Data.DataRow&gt; for every row, which is
        /// visited in index order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(81)]
        public void ForEach(GenericAction action)
        {
            System.Array.ForEach<System.Data.DataRow>(this._array, (System.Data.DataRow a) => { ((Action<System.Data.DataRow>)action.UnwrapObject())(a); });
        }

        /// <summary>
        /// Stops at the first row the predicate rejects; an empty array yields true.
        /// </summary>
        [System.Runtime.InteropServices.DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            return System.Array.TrueForAll<System.Data.DataRow>(this._array, (System.Data.DataRow a) => { return ((Predicate<System.Data.DataRow>)match.UnwrapObject()).Invoke(a); });
        }
    }
}
