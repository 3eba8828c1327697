/*
 * Wraps a one-dimensional array of System.Diagnostics.SymbolStore.ISymbolDocument and exposes the
 * System.Array operations on it as numbered DispId members. Values going in are unwrapped with
 * Unwrap() before they reach the array. This covers searches, SetValue and the indexer setter.
 * Values coming out of GetValue, Find and FindLast are wrapped with
 * ClrUtils.Wrap<ISymbolDocument>. The only state is _array, and the array constructors, Unwrap,
 * AsArray and the implicit conversion to the raw array all share that one reference, so a change
 * made through any of them is seen by all; Resize is the one member that swaps in a new array.
 */
using VallaRel.Collections;
using VallaRel.Common;
using System;
using System.Collections.Generic;
using System.Diagnostics.SymbolStore;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Configuration.Assemblies;
using System.Collections.Concurrent;
using VallaRel.Collections.ObjectModel;

namespace VallaRel.Diagnostics.SymbolStore
{
    public class ISymbolDocumentArray : IClrObject
    {
        /// <summary>
        /// Its declared type makes it a zero-based vector, so Rank is 1 and every dimension
        /// argument below must be 0. It is null if a null array was passed in, and most members
        /// then throw.
        /// </summary>
        private System.Diagnostics.SymbolStore.ISymbolDocument[] _array;

        /// <summary>
        /// Casts rather than copies: an array whose element type is not assignable to
        /// ISymbolDocument throws InvalidCastException, while a null array passes the cast and
        /// leaves _array null.
        /// </summary>
        public ISymbolDocumentArray(System.Array array)
        {
            this._array = (System.Diagnostics.SymbolStore.ISymbolDocument[])array;
        }
        /// <summary>
        /// Keeps the caller's array itself, so later writes through either reference are visible to
        /// both.
        /// </summary>
        public ISymbolDocumentArray(System.Diagnostics.SymbolStore.ISymbolDocument[] array)
        {
            this._array = array;
        }
        /// <summary>
        /// Every slot starts null; a negative Capacity throws OverflowException.
        /// </summary>
        public ISymbolDocumentArray(Int32 Capacity)
        {
            this._array = new System.Diagnostics.SymbolStore.ISymbolDocument[Capacity];
        }

        public ISymbolDocumentArray(ClrObject array)
        {
            // Three sources are handled. If the value unwraps to another ISymbolDocumentArray,
            // both wrappers then share one array. If it is an array, ClrUtils.UnWrapArray supplies
            // it and it is cast. Otherwise the single unwrapped value becomes a one-element array,
            // and a value that is not an ISymbolDocument throws InvalidCastException.
            if (array.Unwrap() is ISymbolDocumentArray)
                this._array = (array.Unwrap() as ISymbolDocumentArray)._array;
            else if (array.IsArray)
                this._array = (System.Diagnostics.SymbolStore.ISymbolDocument[])ClrUtils.UnWrapArray(array);
            else
                this._array = new System.Diagnostics.SymbolStore.ISymbolDocument[] { (System.Diagnostics.SymbolStore.ISymbolDocument)array.Unwrap() };
        }


        /// <summary>
        /// Only drops the array reference; nothing else is released here.
        /// </summary>
        ~ISymbolDocumentArray()
        {
            this._array = null;
        }
               

        public static implicit operator ISymbolDocumentArray(System.Diagnostics.SymbolStore.ISymbolDocument[] array)
        {
            // A null source gives a null wrapper rather than a wrapper around a null array.
            if (array == null) return null;
            return new ISymbolDocumentArray(array);
        }

        /// <summary>
        /// Returns the stored array itself, not a copy; after a later Resize on the wrapper, an
        /// array returned earlier no longer tracks it.
        /// </summary>
        public static implicit operator System.Diagnostics.SymbolStore.ISymbolDocument[](ISymbolDocumentArray array)
        {
            if (array == null) return null;
            return array._array;
        }

        public static implicit operator ISymbolDocumentArray(ClrObject array)
        {
            if (array == null) return null;
            return new ISymbolDocumentArray(array);
        }

        /// <summary>
        /// Wraps this wrapper object, not _array as AsClrObject does; the ClrObject constructor
        /// above has a branch for a value that unwraps to an ISymbolDocumentArray.
        /// </summary>
        public static implicit operator ClrObject(ISymbolDocumentArray array)
        {
            if (array == null) return null;
            return new ClrObject((object)array);
        }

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

        /// <summary>
        /// Widens Length, so the result never exceeds Int32.MaxValue.
        /// </summary>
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

        [DispId(6)]
        public Object SyncRoot
        {
            get { return _array.SyncRoot; }
        }

        /// <summary>
        /// The same object as SyncRoot, handed out as a ClrObject.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_
        {
            get { return ClrUtils.AsClrObject(_array.SyncRoot); }
        }

        /// <summary>
        /// Takes only a single Int32 index and goes through GetValue and SetValue, so reads are
        /// wrapped, writes are unwrapped, and an index outside 0..Length-1 throws
        /// IndexOutOfRangeException.
        /// </summary>
        [DispId(8)]
        public ISymbolDocument this[Int32 Index]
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
        /// Uses the generic overload with T = object, which array covariance allows, and the
        /// default comparer, so the array must already be sorted and its elements must implement
        /// IComparable or the search throws. A miss returns the bitwise complement of the insertion
        /// point: a value that belongs between indices 0 and 1 gives ~1 = -2.
        /// </summary>
        [DispId(9)]
        public int BinarySearch(ISymbolDocument value)
        {
            return System.Array.BinarySearch<object>(_array, value?.Unwrap());
        }

        /// <summary>
        /// A null comparer makes comparer?.AsObject null, which falls back to the default
        /// comparison.
        /// </summary>
        [DispId(10)]
        public int BinarySearch(ISymbolDocument value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch(_array, value?.Unwrap(), comparer?.AsObject);
        }

        /// <summary>
        /// Searches only index through index+length-1; that slice must lie inside the array and be
        /// sorted.
        /// </summary>
        [DispId(11)]
        public int BinarySearch(Int32 index, Int32 length, ISymbolDocument value)
        {
            return System.Array.BinarySearch<object>(_array, index, length, value?.Unwrap());
        }

        [DispId(12)]
        public int BinarySearch(Int32 index, Int32 length, ISymbolDocument value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, value?.Unwrap(), comparer?.AsObject);
        }

        /// <summary>
        /// Sets length entries from index on to null; a range running past the end throws instead
        /// of clearing part of it.
        /// </summary>
        [DispId(13)]
        public void Clear(Int32 index, Int32 length)
        {
            System.Array.Clear(_array, index, length);
        }

        [DispId(14)]
        public ISymbolDocumentArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new ISymbolDocumentArray((System.Diagnostics.SymbolStore.ISymbolDocument[])_array?.Clone());
        }

        /// <summary>
        /// Either copies the whole range or leaves the destination unchanged; the destination's
        /// element type must accept ISymbolDocument without a downcast, otherwise it throws
        /// ArrayTypeMismatchException.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
        {
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies from index 0 of this array into index 0 of destinationArray.
        /// </summary>
        [DispId(16)]
        public void Copy(Array destinationArray, Int32 length)
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        /// <summary>
        /// The Int64 length must still fit in Int32, otherwise ArgumentOutOfRangeException.
        /// </summary>
        [DispId(17)]
        public void Copy(Array destinationArray, Int64 length)
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        [DispId(18)]
        public void Copy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// As with the Int32 overload, every Int64 argument must fit in Int32.
        /// </summary>
        [DispId(19)]
        public void Copy(Int64 sourceIndex, Array destinationArray, Int64 destinationIndex, Int64 length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Writes every element into array starting at index, so the destination needs Length free
        /// slots from there.
        /// </summary>
        [DispId(20)]
        public void CopyTo(Array array, Int32 index)
        {
            _array.CopyTo((System.Array)array, index);
        }

        [DispId(21)]
        public void CopyTo(Array array, Int64 index)
        {
            _array.CopyTo((System.Array)array, index);
        }

        [DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
        }

        [DispId(23)]
        public ICloneable AsICloneable()
        {
            // Passes _array itself to ClrUtils.Wrap, as AsIList and AsICollection do.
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
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
        }

        [DispId(26)]
        public int GetLength(Int32 dimension)
        {
            // Only dimension 0 is valid on this one-dimensional array; any other value throws
            // IndexOutOfRangeException.
            return _array.GetLength(dimension);
        }

        [DispId(27)]
        public long GetLongLength(Int32 dimension)
        {
            return _array.GetLongLength(dimension);
        }

        [DispId(28)]
        public int GetLowerBound(Int32 dimension)
        {
            // Always 0 for this array.
            return _array.GetLowerBound(dimension);
        }

        [DispId(29)]
        public int GetUpperBound(Int32 dimension)
        {
            // Gives Length - 1, so -1 for an empty array.
            return _array.GetUpperBound(dimension);
        }

        [DispId(30)]
        public ISymbolDocument GetValue(Int32 index)
        {
            return ClrUtils.Wrap<ISymbolDocument>(_array.GetValue(index));
        }

        [DispId(31)]
        public ISymbolDocument GetValue(Int64 index)
        {
            return ClrUtils.Wrap<ISymbolDocument>(_array.GetValue(index));
        }

        [DispId(32)]
        public ISymbolDocument GetValue(Int32Array indices)
        {
            // indices must hold exactly one entry because Rank is 1; any other count throws
            // ArgumentException.
            return ClrUtils.Wrap<ISymbolDocument>(_array.GetValue((int[])indices));
        }

        [DispId(33)]
        public ISymbolDocument GetValue(Int64Array indices)
        {
            return ClrUtils.Wrap<ISymbolDocument>(_array.GetValue((long[])indices));
        }

        [DispId(34)]
        public ISymbolDocument GetValue(Int32 index1, Int32 index2)
        {
            // The two- and three-index forms need an array of matching rank, so on this
            // one-dimensional array they throw ArgumentException.
            return ClrUtils.Wrap<ISymbolDocument>(_array.GetValue(index1, index2));
        }

        [DispId(35)]
        public ISymbolDocument GetValue(Int64 index1, Int64 index2)
        {
            return ClrUtils.Wrap<ISymbolDocument>(_array.GetValue(index1, index2));
        }

        [DispId(36)]
        public ISymbolDocument GetValue(Int32 index1, Int32 index2, Int32 index3)
        {
            return ClrUtils.Wrap<ISymbolDocument>(_array.GetValue(index1, index2, index3));
        }

        [DispId(37)]
        public ISymbolDocument GetValue(Int64 index1, Int64 index2, Int64 index3)
        {
            return ClrUtils.Wrap<ISymbolDocument>(_array.GetValue(index1, index2, index3));
        }

        [DispId(38)]
        public int IndexOf(ISymbolDocument value)
        {
            // Compares the default object equality against the unwrapped value, so the match is on
            // the underlying document the wrapper holds; the result is -1 when there is no match.
            return System.Array.IndexOf<object>(_array, value?.Unwrap());
        }

        [DispId(39)]
        public int IndexOf(ISymbolDocument value, Int32 startIndex)
        {
            // Searches from startIndex to the end.
            return System.Array.IndexOf<object>(_array, value?.Unwrap(), startIndex);
        }

        [DispId(40)]
        public int IndexOf(ISymbolDocument value, Int32 startIndex, Int32 count)
        {
            // Scans count elements starting at startIndex, so startIndex + count must not exceed
            // Length.
            return System.Array.IndexOf<object>(_array, value?.Unwrap(), startIndex, count); 
        }

        [DispId(41)]
        public void Initialize()
        {
            // Array.Initialize only runs value-type constructors, so on this array of interface
            // references it leaves every element as it is.
            _array.Initialize();
        }

        [DispId(42)]
        public int LastIndexOf(ISymbolDocument value)
        {
            return System.Array.LastIndexOf<object>(_array, value?.Unwrap());
        }

        [DispId(43)]
        public int LastIndexOf(ISymbolDocument value, Int32 startIndex)
        {
            // Searches backward from startIndex toward index 0.
            return System.Array.LastIndexOf<object>(_array, value?.Unwrap(), startIndex);
        }

        [DispId(44)]
        public int LastIndexOf(ISymbolDocument value, Int32 startIndex, Int32 count)
        {
            // Scans count elements ending at startIndex: startIndex 5 with count 3 looks at 5, 4
            // and 3.
            return System.Array.LastIndexOf<object>(_array, value?.Unwrap(), startIndex, count); 
        }

        [DispId(45)]
        public void Reverse()
        {
            // Reverses in place, so every holder of the shared array sees the new order.
            System.Array.Reverse(_array);
        }

        [DispId(46)]
        public void Reverse(Int32 index, Int32 length)
        {
            System.Array.Reverse(_array, index, length);
        }

        [DispId(47)]
        public void SetValue(ISymbolDocument value, Int32 index)
        {
            // Unwraps the value before storing; a value whose underlying object is not an
            // ISymbolDocument makes the array throw InvalidCastException.
            _array.SetValue(value?.Unwrap(), index);
        }

        [DispId(48)]
        public void SetValue(ISymbolDocument value, Int64 index)
        {
            _array.SetValue(value?.Unwrap(), index);
        }

        [DispId(49)]
        public void SetValue(ISymbolDocument value, Int32Array indices)
        {
            _array.SetValue(value?.Unwrap(), (int[])indices);
        }

        [DispId(50)]
        public void SetValue(ISymbolDocument value, Int64Array indices)
        {
            _array.SetValue(value?.Unwrap(), (long[])indices);
        }

        [DispId(51)]
        public void SetValue(ISymbolDocument value, Int32 index1, Int32 index2)
        {
            _array.SetValue(value?.Unwrap(), index1, index2);
        }

        [DispId(52)]
        public void SetValue(ISymbolDocument value, Int64 index1, Int64 index2)
        {
            _array.SetValue(value?.Unwrap(), index1, index2);
        }

        [DispId(53)]
        public void SetValue(ISymbolDocument value, Int32 index1, Int32 index2, Int32 index3)
        {
            _array.SetValue(value?.Unwrap(), index1, index2, index3);
        }

        [DispId(54)]
        public void SetValue(ISymbolDocument value, Int64 index1, Int64 index2, Int64 index3)
        {
            _array.SetValue(value?.Unwrap(), index1, index2, index3);
        }

        [DispId(55)]
        public void Sort()
        {
            // Uses the default comparer, so the elements must implement IComparable.
            System.Array.Sort(_array);
        }

        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // Sorts the two caller-supplied arrays, moving items to follow keys; _array is not
            // touched.
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        [DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        {
            // A null comparer falls back to the default comparison.
            System.Array.Sort(_array, comparer?.AsObject);
        }

        [DispId(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer?.AsObject);
        }

        [DispId(59)]
        public void Sort(Int32 index, Int32 length)
        {
            // Sorts only index through index+length-1.
            System.Array.Sort(_array, index, length);
        }

        [DispId(60)]
        public void Sort(Array keys, Array items, Int32 index, Int32 length)
        {
            // Like the two-array overload, this leaves _array alone and sorts only the given range
            // of keys and items.
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

        [DispId(61)]
        public void Sort(Int32 index, Int32 length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(_array, index, length, comparer?.AsObject);
        }

        [DispId(62)]
        public void Sort(Array keys, Array items, Int32 index, Int32 length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer?.AsObject);
        }

        [DispId(63)]
        public Type GetType()
        {
            // Hides object.GetType and reports the wrapped array's type; GetWrappedType reports
            // this wrapper's own class.
            return _array.GetType();
        }

        [DispId(64)]
        public Object Unwrap()
        {
            // Hands out the live array, not a copy.
            return _array;
        }

        [DispId(65)]
        public VallaRel.IntPtr AsPointer()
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
            return (Array)(System.Array)_array;
        }

        [DispId(68)]
        public void Resize(Int32 newSize)
        {
            // Array.Resize builds a new array, copies into it and points _array at it. Resizing 3
            // elements to 5 keeps indices 0-2 and leaves 3 and 4 null, while a smaller size drops
            // the tail. Arrays obtained earlier through Unwrap, AsArray or the implicit conversion
            // keep the old size and contents, and a negative size throws.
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
            // Array.AsReadOnly wraps _array without copying, so element writes show through it,
            // but after Resize it still reads the old array.
            return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }

        [DispId(71)]
        public Boolean Exists(GenericPredicate match)
        {
            // On every element, the lambda unwraps match and casts it to
            // Predicate<System.Diagnostics.SymbolStore.ISymbolDocument>, passing the raw document
            // rather than a wrapper. A match of another delegate type throws InvalidCastException
            // at the first element. An empty array never calls it, so Exists then returns false.
            return System.Array.Exists(_array, (System.Diagnostics.SymbolStore.ISymbolDocument a) => ((System.Predicate<System.Diagnostics.SymbolStore.ISymbolDocument>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(72)]
        public ISymbolDocument Find(GenericPredicate match)
        {
            // Array.Find returns null when nothing matches, and that null is what gets wrapped.
            return ClrUtils.Wrap<ISymbolDocument>(System.Array.Find(_array, (System.Diagnostics.SymbolStore.ISymbolDocument a) => ((System.Predicate<System.Diagnostics.SymbolStore.ISymbolDocument>)ClrUtils.UnwrapObject(match)).Invoke(a)));
        }

        [DispId(73)]
        public ISymbolDocumentArray FindAll(GenericPredicate match)
        {
            // Matches go into a new array, which is empty when none match, and the implicit
            // conversion wraps it; the result shares no storage with this wrapper.
            return (ISymbolDocumentArray)(System.Array.FindAll(_array, (System.Diagnostics.SymbolStore.ISymbolDocument a) => ((System.Predicate<System.Diagnostics.SymbolStore.ISymbolDocument>)ClrUtils.UnwrapObject(match)).Invoke(a)));
        }

        [DispId(74)]
        public Int32 FindIndex(GenericPredicate match)
        {
            // Returns -1 when nothing matches.
            return System.Array.FindIndex(_array, (System.Diagnostics.SymbolStore.ISymbolDocument a) => ((System.Predicate<System.Diagnostics.SymbolStore.ISymbolDocument>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(75)]
        public Int32 FindIndex(Int32 startIndex, GenericPredicate match)
        {
            // Tests from startIndex to the end.
            return System.Array.FindIndex(_array, startIndex, (System.Diagnostics.SymbolStore.ISymbolDocument a) => ((System.Predicate<System.Diagnostics.SymbolStore.ISymbolDocument>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(76)]
        public Int32 FindIndex(Int32 startIndex, Int32 count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, (System.Diagnostics.SymbolStore.ISymbolDocument a) => ((System.Predicate<System.Diagnostics.SymbolStore.ISymbolDocument>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(77)]
        public ISymbolDocument FindLast(GenericPredicate match)
        {
            // Returns the match with the highest index, or a wrapped null when there is none.
            return ClrUtils.Wrap<ISymbolDocument>(System.Array.FindLast(_array, (System.Diagnostics.SymbolStore.ISymbolDocument a) => ((System.Predicate<System.Diagnostics.SymbolStore.ISymbolDocument>)ClrUtils.UnwrapObject(match)).Invoke(a)));
        }

        [DispId(78)]
        public Int32 FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, (System.Diagnostics.SymbolStore.ISymbolDocument a) => ((System.Predicate<System.Diagnostics.SymbolStore.ISymbolDocument>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(79)]
        public Int32 FindLastIndex(Int32 startIndex, GenericPredicate match)
        {
            // Tests backward from startIndex to index 0.
            return System.Array.FindLastIndex(_array, startIndex, (System.Diagnostics.SymbolStore.ISymbolDocument a) => ((System.Predicate<System.Diagnostics.SymbolStore.ISymbolDocument>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(80)]
        public Int32 FindLastIndex(Int32 startIndex, Int32 count, GenericPredicate match)
        {
            // Tests count elements ending at startIndex.
            return System.Array.FindLastIndex(_array, startIndex, count, (System.Diagnostics.SymbolStore.ISymbolDocument a) => ((System.Predicate<System.Diagnostics.SymbolStore.ISymbolDocument>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // Calls action on each raw document in index order.
            System.Array.ForEach(_array, (System.Diagnostics.SymbolStore.ISymbolDocument a) => ((System.Action<System.Diagnostics.SymbolStore.ISymbolDocument>)ClrUtils.UnwrapObject(action)).Invoke(a));
        }

        [DispId(82)]
        public Boolean TrueForAll(GenericPredicate match)
        {
            // Returns true for an empty array, since no element fails.
            return System.Array.TrueForAll(_array, (System.Diagnostics.SymbolStore.ISymbolDocument a) => ((System.Predicate<System.Diagnostics.SymbolStore.ISymbolDocument>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

    }

}
