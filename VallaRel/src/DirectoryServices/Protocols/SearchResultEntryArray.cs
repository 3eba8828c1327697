/*
 * Wraps a one-dimensional array of System.DirectoryServices.Protocols.SearchResultEntry in a class
 * whose members carry fixed COM dispatch IDs. All state is the single _array field. Every member
 * forwards to System.Array or to the array instance, and casts convert entries between the
 * SearchResultEntry type in the signatures and the framework type. The constructors and implicit
 * conversions share the array they are given rather than copying it, so changes made through the
 * wrapper are seen by anyone else holding that array. Apart from the finalizer, Resize is the only
 * member that replaces _array after construction. GenericPredicate and GenericAction callbacks are
 * unwrapped into framework delegates each time an entry is tested.
 */
using System;
using System.DirectoryServices.Protocols;
using VallaRel;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
namespace VallaRel.DirectoryServices.Protocols
{
    public class SearchResultEntryArray : IClrObject
    {
        /// <summary>
        /// Always a rank-1, zero-based array because of its declared type. It can be null if a
        /// constructor received null; many members then throw, either a NullReferenceException or
        /// an ArgumentNullException from System.Array.
        /// </summary>
        private System.DirectoryServices.Protocols.SearchResultEntry[]
            _array;

        /// <summary>
        /// Casts the non-generic array directly, so anything other than a SearchResultEntry[]
        /// throws InvalidCastException, including a multi-dimensional array of that element type. A
        /// null argument is accepted and leaves _array null.
        /// </summary>
        public SearchResultEntryArray(System.Array array)
        {
            _array = (System.DirectoryServices.Protocols.SearchResultEntry[])array;
        }

        /// <summary>
        /// Stores the caller's array reference as it is, with no copy; the implicit conversion from
        /// SearchResultEntry[] lands here.
        /// </summary>
        public SearchResultEntryArray(
                System
                .DirectoryServices
                .Protocols
                .SearchResultEntry
                [] array)
        {
            _array = array;
        }

        /// <summary>
        /// Allocates a new array of that length with every slot null. Zero gives an empty array,
        /// and a negative value throws OverflowException.
        /// </summary>
        public SearchResultEntryArray(int Capacity)
        {
            _array =
                new
                System
                .DirectoryServices
                .Protocols
                .SearchResultEntry
                [
                Capacity
                ];
        }

        /// <summary>
        /// Accepts a late-bound object in one of three shapes, checked in this order. Another
        /// SearchResultEntryArray has its inner array shared rather than copied. An array is
        /// unwrapped through ClrUtils.UnWrapArray and cast to SearchResultEntry[]. Anything else is
        /// treated as a single entry and placed in a new one-element array. A value that fits none
        /// of these fails at one of the casts with InvalidCastException.
        /// </summary>
        public SearchResultEntryArray(ClrObject array)
        {
            if (array.Unwrap() is SearchResultEntryArray)
            {
                // Both wrappers now point at the same array, so edits through either are seen by
                // the other until one of them is resized.
                _array = (array.Unwrap() as SearchResultEntryArray)._array;
                return;
            }

            if (array.IsArray)
                _array =
                    (
                        System
                        .DirectoryServices
                        .Protocols
                        .SearchResultEntry[]
                    )ClrUtils.UnWrapArray(array);
            else
                _array =
                    new
                    System
                    .DirectoryServices
                    .Protocols
                    .SearchResultEntry
                    [] {
                            (
                                System
                                .DirectoryServices
                                .Protocols
                                .SearchResultEntry
                            )
                            array
                                .Unwrap()
                        };
        }

        ~SearchResultEntryArray()
        {
            _array = null;
        }

        /// <summary>
        /// A null array converts to null instead of to a wrapper holding null; otherwise the new
        /// wrapper shares the given array.
        /// </summary>
        public static implicit
        operator
        SearchResultEntryArray
        (
                System
                .DirectoryServices
                .Protocols
                .SearchResultEntry
                [] array
        )
        {
            if (array == null)
                return null;
            return new SearchResultEntryArray(array);
        }

        /// <summary>
        /// Hands back the live inner array, not a copy, so writes through the result change what
        /// the wrapper sees.
        /// </summary>
        public static implicit
        operator
        System
        .DirectoryServices
        .Protocols
        .SearchResultEntry
        [] (SearchResultEntryArray array)
        {
            if (array == null)
                return null;
            return array._array;
        }

        /// <summary>
        /// Null stays null; anything else goes through the ClrObject constructor above, with its
        /// three-way check.
        /// </summary>
        public static implicit operator SearchResultEntryArray(ClrObject array)
        {
            if(array==null)
                return null;
            return new SearchResultEntryArray(array);
        }

        /// <summary>
        /// Wraps this wrapper object itself in a ClrObject, whereas AsClrObject passes the inner
        /// array to ClrUtils.AsClrObject.
        /// </summary>
        public static implicit operator ClrObject(SearchResultEntryArray array)
        {
            if (array == null)
                return null;
            return new ClrObject(array);
        }

        /// <summary>
        /// The dispatch IDs run in sequence from 0 and are what COM clients bind to, so renumbering
        /// or reordering them changes which member such a client invokes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public bool IsFixedSize { get { return _array.IsFixedSize; } }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public bool IsReadOnly { get { return _array.IsReadOnly; } }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public bool IsSynchronized { get { return _array.IsSynchronized; } }

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public int Length { get { return _array.Length; } }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public long LongLength { get { return _array.Length; } }

        /// <summary>
        /// Rank is always 1 and GetLowerBound(0) is always 0, because the field's type is a
        /// single-dimension, zero-based array.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public int Rank { get { return _array.Rank; } }

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public object SyncRoot { get { return _array.SyncRoot; } }

        /// <summary>
        /// Returns the same lock object as SyncRoot, but passed through ClrUtils.AsClrObject for
        /// callers that need a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public ClrObject SyncRoot_
        {
            get { return ClrUtils.AsClrObject(_array.SyncRoot); }
        }

        /// <summary>
        /// Built on GetValue and SetValue, so it has their casts and throws
        /// IndexOutOfRangeException for an index outside 0 to Length - 1. Note that SetValue takes
        /// the value before the index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public
        SearchResultEntry
        this[int Index]
        {
            get { return GetValue(Index); }
            set { SetValue(value, Index); }
        }

        /// <summary>
        /// Binary search needs the array already sorted by the same ordering. With no comparer the
        /// entries must implement IComparable, or InvalidOperationException is thrown. A miss
        /// returns the bitwise complement of the insertion point: if the value belongs between
        /// positions 0 and 1, the result is ~1, which is -2.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public int BinarySearch(SearchResultEntry value)
        {
            return System.Array.BinarySearch(_array, (System.DirectoryServices.Protocols.SearchResultEntry)value);
        }

        /// <summary>
        /// A null comparer is passed on as null, which makes System.Array use its default
        /// comparison; otherwise the wrapped comparer's AsObject does the comparing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public int BinarySearch(SearchResultEntry value, IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)_array, (object)(System.DirectoryServices.Protocols.SearchResultEntry)value, comparer==null?null:comparer.AsObject);
        }

        /// <summary>
        /// Searches only positions index through index + length - 1, so only that range needs to be
        /// sorted. For example, index 2 with length 3 looks at positions 2, 3 and 4. A range past
        /// the end throws ArgumentException.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public int BinarySearch(int index, int length, SearchResultEntry value)
        {
            return System.Array.BinarySearch(_array, index, length, (System.DirectoryServices.Protocols.SearchResultEntry)value);
        }

        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public int BinarySearch(int index, int length, SearchResultEntry value, IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.DirectoryServices.Protocols.SearchResultEntry)value, comparer==null?null:comparer.AsObject);
        }

        /// <summary>
        /// Sets the range to null without changing Length; index 1 with length 2 on a four-entry
        /// array nulls positions 1 and 2.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public void Clear(int index, int length)
        {
            System.Array.Clear(_array, index, length);
        }

        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public SearchResultEntryArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new SearchResultEntryArray((System.DirectoryServices.Protocols.SearchResultEntry[])_array?.Clone());
        }

        /// <summary>
        /// Unlike Copy, either the whole range is copied or nothing is. It also refuses element
        /// types that would need conversion on the way.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies the first length entries to the start of destinationArray; the destination then
        /// holds references to the same entry objects.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public void Copy(Array destinationArray, int length)
        {
            System.Array.Copy(_array, destinationArray, length);
        }

        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy(_array, destinationArray, length);
        }

        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// index is the position in the destination where the first entry goes, and the destination
        /// must have room for all Length entries from there, or ArgumentException is thrown.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public void CopyTo(Array array, int index)
        {
            _array.CopyTo(array, index);
        }

        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo(array, index);
        }

        /// <summary>
        /// Enumerates the inner array as it is now; an enumerator taken before a Resize keeps
        /// walking the old array.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public IEnumerator AsIEnumerator()
        {
            return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());
        }

        /// <summary>
        /// This and the next two views pass the inner array itself to ClrUtils.Wrap, not a copy.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(_array);
        }

        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public IList AsIList()
        {
            return ClrUtils.Wrap<IList>(_array);
        }

        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(_array);
        }

        /// <summary>
        /// Only dimension 0 is valid for this rank-1 array; any other value throws
        /// IndexOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public int GetLength(int dimension)
        {
            return _array.GetLength(dimension);
        }

        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public long GetLongLength(int dimension)
        {
            return _array.GetLongLength(dimension);
        }

        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public int GetLowerBound(int dimension)
        {
            return _array.GetLowerBound(dimension);
        }

        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public int GetUpperBound(int dimension)
        {
            return _array.GetUpperBound(dimension);
        }

        /// <summary>
        /// Reads through Array.GetValue and then casts twice: first to the framework entry type,
        /// then to the SearchResultEntry type of the return value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public SearchResultEntry GetValue(int index)
        {
            return (SearchResultEntry)(System.DirectoryServices.Protocols.SearchResultEntry)_array.GetValue(index);
        }

        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public SearchResultEntry GetValue(long index)
        {
            return (SearchResultEntry)(System.DirectoryServices.Protocols.SearchResultEntry)_array.GetValue(index);
        }

        /// <summary>
        /// The index array is converted to int[] and must hold exactly one index, because the
        /// wrapped array has rank 1; any other count throws ArgumentException.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        public SearchResultEntry GetValue(Int32Array indices)
        {
            return (SearchResultEntry)(System.DirectoryServices.Protocols.SearchResultEntry)_array.GetValue((int[])indices);
        }

        [System.Runtime.InteropServices.DispIdAttribute(33)]
        public SearchResultEntry GetValue(Int64Array indices)
        {
            return (SearchResultEntry)(System.DirectoryServices.Protocols.SearchResultEntry)_array.GetValue((long[])indices);
        }

        /// <summary>
        /// This and the other two- and three-index overloads forward to Array.GetValue, which
        /// throws ArgumentException when the number of indices differs from the rank, and the rank
        /// here is 1.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        public SearchResultEntry GetValue(int index1, int index2)
        {
            return (SearchResultEntry)(System.DirectoryServices.Protocols.SearchResultEntry)_array.GetValue(index1, index2);
        }

        [System.Runtime.InteropServices.DispIdAttribute(35)]
        public SearchResultEntry GetValue(long index1, long index2)
        {
            return (SearchResultEntry)(System.DirectoryServices.Protocols.SearchResultEntry)_array.GetValue(index1, index2);
        }

        [System.Runtime.InteropServices.DispIdAttribute(36)]
        public SearchResultEntry GetValue(int index1, int index2, int index3)
        {
            return (SearchResultEntry)(System.DirectoryServices.Protocols.SearchResultEntry)_array.GetValue(index1, index2, index3);
        }

        [System.Runtime.InteropServices.DispIdAttribute(37)]
        public SearchResultEntry GetValue(long index1, long index2, long index3)
        {
            return (SearchResultEntry)(System.DirectoryServices.Protocols.SearchResultEntry)_array.GetValue(index1, index2, index3);
        }

        /// <summary>
        /// Matches by Equals and returns -1 when no entry matches. The startIndex and count
        /// overloads search positions startIndex through startIndex + count - 1, so startIndex 2
        /// with count 3 checks 2, 3 and 4.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        public int IndexOf(SearchResultEntry value)
        {
            return System.Array.IndexOf(_array, (System.DirectoryServices.Protocols.SearchResultEntry)value);
        }

        [System.Runtime.InteropServices.DispIdAttribute(39)]
        public int IndexOf(SearchResultEntry value, int startIndex)
        {
            return System.Array.IndexOf(_array, (System.DirectoryServices.Protocols.SearchResultEntry)value, startIndex);
        }

        [System.Runtime.InteropServices.DispIdAttribute(40)]
        public int IndexOf(SearchResultEntry value, int startIndex, int count)
        {
            return System.Array.IndexOf(_array, (System.DirectoryServices.Protocols.SearchResultEntry)value, startIndex, count);
        }

        /// <summary>
        /// Array.Initialize only runs constructors for value-type elements, so on this array of
        /// class entries it leaves every slot as it is.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        public void Initialize()
        {
            _array.Initialize();
        }

        /// <summary>
        /// Searches backward. With startIndex and count it checks startIndex down to startIndex -
        /// count + 1, so startIndex 5 with count 3 checks 5, 4 and 3. The result is still counted
        /// from the start of the array, or is -1.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        public int LastIndexOf(SearchResultEntry value)
        {
            return System.Array.LastIndexOf(_array, (System.DirectoryServices.Protocols.SearchResultEntry)value);
        }

        [System.Runtime.InteropServices.DispIdAttribute(43)]
        public int LastIndexOf(SearchResultEntry value, int startIndex)
        {
            return System.Array.LastIndexOf(_array, (System.DirectoryServices.Protocols.SearchResultEntry)value, startIndex);
        }

        [System.Runtime.InteropServices.DispIdAttribute(44)]
        public int LastIndexOf(SearchResultEntry value, int startIndex, int count)
        {
            return System.Array.LastIndexOf(_array, (System.DirectoryServices.Protocols.SearchResultEntry)value, startIndex, count);
        }

        /// <summary>
        /// Reverses in place; the range overload flips only positions index through index + length
        /// - 1.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }

        [System.Runtime.InteropServices.DispIdAttribute(46)]
        public void Reverse(int index, int length)
        {
            System.Array.Reverse(_array, index, length);
        }

        /// <summary>
        /// Writes into the shared array after casting value to the framework type. The long and
        /// index-array overloads have the same rank-1 limits as the matching GetValue overloads.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        public void SetValue(SearchResultEntry value, int index)
        {
            _array.SetValue((System.DirectoryServices.Protocols.SearchResultEntry)value, index);
        }

        [System.Runtime.InteropServices.DispIdAttribute(48)]
        public void SetValue(SearchResultEntry value, long index)
        {
            _array.SetValue((System.DirectoryServices.Protocols.SearchResultEntry)value, index);
        }

        [System.Runtime.InteropServices.DispIdAttribute(49)]
        public void SetValue(SearchResultEntry value, Int32Array indices)
        {
            _array.SetValue((System.DirectoryServices.Protocols.SearchResultEntry)value, (int[])indices);
        }

        [System.Runtime.InteropServices.DispIdAttribute(50)]
        public void SetValue(SearchResultEntry value, Int64Array indices)
        {
            _array.SetValue((System.DirectoryServices.Protocols.SearchResultEntry)value, (long[])indices);
        }

        [System.Runtime.InteropServices.DispIdAttribute(51)]
        public void SetValue(SearchResultEntry value, int index1, int index2)
        {
            _array.SetValue((System.DirectoryServices.Protocols.SearchResultEntry)value, index1, index2);
        }

        [System.Runtime.InteropServices.DispIdAttribute(52)]
        public void SetValue(SearchResultEntry value, long index1, long index2)
        {
            _array.SetValue((System.DirectoryServices.Protocols.SearchResultEntry)value, index1, index2);
        }

        [System.Runtime.InteropServices.DispIdAttribute(53)]
        public void SetValue(SearchResultEntry value, int index1, int index2, int index3)
        {
            _array.SetValue((System.DirectoryServices.Protocols.SearchResultEntry)value, index1, index2, index3);
        }

        [System.Runtime.InteropServices.DispIdAttribute(54)]
        public void SetValue(SearchResultEntry value, long index1, long index2, long index3)
        {
            _array.SetValue((System.DirectoryServices.Protocols.SearchResultEntry)value, index1, index2, index3);
        }

        /// <summary>
        /// Sorts in place with the default comparer, so the entries must implement IComparable.
        /// Equal entries may change order, since Array.Sort is not stable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        public void Sort()
        {
            System.Array.Sort(_array);
        }

        /// <summary>
        /// Sorts items by the order of keys; only the two arrays passed in are touched, not the
        /// wrapped array.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        public void Sort(Array keys, Array items)
        {
            System.Array.Sort(keys, items);
        }

        /// <summary>
        /// A null comparer falls back to the default comparison, as in BinarySearch.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(_array, comparer==null?null:comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispIdAttribute(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(keys, items, comparer==null?null:comparer.AsObject);
        }

        /// <summary>
        /// Sorts only positions index through index + length - 1 and leaves the rest untouched.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        public void Sort(int index, int length)
        {
            System.Array.Sort(_array, index, length);
        }

        [System.Runtime.InteropServices.DispIdAttribute(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort(keys, items, index, length);
        }

        [System.Runtime.InteropServices.DispIdAttribute(61)]
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(_array, index, length, comparer==null?null:comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispIdAttribute(62)]
        public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(keys, items, index, length, comparer==null?null:comparer.AsObject);
        }

        /// <summary>
        /// Returns the runtime type of the inner array, not of this class; GetWrappedType returns
        /// this class's type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        public Type GetType()
        {
            return _array.GetType();
        }

        /// <summary>
        /// Returns the live inner array, so callers can change entries without going through the
        /// wrapper.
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

        [System.Runtime.InteropServices.DispIdAttribute(67)]
        public Array AsArray()
        {
            return (System.Array)_array;
        }

        /// <summary>
        /// Array.Resize builds a new array, copies the overlapping entries and assigns it to
        /// _array. Arrays handed out earlier by Unwrap, AsArray or the implicit conversion keep the
        /// old size and stop seeing changes. For example, growing three entries to 5 adds two null
        /// slots, and shrinking to 2 drops the last entry. The same size changes nothing, a
        /// negative size throws ArgumentOutOfRangeException, and a null _array becomes a new array
        /// of newSize.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(68)]
        public void Resize(int newSize)
        {
            System.Array.Resize(ref _array, newSize);
        }

        [System.Runtime.InteropServices.DispIdAttribute(69)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Array.AsReadOnly builds a view over the current inner array rather than a copy; after a
        /// Resize that view still refers to the old array.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }

        /// <summary>
        /// Each call wraps match in a new Predicate. That Predicate unwraps match and casts it to
        /// Predicate&lt;SearchResultEntry&gt; every time an entry is tested. A match of another
        /// delegate type therefore throws InvalidCastException at the first entry tested. On an
        /// empty array, match is never touched and Exists returns false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(71)]
        public bool Exists(GenericPredicate match)
        {
            return System.Array.Exists(_array, (new System.Predicate<System.DirectoryServices.Protocols.SearchResultEntry>((a) => ((System.Predicate<System.DirectoryServices.Protocols.SearchResultEntry>)ClrUtils.UnwrapObject(match))(a))));
        }

        /// <summary>
        /// Array.Find yields null when no entry matches, and that result goes through the same cast
        /// as in GetValue.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(72)]
        public SearchResultEntry Find(GenericPredicate match)
        {
            return (SearchResultEntry)System.Array.Find(_array, (new System.Predicate<System.DirectoryServices.Protocols.SearchResultEntry>((a) => ((System.Predicate<System.DirectoryServices.Protocols.SearchResultEntry>)ClrUtils.UnwrapObject(match))(a))));
        }

        /// <summary>
        /// The matches are copied into a new array, and the cast turns it into a new wrapper
        /// through the implicit conversion. The result never shares storage with this wrapper, and
        /// no matches give an empty array.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(73)]
        public SearchResultEntryArray FindAll(GenericPredicate match)
        {
            return (SearchResultEntryArray)System.Array.FindAll(_array, (new System.Predicate<System.DirectoryServices.Protocols.SearchResultEntry>((a) => ((System.Predicate<System.DirectoryServices.Protocols.SearchResultEntry>)ClrUtils.UnwrapObject(match))(a))));
        }

        /// <summary>
        /// Returns -1 when nothing matches; with startIndex and count it tests positions startIndex
        /// through startIndex + count - 1.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(74)]
        public int FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex(_array, (new System.Predicate<System.DirectoryServices.Protocols.SearchResultEntry>((a) => ((System.Predicate<System.DirectoryServices.Protocols.SearchResultEntry>)ClrUtils.UnwrapObject(match))(a))));
        }

        [System.Runtime.InteropServices.DispIdAttribute(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, (new System.Predicate<System.DirectoryServices.Protocols.SearchResultEntry>((a) => ((System.Predicate<System.DirectoryServices.Protocols.SearchResultEntry>)ClrUtils.UnwrapObject(match))(a))));
        }

        [System.Runtime.InteropServices.DispIdAttribute(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, (new System.Predicate<System.DirectoryServices.Protocols.SearchResultEntry>((a) => ((System.Predicate<System.DirectoryServices.Protocols.SearchResultEntry>)ClrUtils.UnwrapObject(match))(a))));
        }

        [System.Runtime.InteropServices.DispIdAttribute(77)]
        public SearchResultEntry FindLast(GenericPredicate match)
        {
            return (SearchResultEntry)System.Array.FindLast(_array, (new System.Predicate<System.DirectoryServices.Protocols.SearchResultEntry>((a) => ((System.Predicate<System.DirectoryServices.Protocols.SearchResultEntry>)ClrUtils.UnwrapObject(match))(a))));
        }

        /// <summary>
        /// Walks backward from the end, or from startIndex over count positions as in LastIndexOf,
        /// and returns -1 when nothing matches.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, (new System.Predicate<System.DirectoryServices.Protocols.SearchResultEntry>((a) => ((System.Predicate<System.DirectoryServices.Protocols.SearchResultEntry>)ClrUtils.UnwrapObject(match))(a))));
        }

        [System.Runtime.InteropServices.DispIdAttribute(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, (new System.Predicate<System.DirectoryServices.Protocols.SearchResultEntry>((a) => ((System.Predicate<System.DirectoryServices.Protocols.SearchResultEntry>)ClrUtils.UnwrapObject(match))(a))));
        }

        [System.Runtime.InteropServices.DispIdAttribute(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, (new System.Predicate<System.DirectoryServices.Protocols.SearchResultEntry>((a) => ((System.Predicate<System.DirectoryServices.Protocols.SearchResultEntry>)ClrUtils.UnwrapObject(match))(a))));
        }

        /// <summary>
        /// Calls action once per entry in index order, unwrapping and casting it to
        /// Action&lt;SearchResultEntry&gt; on each call; on an empty array it is never invoked or
        /// checked.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(81)]
        public void ForEach(GenericAction action)
        {
            System.Array.ForEach(_array, (new System.Action<System.DirectoryServices.Protocols.SearchResultEntry>((a) => ((System.Action<System.DirectoryServices.Protocols.SearchResultEntry>)ClrUtils.UnwrapObject(action))(a))));
        }

        /// <summary>
        /// Returns true for an empty array, since no entry can fail the test; otherwise it stops at
        /// the first entry for which match returns false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            return System.Array.TrueForAll(_array, (new System.Predicate<System.DirectoryServices.Protocols.SearchResultEntry>((a) => ((System.Predicate<System.DirectoryServices.Protocols.SearchResultEntry>)ClrUtils.UnwrapObject(match))(a))));
        }
    }
}
