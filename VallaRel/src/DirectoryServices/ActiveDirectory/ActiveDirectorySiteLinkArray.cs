/*
 * Wraps a one-dimensional array of Active Directory site links from
 * System.DirectoryServices.ActiveDirectory so it can pass through the VallaRel object layer and be
 * reached by late-bound callers through the DispId-numbered members. All state lives in the single
 * _array field, which the constructors and implicit conversions fill; the array-taking paths keep
 * the caller's array itself rather than a copy. Nearly every member forwards to a System.Array
 * static or instance method on that field. On the way in, VallaRel comparer, predicate and action
 * wrappers are turned into framework delegates and interfaces; on the way out, results are wrapped
 * as enumerators, collection interfaces or read-only views. Because the array is shared, writes
 * made through the indexer, SetValue, Sort, Reverse or Clear are seen by every holder of that
 * array, until Resize swaps in a new one.
 */
namespace VallaRel.DirectoryServices.ActiveDirectory
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Numerics;
    using System.Linq;
    
    using System.DirectoryServices.ActiveDirectory;
    
    using VallaRel.Common;
    
    using VallaRel;
    using Array = VallaRel.Array;
    
    using ClrGeneratedType_ = System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink;
    
    /// <summary>
    /// Holds one ActiveDirectorySiteLink[] in _array. The DispId numbers on the members below give
    /// late-bound callers fixed dispatch identifiers, so renumbering or reusing one changes which
    /// member an existing caller reaches.
    /// </summary>
    public class ActiveDirectorySiteLinkArray : 
        VallaRel.IClrObject
    {
        // Field: System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink[] _array
        private System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink[] _array;
        
        /// <summary>
        /// Converts the VallaRel Array to the element-typed array through a cast and stores the
        /// result as is; no copy is made here.
        /// </summary>
        public ActiveDirectorySiteLinkArray(Array array)
        {
            this._array = ((System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink[])(array));
        }
        
        /// <summary>
        /// Keeps the caller's array itself, so later writes from either side are seen by the other.
        /// A null argument is stored as null.
        /// </summary>
        public ActiveDirectorySiteLinkArray(System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink[] array)
        {
            this._array = array;
        }
        
        /// <summary>
        /// Allocates Capacity slots, each null until set. A Capacity of 0 gives an empty array, and
        /// a negative value makes the array creation throw OverflowException.
        /// </summary>
        public ActiveDirectorySiteLinkArray(int Capacity)
        {
            this._array = new System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink[Capacity];
        }
        
        /// <summary>
        /// Accepts three shapes of input, checked in this order: an existing wrapper of this type,
        /// an array, or a single value.
        /// </summary>
        public ActiveDirectorySiteLinkArray(ClrObject array)
        {
            if ((array.Unwrap() is ActiveDirectorySiteLinkArray))
            {
                // Shares the other wrapper's array instead of copying it, so both wrappers read
                // and write the same elements.
                this._array = (array.Unwrap() as ActiveDirectorySiteLinkArray)._array;
            }
            else if (array.IsArray)
            {
                // The unwrapped array must hold site link elements, or the cast to the
                // element-typed array fails.
                this._array = ((System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink[])(VallaRel.Common.ClrUtils.UnWrapArray(array)));
            }
            else
            {
                // A lone value becomes a one-element array, so Length is 1 and index 0 holds it.
                // An unwrapped object that is not a site link fails the cast.
                this._array = new System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink[] {
                        ((System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink)(array.Unwrap()))};
            }
        }
        
        ~ActiveDirectorySiteLinkArray()
        {
            this._array = null;
        }
        
        /// <summary>
        /// A null array maps to a null wrapper rather than to a wrapper around null. Otherwise the
        /// new wrapper shares the array through the array constructor.
        /// </summary>
        public static implicit operator ActiveDirectorySiteLinkArray(System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink[] array)
        {
            if ((array == null))
            {
                return null;
            }
            else
            {
                return new ActiveDirectorySiteLinkArray(array);
            }
        }
        
        /// <summary>
        /// Hands back the inner array itself, not a copy. Element writes made through the returned
        /// array therefore show up in the wrapper, and the reverse holds too.
        /// </summary>
        public static implicit operator System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink[](ActiveDirectorySiteLinkArray array)
        {
            if ((array == null))
            {
                return null;
            }
            else
            {
                return array._array;
            }
        }
        
        /// <summary>
        /// Null maps to null; any other value goes through the ClrObject constructor and its three
        /// cases.
        /// </summary>
        public static implicit operator ActiveDirectorySiteLinkArray(ClrObject array)
        {
            if ((array == null))
            {
                return null;
            }
            else
            {
                return new ActiveDirectorySiteLinkArray(array);
            }
        }
        
        /// <summary>
        /// Wraps this wrapper object rather than _array. AsClrObject further down instead hands
        /// over the inner array.
        /// </summary>
        public static implicit operator ClrObject(ActiveDirectorySiteLinkArray array)
        {
            if ((array == null))
            {
                return null;
            }
            else
            {
                return new ClrObject(((object)(array)));
            }
        }
        
        /// <summary>
        /// Arrays report true here. The element count can change only when Resize replaces the
        /// array.
        /// </summary>
        [DispId(0)]
        // Property: System.Boolean IsFixedSize
        public bool IsFixedSize
        {
            get
            {
                return this._array.IsFixedSize;
            }
        }
        
        /// <summary>
        /// Arrays report false here, which is why the indexer and SetValue may write elements in
        /// place.
        /// </summary>
        [DispId(1)]
        // Property: System.Boolean IsReadOnly
        public bool IsReadOnly
        {
            get
            {
                return this._array.IsReadOnly;
            }
        }
        
        /// <summary>
        /// Arrays report false, so concurrent callers need to coordinate themselves, for example by
        /// locking on SyncRoot.
        /// </summary>
        [DispId(2)]
        // Property: System.Boolean IsSynchronized
        public bool IsSynchronized
        {
            get
            {
                return this._array.IsSynchronized;
            }
        }
        
        [DispId(3)]
        // Property: System.Int32 Length
        public int Length
        {
            get
            {
                return this._array.Length;
            }
        }
        
        [DispId(4)]
        // Property: System.Int64 LongLength
        public long LongLength
        {
            get
            {
                return this._array.Length;
            }
        }
        
        /// <summary>
        /// The field's type is a single-dimension array, so this reports 1. That is why the
        /// dimension argument to GetLength, GetLowerBound and the related members must be 0.
        /// </summary>
        [DispId(5)]
        // Property: System.Int32 Rank
        public int Rank
        {
            get
            {
                return this._array.Rank;
            }
        }
        
        /// <summary>
        /// For an array, SyncRoot is the array itself. A lock taken on it therefore excludes any
        /// other code that locks the same shared array.
        /// </summary>
        [DispId(6)]
        // Property: System.Object SyncRoot
        public object SyncRoot
        {
            get
            {
                return this._array.SyncRoot;
            }
        }
        
        /// <summary>
        /// Returns the same lock object as SyncRoot, passed through ClrUtils.AsClrObject.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_
        {
            get
            {
                return VallaRel.Common.ClrUtils.AsClrObject(this._array.SyncRoot);
            }
        }
        
        /// <summary>
        /// Reads and writes go through GetValue and SetValue with an int index, so an index outside
        /// 0 to Length - 1 throws IndexOutOfRangeException. With Length 3, index 3 throws and index
        /// 2 is the last valid slot.
        /// </summary>
        [DispId(8)]
        // Property: System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink[Index System.Int32]
        public ActiveDirectorySiteLink this[int Index]
        {
            get
            {
                return this.GetValue(Index);
            }
            set
            {
                this.SetValue(value, Index);
            }
        }
        
        /// <summary>
        /// The array must already be sorted by the default comparer of the element type, which
        /// needs the elements to be comparable; otherwise InvalidOperationException is thrown. A
        /// hit returns its index. A miss returns the bitwise complement of the insertion point: for
        /// a value that belongs between indexes 1 and 2, the result is ~2, which is -3.
        /// </summary>
        [DispId(9)]
        // Method: System.Int32 BinarySearch(System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink value)
        public int BinarySearch(ActiveDirectorySiteLink value)
        {
            return System.Array.BinarySearch<System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink>(this._array, ((System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink)(value)));
        }
        
        /// <summary>
        /// A null comparer passes null on, which selects the default comparison. Otherwise the
        /// object from AsObject must be a System.Collections.IComparer, or the cast throws. The
        /// array must be sorted by that same comparer for the result to mean anything.
        /// </summary>
        [DispId(10)]
        // Method: System.Int32 BinarySearch(System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink value, VallaRel.Collections.IComparer comparer)
        public int BinarySearch(ActiveDirectorySiteLink value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch(this._array, ((System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink)(value)), ((System.Collections.IComparer)(((comparer == null) ? null : comparer.AsObject))));
        }
        
        /// <summary>
        /// Searches only the span from index through index + length - 1; for example, index 2 and
        /// length 3 covers slots 2, 3 and 4. A returned index, or the complement on a miss, counts
        /// from the start of the whole array, not from index.
        /// </summary>
        [DispId(11)]
        // Method: System.Int32 BinarySearch(System.Int32 index, System.Int32 length, System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink value)
        public int BinarySearch(int index, int length, ActiveDirectorySiteLink value)
        {
            return System.Array.BinarySearch<System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink>(this._array, index, length, ((System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink)(value)));
        }
        
        /// <summary>
        /// Combines the ranged search with an optional comparer. Null again means the default
        /// comparison, and the span must be sorted by whichever comparer is used.
        /// </summary>
        [DispId(12)]
        // Method: System.Int32 BinarySearch(System.Int32 index, System.Int32 length, System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink value, VallaRel.Collections.IComparer comparer)
        public int BinarySearch(int index, int length, ActiveDirectorySiteLink value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch(this._array, index, length, ((System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink)(value)), ((System.Collections.IComparer)(((comparer == null) ? null : comparer.AsObject))));
        }
        
        /// <summary>
        /// Sets the span to null without changing Length; for example, Clear(1, 2) on five elements
        /// nulls slots 1 and 2. The span must lie inside the array or System.Array.Clear throws.
        /// </summary>
        [DispId(13)]
        // Method: System.Void Clear(System.Int32 index, System.Int32 length)
        public void Clear(int index, int length)
        {
            System.Array.Clear(this._array, index, length);
        }
        
        /// <summary>
        /// If _array is null, the null-conditional call yields null and the new wrapper holds null
        /// instead of throwing here.
        /// </summary>
        [DispId(14)]
        // Method: VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkArray Clone()
        public ActiveDirectorySiteLinkArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new ActiveDirectorySiteLinkArray((System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink[])_array?.Clone());
        }
        
        /// <summary>
        /// Either copies the whole span or leaves the destination untouched if the copy fails part
        /// way. It is stricter than Copy about element type compatibility.
        /// </summary>
        [DispId(15)]
        // Method: System.Void ConstrainedCopy(System.Int32 sourceIndex, System.Array destinationArray, System.Int32 destinationIndex, System.Int32 length)
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.ConstrainedCopy(this._array, sourceIndex, destinationArray, destinationIndex, length);
        }
        
        /// <summary>
        /// Copies the first length elements to the start of the destination; for example, length 3
        /// copies slots 0 to 2 into destination slots 0 to 2. Both arrays must have at least length
        /// elements.
        /// </summary>
        [DispId(16)]
        // Method: System.Void Copy(System.Array destinationArray, System.Int32 length)
        public void Copy(Array destinationArray, int length)
        {
            System.Array.Copy(this._array, destinationArray, length);
        }
        
        [DispId(17)]
        // Method: System.Void Copy(System.Array destinationArray, System.Int64 length)
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy(this._array, destinationArray, length);
        }
        
        /// <summary>
        /// Copies length elements starting at sourceIndex to destinationIndex; Copy(1, dest, 0, 3)
        /// moves slots 1 to 3 into dest slots 0 to 2. When source and destination are the same
        /// array and overlap, the copy behaves as if the source were read first.
        /// </summary>
        [DispId(18)]
        // Method: System.Void Copy(System.Int32 sourceIndex, System.Array destinationArray, System.Int32 destinationIndex, System.Int32 length)
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.Copy(this._array, sourceIndex, destinationArray, destinationIndex, length);
        }
        
        [DispId(19)]
        // Method: System.Void Copy(System.Int64 sourceIndex, System.Array destinationArray, System.Int64 destinationIndex, System.Int64 length)
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy(this._array, sourceIndex, destinationArray, destinationIndex, length);
        }
        
        /// <summary>
        /// Copies every element into the destination starting at index. The destination needs room
        /// for index + Length elements: four elements placed at index 2 need a destination of
        /// length 6 or more.
        /// </summary>
        [DispId(20)]
        // Method: System.Void CopyTo(System.Array array, System.Int32 index)
        public void CopyTo(Array array, int index)
        {
            this._array.CopyTo(array, index);
        }
        
        [DispId(21)]
        // Method: System.Void CopyTo(System.Array array, System.Int64 index)
        public void CopyTo(Array array, long index)
        {
            this._array.CopyTo(array, index);
        }
        
        /// <summary>
        /// Passes the array's non-generic enumerator to ClrUtils.Wrap. Elements are read through it
        /// as enumeration proceeds, so it walks the array the wrapper holds when this call is made.
        /// </summary>
        [DispId(22)]
        // Method: VallaRel.Collections.IEnumerator AsIEnumerator()
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(this._array.GetEnumerator());
        }
        
        /// <summary>
        /// Passes the inner array itself, not a copy of it, to ClrUtils.Wrap, as the two interface
        /// views below also do.
        /// </summary>
        [DispId(23)]
        // Method: ICloneable AsICloneable()
        public VallaRel.ICloneable AsICloneable()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ICloneable>(this._array);
        }
        
        [DispId(24)]
        // Method: VallaRel.Collections.IList AsIList()
        public VallaRel.Collections.IList AsIList()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(this._array);
        }
        
        [DispId(25)]
        // Method: VallaRel.Collections.ICollection AsICollection()
        public VallaRel.Collections.ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(this._array);
        }
        
        /// <summary>
        /// Only dimension 0 is valid for this single-dimension array, where the result equals
        /// Length. Any other dimension throws IndexOutOfRangeException.
        /// </summary>
        [DispId(26)]
        // Method: System.Int32 GetLength(System.Int32 dimension)
        public int GetLength(int dimension)
        {
            return this._array.GetLength(dimension);
        }
        
        [DispId(27)]
        // Method: System.Int64 GetLongLength(System.Int32 dimension)
        public long GetLongLength(int dimension)
        {
            return this._array.GetLongLength(dimension);
        }
        
        /// <summary>
        /// For dimension 0 of this array, the lower bound is 0.
        /// </summary>
        [DispId(28)]
        // Method: System.Int32 GetLowerBound(System.Int32 dimension)
        public int GetLowerBound(int dimension)
        {
            return this._array.GetLowerBound(dimension);
        }
        
        /// <summary>
        /// Returns Length - 1 for dimension 0: five elements give 4, and an empty array gives -1.
        /// </summary>
        [DispId(29)]
        // Method: System.Int32 GetUpperBound(System.Int32 dimension)
        public int GetUpperBound(int dimension)
        {
            return this._array.GetUpperBound(dimension);
        }
        
        /// <summary>
        /// The value from System.Array.GetValue comes back as object and is cast back to the
        /// element type. An out-of-range index throws IndexOutOfRangeException.
        /// </summary>
        [DispId(30)]
        // Method: System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink GetValue(System.Int32 index)
        public ActiveDirectorySiteLink GetValue(int index)
        {
            return ((ActiveDirectorySiteLink)(((System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink)(this._array.GetValue(index)))));
        }
        
        [DispId(31)]
        // Method: System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink GetValue(System.Int64 index)
        public ActiveDirectorySiteLink GetValue(long index)
        {
            return ((ActiveDirectorySiteLink)(((System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink)(this._array.GetValue(index)))));
        }
        
        /// <summary>
        /// The number of indices must equal Rank, which is 1 here. An array of indices holding just
        /// 3 reads slot 3.
        /// </summary>
        [DispId(32)]
        // Method: System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink GetValue(VallaRel.Int32Array indices)
        public ActiveDirectorySiteLink GetValue(Int32Array indices)
        {
            return ((ActiveDirectorySiteLink)(((System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink)(this._array.GetValue(((int[])(indices)))))));
        }
        
        [DispId(33)]
        // Method: System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink GetValue(VallaRel.Int64Array indices)
        public ActiveDirectorySiteLink GetValue(Int64Array indices)
        {
            return ((ActiveDirectorySiteLink)(((System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink)(this._array.GetValue(((long[])(indices)))))));
        }
        
        [DispId(34)]
        // Method: System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink GetValue(System.Int32 index1, System.Int32 index2)
        public ActiveDirectorySiteLink GetValue(int index1, int index2)
        {
            return ((ActiveDirectorySiteLink)(((System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink)(this._array.GetValue(index1, index2)))));
        }
        
        [DispId(35)]
        // Method: System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink GetValue(System.Int64 index1, System.Int64 index2)
        public ActiveDirectorySiteLink GetValue(long index1, long index2)
        {
            return ((ActiveDirectorySiteLink)(((System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink)(this._array.GetValue(index1, index2)))));
        }
        
        [DispId(36)]
        // Method: System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink GetValue(System.Int32 index1, System.Int32 index2, System.Int32 index3)
        public ActiveDirectorySiteLink GetValue(int index1, int index2, int index3)
        {
            return ((ActiveDirectorySiteLink)(((System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink)(this._array.GetValue(index1, index2, index3)))));
        }
        
        [DispId(37)]
        // Method: System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink GetValue(System.Int64 index1, System.Int64 index2, System.Int64 index3)
        public ActiveDirectorySiteLink GetValue(long index1, long index2, long index3)
        {
            return ((ActiveDirectorySiteLink)(((System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink)(this._array.GetValue(index1, index2, index3)))));
        }
        
        /// <summary>
        /// Compares with the default equality of the element type and returns the first matching
        /// index, or -1 when nothing matches or the array is empty.
        /// </summary>
        [DispId(38)]
        // Method: System.Int32 IndexOf(System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink value)
        public int IndexOf(ActiveDirectorySiteLink value)
        {
            return System.Array.IndexOf<System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink>(this._array, ((System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink)(value)));
        }
        
        /// <summary>
        /// Searches from startIndex to the end of the array; a startIndex equal to Length is
        /// allowed and yields -1.
        /// </summary>
        [DispId(39)]
        // Method: System.Int32 IndexOf(System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink value, System.Int32 startIndex)
        public int IndexOf(ActiveDirectorySiteLink value, int startIndex)
        {
            return System.Array.IndexOf<System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink>(this._array, ((System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink)(value)), startIndex);
        }
        
        /// <summary>
        /// Searches count elements forward from startIndex: IndexOf(v, 2, 3) checks slots 2, 3 and
        /// 4. The span must lie inside the array.
        /// </summary>
        [DispId(40)]
        // Method: System.Int32 IndexOf(System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink value, System.Int32 startIndex, System.Int32 count)
        public int IndexOf(ActiveDirectorySiteLink value, int startIndex, int count)
        {
            return System.Array.IndexOf<System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink>(this._array, ((System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink)(value)), startIndex, count);
        }
        
        /// <summary>
        /// System.Array.Initialize only runs value-type constructors, so on this array of
        /// reference-type site links it leaves every slot as it is.
        /// </summary>
        [DispId(41)]
        // Method: System.Void Initialize()
        public void Initialize()
        {
            this._array.Initialize();
        }
        
        /// <summary>
        /// Returns the highest matching index, or -1 when nothing matches or the array is empty.
        /// </summary>
        [DispId(42)]
        // Method: System.Int32 LastIndexOf(System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink value)
        public int LastIndexOf(ActiveDirectorySiteLink value)
        {
            return System.Array.LastIndexOf<System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink>(this._array, ((System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink)(value)));
        }
        
        [DispId(43)]
        // Method: System.Int32 LastIndexOf(System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink value, System.Int32 startIndex)
        public int LastIndexOf(ActiveDirectorySiteLink value, int startIndex)
        {
            return System.Array.LastIndexOf<System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink>(this._array, ((System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink)(value)), startIndex);
        }
        
        /// <summary>
        /// Searches backward count elements ending at startIndex: LastIndexOf(v, 5, 3) checks slots
        /// 5, 4 and 3.
        /// </summary>
        [DispId(44)]
        // Method: System.Int32 LastIndexOf(System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink value, System.Int32 startIndex, System.Int32 count)
        public int LastIndexOf(ActiveDirectorySiteLink value, int startIndex, int count)
        {
            return System.Array.LastIndexOf<System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink>(this._array, ((System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink)(value)), startIndex, count);
        }
        
        /// <summary>
        /// Reverses the elements in place, so every holder of the shared array sees the new order.
        /// </summary>
        [DispId(45)]
        // Method: System.Void Reverse()
        public void Reverse()
        {
            System.Array.Reverse(this._array);
        }
        
        /// <summary>
        /// Reverses only the span: Reverse(1, 3) turns a, b, c, d, e into a, d, c, b, e.
        /// </summary>
        [DispId(46)]
        // Method: System.Void Reverse(System.Int32 index, System.Int32 length)
        public void Reverse(int index, int length)
        {
            System.Array.Reverse(this._array, index, length);
        }
        
        /// <summary>
        /// Writes through System.Array.SetValue, which checks the index and throws
        /// IndexOutOfRangeException outside 0 to Length - 1.
        /// </summary>
        [DispId(47)]
        // Method: System.Void SetValue(System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink value, System.Int32 index)
        public void SetValue(ActiveDirectorySiteLink value, int index)
        {
            this._array.SetValue(((System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink)(value)), index);
        }
        
        [DispId(48)]
        // Method: System.Void SetValue(System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink value, System.Int64 index)
        public void SetValue(ActiveDirectorySiteLink value, long index)
        {
            this._array.SetValue(((System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink)(value)), index);
        }
        
        /// <summary>
        /// As with GetValue, the number of indices must equal Rank, which is 1 here.
        /// </summary>
        [DispId(49)]
        // Method: System.Void SetValue(System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink value, VallaRel.Int32Array indices)
        public void SetValue(ActiveDirectorySiteLink value, Int32Array indices)
        {
            this._array.SetValue(((System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink)(value)), ((int[])(indices)));
        }
        
        [DispId(50)]
        // Method: System.Void SetValue(System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink value, VallaRel.Int64Array indices)
        public void SetValue(ActiveDirectorySiteLink value, Int64Array indices)
        {
            this._array.SetValue(((System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink)(value)), ((long[])(indices)));
        }
        
        [DispId(51)]
        // Method: System.Void SetValue(System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink value, System.Int32 index1, System.Int32 index2)
        public void SetValue(ActiveDirectorySiteLink value, int index1, int index2)
        {
            this._array.SetValue(((System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink)(value)), index1, index2);
        }
        
        [DispId(52)]
        // Method: System.Void SetValue(System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink value, System.Int64 index1, System.Int64 index2)
        public void SetValue(ActiveDirectorySiteLink value, long index1, long index2)
        {
            this._array.SetValue(((System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink)(value)), index1, index2);
        }
        
        [DispId(53)]
        // Method: System.Void SetValue(System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink value, System.Int32 index1, System.Int32 index2, System.Int32 index3)
        public void SetValue(ActiveDirectorySiteLink value, int index1, int index2, int index3)
        {
            this._array.SetValue(((System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink)(value)), index1, index2, index3);
        }
        
        [DispId(54)]
        // Method: System.Void SetValue(System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink value, System.Int64 index1, System.Int64 index2, System.Int64 index3)
        public void SetValue(ActiveDirectorySiteLink value, long index1, long index2, long index3)
        {
            this._array.SetValue(((System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink)(value)), index1, index2, index3);
        }
        
        /// <summary>
        /// Sorts in place with the default comparer, which needs comparable elements. Equal
        /// elements may change their relative order.
        /// </summary>
        [DispId(55)]
        // Method: System.Void Sort()
        public void Sort()
        {
            System.Array.Sort(this._array);
        }
        
        /// <summary>
        /// Sorts keys and moves each items entry along with its key; only the two arrays passed in
        /// are touched.
        /// </summary>
        [DispId(56)]
        // Method: System.Void Sort(System.Array keys, System.Array items)
        public void Sort(Array keys, Array items)
        {
            System.Array.Sort(keys, items);
        }
        
        /// <summary>
        /// Null selects the default comparison; otherwise AsObject must give a
        /// System.Collections.IComparer, or the cast throws.
        /// </summary>
        [DispId(57)]
        // Method: System.Void Sort(VallaRel.Collections.IComparer comparer)
        public void Sort(VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(this._array, ((System.Collections.IComparer)(((comparer == null) ? null : comparer.AsObject))));
        }
        
        [DispId(58)]
        // Method: System.Void Sort(System.Array keys, System.Array items, VallaRel.Collections.IComparer comparer)
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(keys, items, ((System.Collections.IComparer)(((comparer == null) ? null : comparer.AsObject))));
        }
        
        /// <summary>
        /// Sorts only the span from index through index + length - 1 and leaves the rest in place.
        /// </summary>
        [DispId(59)]
        // Method: System.Void Sort(System.Int32 index, System.Int32 length)
        public void Sort(int index, int length)
        {
            System.Array.Sort(this._array, index, length);
        }
        
        [DispId(60)]
        // Method: System.Void Sort(System.Array keys, System.Array items, System.Int32 index, System.Int32 length)
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort(keys, items, index, length);
        }
        
        [DispId(61)]
        // Method: System.Void Sort(System.Int32 index, System.Int32 length, VallaRel.Collections.IComparer comparer)
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(this._array, index, length, ((System.Collections.IComparer)(((comparer == null) ? null : comparer.AsObject))));
        }
        
        [DispId(62)]
        // Method: System.Void Sort(System.Array keys, System.Array items, System.Int32 index, System.Int32 length, VallaRel.Collections.IComparer comparer)
        public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(keys, items, index, length, ((System.Collections.IComparer)(((comparer == null) ? null : comparer.AsObject))));
        }
        
        /// <summary>
        /// Reports the type of the inner array, while GetWrappedType reports the type of this
        /// wrapper object.
        /// </summary>
        [DispId(63)]
        // Method: System.Type GetType()
        public VallaRel.Type GetType()
        {
            return ((System.Type)(this._array.GetType()));
        }
        
        /// <summary>
        /// Returns the inner array itself, the same reference the implicit conversion to an array
        /// returns.
        /// </summary>
        [DispId(64)]
        // Method: System.Object Unwrap()
        public object Unwrap()
        {
            return this._array;
        }
        
        [DispId(65)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(this._array);
        }
        
        /// <summary>
        /// Unlike the implicit conversion to ClrObject, this wraps _array rather than the wrapper.
        /// </summary>
        [DispId(66)]
        public VallaRel.ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(this._array);
        }
        
        /// <summary>
        /// The same array reference, typed as System.Array, with no copy made.
        /// </summary>
        [DispId(67)]
        public System.Array AsArray()
        {
            return ((System.Array)(this._array));
        }
        
        /// <summary>
        /// Allocates a new array, copies the first min(old, new) elements and stores the new array
        /// in _array. For example, three elements resized to 5 keep slots 0 to 2 and add two nulls,
        /// while resizing to 2 drops slot 2. Anyone still holding the old array, from Unwrap or a
        /// conversion, no longer sees this wrapper's writes. A negative size throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [DispId(68)]
        public void Resize(int newSize)
        {
            System.Array.Resize(ref this._array, newSize);
        }
        
        /// <summary>
        /// base.GetType gives the runtime type of this wrapper object, not of the array.
        /// </summary>
        [DispId(69)]
        public System.Type GetWrappedType()
        {
            return ((System.Type)(base.GetType()));
        }
        
        /// <summary>
        /// The read-only collection views the array rather than copying it, so later element writes
        /// show through it. After Resize, though, it keeps viewing the old array.
        /// </summary>
        [DispId(70)]
        // Method: VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(this._array));
        }
        
        /// <summary>
        /// The predicate is unwrapped and cast inside the per-element delegate, so that work is
        /// repeated for each element. On an empty array it never runs, Exists returns false, and a
        /// match that is not a Predicate over site links goes unnoticed.
        /// </summary>
        [DispId(71)]
        // Method: System.Boolean Exists(VallaRel.GenericPredicate match)
        public bool Exists(GenericPredicate match)
        {
            return System.Array.Exists(this._array, delegate (ClrGeneratedType_ a)
                    {
                        return ((System.Predicate<ClrGeneratedType_>)(VallaRel.Common.ClrUtils.UnwrapObject(match)))(a);
                    });
        }
        
        /// <summary>
        /// Returns the first element the predicate accepts, or null when none does. A null result
        /// does not tell an absent match from a stored null that matched.
        /// </summary>
        [DispId(72)]
        // Method: System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink Find(VallaRel.GenericPredicate match)
        public ActiveDirectorySiteLink Find(GenericPredicate match)
        {
            return ((ActiveDirectorySiteLink)(System.Array.Find(this._array, delegate (ClrGeneratedType_ a)
                        {
                            return ((System.Predicate<ClrGeneratedType_>)(VallaRel.Common.ClrUtils.UnwrapObject(match)))(a);
                        })));
        }
        
        /// <summary>
        /// System.Array.FindAll returns a new array, which the implicit conversion wraps. When
        /// nothing matches, the result is an empty wrapper, not null.
        /// </summary>
        [DispId(73)]
        // Method: VallaRel.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLinkArray FindAll(VallaRel.GenericPredicate match)
        public ActiveDirectorySiteLinkArray FindAll(GenericPredicate match)
        {
            return ((ActiveDirectorySiteLinkArray)(System.Array.FindAll(this._array, delegate (ClrGeneratedType_ a)
                        {
                            return ((System.Predicate<ClrGeneratedType_>)(VallaRel.Common.ClrUtils.UnwrapObject(match)))(a);
                        })));
        }
        
        /// <summary>
        /// Returns the index of the first accepted element, or -1 when none is found.
        /// </summary>
        [DispId(74)]
        // Method: System.Int32 FindIndex(VallaRel.GenericPredicate match)
        public int FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex(this._array, delegate (ClrGeneratedType_ a)
                    {
                        return ((System.Predicate<ClrGeneratedType_>)(VallaRel.Common.ClrUtils.UnwrapObject(match)))(a);
                    });
        }
        
        /// <summary>
        /// The search runs forward from startIndex to the end of the array, and the returned index
        /// counts from the start of the whole array.
        /// </summary>
        [DispId(75)]
        // Method: System.Int32 FindIndex(System.Int32 startIndex, VallaRel.GenericPredicate match)
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(this._array, startIndex, delegate (ClrGeneratedType_ a)
                    {
                        return ((System.Predicate<ClrGeneratedType_>)(VallaRel.Common.ClrUtils.UnwrapObject(match)))(a);
                    });
        }
        
        /// <summary>
        /// Checks count elements starting at startIndex: FindIndex(2, 3, m) tests slots 2, 3 and 4.
        /// </summary>
        [DispId(76)]
        // Method: System.Int32 FindIndex(System.Int32 startIndex, System.Int32 count, VallaRel.GenericPredicate match)
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex(this._array, startIndex, count, delegate (ClrGeneratedType_ a)
                    {
                        return ((System.Predicate<ClrGeneratedType_>)(VallaRel.Common.ClrUtils.UnwrapObject(match)))(a);
                    });
        }
        
        /// <summary>
        /// Scans from the end and returns the last accepted element, or null when none matches.
        /// </summary>
        [DispId(77)]
        // Method: System.DirectoryServices.ActiveDirectory.ActiveDirectorySiteLink FindLast(VallaRel.GenericPredicate match)
        public ActiveDirectorySiteLink FindLast(GenericPredicate match)
        {
            return ((ActiveDirectorySiteLink)(System.Array.FindLast(this._array, delegate (ClrGeneratedType_ a)
                        {
                            return ((System.Predicate<ClrGeneratedType_>)(VallaRel.Common.ClrUtils.UnwrapObject(match)))(a);
                        })));
        }
        
        /// <summary>
        /// Returns the highest accepted index, or -1 when none is found.
        /// </summary>
        [DispId(78)]
        // Method: System.Int32 FindLastIndex(VallaRel.GenericPredicate match)
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(this._array, delegate (ClrGeneratedType_ a)
                    {
                        return ((System.Predicate<ClrGeneratedType_>)(VallaRel.Common.ClrUtils.UnwrapObject(match)))(a);
                    });
        }
        
        /// <summary>
        /// Scans backward from startIndex down to slot 0.
        /// </summary>
        [DispId(79)]
        // Method: System.Int32 FindLastIndex(System.Int32 startIndex, VallaRel.GenericPredicate match)
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(this._array, startIndex, delegate (ClrGeneratedType_ a)
                    {
                        return ((System.Predicate<ClrGeneratedType_>)(VallaRel.Common.ClrUtils.UnwrapObject(match)))(a);
                    });
        }
        
        /// <summary>
        /// Checks count elements backward ending at startIndex: FindLastIndex(5, 3, m) tests slots
        /// 5, 4 and 3.
        /// </summary>
        [DispId(80)]
        // Method: System.Int32 FindLastIndex(System.Int32 startIndex, System.Int32 count, VallaRel.GenericPredicate match)
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(this._array, startIndex, count, delegate (ClrGeneratedType_ a)
                    {
                        return ((System.Predicate<ClrGeneratedType_>)(VallaRel.Common.ClrUtils.UnwrapObject(match)))(a);
                    });
        }
        
        /// <summary>
        /// Calls the action once per element in index order. The action must unwrap to an Action
        /// over site links, or the cast in the delegate throws on the first element.
        /// </summary>
        [DispId(81)]
        // Method: System.Void ForEach(VallaRel.GenericAction action)
        public void ForEach(GenericAction action)
        {
            System.Array.ForEach(this._array, delegate (ClrGeneratedType_ a)
                    {
                        ((System.Action<ClrGeneratedType_>)(VallaRel.Common.ClrUtils.UnwrapObject(action)))(a);
                    });
        }
        
        /// <summary>
        /// Returns false as soon as one element fails the predicate. On an empty array it returns
        /// true without ever unwrapping the predicate.
        /// </summary>
        [DispId(82)]
        // Method: System.Boolean TrueForAll(VallaRel.GenericPredicate match)
        public bool TrueForAll(GenericPredicate match)
        {
            return System.Array.TrueForAll(this._array, delegate (ClrGeneratedType_ a)
                    {
                        return ((System.Predicate<ClrGeneratedType_>)(VallaRel.Common.ClrUtils.UnwrapObject(match)))(a);
                    });
        }
    }
}
