/*
 * Wraps a one-dimensional array of System.Diagnostics.PerformanceCounterCategory behind members
 * tagged with DispId attributes, so callers that work with the wrapper types in VallaRel can read,
 * search, sort, copy and resize it. All state lives in the single field _array. Nearly every
 * member forwards to System.Array on that field, converting wrapper element types to the framework
 * type on the way in and back on the way out. Constructors and implicit operators build wrappers
 * from raw arrays, a capacity or a ClrObject, and the operators pass null through as null. Resize
 * swaps in a new array, so references obtained earlier through Unwrap or the conversions keep
 * seeing the old one.
 */
using System;
using System.Diagnostics;

using System.Runtime.InteropServices;

using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;

namespace VallaRel.Diagnostics
{
    /// <summary>
    /// Implements IClrObject and exposes the wrapped array through Unwrap, AsClrObject and
    /// AsPointer, alongside the array operations.
    /// </summary>
    public class PerformanceCounterCategoryArray : IClrObject
    {
        /// <summary>
        /// Constructors that receive an existing array store the reference without copying it.
        /// Writes through SetValue, Sort, Reverse or Clear are therefore visible to every other
        /// holder of that array, and the reverse is also true.
        /// </summary>
        private System.Diagnostics.PerformanceCounterCategory[] _array;

        /// <summary>
        /// The cast throws InvalidCastException unless the runtime array is assignable to
        /// PerformanceCounterCategory[]; a null argument leaves _array null.
        /// </summary>
        public PerformanceCounterCategoryArray(System.Array array)
        {
            _array = (System.Diagnostics.PerformanceCounterCategory[])array;
        }

        public PerformanceCounterCategoryArray(System.Diagnostics.PerformanceCounterCategory[] array)
        {
            _array = array;
        }

        /// <summary>
        /// Every slot starts as null. A capacity of zero gives an empty array, and a negative
        /// capacity makes the array allocation throw OverflowException.
        /// </summary>
        public PerformanceCounterCategoryArray(int Capacity)
        {
            _array = new System.Diagnostics.PerformanceCounterCategory[Capacity];
        }


        /// <summary>
        /// Handles three cases in order. A wrapped PerformanceCounterCategoryArray shares its
        /// _array with the new wrapper. Any other array is unwrapped through ClrUtils.UnWrapArray
        /// and cast. Otherwise the single unwrapped object is cast and placed in a new array of
        /// length one.
        /// </summary>
        public PerformanceCounterCategoryArray(ClrObject array)
        {
            if (array.Unwrap() is PerformanceCounterCategoryArray)
            {
                _array = (array.Unwrap() as PerformanceCounterCategoryArray)._array;
            }
            else if (array.IsArray)
                _array = (System.Diagnostics.PerformanceCounterCategory[])ClrUtils.UnWrapArray(array);
            else
                _array = new System.Diagnostics.PerformanceCounterCategory[1] { (System.Diagnostics.PerformanceCounterCategory)array.Unwrap() };
        }

        ~PerformanceCounterCategoryArray()
        {
            _array = null;
        }
        
        /// <summary>
        /// A null array gives a null wrapper rather than a wrapper around null, so code such as
        /// GetCategories keeps null as null.
        /// </summary>
        public static implicit operator PerformanceCounterCategoryArray(System.Diagnostics.PerformanceCounterCategory[] array)
        {
            if (array == null) return null;
            return new PerformanceCounterCategoryArray(array);
        }      

        /// <summary>
        /// Returns the live field rather than a copy, so changes the caller makes land in this
        /// wrapper's array.
        /// </summary>
        public static implicit operator System.Diagnostics.PerformanceCounterCategory[](PerformanceCounterCategoryArray array)
        {
            if (array == null) return null;
            return array._array;
        }


        /// <summary>
        /// A null ClrObject returns null before the three-way constructor is reached.
        /// </summary>
        public static implicit operator PerformanceCounterCategoryArray(ClrObject array)
        {
            if (array == null) return null;
            return new PerformanceCounterCategoryArray(array);
        }    

        /// <summary>
        /// Passes the wrapper itself, not _array, to the ClrObject constructor.
        /// </summary>
        public static implicit operator ClrObject(PerformanceCounterCategoryArray array)
        {
            if (array == null) return null;
            return new ClrObject(array);
        }


        /// <summary>
        /// For any CLR array this is true; the length only changes when Resize replaces the array.
        /// </summary>
        [DispId(0)]
        public bool IsFixedSize { get { return _array.IsFixedSize; } }

        [DispId(1)]
        public bool IsReadOnly { get { return _array.IsReadOnly; } }

        [DispId(2)]
        public bool IsSynchronized { get { return _array.IsSynchronized; } }

        /// <summary>
        /// Counts the slots, including null ones.
        /// </summary>
        [DispId(3)]
        public int Length { get { return _array.Length; } }

        [DispId(4)]
        public long LongLength { get { return _array.LongLength; } }
        
        /// <summary>
        /// A PerformanceCounterCategory[] always has rank 1.
        /// </summary>
        [DispId(5)]
        public int Rank { get { return _array.Rank; } }
        
        [DispId(6)]
        public object SyncRoot { get { return _array.SyncRoot; } }

        /// <summary>
        /// Returns the same object as SyncRoot, converted through ClrUtils.AsClrObject.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_ { get { return ClrUtils.AsClrObject(_array.SyncRoot); } }

        /// <summary>
        /// Gets or sets an instance of <see cref="PerformanceCounterCategory" />
        /// </summary>
        [DispId(8)]
        public PerformanceCounterCategory this[int Index]
        {
            // Out-of-range indexes make Array.GetValue throw IndexOutOfRangeException.
            get { return GetValue(Index); }
            // SetValue takes the value first and the index second, which is the reverse of the
            // indexer's order.
            set { SetValue(value, Index); }
        }

        [DispId(9)]
        public int BinarySearch(
            PerformanceCounterCategory value
            ) 
        {
            // The array must already be sorted in the order the default comparer uses. A miss
            // returns the bitwise complement of the insertion point: searching for B in sorted [A,
            // C] returns ~1, which is -2.
            return System.Array.BinarySearch(_array, (System.Diagnostics.PerformanceCounterCategory)value);
        }

        [DispId(10)]
        public int BinarySearch(
            PerformanceCounterCategory value,
            IComparer comparer
            ) 
        {
            // A null wrapper comparer passes null to Array.BinarySearch, which then uses the
            // default comparer. Otherwise comparer.AsObject supplies the comparer that is actually
            // used.
            return System.Array.BinarySearch(_array, (System.Diagnostics.PerformanceCounterCategory)value, comparer == null ? null : comparer.AsObject);
        }

        [DispId(11)]
        public int BinarySearch(
            int index, int length, 
            PerformanceCounterCategory value
            ) 
        {
            // Searches only positions index through index+length-1, but the result is an absolute
            // index. A hit at position 3 when index is 2 returns 3, not 1.
            return System.Array.BinarySearch(_array, index, length, (System.Diagnostics.PerformanceCounterCategory)value);
        }

        [DispId(12)]
        public int BinarySearch(
            int index, int length,
            PerformanceCounterCategory value,
            IComparer comparer
            ) 
        {
            return System.Array.BinarySearch(_array, index, length, (System.Diagnostics.PerformanceCounterCategory)value, comparer == null ? null : comparer.AsObject);
        }

        [DispId(13)]
        public void Clear(
            int index, int length
            ) 
        {
            // Sets the range to null and leaves Length unchanged. Clear(1, 2) on four slots nulls
            // slots 1 and 2.
            System.Array.Clear(_array, index, length);
        }

        /// <summary>
        /// If _array is null, the null-conditional call passes null to the constructor, so the
        /// clone also holds no array.
        /// </summary>
        [DispId(14)]
        public PerformanceCounterCategoryArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new PerformanceCounterCategoryArray((System.Diagnostics.PerformanceCounterCategory[])_array?.Clone());
        }

        [DispId(15)]
        public void ConstrainedCopy(
            int sourceIndex,
            Array destinationArray,
            int destinationIndex,
            int length
            ) 
        {
            // Either the whole copy succeeds or the destination is left unchanged, which plain
            // Copy does not promise. The destination wrapper is cast to System.Array.
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(16)]
        public void Copy(
            Array destinationArray,
            int length
            ) 
        {
            // Copies the first length elements into the start of the destination.
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        [DispId(17)]
        public void Copy(
            Array destinationArray,
            long length
            ) 
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        [DispId(18)]
        public void Copy(
            int sourceIndex,
            Array destinationArray,
            int destinationIndex,
            int length
            ) 
        {
            // Copy(1, dest, 0, 2) writes _array[1] and _array[2] into dest[0] and dest[1].
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(19)]
        public void Copy(
            long sourceIndex,
            Array destinationArray,
            long destinationIndex,
            long length
            ) 
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(20)]
        public void CopyTo(
            Array array,
            int index
            ) 
        {
            // The destination needs room for every element from index onward. With three elements
            // and index 2, it must have at least five slots.
            _array.CopyTo((System.Array)array, index);
        }

        [DispId(21)]
        public void CopyTo(
            Array array,
            long index
            ) 
        {
            _array.CopyTo((System.Array)array, index);
        }

        [DispId(22)]
        public IEnumerator AsIEnumerator()
        {
            // The enumerator reads the live array, so writes made during enumeration show up in
            // later items.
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
            // The IList view is fixed size like the array, so Add and Remove throw
            // NotSupportedException while the indexer still writes through.
            return ClrUtils.Wrap<IList>(_array);
        }

        [DispId(25)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(_array);
        }

        [DispId(26)]
        public int GetLength(
            int dimension
            ) 
        {
            // Only dimension 0 exists here, and it gives the same value as Length.
            return _array.GetLength(dimension);
        }

        [DispId(27)]
        public long GetLongLength(
            int dimension
            ) 
        {
            return _array.GetLongLength(dimension);
        }

        [DispId(28)]
        public int GetLowerBound(
            int dimension
            ) 
        {
            return _array.GetLowerBound(dimension);
        }

        [DispId(29)]
        public int GetUpperBound(
            int dimension
            ) 
        {
            // Returns Length minus one, so an empty array reports -1.
            return _array.GetUpperBound(dimension);
        }

        [DispId(30)]
        public PerformanceCounterCategory GetValue(int index)
        {
            // Array.GetValue returns object. It is cast first to the framework type and then to
            // the wrapper element type.
            return (PerformanceCounterCategory)(System.Diagnostics.PerformanceCounterCategory)_array.GetValue(index);
        }

        [DispId(31)]
        public PerformanceCounterCategory GetValue(long index)
        {
            return (PerformanceCounterCategory)(System.Diagnostics.PerformanceCounterCategory)_array.GetValue(index);
        }

        [DispId(32)]
        public PerformanceCounterCategory GetValue(Int32Array indices)
        {
            // The Int32Array is cast to int[]. Because the array has rank 1, the indices must hold
            // exactly one entry, or ArgumentException is thrown.
            return (PerformanceCounterCategory)(System.Diagnostics.PerformanceCounterCategory)_array.GetValue((int[])indices);
        }

        [DispId(33)]
        public PerformanceCounterCategory GetValue(Int64Array indices)
        {
            return (PerformanceCounterCategory)(System.Diagnostics.PerformanceCounterCategory)_array.GetValue((long[])indices);
        }

        [DispId(34)]
        public PerformanceCounterCategory GetValue(int index1, int index2)
        {
            return (PerformanceCounterCategory)(System.Diagnostics.PerformanceCounterCategory)_array.GetValue(index1, index2);
        }

        [DispId(35)]
        public PerformanceCounterCategory GetValue(long index1, long index2)
        {
            return (PerformanceCounterCategory)(System.Diagnostics.PerformanceCounterCategory)_array.GetValue(index1, index2);
        }

        [DispId(36)]
        public PerformanceCounterCategory GetValue(int index1, int index2, int index3)
        {
            return (PerformanceCounterCategory)(System.Diagnostics.PerformanceCounterCategory)_array.GetValue(index1, index2, index3);
        }

        [DispId(37)]
        public PerformanceCounterCategory GetValue(long index1, long index2, long index3)
        {
            return (PerformanceCounterCategory)(System.Diagnostics.PerformanceCounterCategory)_array.GetValue(index1, index2, index3);
        }


        [DispId(38)]
        public int IndexOf(
            PerformanceCounterCategory value
            )
        {
            // Matches by Equals and returns -1 when nothing matches. A null value finds the first
            // null slot.
            return System.Array.IndexOf(_array, (System.Diagnostics.PerformanceCounterCategory)value);
        }

        [DispId(39)]
        public int IndexOf(
            PerformanceCounterCategory value,
            int startIndex
            )
        {
            // Searches from startIndex to the end. A startIndex equal to Length is accepted and
            // returns -1.
            return System.Array.IndexOf(_array, (System.Diagnostics.PerformanceCounterCategory)value, startIndex);
        }

        [DispId(40)]
        public int IndexOf(
            PerformanceCounterCategory value,
            int startIndex,
            int count
            ) 
        {
            // Covers positions startIndex through startIndex+count-1.
            return System.Array.IndexOf(_array, (System.Diagnostics.PerformanceCounterCategory)value, startIndex, count);
        }

        [DispId(41)]
        public void Initialize()
        {
            // Array.Initialize only runs parameterless constructors for value-type elements, so it
            // leaves these class references as they are.
            _array.Initialize();
        }

        [DispId(42)]
        public int LastIndexOf(
            PerformanceCounterCategory value
            ) 
        {
            return System.Array.LastIndexOf(_array, (System.Diagnostics.PerformanceCounterCategory)value);
        }
        
        [DispId(43)]
        public int LastIndexOf(
            PerformanceCounterCategory value,
            int startIndex
            ) 
        {
            // Searches backward. A startIndex of 3 checks positions 3, 2, 1 and 0.
            return System.Array.LastIndexOf(_array, (System.Diagnostics.PerformanceCounterCategory)value, startIndex);
        }

        [DispId(44)]
        public int LastIndexOf(
            PerformanceCounterCategory value,
            int startIndex,
            int count
            ) 
        {
            // Goes backward over count slots ending at startIndex. A startIndex of 5 with a count
            // of 3 checks positions 5, 4 and 3.
            return System.Array.LastIndexOf(_array, (System.Diagnostics.PerformanceCounterCategory)value, startIndex, count);
        }

        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }

        [DispId(46)]
        public void Reverse(
            int index, int length
            ) 
        {
            // Reverse(1, 3) turns [a, b, c, d, e] into [a, d, c, b, e].
            System.Array.Reverse(_array, index, length);
        }

        [DispId(47)]
        public void SetValue(
            PerformanceCounterCategory value,
            int index
            ) 
        {
            // The value is converted to the framework type before Array.SetValue checks and stores
            // it.
            _array.SetValue((System.Diagnostics.PerformanceCounterCategory)value, index);
        }

        [DispId(48)]
        public void SetValue(
            PerformanceCounterCategory value,
            long index
            ) 
        {
            _array.SetValue((System.Diagnostics.PerformanceCounterCategory)value, index);
        }

        [DispId(49)]
        public void SetValue(
            PerformanceCounterCategory value,
            Int32Array indices
            ) 
        {
            // As with GetValue, the cast int[] must contain a single index.
            _array.SetValue((System.Diagnostics.PerformanceCounterCategory)value, (int[])indices);
        }

        [DispId(50)]
        public void SetValue(
            PerformanceCounterCategory value,
            Int64Array indices
            ) 
        {
            _array.SetValue((System.Diagnostics.PerformanceCounterCategory)value, (long[])indices);
        }
        
        [DispId(51)]
        public void SetValue(
            PerformanceCounterCategory value,
            int index1,
            int index2
            ) 
        {
            _array.SetValue((System.Diagnostics.PerformanceCounterCategory)value, index1, index2);
        }

        [DispId(52)]
        public void SetValue(
            PerformanceCounterCategory value,
            long index1,
            long index2
            ) 
        {
            _array.SetValue((System.Diagnostics.PerformanceCounterCategory)value, index1, index2);
        }

        [DispId(53)]
        public void SetValue(
            PerformanceCounterCategory value,
            int index1,
            int index2,
            int index3
            ) 
        {
            _array.SetValue((System.Diagnostics.PerformanceCounterCategory)value, index1, index2, index3);
        }

        [DispId(54)]
        public void SetValue(
            PerformanceCounterCategory value,
            long index1,
            long index2,
            long index3
            ) 
        {
            _array.SetValue((System.Diagnostics.PerformanceCounterCategory)value, index1, index2, index3);
        }

        [DispId(55)]
        public void Sort()
        {
            // Sorts in place using each element's IComparable. The algorithm is not stable, so
            // equal elements may swap places.
            System.Array.Sort(_array);
        }
        
        [DispId(56)]
        public void Sort(
            Array keys,
            Array items
            ) 
        {
            // Works only on the two passed arrays and never touches _array. Keys [3, 1, 2] with
            // items [x, y, z] become [1, 2, 3] and [y, z, x].
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        [DispId(57)]
        public void Sort(
            IComparer comparer
            ) 
        {
            // A null wrapper comparer becomes the default comparer.
            System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
        }

        [DispId(58)]
        public void Sort(
            Array keys,
            Array items,
            IComparer comparer
            ) 
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        }

        [DispId(59)]
        public void Sort(
            int index,
            int length
            ) 
        {
            // Sorts only positions index through index+length-1 and leaves the rest in place.
            System.Array.Sort(_array, index, length);
        }

        [DispId(60)]
        public void Sort(
            Array keys,
            Array items,
            int index,
            int length
            ) 
        {
            // Applies the key and item pairing to the range index through index+length-1 of both
            // passed arrays.
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }
        
        [DispId(61)]
        public void Sort(
            int index,
            int length,
            IComparer comparer
            ) 
        {
            // Like the range overload above, but ordered by the supplied comparer, or by the
            // default when it is null.
            System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
        }

        [DispId(62)]
        public void Sort(
            Array keys,
            Array items,
            int index,
            int length,
            IComparer comparer
            ) 
        {
            // Combines the key and item pairing with the range and an optional comparer, again
            // without using _array.
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }


        [DispId(63)]
        public new Type GetType()
        {
            // Hides object.GetType and reports the type of the wrapped array. GetWrappedType
            // reports the wrapper's own type.
            return (Type)_array.GetType();
        }

        [DispId(64)]
        public object Unwrap()
        {
            // Returns the live field, so callers can write into it directly.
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
            // Returns the same array, viewed through the Array wrapper type by casting.
            return (Array)(System.Array)_array;
        }

        [DispId(68)]
        public void Resize(
            int newSize
            ) 
        {
            // Allocates an array of newSize, copies the first min(old, new) elements and assigns
            // it to _array through ref. Four slots resized to 2 keep the first two, while resizing
            // to 6 adds two nulls. A negative size makes Array.Resize throw
            // ArgumentOutOfRangeException.
            System.Array.Resize(ref _array, newSize);
        }

        [DispId(69)]
        public Type GetWrappedType()
        {
            // Calls base.GetType, so it returns PerformanceCounterCategoryArray and not the array
            // type that GetType reports.
            return (Type)base.GetType();
        }

        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            // The read-only view wraps the current array, so later writes through this wrapper
            // show in it. After Resize, the view still refers to the old array.
            return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }

        [DispId(71)]
        public bool Exists(
            GenericPredicate match
            )
        {
            // The lambda unwraps match and casts it to Predicate again on every element. An
            // unwrapped object of another type makes the cast throw InvalidCastException on the
            // first element, and the search stops at the first true result.
            return System.Array.Exists<System.Diagnostics.PerformanceCounterCategory>(
                _array,
                (a) => ((System.Predicate<System.Diagnostics.PerformanceCounterCategory>)ClrUtils.UnwrapObject(match))(a)
            );
        }

        [DispId(72)]
        public PerformanceCounterCategory Find(
            GenericPredicate match
            )
        {
            // Returns the first matching element, or null cast to the wrapper type when none
            // match.
            return (PerformanceCounterCategory)System.Array.Find<System.Diagnostics.PerformanceCounterCategory>(
                _array,
                (a) => ((System.Predicate<System.Diagnostics.PerformanceCounterCategory>)ClrUtils.UnwrapObject(match))(a)
            );
        }

        [DispId(73)]
        public PerformanceCounterCategoryArray FindAll(
            GenericPredicate match
            )
        {
            // FindAll builds a new array holding only the matches, which the implicit operator
            // then wraps. No matches gives an empty array rather than null.
            return (System.Diagnostics.PerformanceCounterCategory[])System.Array.FindAll(
                _array,
                (a) => ((System.Predicate<System.Diagnostics.PerformanceCounterCategory>)ClrUtils.UnwrapObject(match))(a)
            );
        }

        [DispId(74)]
        public int FindIndex(
            GenericPredicate match
            )
        {
            // Returns -1 when nothing matches.
            return System.Array.FindIndex<System.Diagnostics.PerformanceCounterCategory>(
                _array,
                (a) => ((System.Predicate<System.Diagnostics.PerformanceCounterCategory>)ClrUtils.UnwrapObject(match))(a)
            );
        }

        [DispId(75)]
        public int FindIndex(
            int startIndex,
            GenericPredicate match
            )
        {
            // Scans from startIndex to the end.
            return System.Array.FindIndex(
                _array,
                startIndex,
                (a) => ((System.Predicate<System.Diagnostics.PerformanceCounterCategory>)ClrUtils.UnwrapObject(match))(a)
            );
        }

        [DispId(76)]
        public int FindIndex(
            int startIndex, int count,
            GenericPredicate match
            )
        {
            // Checks positions startIndex through startIndex+count-1.
            return System.Array.FindIndex<System.Diagnostics.PerformanceCounterCategory>(
                _array,
                startIndex,
                count,
                (a) => ((System.Predicate<System.Diagnostics.PerformanceCounterCategory>)ClrUtils.UnwrapObject(match))(a)
            );
        }

        [DispId(77)]
        public PerformanceCounterCategory FindLast(
            GenericPredicate match
            )
        {
            // Scans from the end and returns the last match, or null.
            return (PerformanceCounterCategory)System.Array.FindLast<System.Diagnostics.PerformanceCounterCategory>(
                _array,
                (a) => ((System.Predicate<System.Diagnostics.PerformanceCounterCategory>)ClrUtils.UnwrapObject(match))(a)
            );
        }

        [DispId(78)]
        public int FindLastIndex(
            GenericPredicate match
            )
        {
            return System.Array.FindLastIndex<System.Diagnostics.PerformanceCounterCategory>(
                _array,
                (a) => ((System.Predicate<System.Diagnostics.PerformanceCounterCategory>)ClrUtils.UnwrapObject(match))(a)
            );
        }

        [DispId(79)]
        public int FindLastIndex(
            int startIndex,
            GenericPredicate match
            )
        {
            // Scans backward from startIndex down to position 0.
            return System.Array.FindLastIndex<System.Diagnostics.PerformanceCounterCategory>(
                _array,
                startIndex,
                (a) => ((System.Predicate<System.Diagnostics.PerformanceCounterCategory>)ClrUtils.UnwrapObject(match))(a)
            );
        }

        [DispId(80)]
        public int FindLastIndex(
            int startIndex, int count,
            GenericPredicate match
            )
        {
            // Scans backward over count slots ending at startIndex, so a startIndex of 4 with a
            // count of 2 checks positions 4 and 3.
            return System.Array.FindLastIndex<System.Diagnostics.PerformanceCounterCategory>(
                _array,
                startIndex,
                count,
                (a) => ((System.Predicate<System.Diagnostics.PerformanceCounterCategory>)ClrUtils.UnwrapObject(match))(a)
            );
        }

        [DispId(81)]
        public void ForEach(
            GenericAction action
            )
        {
            // Calls the unwrapped Action once for each element, in index order, including null
            // slots.
            System.Array.ForEach<System.Diagnostics.PerformanceCounterCategory>(
                _array,
                (a) => ((System.Action<System.Diagnostics.PerformanceCounterCategory>)ClrUtils.UnwrapObject(action))(a)
            );
        }

        [DispId(82)]
        public bool TrueForAll(
            GenericPredicate match
            )
        {
            // Returns true for an empty array because no element fails, and stops at the first
            // false.
            return System.Array.TrueForAll<System.Diagnostics.PerformanceCounterCategory>(
                _array,
                (a) => ((System.Predicate<System.Diagnostics.PerformanceCounterCategory>)ClrUtils.UnwrapObject(match))(a)
            );
        }
    } // End Class PerformanceCounterCategoryArray
} // End Namespace VallaRel.Diagnostics
