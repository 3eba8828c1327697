/*
 * Wraps one System.Web.ParserError[] in _array and exposes the System.Array operations on it, each
 * member forwarding to the array or to a static System.Array method with _array as the source.
 * Values cross the boundary as ParserError, cast to System.Web.ParserError on the way in and back
 * on the way out, while comparers, predicates and actions arrive wrapped and are unwrapped before
 * use. Instances come from four constructors or from implicit conversions that map null to null.
 * Sort, Reverse, Clear and SetValue change the shared array in place; Resize replaces _array with
 * a new array, and FindAll and Clone return wrappers over new arrays.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.Generic;

namespace VallaRel.Web
{
    /// <summary>
    /// IClrwrapped version of System.Web.ParserError[]
    /// </summary>
    public class ParserErrorArray : IClrObject
    {

        /// <summary>
        /// Every member reads or writes through this field. The implicit conversion to
        /// System.Web.ParserError[], Unwrap and AsArray all hand out this same instance, so callers
        /// holding it see in-place changes made through the wrapper.
        /// </summary>
        private System.Web.ParserError[] _array;

        public ParserErrorArray(System.Array array)
        {
            // The cast accepts only an array whose runtime type is assignable to
            // System.Web.ParserError[] and otherwise throws InvalidCastException; a null argument
            // passes the cast and leaves _array null.
            _array = (System.Web.ParserError[])array;
        }
        public ParserErrorArray(System.Web.ParserError[] array)
        {
            // Stores the reference rather than a copy, so writes through this wrapper show in the
            // caller's array and the other way round.
            _array = array;
        }
        public ParserErrorArray(int Capacity)
        {
            // Elements start as null; zero gives an empty array, and a negative Capacity makes the
            // array creation throw OverflowException.
            _array = new System.Web.ParserError[Capacity];
        }
        public ParserErrorArray(ClrObject array)
        {
            // Three cases are checked in order: the ClrObject holds another ParserErrorArray,
            // holds an array, or holds a single element.
            if (array.Unwrap() is ParserErrorArray)
            {
                // Takes the other wrapper's field, so both wrappers share one array until either
                // of them is resized.
                _array = (array.Unwrap() as ParserErrorArray)._array;
                return;
            }
            if (array.IsArray)
            {
                // The cast throws InvalidCastException when the unwrapped array is not a
                // System.Web.ParserError[].
                _array = (System.Web.ParserError[])ClrUtils.UnWrapArray(array);
            }
            else
            {
                // A lone value becomes a one-element array, so a single element can be passed
                // where an array is expected; a value of another type fails the cast with
                // InvalidCastException.
                _array = new System.Web.ParserError[] {((System.Web.ParserError)array.Unwrap())};
            }
        }

        ~ParserErrorArray()
        {
            _array = null;

        }

        public static implicit operator ParserErrorArray(System.Web.ParserError[] array)
        {
            if (array == null) return null;
            return new ParserErrorArray(array);
        }
        public static implicit operator System.Web.ParserError[](ParserErrorArray array)
        {
            if (array == null) return null;
            // Returns the wrapped array itself, not a copy.
            return (System.Web.ParserError[])array._array;
        }
        public static implicit operator ParserErrorArray(ClrObject array)
        {
            if (array == (ClrObject)null) return null;
            return new ParserErrorArray(array);
        }
        public static implicit operator ClrObject(ParserErrorArray array)
        {
            if (array == null) return null;
            // Passes the wrapper object, not _array, to the ClrObject constructor, whereas
            // AsClrObject hands the inner array to ClrUtils.AsClrObject.
            return new ClrObject(array);
        }


        // PROPERTY	: System.Boolean IsFixedSize
        [DispId(000)]
        public bool IsFixedSize
        {
            get
            { 
                return _array.IsFixedSize;
            }

        }

        // PROPERTY	: System.Boolean IsReadOnly
        [DispId(001)]
        public bool IsReadOnly
        {
            get
            { 
                return _array.IsReadOnly;
            }

        }

        // PROPERTY	: System.Boolean IsSynchronized
        [DispId(002)]
        public bool IsSynchronized
        {
            get
            { 
                return _array.IsSynchronized;
            }

        }

        // PROPERTY	: System.Int32 Length
        [DispId(003)]
        public int Length
        {
            get
            { 
                return _array.Length;
            }

        }

        // PROPERTY	: System.Int64 LongLength
        [DispId(004)]
        public long LongLength
        {
            get
            { 
                return _array.Length;
            }

        }

        // PROPERTY	: System.Int32 Rank
        [DispId(005)]
        public int Rank
        {
            get
            { 
                return _array.Rank;
            }

        }

        // PROPERTY	: System.Object SyncRoot
        [DispId(006)]
        public object SyncRoot
        {
            get
            { 
                return _array.SyncRoot;
            }

        }
        /// <summary>
        /// Same object as SyncRoot, converted through the AsClrObject extension for callers that
        /// need a ClrObject.
        /// </summary>
        [DispId(007)]
        public ClrObject SyncRoot_
        {
            get
            { 
                return _array.SyncRoot.AsClrObject();
            }

        }


        // METHOD	: System.Web.ParserError this[System.Int32] get_Item(System.Int32)
        [DispId(008)]
        public ParserError this[int Index]
        {
            // Routes through GetValue and SetValue, so an index outside 0 to Length - 1 throws
            // IndexOutOfRangeException from the array.
            get {
                    return GetValue(Index);
                }
           set {
                    SetValue(value, Index);
                }
        }
        [DispId(009)]
        public int BinarySearch(ParserError value)
        {
            // Array.BinarySearch expects the array already sorted by the same ordering. It returns
            // the match index or, when absent, the bitwise complement of the index of the first
            // larger element: with a sorted length of 3 and a value above all three, the result is
            // ~3, which is -4. With the default comparer, compared elements must implement
            // IComparable or InvalidOperationException is thrown.
            return System.Array.BinarySearch(_array,(System.Web.ParserError)value);
        }	

        [DispId(010)]
        public int BinarySearch(ParserError value, IComparer comparer)
        {
            // A null comparer is passed on as null, which makes Array fall back to the default
            // comparer; otherwise the object from the wrapper's AsObject is handed over.
            return System.Array.BinarySearch(_array,(System.Web.ParserError)value, comparer == null ? null : comparer.AsObject);
        }	

        [DispId(011)]
        public int BinarySearch(int index, int length, ParserError value)
        {
            // Searches only index to index + length - 1; a complemented result is still an index
            // into the whole array, not an offset within the range.
            return System.Array.BinarySearch(_array,index, length,(System.Web.ParserError)value);
        }	

        [DispId(012)]
        public int BinarySearch(int index, int length, ParserError value, IComparer comparer)
        {
            return System.Array.BinarySearch(_array,index, length,(System.Web.ParserError)value, comparer == null ? null : comparer.AsObject);
        }	

        [DispId(013)]
        public void Clear(int index, int length)
        {
            // Sets length elements starting at index to null; a range that runs past the end
            // throws ArgumentException.
            System.Array.Clear(_array,index, length);
        }	

        [DispId(014)]
        public ParserErrorArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new ParserErrorArray((System.Web.ParserError[])_array?.Clone());
        }	

        [DispId(015)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Unlike Copy, ConstrainedCopy either completes or leaves the destination unchanged,
            // and it rejects arrays whose element types would need a conversion.
            System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }	

        [DispId(016)]
        public void Copy(Array destinationArray, int length)
        {
            // Copies the first length elements into the start of destinationArray; the long
            // overload below differs only in the type of the count.
            System.Array.Copy(_array, destinationArray, length);
        }	

        [DispId(017)]
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy(_array, destinationArray, length);
        }	

        [DispId(018)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Copies length elements from _array[sourceIndex] into
            // destinationArray[destinationIndex]. If the destination is this same array,
            // overlapping ranges are handled as if copied through a temporary buffer.
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }	

        [DispId(019)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }	

        [DispId(020)]
        public void CopyTo(Array array, int index)
        {
            // Copies the whole array starting at index, so the destination needs at least index +
            // Length slots: Length 4 at index 2 needs a destination of length 6 or more.
            _array.CopyTo(array, index);
        }	

        [DispId(021)]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo(array, index);
        }	

        [DispId(022)]
        public IEnumerator AsIEnumerator()
        {
            return ((System.Collections.IEnumerator)_array.GetEnumerator()).Wrap<IEnumerator>();
        }

        [DispId(023)]
        public ICloneable AsICloneable()
        {
            return ((System.ICloneable)_array).Wrap<ICloneable>();
        }

        [DispId(024)]
        public IList AsIList()
        {
            // An array's IList view has a fixed size, so Add, Insert and Remove through it throw
            // NotSupportedException, while setting an item writes into _array.
            return ((System.Collections.IList)_array).Wrap<IList>();
        }

        [DispId(025)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return ((System.Collections.ICollection)_array).Wrap<VallaRel.Collections.ICollection>();
        }

        [DispId(026)]
        public int GetLength(int dimension)
        {
            // A ParserError[] always has rank 1, so 0 is the only valid dimension and any other
            // value throws IndexOutOfRangeException.
            return _array.GetLength(dimension);
        }	

        [DispId(027)]
        public long GetLongLength(int dimension)
        {
            return _array.GetLongLength(dimension);
        }	

        [DispId(028)]
        public int GetLowerBound(int dimension)
        {
            // Always 0 for dimension 0, since a ParserError[] is zero-based.
            return _array.GetLowerBound(dimension);
        }	

        [DispId(029)]
        public int GetUpperBound(int dimension)
        {
            // Length - 1 for dimension 0: 4 when Length is 5, and -1 for an empty array.
            return _array.GetUpperBound(dimension);
        }	

        [DispId(030)]
        public ParserError GetValue(int index)
        {
            // The element comes back as object, is cast to System.Web.ParserError, and is then
            // converted to the ParserError type returned.
            return (ParserError)(System.Web.ParserError)_array.GetValue(index);
        }	

        [DispId(031)]
        public ParserError GetValue(long index)
        {
            return (ParserError)(System.Web.ParserError)_array.GetValue(index);
        }	

        [DispId(032)]
        public ParserError GetValue(Int32Array indices)
        {
            // The Int32Array is converted to System.Int32[] and must hold exactly one index to
            // match rank 1; any other count throws ArgumentException.
            return (ParserError)(System.Web.ParserError)_array.GetValue((System.Int32[])indices);
        }	

        [DispId(033)]
        public ParserError GetValue(Int64Array indices)
        {
            return (ParserError)(System.Web.ParserError)_array.GetValue((System.Int64[])indices);
        }	

        [DispId(034)]
        public ParserError GetValue(int index1, int index2)
        {
            // The runtime checks the number of indices against the array's rank, which is 1 for
            // _array, and throws ArgumentException on a mismatch.
            return (ParserError)(System.Web.ParserError)_array.GetValue(index1, index2);
        }	

        [DispId(035)]
        public ParserError GetValue(long index1, long index2)
        {
            return (ParserError)(System.Web.ParserError)_array.GetValue(index1, index2);
        }	

        [DispId(036)]
        public ParserError GetValue(int index1, int index2, int index3)
        {
            return (ParserError)(System.Web.ParserError)_array.GetValue(index1, index2, index3);
        }	

        [DispId(037)]
        public ParserError GetValue(long index1, long index2, long index3)
        {
            return (ParserError)(System.Web.ParserError)_array.GetValue(index1, index2, index3);
        }	

        [DispId(038)]
        public int IndexOf(ParserError value)
        {
            // Compares with Equals and returns the first matching index, or -1 when none matches,
            // including on an empty array.
            return System.Array.IndexOf(_array,(System.Web.ParserError)value);
        }	

        [DispId(039)]
        public int IndexOf(ParserError value, int startIndex)
        {
            return System.Array.IndexOf(_array,(System.Web.ParserError)value, startIndex);
        }	

        [DispId(040)]
        public int IndexOf(ParserError value, int startIndex, int count)
        {
            // Searches forward over count elements beginning at startIndex: startIndex 2 with
            // count 3 checks indices 2, 3 and 4.
            return System.Array.IndexOf(_array,(System.Web.ParserError)value, startIndex, count);
        }	

        [DispId(041)]
        public void Initialize()
        {
            // Array.Initialize only runs value-type constructors, so on this array of references
            // it changes nothing.
            _array.Initialize();
        }	

        [DispId(042)]
        public int LastIndexOf(ParserError value)
        {
            return System.Array.LastIndexOf(_array,(System.Web.ParserError)value);
        }	

        [DispId(043)]
        public int LastIndexOf(ParserError value, int startIndex)
        {
            // Searches backward from startIndex down to 0 and returns the first hit met, which is
            // the highest matching index in that span.
            return System.Array.LastIndexOf(_array,(System.Web.ParserError)value, startIndex);
        }	

        [DispId(044)]
        public int LastIndexOf(ParserError value, int startIndex, int count)
        {
            // Searches count elements backward, ending the span at startIndex: startIndex 4 with
            // count 3 checks indices 4, 3 and 2.
            return System.Array.LastIndexOf(_array,(System.Web.ParserError)value, startIndex, count);
        }	

        [DispId(045)]
        public void Reverse()
        {
            // Reverses in place, so anyone holding the same array sees the new order.
            System.Array.Reverse(_array);
        }	

        [DispId(046)]
        public void Reverse(int index, int length)
        {
            System.Array.Reverse(_array,index, length);
        }	

        [DispId(047)]
        public void SetValue(ParserError value, int index)
        {
            // The value comes first and the index second, matching Array.SetValue; the cast
            // converts the ParserError to System.Web.ParserError before it is stored.
            _array.SetValue((System.Web.ParserError)value,index);
        }	

        [DispId(048)]
        public void SetValue(ParserError value, long index)
        {
            _array.SetValue((System.Web.ParserError)value,index);
        }	

        [DispId(049)]
        public void SetValue(ParserError value, Int32Array indices)
        {
            _array.SetValue((System.Web.ParserError)value,(System.Int32[])indices);
        }	

        [DispId(050)]
        public void SetValue(ParserError value, Int64Array indices)
        {
            _array.SetValue((System.Web.ParserError)value,(System.Int64[])indices);
        }	

        [DispId(051)]
        public void SetValue(ParserError value, int index1, int index2)
        {
            _array.SetValue((System.Web.ParserError)value,index1, index2);
        }	

        [DispId(052)]
        public void SetValue(ParserError value, long index1, long index2)
        {
            _array.SetValue((System.Web.ParserError)value,index1, index2);
        }	

        [DispId(053)]
        public void SetValue(ParserError value, int index1, int index2, int index3)
        {
            _array.SetValue((System.Web.ParserError)value,index1, index2, index3);
        }	

        [DispId(054)]
        public void SetValue(ParserError value, long index1, long index2, long index3)
        {
            _array.SetValue((System.Web.ParserError)value,index1, index2, index3);
        }	

        [DispId(055)]
        public void Sort()
        {
            // Sorts in place with the default comparer; the sort is not stable, so equal elements
            // may change their relative order.
            System.Array.Sort(_array);
        }	

        [DispId(056)]
        public void Sort(Array keys, Array items)
        {
            System.Array.Sort(keys, items);
        }	

        [DispId(057)]
        public void Sort(IComparer comparer)
        {
            System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
        }	

        [DispId(058)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            System.Array.Sort(keys, items, comparer == null ? null : comparer.AsObject);
        }	

        [DispId(059)]
        public void Sort(int index, int length)
        {
            // Sorts only index to index + length - 1, leaving the elements outside that range
            // where they were.
            System.Array.Sort(_array,index, length);
        }	

        [DispId(060)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort(keys, items, index, length);
        }	

        [DispId(061)]
        public void Sort(int index, int length, IComparer comparer)
        {
            System.Array.Sort(_array,index, length, comparer == null ? null : comparer.AsObject);
        }	

        [DispId(062)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
        {
            System.Array.Sort(keys, items, index, length, comparer == null ? null : comparer.AsObject);
        }	

        [DispId(063)]
        public new Type GetType()
        {
            // Hides object.GetType and reports the wrapped array's type, System.Web.ParserError[],
            // while GetWrappedType reports this wrapper's own class.
            return _array.GetType();
        }	

        [DispId(064)]
        public object Unwrap()
        {
            // Returns the live array, the same instance that AsArray and the implicit conversion
            // expose.
            return _array;
        }

        [DispId(065)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_array);
        }

        [DispId(066)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_array);
        }

        [DispId(067)]
        public Array AsArray()
        {
            return ((Array)_array);
        }	

        [DispId(068)]
        public void Resize(int newSize)
        {
            // When the size changes, Array.Resize allocates a new array, copies the first min(old,
            // new) elements and stores it in _array by ref. Growing from 3 to 5 keeps elements 0
            // to 2 and adds two nulls, while shrinking to 2 drops the last element. References
            // obtained earlier, through Unwrap, the implicit conversion or another wrapper sharing
            // the array, keep the old array and no longer see changes made here. A negative size
            // throws ArgumentOutOfRangeException.
            System.Array.Resize(ref _array, newSize);
        }	

        [DispId(069)]
        public Type GetWrappedType()
        {
            // base.GetType is object.GetType on the wrapper, so this returns the wrapper's runtime
            // type.
            return base.GetType();
        }	

        [DispId(070)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            // Array.AsReadOnly gives a read-only view over the current array rather than a copy,
            // so in-place changes show through it but a later Resize does not.
            return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }	

        [DispId(071)]
        public bool Exists(GenericPredicate match)
        {
            // The lambda unwraps match and casts it to Predicate<System.Web.ParserError> each time
            // it is called, once per element visited. A match that does not unwrap to that
            // delegate type throws InvalidCastException on the first element, but an empty array
            // never calls the lambda, so Exists then returns false without checking match.
            return System.Array.Exists(_array,a => {return ((System.Predicate<System.Web.ParserError>)ClrUtils.UnwrapObject(match)).Invoke((System.Web.ParserError)a);} );
        }	

        [DispId(072)]
        public ParserError Find(GenericPredicate match)
        {
            // Returns the first element the predicate accepts, searching from index 0.
            return (ParserError)System.Array.Find(_array,a => {return ((System.Predicate<System.Web.ParserError>)ClrUtils.UnwrapObject(match)).Invoke((System.Web.ParserError)a);} );
        }	

        [DispId(073)]
        public ParserErrorArray FindAll(GenericPredicate match)
        {
            // Array.FindAll builds a new array of the accepted elements in their original order,
            // and the cast wraps it in a new ParserErrorArray independent of _array; no match
            // gives an empty array.
            return (ParserErrorArray)System.Array.FindAll(_array,a => {return ((System.Predicate<System.Web.ParserError>)ClrUtils.UnwrapObject(match)).Invoke((System.Web.ParserError)a);} );
        }	

        [DispId(074)]
        public int FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex(_array,a => {return ((System.Predicate<System.Web.ParserError>)ClrUtils.UnwrapObject(match)).Invoke((System.Web.ParserError)a);} );
        }	

        [DispId(075)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            // Searches from startIndex to the end and returns -1 when nothing matches.
            return System.Array.FindIndex(_array,startIndex,a => {return ((System.Predicate<System.Web.ParserError>)ClrUtils.UnwrapObject(match)).Invoke((System.Web.ParserError)a);} );
        }	

        [DispId(076)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            // Searches count elements forward from startIndex; a span running past Length throws
            // ArgumentOutOfRangeException.
            return System.Array.FindIndex(_array,startIndex, count,a => {return ((System.Predicate<System.Web.ParserError>)ClrUtils.UnwrapObject(match)).Invoke((System.Web.ParserError)a);} );
        }	

        [DispId(077)]
        public ParserError FindLast(GenericPredicate match)
        {
            // Searches from the end, so among several matches the one with the highest index is
            // returned.
            return (ParserError)System.Array.FindLast(_array,a => {return ((System.Predicate<System.Web.ParserError>)ClrUtils.UnwrapObject(match)).Invoke((System.Web.ParserError)a);} );
        }	

        [DispId(078)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array,a => {return ((System.Predicate<System.Web.ParserError>)ClrUtils.UnwrapObject(match)).Invoke((System.Web.ParserError)a);} );
        }	

        [DispId(079)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            // Searches backward from startIndex down to 0.
            return System.Array.FindLastIndex(_array,startIndex,a => {return ((System.Predicate<System.Web.ParserError>)ClrUtils.UnwrapObject(match)).Invoke((System.Web.ParserError)a);} );
        }	

        [DispId(080)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            // Searches count elements backward, ending the span at startIndex: startIndex 5 with
            // count 2 checks indices 5 and 4.
            return System.Array.FindLastIndex(_array,startIndex, count,a => {return ((System.Predicate<System.Web.ParserError>)ClrUtils.UnwrapObject(match)).Invoke((System.Web.ParserError)a);} );
        }	

        [DispId(081)]
        public void ForEach(GenericAction action)
        {
            // Visits elements in index order, unwrapping and casting action to
            // Action<System.Web.ParserError> once per element; an exception from it stops the walk
            // and leaves later elements unvisited.
            System.Array.ForEach(_array,a => {((System.Action<System.Web.ParserError>)ClrUtils.UnwrapObject(action)).Invoke((System.Web.ParserError)a);} );
        }	

        [DispId(082)]
        public bool TrueForAll(GenericPredicate match)
        {
            // Stops at the first element the predicate rejects, and an empty array gives true.
            return System.Array.TrueForAll(_array,a => {return ((System.Predicate<System.Web.ParserError>)ClrUtils.UnwrapObject(match)).Invoke((System.Web.ParserError)a);} );
        }	
   }
}
