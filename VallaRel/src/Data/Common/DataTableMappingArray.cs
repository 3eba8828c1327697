/*
 * Wraps a System.Data.Common.DataTableMapping[] so that late-bound callers can reach the array,
 * and the static System.Array operations on it, through one object whose members carry DispId
 * tags. Every member forwards to the single field _array. Only Resize replaces that field, and
 * only Clone and FindAll return a wrapper over a new array, so a wrapper and whoever supplied or
 * unwrapped its array see the same elements. Values cross the boundary by casts: between the
 * DataTableMapping parameter type and System.Data.Common.DataTableMapping, and between the wrapper
 * Array, IComparer and delegate types and their System counterparts. Implicit conversions let the
 * wrapper stand in for a raw array or a ClrObject, and null converts to null in each direction.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;

namespace VallaRel.Data.Common
{
    public class DataTableMappingArray : IClrObject
    {
        /// <summary>
        /// The only state. The array-taking constructors store the caller's reference rather than a
        /// copy, so writes through either side are seen by both until Resize swaps in a new array.
        /// </summary>
        private System.Data.Common.DataTableMapping[] _array;

        /// <summary>
        /// Accepts an untyped System.Array. The cast throws InvalidCastException unless the runtime
        /// array is assignable to DataTableMapping[], and a null argument stores null.
        /// </summary>
        public DataTableMappingArray(System.Array array)
        {
            _array = (System.Data.Common.DataTableMapping[])array;
        }

        public DataTableMappingArray(System.Data.Common.DataTableMapping[] array)
        {
            _array = array;
        }

        /// <summary>
        /// Allocates Capacity slots, each null until set. A negative Capacity throws
        /// OverflowException.
        /// </summary>
        public DataTableMappingArray(int Capacity)
        {
            _array = new System.Data.Common.DataTableMapping[Capacity];
        }

        /// <summary>
        /// Chooses among three inputs. A ClrObject holding another DataTableMappingArray shares
        /// that wrapper's array. An array-valued ClrObject is unwrapped with ClrUtils.UnWrapArray
        /// and cast. Anything else is cast to a single mapping and placed in a new one-element
        /// array, so Length is 1.
        /// </summary>
        public DataTableMappingArray(ClrObject array)
        {
            if (array.Unwrap() is DataTableMappingArray)
            {
                _array = (array.Unwrap() as DataTableMappingArray)._array;
            }
            else if(array.IsArray)
            {
                _array = (System.Data.Common.DataTableMapping[])ClrUtils.UnWrapArray(array);
            }
            else
            {
                _array = new System.Data.Common.DataTableMapping[] { (System.Data.Common.DataTableMapping)array.Unwrap() };
            }
        }

        ~DataTableMappingArray()
        {
            _array = null;
        }

        public static implicit operator DataTableMappingArray(System.Data.Common.DataTableMapping[] array)
        {
            if (array == null)
            {
                return null;
            }

            return new DataTableMappingArray(array);
        }

        /// <summary>
        /// Returns the wrapped array itself, not a copy, so a caller holding it keeps the old array
        /// if Resize later runs.
        /// </summary>
        public static implicit operator System.Data.Common.DataTableMapping[] (DataTableMappingArray array)
        {
            if (array == null)
            {
                return null;
            }

            return array._array;
        }

        /// <summary>
        /// Delegates to the ClrObject constructor, so the same three-way choice applies.
        /// </summary>
        public static implicit operator DataTableMappingArray(ClrObject array)
        {
            if (array == null)
            {
                return null;
            }

            return new DataTableMappingArray(array);
        }

        /// <summary>
        /// Wraps this wrapper object rather than _array, unlike AsClrObject; a wrapper inside a
        /// ClrObject is the case the ClrObject constructor's first branch tests for.
        /// </summary>
        public static implicit operator ClrObject(DataTableMappingArray array)
        {
            if (array == null)
            {
                return null;
            }

            return new ClrObject((object)array);
        }

        /// <summary>
        /// The DispId values number the members in order and are what late-bound callers bind to,
        /// so changing or reusing one changes which member such a caller reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool IsFixedSize
        {
            get { return _array.IsFixedSize; }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public bool IsReadOnly
        {
            get { return _array.IsReadOnly; }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public bool IsSynchronized
        {
            get { return _array.IsSynchronized; }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public int Length
        {
            get { return _array.Length; }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public Int64 LongLength
        {
            // Returns the int Length widened to Int64, so the value never exceeds Int32.MaxValue.
            get { return _array.Length; }
        }

        /// <summary>
        /// _array is typed as a one-dimensional array, so Rank is 1 and 0 is the only valid
        /// dimension for GetLength, GetLowerBound and GetUpperBound.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public int Rank
        {
            get { return _array.Rank; }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public object SyncRoot
        {
            get { return _array.SyncRoot; }
        }

        /// <summary>
        /// The same object as SyncRoot, wrapped with ClrUtils.AsClrObject for callers that need a
        /// ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject SyncRoot_
        {
            get { return ClrUtils.AsClrObject(_array.SyncRoot); }
        }

        /// <summary>
        /// Reads and writes go through GetValue and SetValue, so an index outside 0 to Length - 1
        /// throws IndexOutOfRangeException. SetValue takes the value before the index.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public DataTableMapping this[int Index]
        {
            get { return GetValue(Index); }
            set { SetValue(value, Index); }
        }

        /// <summary>
        /// The array must already be sorted by the same comparison. A miss returns the bitwise
        /// complement of the insertion point: a value that belongs between elements 0 and 1 yields
        /// ~1, which is -2.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public int BinarySearch(DataTableMapping value)
        {
            return System.Array.BinarySearch(_array, (System.Data.Common.DataTableMapping)value);
        }

        /// <summary>
        /// A null IComparer wrapper passes null, which makes Array fall back to its default
        /// comparison.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public int BinarySearch(DataTableMapping value, IComparer comparer)
        {
            return System.Array.BinarySearch(_array, (System.Data.Common.DataTableMapping)value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Searches only index through index + length - 1; a found index or insertion point still
        /// counts from the start of the whole array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public int BinarySearch(int index, int length, DataTableMapping value)
        {
            return System.Array.BinarySearch(_array, index, length, (System.Data.Common.DataTableMapping)value);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public int BinarySearch(int index, int length, DataTableMapping value, IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, (System.Data.Common.DataTableMapping)value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sets the elements in the range to null without changing Length. For Length 5, Clear(1,
        /// 2) nulls indices 1 and 2.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public void Clear(int index, int length)
        {
            System.Array.Clear(_array, index, length);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public DataTableMappingArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new DataTableMappingArray((System.Data.Common.DataTableMapping[])_array?.Clone());
        }

        /// <summary>
        /// Unlike Copy, this either copies every element or leaves the destination unchanged when
        /// the copy fails.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies the first length elements into destinationArray starting at its index 0, so the
        /// destination must be at least that long.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public void Copy(Array destinationArray, Int64 length)
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [System.Runtime.InteropServices.DispId(19)]
        public void Copy(Int64 sourceIndex, Array destinationArray, Int64 destinationIndex, Int64 length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// index is the starting position in the destination array, not in _array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public void CopyTo(Array array, int index)
        {
            _array.CopyTo((System.Array)array, index);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public void CopyTo(Array array, Int64 index)
        {
            _array.CopyTo((System.Array)array, index);
        }

        /// <summary>
        /// The As* methods wrap the live array or its enumerator, not a copy, so they reflect later
        /// writes to _array until Resize replaces it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public IEnumerator AsIEnumerator()
        {
            return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());
        }

        [System.Runtime.InteropServices.DispId(23)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(_array);
        }

        [System.Runtime.InteropServices.DispId(24)]
        public IList AsIList()
        {
            return ClrUtils.Wrap<IList>(_array);
        }

        [System.Runtime.InteropServices.DispId(25)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(_array);
        }

        [System.Runtime.InteropServices.DispId(26)]
        public int GetLength(int dimension)
        {
            return _array.GetLength(dimension);
        }

        [System.Runtime.InteropServices.DispId(27)]
        public Int64 GetLongLength(int dimension)
        {
            return _array.GetLongLength(dimension);
        }

        [System.Runtime.InteropServices.DispId(28)]
        public int GetLowerBound(int dimension)
        {
            return _array.GetLowerBound(dimension);
        }

        /// <summary>
        /// For Length 4 this returns 3; for an empty array it returns -1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(29)]
        public int GetUpperBound(int dimension)
        {
            return _array.GetUpperBound(dimension);
        }

        /// <summary>
        /// Array.GetValue returns object, so the result is cast first to
        /// System.Data.Common.DataTableMapping and then to the DataTableMapping type this wrapper
        /// exposes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        public DataTableMapping GetValue(int index)
        {
            return (DataTableMapping)(System.Data.Common.DataTableMapping)_array.GetValue(index);
        }

        [System.Runtime.InteropServices.DispId(31)]
        public DataTableMapping GetValue(Int64 index)
        {
            return (DataTableMapping)(System.Data.Common.DataTableMapping)_array.GetValue(index);
        }

        /// <summary>
        /// The overloads taking index arrays, or two or three indices, pass them straight to
        /// Array.GetValue, which requires their count to equal Rank.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public DataTableMapping GetValue(Int32Array indices)
        {
            return (DataTableMapping)(System.Data.Common.DataTableMapping)_array.GetValue((int[])indices);
        }

        [System.Runtime.InteropServices.DispId(33)]
        public DataTableMapping GetValue(Int64Array indices)
        {
            return (DataTableMapping)(System.Data.Common.DataTableMapping)_array.GetValue((long[])indices);
        }

        [System.Runtime.InteropServices.DispId(34)]
        public DataTableMapping GetValue(int index1, int index2)
        {
            return (DataTableMapping)(System.Data.Common.DataTableMapping)_array.GetValue(index1, index2);
        }

        [System.Runtime.InteropServices.DispId(35)]
        public DataTableMapping GetValue(Int64 index1, Int64 index2)
        {
            return (DataTableMapping)(System.Data.Common.DataTableMapping)_array.GetValue(index1, index2);
        }

        [System.Runtime.InteropServices.DispId(36)]
        public DataTableMapping GetValue(int index1, int index2, int index3)
        {
            return (DataTableMapping)(System.Data.Common.DataTableMapping)_array.GetValue(index1, index2, index3);
        }

        [System.Runtime.InteropServices.DispId(37)]
        public DataTableMapping GetValue(Int64 index1, Int64 index2, Int64 index3)
        {
            return (DataTableMapping)(System.Data.Common.DataTableMapping)_array.GetValue(index1, index2, index3);
        }

        /// <summary>
        /// Matches with Equals and returns -1 when no element matches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]
        public int IndexOf(DataTableMapping value)
        {
            return System.Array.IndexOf(_array, (System.Data.Common.DataTableMapping)value);
        }

        [System.Runtime.InteropServices.DispId(39)]
        public int IndexOf(DataTableMapping value, int startIndex)
        {
            return System.Array.IndexOf(_array, (System.Data.Common.DataTableMapping)value, startIndex);
        }

        /// <summary>
        /// Searches count elements starting at startIndex: for Length 5, IndexOf(v, 2, 2) checks
        /// only indices 2 and 3.
        /// </summary>
        [System.Runtime.InteropServices.DispId(40)]
        public int IndexOf(DataTableMapping value, int startIndex, int count)
        {
            return System.Array.IndexOf(_array, (System.Data.Common.DataTableMapping)value, startIndex, count);
        }

        [System.Runtime.InteropServices.DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }

        /// <summary>
        /// Searches from the end toward the start and returns the highest matching index, or -1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(42)]
        public int LastIndexOf(DataTableMapping value)
        {
            return System.Array.LastIndexOf(_array, (System.Data.Common.DataTableMapping)value);
        }

        [System.Runtime.InteropServices.DispId(43)]
        public int LastIndexOf(DataTableMapping value, int startIndex)
        {
            return System.Array.LastIndexOf(_array, (System.Data.Common.DataTableMapping)value, startIndex);
        }

        /// <summary>
        /// count runs backward from startIndex: LastIndexOf(v, 4, 2) checks indices 4 and 3.
        /// </summary>
        [System.Runtime.InteropServices.DispId(44)]
        public int LastIndexOf(DataTableMapping value, int startIndex, int count)
        {
            return System.Array.LastIndexOf(_array, (System.Data.Common.DataTableMapping)value, startIndex, count);
        }

        /// <summary>
        /// Reverses in place. Reverse(1, 3) turns a, b, c, d, e into a, d, c, b, e.
        /// </summary>
        [System.Runtime.InteropServices.DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse((System.Array)_array);
        }

        [System.Runtime.InteropServices.DispId(46)]
        public void Reverse(int index, int length)
        {
            System.Array.Reverse((System.Array)_array, index, length);
        }

        /// <summary>
        /// The value comes before the index, matching Array.SetValue; the indexer setter relies on
        /// this order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(47)]
        public void SetValue(DataTableMapping value, int index)
        {
            _array.SetValue((System.Data.Common.DataTableMapping)value, index);
        }

        [System.Runtime.InteropServices.DispId(48)]
        public void SetValue(DataTableMapping value, Int64 index)
        {
            _array.SetValue((System.Data.Common.DataTableMapping)value, index);
        }

        [System.Runtime.InteropServices.DispId(49)]
        public void SetValue(DataTableMapping value, Int32Array indices)
        {
            _array.SetValue((System.Data.Common.DataTableMapping)value, (int[])indices);
        }

        [System.Runtime.InteropServices.DispId(50)]
        public void SetValue(DataTableMapping value, Int64Array indices)
        {
            _array.SetValue((System.Data.Common.DataTableMapping)value, (long[])indices);
        }

        [System.Runtime.InteropServices.DispId(51)]
        public void SetValue(DataTableMapping value, int index1, int index2)
        {
            _array.SetValue((System.Data.Common.DataTableMapping)value, index1, index2);
        }

        [System.Runtime.InteropServices.DispId(52)]
        public void SetValue(DataTableMapping value, Int64 index1, Int64 index2)
        {
            _array.SetValue((System.Data.Common.DataTableMapping)value, index1, index2);
        }

        [System.Runtime.InteropServices.DispId(53)]
        public void SetValue(DataTableMapping value, int index1, int index2, int index3)
        {
            _array.SetValue((System.Data.Common.DataTableMapping)value, index1, index2, index3);
        }

        [System.Runtime.InteropServices.DispId(54)]
        public void SetValue(DataTableMapping value, Int64 index1, Int64 index2, Int64 index3)
        {
            _array.SetValue((System.Data.Common.DataTableMapping)value, index1, index2, index3);
        }

        /// <summary>
        /// Sorts in place with an unstable sort, so mappings that compare equal may change their
        /// relative order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(55)]
        public void Sort()
        {
            System.Array.Sort(_array);
        }

        [System.Runtime.InteropServices.DispId(56)]
        public void Sort(Array keys, Array items)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        [System.Runtime.InteropServices.DispId(57)]
        public void Sort(IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sorts only index through index + length - 1; elements outside that range keep their
        /// positions.
        /// </summary>
        [System.Runtime.InteropServices.DispId(59)]
        public void Sort(int index, int length)
        {
            System.Array.Sort(_array, index, length);
        }

        [System.Runtime.InteropServices.DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

        [System.Runtime.InteropServices.DispId(61)]
        public void Sort(int index, int length, IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Reports the runtime type of the wrapped array, while GetWrappedType reports this
        /// wrapper's own class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(63)]
        public Type GetType()
        {
            return (Type)_array.GetType();
        }

        /// <summary>
        /// Returns the same array instance the wrapper writes to, not a copy.
        /// </summary>
        [System.Runtime.InteropServices.DispId(64)]
        public object Unwrap()
        {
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
            return (Array)(System.Array)_array;
        }

        /// <summary>
        /// System.Array.Resize allocates a new array, copies as many elements as both sizes allow,
        /// and stores it in _array. From Length 3, Resize(5) leaves indices 3 and 4 null, and
        /// Resize(2) drops element 2. Anyone holding the previous array, whether from Unwrap, the
        /// implicit conversion or a wrapper sharing it, keeps the old one. A negative newSize
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(68)]
        public void Resize(int newSize)
        {
            System.Array.Resize(ref _array, newSize);
        }

        [System.Runtime.InteropServices.DispId(69)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Wraps a read-only view over the live array, not a snapshot, so later SetValue calls show
        /// through it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }

        /// <summary>
        /// The predicate wrapper is unwrapped and cast to
        /// Predicate&lt;System.Data.Common.DataTableMapping&gt; inside the lambda, once for each
        /// element visited. A match holding another delegate type therefore throws
        /// InvalidCastException at the first element, and an empty array never unwraps it at all.
        /// Exists returns false for an empty array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            return System.Array.Exists(_array, a => ((Predicate<System.Data.Common.DataTableMapping>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [System.Runtime.InteropServices.DispId(72)]
        public DataTableMapping Find(GenericPredicate match)
        {
            return (DataTableMapping)System.Array.Find(_array, a => ((Predicate<System.Data.Common.DataTableMapping>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Array.FindAll returns a new array holding the matches in order, which the implicit
        /// conversion wraps. No match yields a wrapper around an empty array, not null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(73)]
        public DataTableMappingArray FindAll(GenericPredicate match)
        {
            return (DataTableMappingArray)System.Array.FindAll(_array, a => ((Predicate<System.Data.Common.DataTableMapping>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [System.Runtime.InteropServices.DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex(_array, a => ((Predicate<System.Data.Common.DataTableMapping>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Returns the first matching index at or after startIndex, or -1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, a => ((Predicate<System.Data.Common.DataTableMapping>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [System.Runtime.InteropServices.DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, a => ((Predicate<System.Data.Common.DataTableMapping>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Scans from the end, so when several elements match, the one with the highest index is
        /// returned.
        /// </summary>
        [System.Runtime.InteropServices.DispId(77)]
        public DataTableMapping FindLast(GenericPredicate match)
        {
            return (DataTableMapping)System.Array.FindLast(_array, a => ((Predicate<System.Data.Common.DataTableMapping>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [System.Runtime.InteropServices.DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, a => ((Predicate<System.Data.Common.DataTableMapping>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [System.Runtime.InteropServices.DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, a => ((Predicate<System.Data.Common.DataTableMapping>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Searches backward from startIndex over count elements: FindLastIndex(4, 2, m) tests only
        /// indices 4 and 3.
        /// </summary>
        [System.Runtime.InteropServices.DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, a => ((Predicate<System.Data.Common.DataTableMapping>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Invokes the action on each element in index order, unwrapping and casting it to
        /// Action&lt;System.Data.Common.DataTableMapping&gt; once per element, as the predicate
        /// methods do.
        /// </summary>
        [System.Runtime.InteropServices.DispId(81)]
        public void ForEach(GenericAction action)
        {
            System.Array.ForEach(_array, a => ((Action<System.Data.Common.DataTableMapping>)ClrUtils.UnwrapObject(action)).Invoke(a));
        }

        /// <summary>
        /// Returns true for an empty array, since no element fails the predicate; otherwise it
        /// stops at the first element that fails.
        /// </summary>
        [System.Runtime.InteropServices.DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            return System.Array.TrueForAll(_array, a => ((Predicate<System.Data.Common.DataTableMapping>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }
    }
}
