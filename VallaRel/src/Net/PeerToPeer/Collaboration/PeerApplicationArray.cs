/*
 * Wraps a one-dimensional System.Net PeerApplication array and exposes it through members with
 * fixed dispatch ids, forwarding nearly every call to System.Array on the single _array field.
 * Values enter through the constructors or the implicit conversions. They come back out through
 * Unwrap, AsArray or the reverse conversion, each of which hands over the same array reference
 * rather than a copy. Element arguments are cast between this namespace's PeerApplication and the
 * System.Net type on the way in and out. Among the public methods, Resize is the only one that
 * replaces _array, so references taken before it keep pointing at the old array.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;

namespace VallaRel.Net.PeerToPeer.Collaboration
{
    public class PeerApplicationArray : IClrObject
    {
        #region Private fields

        /// <summary>
        /// Shared with whoever supplied it: the array constructors store the given reference, so
        /// element changes made here are visible to the caller and the other way round.
        /// </summary>
        private System.Net.PeerToPeer.Collaboration.PeerApplication[] _array;

        #endregion

        #region Object Ctors

        /// <summary>
        /// The cast throws InvalidCastException when the argument is not a PeerApplication array,
        /// and a null argument is stored as null.
        /// </summary>
        public PeerApplicationArray(System.Array array)
        {
            _array = (System.Net.PeerToPeer.Collaboration.PeerApplication[])array;
        }

        public PeerApplicationArray(System.Net.PeerToPeer.Collaboration.PeerApplication[] array)
        {
            _array = array;
        }

        /// <summary>
        /// Creates Capacity slots, all null; zero gives an empty array and a negative Capacity
        /// throws OverflowException from the allocation.
        /// </summary>
        public PeerApplicationArray(Int32 Capacity)
        {
            _array = new System.Net.PeerToPeer.Collaboration.PeerApplication[Capacity];
        }

        public PeerApplicationArray(ClrObject array)
        {
            // Three shapes are accepted. Another wrapper has its array shared rather than copied.
            // Any array is unwrapped and cast. A single object becomes a one-element array. A
            // payload that is not a PeerApplication in the last two cases throws
            // InvalidCastException.
            if(array.Unwrap() is PeerApplicationArray)
            {
                //We've been given a WRAPPED object.  Unwrap it!
                _array = ((PeerApplicationArray)array.Unwrap())._array;
            } 
            else if(array.IsArray)
            {
                _array = (System.Net.PeerToPeer.Collaboration.PeerApplication[])(ClrUtils.UnWrapArray(array));
            } 
            else
            {
                //crap, it's a non array object
                _array = new System.Net.PeerToPeer.Collaboration.PeerApplication[] { (System.Net.PeerToPeer.Collaboration.PeerApplication)array.Unwrap() };
            }
        }

        //Destructor
        ~PeerApplicationArray()
        {
            _array = null;
        }

        #endregion

        #region IL Object's Casting Methods

        /// <summary>
        /// Null maps to null here and in the other three conversions, so a missing array passes
        /// through without a wrapper being built around null.
        /// </summary>
        public static implicit operator PeerApplicationArray(System.Net.PeerToPeer.Collaboration.PeerApplication[] array)
        {
            if(array == null)
            {
                return null;
            }
            return new PeerApplicationArray(array);
        }

        public static implicit operator System.Net.PeerToPeer.Collaboration.PeerApplication[](PeerApplicationArray array)
        {
            if(array == null)
            {
                return null;
            }
            return array._array;
        }

        public static implicit operator PeerApplicationArray(ClrObject array)
        {
            if(array == null)
            {
                return null;
            }
            return new PeerApplicationArray(array);
        }

        /// <summary>
        /// Wraps this wrapper object rather than _array, so the resulting ClrObject carries a
        /// PeerApplicationArray, which is the shape the ClrObject constructor's first branch looks
        /// for.
        /// </summary>
        public static implicit operator ClrObject(PeerApplicationArray array)
        {
            if(array == null)
            {
                return null;
            }
            return new ClrObject(array);
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// An array of this kind always reports a fixed size, so its length changes only through
        /// Resize.
        /// </summary>
        [DispId(0)]
        public Boolean IsFixedSize
        {
            get
            {
                return _array.IsFixedSize;
            }
        }

        [DispId(1)]
        public Boolean IsReadOnly
        {
            get
            {
                return _array.IsReadOnly;
            }
        }

        [DispId(2)]
        public Boolean IsSynchronized
        {
            get
            {
                return _array.IsSynchronized;
            }
        }

        [DispId(3)]
        public Int32 Length
        {
            get
            {
                return _array.Length;
            }
        }

        [DispId(4)]
        public Int64 LongLength
        {
            get
            {
                return _array.Length;
            }
        }

        /// <summary>
        /// _array is a single-dimensional PeerApplication[], so Rank is always 1 and dimension
        /// arguments elsewhere accept only 0.
        /// </summary>
        [DispId(5)]
        public Int32 Rank
        {
            get
            {
                return _array.Rank;
            }
        }

        [DispId(6)]
        public Object SyncRoot
        {
            get
            {
                return _array.SyncRoot;
            }
        }

        /// <summary>
        /// Same object as SyncRoot, converted for callers that need a ClrObject; for a plain array
        /// the sync root is the array itself.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_
        {
            get
            {

                return _array.SyncRoot.AsClrObject();

            }
        }

        /// <summary>
        /// Both accessors go through the Int32 GetValue and SetValue overloads, so an index outside
        /// 0..Length-1 throws IndexOutOfRangeException from System.Array.
        /// </summary>
        [DispId(8)]
        public PeerApplication this[Int32 Index]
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

        #endregion

        #region Public Methods

        /// <summary>
        /// The array must already be sorted in the same order, as Sort produces. A match returns
        /// its index; otherwise the result is the bitwise complement of the insertion point. For
        /// example, searching a sorted three-element array for a value above all of them returns
        /// ~3, which is -4. The default comparer needs the elements to implement IComparable.
        /// </summary>
        [DispId(9)]
        public Int32 BinarySearch(PeerApplication value)
        {
            return System.Array.BinarySearch(_array, (System.Net.PeerToPeer.Collaboration.PeerApplication)(value));
        }

        [DispId(10)]
        public Int32 BinarySearch(PeerApplication value, VallaRel.Collections.IComparer comparer)
        {
            // A null comparer is passed on as null, which makes System.Array fall back to the
            // default comparer, just like the overload without one.
            return System.Array.BinarySearch(_array, (System.Net.PeerToPeer.Collaboration.PeerApplication)(value), comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Only index..index+length-1 is searched and must be sorted; the returned index or
        /// complement is counted from the start of the whole array.
        /// </summary>
        [DispId(11)]
        public Int32 BinarySearch(Int32 index, Int32 length, PeerApplication value)
        {
            return System.Array.BinarySearch(_array, index, length, (System.Net.PeerToPeer.Collaboration.PeerApplication)(value));
        }

        [DispId(12)]
        public Int32 BinarySearch(Int32 index, Int32 length, PeerApplication value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, (System.Net.PeerToPeer.Collaboration.PeerApplication)(value), comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sets length elements starting at index to null; for example, Clear(1, 2) on four
        /// elements leaves slots 0 and 3 untouched.
        /// </summary>
        [DispId(13)]
        public void Clear(Int32 index, Int32 length)
        {
            System.Array.Clear(_array, index, length);
        }

        /// <summary>
        /// A null _array gives a wrapper around null instead of throwing, because of the
        /// null-conditional call.
        /// </summary>
        [DispId(14)]
        public PeerApplicationArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new PeerApplicationArray((System.Net.PeerToPeer.Collaboration.PeerApplication[])_array?.Clone());
        }

        /// <summary>
        /// Unlike Copy, this either copies the whole range or leaves destinationArray unchanged,
        /// and it rejects element types that would need a downcast or boxing.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
        {
            System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies the first length elements into the start of destinationArray, which must hold at
        /// least length elements.
        /// </summary>
        [DispId(16)]
        public void Copy(Array destinationArray, Int32 length)
        {
            System.Array.Copy(_array, destinationArray, length);
        }

        [DispId(17)]
        public void Copy(Array destinationArray, Int64 length)
        {
            System.Array.Copy(_array, destinationArray, length);
        }

        [DispId(18)]
        public void Copy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
        {
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        [DispId(19)]
        public void Copy(Int64 sourceIndex, Array destinationArray, Int64 destinationIndex, Int64 length)
        {
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// index is the position in the destination where element 0 of _array lands; the
        /// destination needs Length free slots from there.
        /// </summary>
        [DispId(20)]
        public void CopyTo(Array array, Int32 index)
        {
            _array.CopyTo(array, index);
        }

        [DispId(21)]
        public void CopyTo(Array array, Int64 index)
        {
            _array.CopyTo(array, index);
        }

        /// <summary>
        /// The enumerator reads the live array, so element changes made while iterating show up in
        /// later steps.
        /// </summary>
        [DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            return _array.GetEnumerator().Wrap<VallaRel.Collections.IEnumerator>();
        }

        [DispId(23)]
        public ICloneable AsICloneable()
        {
            return _array.Wrap<ICloneable>();
        }

        [DispId(24)]
        public VallaRel.Collections.IList AsIList()
        {
            return _array.Wrap<VallaRel.Collections.IList>();
        }

        [DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return _array.Wrap<VallaRel.Collections.ICollection>();
        }

        /// <summary>
        /// Only dimension 0 is valid on this rank-1 array; any other value throws
        /// IndexOutOfRangeException.
        /// </summary>
        [DispId(26)]
        public Int32 GetLength(Int32 dimension)
        {
            return _array.GetLength(dimension);
        }

        [DispId(27)]
        public Int64 GetLongLength(Int32 dimension)
        {
            return _array.GetLongLength(dimension);
        }

        /// <summary>
        /// Always 0 for this array.
        /// </summary>
        [DispId(28)]
        public Int32 GetLowerBound(Int32 dimension)
        {
            return _array.GetLowerBound(dimension);
        }

        /// <summary>
        /// Returns Length-1, which is -1 for an empty array.
        /// </summary>
        [DispId(29)]
        public Int32 GetUpperBound(Int32 dimension)
        {
            return _array.GetUpperBound(dimension);
        }

        /// <summary>
        /// The double cast turns the untyped slot into the System.Net element and then into this
        /// namespace's PeerApplication.
        /// </summary>
        [DispId(30)]
        public PeerApplication GetValue(Int32 index)
        {
            return (PeerApplication)((System.Net.PeerToPeer.Collaboration.PeerApplication)_array.GetValue(index));
        }

        [DispId(31)]
        public PeerApplication GetValue(Int64 index)
        {
            return (PeerApplication)((System.Net.PeerToPeer.Collaboration.PeerApplication)_array.GetValue(index));
        }

        /// <summary>
        /// indices must hold exactly one value, because the array has rank 1.
        /// </summary>
        [DispId(32)]
        public PeerApplication GetValue(Int32Array indices)
        {
            return (PeerApplication)((System.Net.PeerToPeer.Collaboration.PeerApplication)_array.GetValue(indices));
        }

        [DispId(33)]
        public PeerApplication GetValue(Int64Array indices)
        {
            return (PeerApplication)((System.Net.PeerToPeer.Collaboration.PeerApplication)_array.GetValue(indices));
        }

        [DispId(34)]
        public PeerApplication GetValue(Int32 index1, Int32 index2)
        {
            return (PeerApplication)((System.Net.PeerToPeer.Collaboration.PeerApplication)_array.GetValue(index1, index2));
        }

        [DispId(35)]
        public PeerApplication GetValue(Int64 index1, Int64 index2)
        {
            return (PeerApplication)((System.Net.PeerToPeer.Collaboration.PeerApplication)_array.GetValue(index1, index2));
        }

        [DispId(36)]
        public PeerApplication GetValue(Int32 index1, Int32 index2, Int32 index3)
        {
            return (PeerApplication)((System.Net.PeerToPeer.Collaboration.PeerApplication)_array.GetValue(index1, index2, index3));
        }

        [DispId(37)]
        public PeerApplication GetValue(Int64 index1, Int64 index2, Int64 index3)
        {
            return (PeerApplication)((System.Net.PeerToPeer.Collaboration.PeerApplication)_array.GetValue(index1, index2, index3));
        }

        /// <summary>
        /// Matches by Equals and returns the first matching index, or -1 when the value is absent.
        /// </summary>
        [DispId(38)]
        public Int32 IndexOf(PeerApplication value)
        {
            return System.Array.IndexOf(_array, (System.Net.PeerToPeer.Collaboration.PeerApplication)(value));
        }

        /// <summary>
        /// Searches from startIndex to the end; startIndex may equal Length, which gives -1.
        /// </summary>
        [DispId(39)]
        public Int32 IndexOf(PeerApplication value, Int32 startIndex)
        {
            return System.Array.IndexOf(_array, (System.Net.PeerToPeer.Collaboration.PeerApplication)(value), startIndex);
        }

        [DispId(40)]
        public Int32 IndexOf(PeerApplication value, Int32 startIndex, Int32 count)
        {
            return System.Array.IndexOf(_array, (System.Net.PeerToPeer.Collaboration.PeerApplication)(value), startIndex, count);
        }

        /// <summary>
        /// Initialize only runs value-type constructors, so on this array of class instances it
        /// leaves every element as it is.
        /// </summary>
        [DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }

        [DispId(42)]
        public Int32 LastIndexOf(PeerApplication value)
        {
            return System.Array.LastIndexOf(_array, (System.Net.PeerToPeer.Collaboration.PeerApplication)(value));
        }

        /// <summary>
        /// Searches backward from startIndex down to 0, so elements after startIndex are never
        /// checked.
        /// </summary>
        [DispId(43)]
        public Int32 LastIndexOf(PeerApplication value, Int32 startIndex)
        {
            return System.Array.LastIndexOf(_array, (System.Net.PeerToPeer.Collaboration.PeerApplication)(value), startIndex);
        }

        /// <summary>
        /// Examines count elements ending at startIndex; for example, startIndex 5 with count 3
        /// checks slots 5, 4 and 3.
        /// </summary>
        [DispId(44)]
        public Int32 LastIndexOf(PeerApplication value, Int32 startIndex, Int32 count)
        {
            return System.Array.LastIndexOf(_array, (System.Net.PeerToPeer.Collaboration.PeerApplication)(value), startIndex, count);
        }

        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }

        /// <summary>
        /// Reverses only the given range: Reverse(1, 2) on [a, b, c, d] gives [a, c, b, d].
        /// </summary>
        [DispId(46)]
        public void Reverse(Int32 index, Int32 length)
        {
            System.Array.Reverse(_array, index, length);
        }

        /// <summary>
        /// The value comes before the index, matching System.Array.SetValue; the indexer setter
        /// supplies its arguments in this order.
        /// </summary>
        [DispId(47)]
        public void SetValue(PeerApplication value, Int32 index)
        {
            _array.SetValue((System.Net.PeerToPeer.Collaboration.PeerApplication)(value), index);
        }

        [DispId(48)]
        public void SetValue(PeerApplication value, Int64 index)
        {
            _array.SetValue((System.Net.PeerToPeer.Collaboration.PeerApplication)(value), index);
        }

        [DispId(49)]
        public void SetValue(PeerApplication value, Int32Array indices)
        {
            _array.SetValue((System.Net.PeerToPeer.Collaboration.PeerApplication)(value), indices);
        }

        [DispId(50)]
        public void SetValue(PeerApplication value, Int64Array indices)
        {
            _array.SetValue((System.Net.PeerToPeer.Collaboration.PeerApplication)(value), indices);
        }

        [DispId(51)]
        public void SetValue(PeerApplication value, Int32 index1, Int32 index2)
        {
            _array.SetValue((System.Net.PeerToPeer.Collaboration.PeerApplication)(value), index1, index2);
        }

        [DispId(52)]
        public void SetValue(PeerApplication value, Int64 index1, Int64 index2)
        {
            _array.SetValue((System.Net.PeerToPeer.Collaboration.PeerApplication)(value), index1, index2);
        }

        [DispId(53)]
        public void SetValue(PeerApplication value, Int32 index1, Int32 index2, Int32 index3)
        {
            _array.SetValue((System.Net.PeerToPeer.Collaboration.PeerApplication)(value), index1, index2, index3);
        }

        [DispId(54)]
        public void SetValue(PeerApplication value, Int64 index1, Int64 index2, Int64 index3)
        {
            _array.SetValue((System.Net.PeerToPeer.Collaboration.PeerApplication)(value), index1, index2, index3);
        }

        /// <summary>
        /// Uses the default comparer, so the elements must implement IComparable or the sort throws
        /// InvalidOperationException; the sorted order is what BinarySearch relies on.
        /// </summary>
        [DispId(55)]
        public void Sort()
        {
            System.Array.Sort(_array);
        }

        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            System.Array.Sort(keys, items);
        }

        [DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
        }

        [DispId(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(keys, items, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sorts only index..index+length-1; for example, Sort(2, 3) on seven elements reorders
        /// slots 2 to 4.
        /// </summary>
        [DispId(59)]
        public void Sort(Int32 index, Int32 length)
        {
            System.Array.Sort(_array, index, length);
        }

        [DispId(60)]
        public void Sort(Array keys, Array items, Int32 index, Int32 length)
        {
            System.Array.Sort(keys, items, index, length);
        }

        [DispId(61)]
        public void Sort(Int32 index, Int32 length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
        }

        [DispId(62)]
        public void Sort(Array keys, Array items, Int32 index, Int32 length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(keys, items, index, length, comparer == null ? null : comparer.AsObject);
        }
        #endregion

        #region IClrObject Methods

        /// <summary>
        /// Hides object.GetType to report the runtime type of _array rather than of this wrapper;
        /// GetWrappedType reports the wrapper's own type.
        /// </summary>
        [DispId(63)]
        public Type GetType()
        {
            return _array.GetType();
        }

        /// <summary>
        /// Returns the live array, so writes through it are seen by this wrapper and the other way
        /// round.
        /// </summary>
        [DispId(64)]
        public Object Unwrap()
        {
            return _array;
        }

        [DispId(65)]
        public IntPtr AsPointer()
        {
            return _array.AsPointer();
        }

        [DispId(66)]
        public ClrObject AsClrObject()
        {
            return _array.AsClrObject();
        }

        #endregion /IClrObject Methods

        [DispId(67)]
        public Array AsArray()
        {
            return (Array)_array;
        }

        /// <summary>
        /// Allocates a new array, copies the smaller of the old and new lengths into it and stores
        /// it in _array. Growing from 3 to 5 adds two null slots, and shrinking to 2 drops the last
        /// one. Arrays obtained earlier through Unwrap, AsArray or a conversion keep the old
        /// instance. A negative size throws ArgumentOutOfRangeException.
        /// </summary>
        [DispId(68)]
        public void Resize(int newSize)
        {
            System.Array.Resize(ref _array, newSize);
        }

        /// <summary>
        /// base.GetType is object's non-virtual method, so this reports PeerApplicationArray or a
        /// derived wrapper type rather than the array's type.
        /// </summary>
        [DispId(69)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }
        /// <summary>
        /// The read-only view wraps the current array instance: later SetValue calls show through
        /// it, but after Resize it still sees the old array.
        /// </summary>
        [DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            return System.Array.AsReadOnly(_array).Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>();
        }

        /// <summary>
        /// Each test unwraps match and casts it to Predicate&lt;PeerApplication&gt; again, so a
        /// delegate of another type throws InvalidCastException on the first element. An empty
        /// array never reaches the cast and returns false.
        /// </summary>
        [DispId(71)]
        public Boolean Exists(GenericPredicate match)
        {
            return System.Array.Exists(_array, (System.Net.PeerToPeer.Collaboration.PeerApplication a) => ((System.Predicate<System.Net.PeerToPeer.Collaboration.PeerApplication>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Array.Find yields the first match, or null when nothing matches, before the conversion
        /// to this namespace's PeerApplication.
        /// </summary>
        [DispId(72)]
        public PeerApplication Find(GenericPredicate match)
        {
            return (PeerApplication)System.Array.Find(_array, (System.Net.PeerToPeer.Collaboration.PeerApplication a) => ((System.Predicate<System.Net.PeerToPeer.Collaboration.PeerApplication>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// FindAll builds a new array of the matches, which the cast wraps through the implicit
        /// operator above; with no matches the result wraps an empty array rather than being null.
        /// </summary>
        [DispId(73)]
        public PeerApplicationArray FindAll(GenericPredicate match)
        {
            return (PeerApplicationArray)System.Array.FindAll(_array, (System.Net.PeerToPeer.Collaboration.PeerApplication a) => ((System.Predicate<System.Net.PeerToPeer.Collaboration.PeerApplication>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Returns -1 when no element matches.
        /// </summary>
        [DispId(74)]
        public Int32 FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex(_array, (System.Net.PeerToPeer.Collaboration.PeerApplication a) => ((System.Predicate<System.Net.PeerToPeer.Collaboration.PeerApplication>)match.UnwrapObject()).Invoke(a));
        }

        [DispId(75)]
        public Int32 FindIndex(Int32 startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, (System.Net.PeerToPeer.Collaboration.PeerApplication a) => ((System.Predicate<System.Net.PeerToPeer.Collaboration.PeerApplication>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Tests startIndex through startIndex+count-1; for example, startIndex 2 with count 3
        /// checks slots 2, 3 and 4.
        /// </summary>
        [DispId(76)]
        public Int32 FindIndex(Int32 startIndex, Int32 count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, (System.Net.PeerToPeer.Collaboration.PeerApplication a) => ((System.Predicate<System.Net.PeerToPeer.Collaboration.PeerApplication>)match.UnwrapObject()).Invoke(a));
        }

        [DispId(77)]
        public PeerApplication FindLast(GenericPredicate match)
        {
            return (PeerApplication)System.Array.FindLast(_array, (System.Net.PeerToPeer.Collaboration.PeerApplication a) => ((System.Predicate<System.Net.PeerToPeer.Collaboration.PeerApplication>)match.UnwrapObject()).Invoke(a));
        }

        [DispId(78)]
        public Int32 FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, (System.Net.PeerToPeer.Collaboration.PeerApplication a) => ((System.Predicate<System.Net.PeerToPeer.Collaboration.PeerApplication>)match.UnwrapObject()).Invoke(a));
        }

        [DispId(79)]
        public Int32 FindLastIndex(Int32 startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, (System.Net.PeerToPeer.Collaboration.PeerApplication a) => ((System.Predicate<System.Net.PeerToPeer.Collaboration.PeerApplication>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Walks backward over count elements ending at startIndex; for example, startIndex 6 with
        /// count 2 checks slots 6 and 5.
        /// </summary>
        [DispId(80)]
        public Int32 FindLastIndex(Int32 startIndex, Int32 count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, (System.Net.PeerToPeer.Collaboration.PeerApplication a) => ((System.Predicate<System.Net.PeerToPeer.Collaboration.PeerApplication>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// action is unwrapped and cast to Action&lt;PeerApplication&gt; for every element in index
        /// order, so a delegate of another type fails on the first one.
        /// </summary>
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            System.Array.ForEach(_array, (System.Net.PeerToPeer.Collaboration.PeerApplication a) => { ((System.Action<System.Net.PeerToPeer.Collaboration.PeerApplication>)action.UnwrapObject()).Invoke(a); return; });
        }

        /// <summary>
        /// Returns true for an empty array, because no element is tested.
        /// </summary>
        [DispId(82)]
        public Boolean TrueForAll(GenericPredicate match)
        {
            return System.Array.TrueForAll(_array, (System.Net.PeerToPeer.Collaboration.PeerApplication a) => ((System.Predicate<System.Net.PeerToPeer.Collaboration.PeerApplication>)match.UnwrapObject()).Invoke(a));
        }
    }
}
