/*
 * Wraps a one-dimensional array of framework search results and exposes the static and instance
 * operations of System.Array on it through numbered dispatch members. Each operation passes the
 * single array field to the library call, converting library SearchResult wrappers to framework
 * results on the way in and back to wrappers on the way out. Resize is the only member that
 * replaces the field itself, so references taken out earlier keep pointing at the old array.
 * Predicate and action arguments are unwrapped inside the lambda on each element test.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using System.DirectoryServices;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;


namespace VallaRel.DirectoryServices
{
    /// <summary>
    /// Equality, hashing and ToString are not overridden here, so they follow object reference
    /// identity of the wrapper.
    /// </summary>
    public class SearchResultArray : IClrObject
    {
        #region definitions
        /// <summary>
        /// The one piece of state. Conversions, Unwrap and AsArray hand out this same array instead
        /// of a copy.
        /// </summary>
        private System.DirectoryServices.SearchResult[] _array;
        #endregion
        #region constructors
        // constructors

        public SearchResultArray(System.Array array)
        {
            // The cast throws InvalidCastException unless the runtime array is actually a
            // SearchResult array.
            this._array = (System.DirectoryServices.SearchResult[])array;
        }
        public SearchResultArray(System.DirectoryServices.SearchResult[] array)
        {
            this._array = array;
        }

        public SearchResultArray(int Capacity)
        {
            this._array = new System.DirectoryServices.SearchResult[Capacity];
        }
        /// <summary>
        /// Handles three cases in order. If the wrapped object is already a SearchResultArray, the
        /// new wrapper shares its inner array. If it is any other array, that array is unwrapped
        /// and cast. Otherwise the single value becomes a one-element array, so wrapping one result
        /// yields Length 1.
        /// </summary>
        public SearchResultArray(ClrObject array)
        {
            if(array.Unwrap() is SearchResultArray )
            {
                this._array = (array.Unwrap() as SearchResultArray)._array;
            }
            else if( array.IsArray)
            {
                this._array = (System.DirectoryServices.SearchResult[])array.UnWrapArray();
            }
            else 
            {
                this._array = new System.DirectoryServices.SearchResult[] { (System.DirectoryServices.SearchResult)array.Unwrap() };
            }
        }

        #endregion
        #region destructors
        // destructor
        ~SearchResultArray()
        {
            // Clears the reference when the wrapper is finalized. Other holders of the array are
            // unaffected.
            this._array = null;
        }
        #endregion
        #region operators
        //operators 

        public static implicit operator SearchResultArray(System.DirectoryServices.SearchResult[] array)
        {
            if(array == null)
            {
                return null;
            }
            // Shares the caller's array rather than copying it.
            return new SearchResultArray(array);
        }

        public static implicit operator System.DirectoryServices.SearchResult[](SearchResultArray array)
        {
            if(array == null)
            {
                return null;
            }
            return array._array;
        }

        public static implicit operator SearchResultArray(ClrObject array)
        {
            if (array == null)
            {
                return null;
            }
            return new SearchResultArray(array);
        }

        public static implicit operator ClrObject(SearchResultArray array)
        {
            if (array == null)
            {
                return null;
            }
            // Wraps this wrapper object itself, whereas AsClrObject wraps the inner array.
            // Converting the result back hits the constructor's first branch.
            return new ClrObject(array);
        }
     
        #endregion

        /// <summary>
        /// An array always reports IsFixedSize as true and IsSynchronized as false. IsReadOnly is
        /// false, so SetValue and the indexer can write in place.
        /// </summary>
        [DispId(0)]
        public bool IsFixedSize => _array.IsFixedSize;

        [DispId(1)]
        public bool IsReadOnly => _array.IsReadOnly;

        [DispId(2)]
        public bool IsSynchronized => _array.IsSynchronized;

        [DispId(3)]
        public int Length => _array.Length;

        /// <summary>
        /// Widened from Length rather than read from the array's LongLength.
        /// </summary>
        [DispId(4)]
        public long LongLength => _array.Length;

        [DispId(5)]
        public int Rank => _array.Rank;

        [DispId(6)]
        public object SyncRoot => _array.SyncRoot;

        /// <summary>
        /// For an array, SyncRoot is the array itself, so this wraps the same object that Unwrap
        /// returns.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_ => _array.SyncRoot.AsClrObject();

        [DispId(8)]
        public SearchResult this[int Index]
        {
            // Reads and writes go through the int GetValue and SetValue overloads, so an
            // out-of-range index throws IndexOutOfRangeException.
            get => this.GetValue(Index); 
            set => this.SetValue(value, Index);
        }


        [DispId(9)]
        public int BinarySearch(SearchResult value)
        {
            // The array must already be sorted by the same ordering. When the value is missing,
            // the result is the bitwise complement of its insertion point; a value that belongs at
            // index 2 gives -3.
            return System.Array.BinarySearch(_array, (System.DirectoryServices.SearchResult)value);
        }

       [DispId(10)]
        public int BinarySearch(SearchResult value, IComparer comparer)
        {
            // A null comparer wrapper becomes a null framework comparer, which selects the default
            // comparison. Otherwise AsObject supplies the framework comparer.
            return  System.Array.BinarySearch(_array, (object)(System.DirectoryServices.SearchResult)value, comparer == null ? null : comparer.AsObject);
        }

        [DispId(11)]
        public int BinarySearch(int index, int length, SearchResult value)
        {
            // Searches only the slice starting at index and spanning length elements; the returned
            // index is still measured from the start of the whole array.
            return System.Array.BinarySearch(_array, index, length, (System.DirectoryServices.SearchResult)value);
        }

        [DispId(12)]
        public int BinarySearch(int index, int length, SearchResult value, IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, (object)(System.DirectoryServices.SearchResult)value, comparer == null ? null : comparer.AsObject);
        }

        [DispId(13)]
        public void Clear(int index, int length)
        {
            // Sets the range to null. On a length-4 array, Clear(1, 2) nulls indices 1 and 2.
            System.Array.Clear(_array, index, length);
        }

        [DispId(14)]
        public SearchResultArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new SearchResultArray((System.DirectoryServices.SearchResult[])_array?.Clone());
        }

        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Either copies all elements or leaves the destination unchanged if the copy fails
            // partway.
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            // Copies from index 0 of this array into index 0 of the destination.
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
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(20)]
        public void CopyTo(Array array, int index)
        {
            // Writes this whole array into the destination starting at index, so the destination
            // needs room for Length elements past that point.
            _array.CopyTo((System.Array)array,index);
        }

        [DispId(21)]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo((System.Array)array, index);
        }

        [DispId(22)]
        public IEnumerator AsIEnumerator()
        {
            // The enumerator walks the live array, not a snapshot.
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
            return this._array.GetLength(dimension);
        }

        [DispId(27)]
        public long GetLongLength(int dimension)
        {
            return this._array.GetLongLength(dimension);
        }

        [DispId(28)]
        public int GetLowerBound(int dimension)
        {
            return this._array.GetLowerBound(dimension);
        }

        [DispId(29)]
        public int GetUpperBound(int dimension)
        {
            return this._array.GetUpperBound(dimension);
        }

        [DispId(30)]
        public SearchResult GetValue(int index)
        {
            // The first cast turns the stored object into a framework result. The second converts
            // it to the library SearchResult wrapper.
            return (SearchResult)(System.DirectoryServices.SearchResult)this._array.GetValue(index);
        }

        [DispId(31)]
        public SearchResult GetValue(long index)
        {
            return (SearchResult)(System.DirectoryServices.SearchResult)this._array.GetValue(index);
        }

        [DispId(32)]
        public SearchResult GetValue(Int32Array indices)
        {
            return (SearchResult)(System.DirectoryServices.SearchResult)this._array.GetValue((int[])indices);
        }

        [DispId(33)]
        public SearchResult GetValue(Int64Array indices)
        {
            return (SearchResult)(System.DirectoryServices.SearchResult)this._array.GetValue((long[])indices);
        }

        [DispId(34)]
        public SearchResult GetValue(int index1, int index2)
        {
            // The field is a one-dimensional array, so Rank is 1 and the library rejects two- or
            // three-index access with ArgumentException. The same holds for the multi-index
            // SetValue overloads.
            return (SearchResult)(System.DirectoryServices.SearchResult)this._array.GetValue(index1, index2);
        }

        [DispId(35)]
        public SearchResult GetValue(long index1, long index2)
        {
            return (SearchResult)(System.DirectoryServices.SearchResult)this._array.GetValue(index1, index2);
        }

        [DispId(36)]
        public SearchResult GetValue(int index1, int index2, int index3)
        {
            return (SearchResult)(System.DirectoryServices.SearchResult)this._array.GetValue(index1, index2, index3);
        }

        [DispId(37)]
        public SearchResult GetValue(long index1, long index2, long index3)
        {
            return (SearchResult)(System.DirectoryServices.SearchResult)this._array.GetValue(index1, index2, index3);
        }

        [DispId(38)]
        public int IndexOf(SearchResult value)
        {
            // Matches elements using their Equals and returns -1 when none is found.
            return System.Array.IndexOf(_array, (System.DirectoryServices.SearchResult)value);
        }

        [DispId(39)]
        public int IndexOf(SearchResult value, int startIndex)
        {
            return System.Array.IndexOf(_array, (System.DirectoryServices.SearchResult)value, startIndex);
        }

        [DispId(40)]
        public int IndexOf(SearchResult value, int startIndex, int count)
        {
            return System.Array.IndexOf(_array, (System.DirectoryServices.SearchResult)value, startIndex, count);
        }

        [DispId(41)]
        public void Initialize()
        {
            // Array.Initialize only acts on value-type elements, so it leaves these reference
            // elements as they are.
            _array.Initialize();
        }

        [DispId(42)]
        public int LastIndexOf(SearchResult value)
        {
            return System.Array.LastIndexOf(_array, (System.DirectoryServices.SearchResult)value);
        }

        [DispId(43)]
        public int LastIndexOf(SearchResult value, int startIndex)
        {
            // Searches backward from startIndex down to index 0.
            return System.Array.LastIndexOf(_array, (System.DirectoryServices.SearchResult)value, startIndex);
        }

        [DispId(44)]
        public int LastIndexOf(SearchResult value, int startIndex, int count)
        {
            // Covers the count elements ending at startIndex; startIndex 5 with count 3 checks
            // indices 5, 4 and 3.
            return System.Array.LastIndexOf(_array, (System.DirectoryServices.SearchResult)value, startIndex, count);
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
        public void SetValue(SearchResult value, int index)
        {
            _array.SetValue((System.DirectoryServices.SearchResult)value, index);
        }

        [DispId(48)]
        public void SetValue(SearchResult value, long index)
        {
            _array.SetValue((System.DirectoryServices.SearchResult)value, index);
        }

        [DispId(49)]
        public void SetValue(SearchResult value, Int32Array indices)
        {
            _array.SetValue((System.DirectoryServices.SearchResult)value, (int[])indices);
        }

        [DispId(50)]
        public void SetValue(SearchResult value, Int64Array indices)
        {
            _array.SetValue((System.DirectoryServices.SearchResult)value, (long[])indices);
        }

        [DispId(51)]
        public void SetValue(SearchResult value, int index1, int index2)
        {
            _array.SetValue((System.DirectoryServices.SearchResult)value, index1, index2);
        }

        [DispId(52)]
        public void SetValue(SearchResult value, long index1, long index2)
        {
            _array.SetValue((System.DirectoryServices.SearchResult)value, index1, index2);
        }

        [DispId(53)]
        public void SetValue(SearchResult value, int index1, int index2, int index3)
        {
            _array.SetValue((System.DirectoryServices.SearchResult)value, index1, index2, index3);
        }

        [DispId(54)]
        public void SetValue(SearchResult value, long index1, long index2, long index3)
        {
            _array.SetValue((System.DirectoryServices.SearchResult)value, index1, index2, index3);
        }

        [DispId(55)]
        public void Sort()
        {
            // Uses the default comparer, which needs each element to implement IComparable or Sort
            // throws InvalidOperationException.
            System.Array.Sort(_array);
        }

        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // Acts only on the given keys and items: items are reordered to follow the sorted
            // keys, and this instance's array is not touched.
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        [DispId(57)]
        public void Sort(IComparer comparer)
        {
            System.Array.Sort((System.Array)this._array, comparer == null ? null : comparer.AsObject); 
        }

        [DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        }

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
        public void Sort(int index, int length, IComparer comparer)
        {
            System.Array.Sort((System.Array)this._array, index, length, comparer == null ? null : comparer.AsObject);
        }

        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }

        [DispId(63)]
        public new Type GetType()
        {
            // Reports the runtime type of the inner array, while GetWrappedType reports this
            // wrapper class.
            return (Type)_array.GetType();
        }

        #region IClrObject
        //by IClrObject
        [DispId(64)]
        public object Unwrap() { return _array; }

        [DispId(65)]
        public IntPtr AsPointer() { return this._array.AsPointer(); }

        [DispId(66)]
        public ClrObject AsClrObject() { return this._array.AsClrObject(); }
        #endregion


        [DispId(67)]
        public Array AsArray()
        {
            return (Array)(System.Array)this._array;
        }


        [DispId(68)]
        public void Resize(int newSize)
        {
            // Allocates a new array, copies the overlapping elements and replaces the field.
            // Growing from 3 to 5 leaves indices 3 and 4 null, and shrinking to 2 drops the last
            // element. Arrays already returned by Unwrap, AsArray or the conversions still refer
            // to the old array.
            System.Array.Resize(ref this._array, newSize);
        }

        [DispId(69)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            // Returns a read-only view over the current array. Changes made through SetValue still
            // show in it, but a later Resize leaves it on the old array.
            return System.Array.AsReadOnly(this._array).Wrap<GenericReadOnlyCollection>();
        }

        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // The predicate is unwrapped and cast again for each element. A wrong delegate type
            // throws InvalidCastException on the first element, while an empty array returns false
            // without touching match.
            return System.Array.Exists(this._array, a => ((System.Predicate<System.DirectoryServices.SearchResult>)match.UnwrapObject()).Invoke(a));
        }

        [DispId(72)]
        public SearchResult Find(GenericPredicate match)
        {
            // Returns the first match, or null when nothing matches, before the conversion to the
            // library wrapper.
            return (SearchResult)System.Array.Find(this._array, a => ((System.Predicate<System.DirectoryServices.SearchResult>)match.UnwrapObject()).Invoke(a));
        }


        [DispId(73)]
        public SearchResultArray FindAll(GenericPredicate match)
        {
            // Builds a new framework array of the matches, which converts implicitly to a new
            // wrapper. No match gives an empty array rather than null.
            return System.Array.FindAll(this._array, a => ((System.Predicate<System.DirectoryServices.SearchResult>)match.UnwrapObject()).Invoke(a));
        }

        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            // Returns -1 when no element matches.
            return System.Array.FindIndex(this._array, a => ((System.Predicate<System.DirectoryServices.SearchResult>)match.UnwrapObject()).Invoke(a));
        }

        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(this._array, startIndex, a => ((System.Predicate<System.DirectoryServices.SearchResult>)match.UnwrapObject()).Invoke(a));
        }

        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            // Tests only indices startIndex through startIndex + count - 1.
            return System.Array.FindIndex(this._array, startIndex, count, a => ((System.Predicate<System.DirectoryServices.SearchResult>)match.UnwrapObject()).Invoke(a));
        }


        [DispId(77)]
        public SearchResult FindLast(GenericPredicate match)
        {
            // Scans from the end, so of several matches the highest-indexed one is returned.
            return (SearchResult)System.Array.FindLast(this._array, a => ((System.Predicate<System.DirectoryServices.SearchResult>)match.UnwrapObject()).Invoke(a));
        }

        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(this._array, a => ((System.Predicate<System.DirectoryServices.SearchResult>)match.UnwrapObject()).Invoke(a));
        }

        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(this._array, startIndex, a => ((System.Predicate<System.DirectoryServices.SearchResult>)match.UnwrapObject()).Invoke(a));
        }

        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            // Searches backward over the count elements ending at startIndex.
            return System.Array.FindLastIndex(this._array, startIndex, count, a => ((System.Predicate<System.DirectoryServices.SearchResult>)match.UnwrapObject()).Invoke(a));
        }


        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // Runs the action on elements in index order, unwrapping it afresh for each element.
            System.Array.ForEach(this._array, a => ((System.Action<System.DirectoryServices.SearchResult>)action.UnwrapObject()).Invoke(a));
        }

        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // Returns true for an empty array, since no element fails the predicate.
            return System.Array.TrueForAll(this._array, a => ((System.Predicate<System.DirectoryServices.SearchResult>)match.UnwrapObject()).Invoke(a));
        }
    }
}
