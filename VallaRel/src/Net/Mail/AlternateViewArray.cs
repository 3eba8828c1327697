/*
 * Wraps a one-dimensional System.Net.Mail.AlternateView array in an object that can be passed as a
 * ClrObject, so callers can read, search, sort, copy and resize it. Nearly every member forwards
 * to System.Array or to the array held in _array, converting each element between the raw mail
 * type and the AlternateView wrapper on the way in and out. The implicit operators let the wrapper
 * stand in for ClrType[] and ClrObject in both directions. Wrapping and unwrapping share one array
 * rather than copying it, so writes through either side are seen by the other until Resize
 * replaces the array.
 */
using VallaRel;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Net.Mail;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Net.Mail;
using System.Runtime.InteropServices;
using ClrType = System.Net.Mail.AlternateView;


namespace VallaRel.Net.Mail
{
    /// <summary>
    /// Holds only a reference to the array and keeps no length or count of its own, so Length and
    /// the bounds always reflect the array _array currently points at.
    /// </summary>
    public class AlternateViewArray : IClrObject
    {
        /// <summary>
        /// Declared as ClrType[], so it is single-dimensional with lower bound 0; apart from the
        /// constructors, only Resize and the finalizer assign this field.
        /// </summary>
        private ClrType[] _array;

        #region Ctor

        /// <summary>
        /// The cast succeeds for an AlternateView[], or by array covariance an array of a derived
        /// type, and throws InvalidCastException for any other array; a null argument leaves _array
        /// null.
        /// </summary>
        public AlternateViewArray(System.Array array)
        {
            _array = (ClrType[])array;
        }

        /// <summary>
        /// Stores the caller's array by reference, so later changes to it show through this wrapper
        /// and the other way round.
        /// </summary>
        public AlternateViewArray(ClrType[] array)
        {
            _array = array;
        }

        /// <summary>
        /// Every slot starts as null; a negative Capacity makes the array creation throw
        /// OverflowException.
        /// </summary>
        public AlternateViewArray(int Capacity)
        {
            _array = new ClrType[Capacity];
        }
        /// <summary>
        /// Takes the first case that matches what the ClrObject holds: another wrapper, then a raw
        /// array, then a single view.
        /// </summary>
        public AlternateViewArray(ClrObject array)
        {
            if( array.Unwrap() is AlternateViewArray )
            {
                // Shares the other wrapper's array instead of copying it, so both wrappers see the
                // same elements until a Resize on either one gives it a new array.
                _array = (array.Unwrap() as AlternateViewArray)._array;
                return;
            }

            if( array.IsArray )
            {
                // The unwrapped array must be castable to an AlternateView array, or the cast
                // throws InvalidCastException.
                _array = (ClrType[]) ClrUtils.UnWrapArray(array);
                return;
            }

            // Any other payload becomes a one-element array, so a single view yields Length 1; a
            // payload that is not an AlternateView makes the cast throw InvalidCastException.
            _array = new ClrType[] {(ClrType) array.Unwrap()};
        }

        ~AlternateViewArray()
        {
            // Drops only the reference; no view in the array is disposed here.
            _array = null;
        }
        #endregion

        /// <summary>
        /// Null maps to null instead of to a wrapper whose _array is null; any other array is
        /// shared, not copied.
        /// </summary>
        public static implicit operator AlternateViewArray(ClrType[] array)
        {
            if (array == null) return null;
            return new AlternateViewArray(array);
        }
        /// <summary>
        /// Hands out the live array, so writes through the result change this wrapper's contents.
        /// </summary>
        public static implicit operator ClrType[](AlternateViewArray array)
        {
            if (array == null) return null;
            return array._array;
        }
        
        /// <summary>
        /// A null ClrObject gives null; anything else goes through the three cases of the ClrObject
        /// constructor.
        /// </summary>
        public static implicit operator AlternateViewArray(ClrObject array)
        {
            if (array == null) return null;
            return new AlternateViewArray(array);
        }

        /// <summary>
        /// Wraps this wrapper itself, unlike AsClrObject and SyncRoot_, which wrap the raw array.
        /// </summary>
        public static implicit operator ClrObject(AlternateViewArray array)
        {
            if (array == null) return null;
            return new ClrObject(array);
        }

        #region Properties

        /// <remarks>
        /// Returns _array.IsFixedSize
        /// </remarks>
        [DispId( 0 )] public bool IsFixedSize
        {
            // True for any ClrType[], because an array cannot change length in place; Resize swaps
            // in a new array instead.
            get { return _array.IsFixedSize; }
        }
         
        /// <remarks>
        /// Returns _array.IsReadOnly
        /// </remarks>
        [DispId( 1 )] public bool IsReadOnly
        {
            // False for a plain array; AsReadOnly is the way to hand out a read-only view.
            get { return _array.IsReadOnly; }
        }
         
        /// <remarks>
        /// Returns _array.IsSynchronized
        /// </remarks>
        [DispId( 2 )] public bool IsSynchronized
        {
            // False for an ordinary array, so callers that need locking use SyncRoot.
            get { return _array.IsSynchronized; }
        }
         
        /// <remarks>
        /// Returns _array.Length
        /// </remarks>
        [DispId( 3 )] public int Length
        {
            // Element count of the current array; after Resize(n) it reads n.
            get { return _array.Length; }
        }
         
        /// <remarks>
        /// Returns _array.Length
        /// </remarks>
        [DispId( 4 )] public long LongLength
        {
            // Widens the int Length to long rather than reading LongLength; the two agree for a
            // single-dimensional array.
            get { return _array.Length; }
        }
         
        /// <remarks>
        /// Returns _array.Rank
        /// </remarks>
        [DispId( 5 )] public int Rank
        {
            // Always 1, because _array is declared as a single-dimensional array.
            get { return _array.Rank; }
        }
         
        /// <remarks>
        /// Returns _array.SyncRoot
        /// </remarks>
        [DispId( 6 )] public object SyncRoot
        {
            // For an array this is the array object itself, so locking on it and on the result of
            // Unwrap take the same lock until Resize replaces the array.
            get { return _array.SyncRoot; }
        }
         
        /// <remarks>
        /// Returns _array.SyncRoot
        /// </remarks>
        [DispId( 7 )] public ClrObject SyncRoot_
        {
            // The same object as SyncRoot, wrapped through ClrUtils.AsClrObject.
            get { return ClrUtils.AsClrObject(_array.SyncRoot); }
        }
         
        #endregion

        #region Indexers

        /// <summary>
        /// Goes through GetValue and SetValue, so an index outside 0..Length-1 throws
        /// IndexOutOfRangeException and elements are converted between the raw and wrapper types in
        /// both directions.
        /// </summary>
        [DispId( 8 )] public AlternateView this[int Index]
        {
            get { return GetValue(Index); }
            // SetValue takes the value first and the index second, the reverse of the indexer's
            // order.
            set { SetValue(value, Index); }
        }


        #endregion

        #region Methods

        /// <remarks>
        /// Returns System.Array.BinarySearch(_array,(ClrType)value)
        /// </remarks>
        [DispId( 9 )] public int BinarySearch(AlternateView value)
        {
            // The array must already be sorted by the same ordering. When value is absent, the
            // result is the bitwise complement of its insertion point: in a sorted array of 3
            // where value falls between slots 0 and 1, it returns ~1 = -2. The default comparer
            // needs elements that implement IComparable and throws InvalidOperationException
            // otherwise.
            return System.Array.BinarySearch(_array,(ClrType)value);
        }
             
        /// <remarks>
        /// Returns System.Array.BinarySearch(_array,(ClrType)value,comparer == null ? null  : comparer.AsObject)
        /// </remarks>
        [DispId( 10 )] public int BinarySearch(AlternateView value, IComparer comparer)
        {
            // A null comparer wrapper passes null, which makes System.Array fall back to the
            // default comparer; otherwise AsObject supplies the comparer that is handed on.
            return System.Array.BinarySearch((System.Array)_array,(object)(ClrType)value,comparer == null ? null  : comparer.AsObject);
        }
             
        /// <remarks>
        /// Returns System.Array.BinarySearch(_array,index,length,(ClrType)value)
        /// </remarks>
        [DispId( 11 )] public int BinarySearch(int index, int length, AlternateView value)
        {
            // Searches only the slots index..index+length-1, so index 2 with length 3 covers slots
            // 2 to 4; a range past the end throws ArgumentException.
            return System.Array.BinarySearch(_array,index,length,(ClrType)value);
        }
             
        /// <remarks>
        /// Returns System.Array.BinarySearch(_array,index,length,(ClrType)value,comparer == null ? null  : comparer.AsObject)
        /// </remarks>
        [DispId( 12 )] public int BinarySearch(int index, int length, AlternateView value, IComparer comparer)
        {
            // Uses the range rule of the three-argument overload together with the comparer rule
            // of the two-argument one.
            return System.Array.BinarySearch((System.Array)_array,index,length,(object)(ClrType)value,comparer == null ? null  : comparer.AsObject);
        }
             
        /// <remarks>
        /// Execute System.Array.Clear(_array,index,length)
        /// </remarks>
        [DispId( 13 )] public void Clear(int index, int length)
        {
            // Sets the range to null without changing Length, so Clear(1, 2) on five views nulls
            // slots 1 and 2.
            System.Array.Clear(_array,index,length);
        }
             
        /// <remarks>
        /// Returns (AlternateViewArray) MemberwiseClone()
        /// </remarks>
        [DispId( 14 )] public AlternateViewArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new AlternateViewArray((ClrType[])_array?.Clone());
        }
             
        /// <remarks>
        /// Execute System.Array.ConstrainedCopy(_array,sourceIndex,destinationArray,destinationIndex,length)
        /// </remarks>
        [DispId( 15 )] public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, 
                                           int length)
        {
            // Unlike Copy, this either copies every element or leaves the destination unchanged on
            // failure, and the destination element type must accept AlternateView without any
            // conversion.
            System.Array.ConstrainedCopy(_array,sourceIndex,destinationArray,destinationIndex,length);
        }
             
        /// <remarks>
        /// Execute System.Array.Copy(_array,destinationArray,length)
        /// </remarks>
        [DispId( 16 )] public void Copy(Array destinationArray, int length)
        {
            // Copies the first length elements into destinationArray starting at its slot 0, so
            // length 2 copies slots 0 and 1.
            System.Array.Copy(_array,destinationArray,length);
        }
             
        /// <remarks>
        /// Execute System.Array.Copy(_array,destinationArray,length)
        /// </remarks>
        [DispId( 17 )] public void Copy(Array destinationArray, long length)
        {
            // A length above Int32.MaxValue throws ArgumentOutOfRangeException, because
            // single-dimensional arrays are indexed by int.
            System.Array.Copy(_array,destinationArray,length);
        }
             
        /// <remarks>
        /// Execute System.Array.Copy(_array,sourceIndex,destinationArray,destinationIndex,length)
        /// </remarks>
        [DispId( 18 )] public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, 
                                      int length)
        {
            // Copies length elements starting at sourceIndex here to destinationIndex there, so
            // (1, dest, 0, 2) puts slots 1 and 2 into dest[0] and dest[1].
            System.Array.Copy(_array,sourceIndex,destinationArray,destinationIndex,length);
        }
             
        /// <remarks>
        /// Execute System.Array.Copy(_array,sourceIndex,destinationArray,destinationIndex,length)
        /// </remarks>
        [DispId( 19 )] public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, 
                                      long length)
        {
            System.Array.Copy(_array,sourceIndex,destinationArray,destinationIndex,length);
        }
             
        /// <remarks>
        /// Execute _array.CopyTo(array,index)
        /// </remarks>
        [DispId( 20 )] public void CopyTo(Array array, int index)
        {
            // index is the starting slot in the destination, not in this array: CopyTo(dest, 3)
            // fills dest from slot 3 on, so dest needs at least Length + 3 slots.
            _array.CopyTo(array,index);
        }
             
        /// <remarks>
        /// Execute _array.CopyTo(array,index)
        /// </remarks>
        [DispId( 21 )] public void CopyTo(Array array, long index)
        {
            _array.CopyTo(array,index);
        }
             
        /// <remarks>
        /// Returns ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator())
        /// </remarks>
        [DispId( 22 )] public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            // The enumerator comes from the raw array itself rather than from GetValue.
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
        }
             
        /// <remarks>
        /// Returns ClrUtils.Wrap<ICloneable>(_array)
        /// </remarks>
        [DispId( 23 )] public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(_array);
        }
             
        /// <remarks>
        /// Returns ClrUtils.Wrap<IList>(_array)
        /// </remarks>
        [DispId( 24 )] public IList AsIList()
        {
            // Through IList an array allows element assignment, but Add, Insert and Remove throw
            // NotSupportedException because its size is fixed.
            return ClrUtils.Wrap<IList>(_array);
        }
             
        /// <remarks>
        /// Returns ClrUtils.Wrap<ICollection>(_array)
        /// </remarks>
        [DispId( 25 )] public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(_array);
        }
             
        /// <remarks>
        /// Returns _array.GetLength(dimension)
        /// </remarks>
        [DispId( 26 )] public int GetLength(int dimension)
        {
            // Only dimension 0 is valid for this single-dimensional array; any other value throws
            // IndexOutOfRangeException.
            return _array.GetLength(dimension);
        }
             
        /// <remarks>
        /// Returns _array.GetLongLength(dimension)
        /// </remarks>
        [DispId( 27 )] public long GetLongLength(int dimension)
        {
            return _array.GetLongLength(dimension);
        }
             
        /// <remarks>
        /// Returns _array.GetLowerBound(dimension)
        /// </remarks>
        [DispId( 28 )] public int GetLowerBound(int dimension)
        {
            // 0 for dimension 0, because single-dimensional arrays created in C# start at index 0.
            return _array.GetLowerBound(dimension);
        }
             
        /// <remarks>
        /// Returns _array.GetUpperBound(dimension)
        /// </remarks>
        [DispId( 29 )] public int GetUpperBound(int dimension)
        {
            // Equals Length - 1 for dimension 0: 2 for three views and -1 for an empty array.
            return _array.GetUpperBound(dimension);
        }
             
        /// <remarks>
        /// Returns (AlternateView)(ClrType) _array.GetValue(index)
        /// </remarks>
        [DispId( 30 )] public AlternateView GetValue(int index)
        {
            // Reads the raw element and then converts it to the AlternateView wrapper.
            return (AlternateView)(ClrType) _array.GetValue(index);
        }
             
        /// <remarks>
        /// Returns (AlternateView)(ClrType) _array.GetValue(index)
        /// </remarks>
        [DispId( 31 )] public AlternateView GetValue(long index)
        {
            // A long index is accepted but must still lie within 0..Length-1.
            return (AlternateView)(ClrType) _array.GetValue(index);
        }
             
        /// <remarks>
        /// Returns (AlternateView)(ClrType) _array.GetValue(indices)
        /// </remarks>
        [DispId( 32 )] public AlternateView GetValue(Int32Array indices)
        {
            // indices must hold exactly one entry to match Rank 1: {2} reads slot 2, while {2, 0}
            // throws ArgumentException.
            return (AlternateView)(ClrType) _array.GetValue((int[])indices);
        }
             
        /// <remarks>
        /// Returns (AlternateView)(ClrType) _array.GetValue(indices)
        /// </remarks>
        [DispId( 33 )] public AlternateView GetValue(Int64Array indices)
        {
            return (AlternateView)(ClrType) _array.GetValue((long[])indices);
        }
             
        /// <remarks>
        /// Returns (AlternateView)(ClrType) _array.GetValue(index1,index2)
        /// </remarks>
        [DispId( 34 )] public AlternateView GetValue(int index1, int index2)
        {
            // Two indexes need a rank-2 array, so on this array the call throws ArgumentException.
            return (AlternateView)(ClrType) _array.GetValue(index1,index2);
        }
             
        /// <remarks>
        /// Returns (AlternateView)(ClrType) _array.GetValue(index1,index2)
        /// </remarks>
        [DispId( 35 )] public AlternateView GetValue(long index1, long index2)
        {
            return (AlternateView)(ClrType) _array.GetValue(index1,index2);
        }
             
        /// <remarks>
        /// Returns (AlternateView)(ClrType) _array.GetValue(index1,index2,index3)
        /// </remarks>
        [DispId( 36 )] public AlternateView GetValue(int index1, int index2, int index3)
        {
            // Three indexes need a rank-3 array, so on this array the call throws
            // ArgumentException.
            return (AlternateView)(ClrType) _array.GetValue(index1,index2,index3);
        }
             
        /// <remarks>
        /// Returns (AlternateView)(ClrType) _array.GetValue(index1,index2,index3)
        /// </remarks>
        [DispId( 37 )] public AlternateView GetValue(long index1, long index2, long index3)
        {
            return (AlternateView)(ClrType) _array.GetValue(index1,index2,index3);
        }
             
        /// <remarks>
        /// Returns System.Array.IndexOf(_array,(ClrType)value)
        /// </remarks>
        [DispId( 38 )] public int IndexOf(AlternateView value)
        {
            // Compares with Equals, scanning from slot 0, and returns -1 when no element matches.
            return System.Array.IndexOf(_array,(ClrType)value);
        }
             
        /// <remarks>
        /// Returns System.Array.IndexOf(_array,(ClrType)value,startIndex)
        /// </remarks>
        [DispId( 39 )] public int IndexOf(AlternateView value, int startIndex)
        {
            // Scans from startIndex to the end, so startIndex 2 on five views checks slots 2 to 4.
            return System.Array.IndexOf(_array,(ClrType)value,startIndex);
        }
             
        /// <remarks>
        /// Returns System.Array.IndexOf(_array,(ClrType)value,startIndex,count)
        /// </remarks>
        [DispId( 40 )] public int IndexOf(AlternateView value, int startIndex, int count)
        {
            // Checks count slots starting at startIndex; if startIndex + count runs past Length,
            // it throws ArgumentOutOfRangeException.
            return System.Array.IndexOf(_array,(ClrType)value,startIndex,count);
        }
             
        /// <remarks>
        /// Execute _array.Initialize()
        /// </remarks>
        [DispId( 41 )] public void Initialize()
        {
            // For an array of reference-type elements this leaves every slot unchanged, because it
            // only runs value-type constructors.
            _array.Initialize();
        }
             
        /// <remarks>
        /// Returns System.Array.LastIndexOf(_array,(ClrType)value)
        /// </remarks>
        [DispId( 42 )] public int LastIndexOf(AlternateView value)
        {
            // Scans backward from the last slot and returns the highest matching index, or -1.
            return System.Array.LastIndexOf(_array,(ClrType)value);
        }
             
        /// <remarks>
        /// Returns System.Array.LastIndexOf(_array,(ClrType)value,startIndex)
        /// </remarks>
        [DispId( 43 )] public int LastIndexOf(AlternateView value, int startIndex)
        {
            // Scans backward from startIndex to slot 0, so startIndex 3 checks 3, 2, 1 and 0.
            return System.Array.LastIndexOf(_array,(ClrType)value,startIndex);
        }
             
        /// <remarks>
        /// Returns System.Array.LastIndexOf(_array,(ClrType)value,startIndex,count)
        /// </remarks>
        [DispId( 44 )] public int LastIndexOf(AlternateView value, int startIndex, int count)
        {
            // Covers the count slots ending at startIndex, so startIndex 4 with count 3 checks 4,
            // 3 and 2.
            return System.Array.LastIndexOf(_array,(ClrType)value,startIndex,count);
        }
             
        /// <remarks>
        /// Execute System.Array.Reverse(_array)
        /// </remarks>
        [DispId( 45 )] public void Reverse()
        {
            // Reverses in place, so the change is visible to everything holding this same array.
            System.Array.Reverse(_array);
        }
             
        /// <remarks>
        /// Execute System.Array.Reverse(_array,index,length)
        /// </remarks>
        [DispId( 46 )] public void Reverse(int index, int length)
        {
            // Reverses only the given range, so Reverse(1, 2) on [a, b, c, d] gives [a, c, b, d].
            System.Array.Reverse(_array,index,length);
        }
             
        /// <remarks>
        /// Execute _array.SetValue((ClrType)value,index)
        /// </remarks>
        [DispId( 47 )] public void SetValue(AlternateView value, int index)
        {
            // Converts the wrapper back to the raw view, then stores it at index; an index outside
            // 0..Length-1 throws IndexOutOfRangeException.
            _array.SetValue((ClrType)value,index);
        }
             
        /// <remarks>
        /// Execute _array.SetValue((ClrType)value,index)
        /// </remarks>
        [DispId( 48 )] public void SetValue(AlternateView value, long index)
        {
            _array.SetValue((ClrType)value,index);
        }
             
        /// <remarks>
        /// Execute _array.SetValue((ClrType)value,indices)
        /// </remarks>
        [DispId( 49 )] public void SetValue(AlternateView value, Int32Array indices)
        {
            // As with GetValue, indices must hold exactly one entry.
            _array.SetValue((ClrType)value,(int[])indices);
        }
             
        /// <remarks>
        /// Execute _array.SetValue((ClrType)value,indices)
        /// </remarks>
        [DispId( 50 )] public void SetValue(AlternateView value, Int64Array indices)
        {
            _array.SetValue((ClrType)value,(long[])indices);
        }
             
        /// <remarks>
        /// Execute _array.SetValue((ClrType)value,index1,index2)
        /// </remarks>
        [DispId( 51 )] public void SetValue(AlternateView value, int index1, int index2)
        {
            // Needs a rank-2 array, so on this array it throws ArgumentException; the three-index
            // overloads likewise need rank 3.
            _array.SetValue((ClrType)value,index1,index2);
        }
             
        /// <remarks>
        /// Execute _array.SetValue((ClrType)value,index1,index2)
        /// </remarks>
        [DispId( 52 )] public void SetValue(AlternateView value, long index1, long index2)
        {
            _array.SetValue((ClrType)value,index1,index2);
        }
             
        /// <remarks>
        /// Execute _array.SetValue((ClrType)value,index1,index2,index3)
        /// </remarks>
        [DispId( 53 )] public void SetValue(AlternateView value, int index1, int index2, int index3)
        {
            _array.SetValue((ClrType)value,index1,index2,index3);
        }
             
        /// <remarks>
        /// Execute _array.SetValue((ClrType)value,index1,index2,index3)
        /// </remarks>
        [DispId( 54 )] public void SetValue(AlternateView value, long index1, long index2, long index3)
        {
            _array.SetValue((ClrType)value,index1,index2,index3);
        }
             
        /// <remarks>
        /// Execute System.Array.Sort(_array)
        /// </remarks>
        [DispId( 55 )] public void Sort()
        {
            // Sorts in place with the default comparer, which needs elements implementing
            // IComparable; the sort is not stable, so views that compare equal may change order.
            System.Array.Sort(_array);
        }
             
        /// <remarks>
        /// Execute System.Array.Sort(keys,items)
        /// </remarks>
        [DispId( 56 )] public void Sort(Array keys, Array items)
        {
            // Sorts keys and moves items in step: keys [3, 1] with items [x, y] end as [1, 3] and
            // [y, x]. _array takes part only if it is passed as one of the two.
            System.Array.Sort((System.Array)keys,(System.Array)items);
        }
             
        /// <remarks>
        /// Execute System.Array.Sort(_array,comparer == null ? null  : comparer.AsObject)
        /// </remarks>
        [DispId( 57 )] public void Sort(IComparer comparer)
        {
            // A null comparer wrapper falls back to the default comparer.
            System.Array.Sort((System.Array)_array,comparer == null ? null  : comparer.AsObject);
        }
             
        /// <remarks>
        /// Execute System.Array.Sort(keys,items,comparer == null ? null  : comparer.AsObject)
        /// </remarks>
        [DispId( 58 )] public void Sort(Array keys, Array items, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys,(System.Array)items,comparer == null ? null  : comparer.AsObject);
        }
             
        /// <remarks>
        /// Execute System.Array.Sort(_array,index,length)
        /// </remarks>
        [DispId( 59 )] public void Sort(int index, int length)
        {
            // Sorts only the slots index..index+length-1 and leaves the rest in place.
            System.Array.Sort(_array,index,length);
        }
             
        /// <remarks>
        /// Execute System.Array.Sort(keys,items,index,length)
        /// </remarks>
        [DispId( 60 )] public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort((System.Array)keys,(System.Array)items,index,length);
        }
             
        /// <remarks>
        /// Execute System.Array.Sort(_array,index,length,comparer == null ? null  : comparer.AsObject)
        /// </remarks>
        [DispId( 61 )] public void Sort(int index, int length, IComparer comparer)
        {
            System.Array.Sort((System.Array)_array,index,length,comparer == null ? null  : comparer.AsObject);
        }
             
        /// <remarks>
        /// Execute System.Array.Sort(keys,items,index,length,comparer == null ? null  : comparer.AsObject)
        /// </remarks>
        [DispId( 62 )] public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys,(System.Array)items,index,length,comparer == null ? null  : comparer.AsObject);
        }
             
        /// <remarks>
        /// Returns _array.GetType()
        /// </remarks>
        [DispId( 63 )] public new Type GetType()
        {
            // Hides object.GetType for callers typed as AlternateViewArray and reports the wrapped
            // array's type; GetWrappedType gives the wrapper's own type instead.
            return _array.GetType();
        }
             
        /// <remarks>
        /// Returns _array
        /// </remarks>
        [DispId( 64 )] public object Unwrap()
        {
            // Returns the live array, not a copy; after a later Resize, the returned reference
            // still points at the old array.
            return _array;
        }
             
        /// <remarks>
        /// Returns ClrUtils.AsPointer(_array)
        /// </remarks>
        [DispId( 65 )] public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_array);
        }
             
        /// <remarks>
        /// Returns ClrUtils.AsClrObject(_array)
        /// </remarks>
        [DispId( 66 )] public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_array);
        }
             
        /// <remarks>
        /// Returns _array
        /// </remarks>
        [DispId( 67 )] public Array AsArray()
        {
            // The same array reference as Unwrap, typed as an array.
            return (System.Array)_array;
        }
             
        /// <remarks>
        /// Execute System.Array.Resize(ref _array,newSize)
        /// </remarks>
        [DispId( 68 )] public void Resize(int newSize)
        {
            // Allocates a new array, copies as many elements as fit, and points _array at it. For
            // example, 2 views resized to 4 leave slots 2 and 3 null, and resizing to 1 drops the
            // second view. A null _array becomes a fresh array of newSize nulls, and a negative
            // size throws ArgumentOutOfRangeException. Arrays obtained earlier through Unwrap,
            // AsArray or the implicit conversion keep the old array.
            System.Array.Resize(ref _array,newSize);
        }
             
        #region IClrObject implementation
        /// <summary>
        /// Returns the .NET Type of this wrapper.
        /// </summary>
        [DispId( 69 )]
        public Type GetWrappedType()
        {
            // base.GetType() bypasses the hiding GetType above, so this reports AlternateViewArray
            // or a derived wrapper type rather than the array type.
            return base.GetType();
        }

        #endregion
        #region ClrObjectMember's

        /// <remarks>
        /// Returns ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array))
        /// </remarks>
        [DispId( 70 )] public GenericReadOnlyCollection AsReadOnly()
        {
            // System.Array.AsReadOnly builds a ReadOnlyCollection over the array itself, without
            // copying its elements.
            return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }
             
        /// <remarks>
        /// Returns System.Array.Exists(_array,a => ((Predicate<ClrType>) ClrUtils.UnwrapObject(match)).Invoke(a))
        /// </remarks>
        [DispId( 71 )] public bool Exists(GenericPredicate match)
        {
            // match is unwrapped and cast to Predicate<System.Net.Mail.AlternateView> on every
            // element visit, so a delegate of another type throws InvalidCastException at the
            // first element. On an empty array it is never unwrapped, and Exists returns false.
            return System.Array.Exists(_array,a => ((Predicate<ClrType>) ClrUtils.UnwrapObject(match)).Invoke(a));
        }
             
        /// <remarks>
        /// Returns (AlternateView) System.Array.Find(_array,a => ((Predicate<ClrType>) ClrUtils.UnwrapObject(match)).Invoke(a))
        /// </remarks>
        [DispId( 72 )] public AlternateView Find(GenericPredicate match)
        {
            // System.Array.Find yields null when nothing matches, and that result is then
            // converted to the wrapper type.
            return (AlternateView) System.Array.Find(_array,a => ((Predicate<ClrType>) ClrUtils.UnwrapObject(match)).Invoke(a));
        }
             
        /// <remarks>
        /// Returns (AlternateViewArray) System.Array.FindAll(_array,a => ((Predicate<ClrType>) ClrUtils.UnwrapObject(match)).Invoke(a))
        /// </remarks>
        [DispId( 73 )] public AlternateViewArray FindAll(GenericPredicate match)
        {
            // FindAll always builds a new array, empty when nothing matches, and the implicit
            // operator wraps it, so the result shares no storage with this wrapper.
            return (AlternateViewArray) System.Array.FindAll(_array,a => ((Predicate<ClrType>) ClrUtils.UnwrapObject(match)).Invoke(a));
        }
             
        /// <remarks>
        /// Returns System.Array.FindIndex(_array,a => ((Predicate<ClrType>) ClrUtils.UnwrapObject(match)).Invoke(a))
        /// </remarks>
        [DispId( 74 )] public int FindIndex(GenericPredicate match)
        {
            // Returns -1 when no element matches.
            return System.Array.FindIndex(_array,a => ((Predicate<ClrType>) ClrUtils.UnwrapObject(match)).Invoke(a));
        }
             
        /// <remarks>
        /// Returns System.Array.FindIndex(_array,startIndex,a => ((Predicate<ClrType>) ClrUtils.UnwrapObject(match)).Invoke(a))
        /// </remarks>
        [DispId( 75 )] public int FindIndex(int startIndex, GenericPredicate match)
        {
            // Searches from startIndex to the end.
            return System.Array.FindIndex(_array,startIndex,a => ((Predicate<ClrType>) ClrUtils.UnwrapObject(match)).Invoke(a));
        }
             
        /// <remarks>
        /// Returns System.Array.FindIndex(_array,startIndex,count,a => ((Predicate<ClrType>) ClrUtils.UnwrapObject(match)).Invoke(a))
        /// </remarks>
        [DispId( 76 )] public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            // Searches count slots from startIndex, so (1, 2, match) checks slots 1 and 2.
            return System.Array.FindIndex(_array,startIndex,count,a => ((Predicate<ClrType>) ClrUtils.UnwrapObject(match)).Invoke(a));
        }
             
        /// <remarks>
        /// Returns (AlternateView) System.Array.FindLast(_array,a => ((Predicate<ClrType>) ClrUtils.UnwrapObject(match)).Invoke(a))
        /// </remarks>
        [DispId( 77 )] public AlternateView FindLast(GenericPredicate match)
        {
            // Scans from the end and returns the last match.
            return (AlternateView) System.Array.FindLast(_array,a => ((Predicate<ClrType>) ClrUtils.UnwrapObject(match)).Invoke(a));
        }
             
        /// <remarks>
        /// Returns System.Array.FindLastIndex(_array,a => ((Predicate<ClrType>) ClrUtils.UnwrapObject(match)).Invoke(a))
        /// </remarks>
        [DispId( 78 )] public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array,a => ((Predicate<ClrType>) ClrUtils.UnwrapObject(match)).Invoke(a));
        }
             
        /// <remarks>
        /// Returns System.Array.FindLastIndex(_array,startIndex,a => ((Predicate<ClrType>) ClrUtils.UnwrapObject(match)).Invoke(a))
        /// </remarks>
        [DispId( 79 )] public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            // Searches backward from startIndex to slot 0.
            return System.Array.FindLastIndex(_array,startIndex,a => ((Predicate<ClrType>) ClrUtils.UnwrapObject(match)).Invoke(a));
        }
             
        /// <remarks>
        /// Returns System.Array.FindLastIndex(_array,startIndex,count,a => ((Predicate<ClrType>) ClrUtils.UnwrapObject(match)).Invoke(a))
        /// </remarks>
        [DispId( 80 )] public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            // Covers the count slots ending at startIndex, as LastIndexOf does.
            return System.Array.FindLastIndex(_array,startIndex,count,a => ((Predicate<ClrType>) ClrUtils.UnwrapObject(match)).Invoke(a));
        }
             
        /// <remarks>
        /// Execute System.Array.ForEach(_array,a => { ((Action<ClrType>) ClrUtils.UnwrapObject(action)).Invoke(a); })
        /// </remarks>
        [DispId( 81 )] public void ForEach(GenericAction action)
        {
            // action must unwrap to an Action<System.Net.Mail.AlternateView>, and it receives raw
            // views, not wrappers. An exception it throws stops the loop, leaving later elements
            // unvisited.
            System.Array.ForEach(_array,a => { ((Action<ClrType>) ClrUtils.UnwrapObject(action)).Invoke(a); });
        }
             
        /// <remarks>
        /// Returns System.Array.TrueForAll(_array,a => ((Predicate<ClrType>) ClrUtils.UnwrapObject(match)).Invoke(a))
        /// </remarks>
        [DispId( 82 )] public bool TrueForAll(GenericPredicate match)
        {
            // Returns true on an empty array without unwrapping match, and stops at the first
            // element for which the predicate returns false.
            return System.Array.TrueForAll(_array,a => ((Predicate<ClrType>) ClrUtils.UnwrapObject(match)).Invoke(a));
        }
            
        #endregion

        #endregion
    }
}
