/*
 * Wraps a one-dimensional System.Diagnostics.EventLog array behind members that each carry a fixed
 * DispId and forward to System.Array or to the held array. The single field _array is the only
 * state. Constructors and implicit conversions fill it, and most members read or change it in
 * place, so a wrapper built from an existing array shares that array with its caller. Element
 * parameters and results use the EventLog type and are cast to and from
 * System.Diagnostics.EventLog at each call. Predicates and actions arrive as VallaRel wrappers and
 * are unwrapped into delegates inside a per-element lambda.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace VallaRel.Diagnostics
{
    public class EventLogArray : VallaRel.IClrObject
    {
        /// <summary>
        /// Apart from the finalizer, Resize is the only member that assigns a new array to this
        /// field after construction; every other member works on whatever array it currently holds.
        /// </summary>
        private System.Diagnostics.EventLog[] _array;

        /// <summary>
        /// The cast throws InvalidCastException unless the argument really is an EventLog[], so an
        /// object[] or a multi-dimensional array fails here; a null argument passes the cast and
        /// leaves _array null.
        /// </summary>
        public EventLogArray(System.Array array)
        {
            _array = (System.Diagnostics.EventLog[])array;
        }
        /// <summary>
        /// Keeps the caller's array by reference, so writes through the wrapper show up in the
        /// caller's array and the other way round.
        /// </summary>
        public EventLogArray(System.Diagnostics.EventLog[] array)
        {
            _array = array;
        }
        /// <summary>
        /// Creates Capacity null slots, so Capacity 3 gives Length 3 with every element null; a
        /// negative Capacity makes the array creation throw OverflowException.
        /// </summary>
        public EventLogArray(int Capacity)
        {
            _array = new System.Diagnostics.EventLog[Capacity];
        }
        /// <summary>
        /// Picks the source by what the ClrObject holds, in this order: another EventLogArray
        /// shares its backing array, any other array goes through ClrUtils.UnWrapArray and is cast,
        /// and a single value becomes a one-element array, so a lone EventLog yields Length 1.
        /// </summary>
        public EventLogArray(VallaRel.ClrObject array)
        {
            if (array.Unwrap() is EventLogArray)
            {
                // Shares rather than copies, so both wrappers see the same elements until one of
                // them is resized to a different length and gets its own new array.
                _array = ((EventLogArray)array.Unwrap())._array;
            }
            else if (array.IsArray)
            {
                _array = (System.Diagnostics.EventLog[])VallaRel.Common.ClrUtils.UnWrapArray(array);
            }
            else
            {
                // A value that is not a System.Diagnostics.EventLog makes this cast throw
                // InvalidCastException.
                _array = new System.Diagnostics.EventLog[1] { (System.Diagnostics.EventLog)array.Unwrap() };
            }
        }

        ~EventLogArray()
        {
            _array = null;
        }

        /// <summary>
        /// Null maps to null instead of to a wrapper around a null array.
        /// </summary>
        public static implicit operator EventLogArray(System.Diagnostics.EventLog[] array)
        {
            if (array == null)
                return null;
            return new EventLogArray(array);
        }
        /// <summary>
        /// Returns the backing array itself, not a copy.
        /// </summary>
        public static implicit operator System.Diagnostics.EventLog[] (EventLogArray array)
        {
            if (array == null)
                return null;
            return array._array;
        }
        /// <summary>
        /// A null ClrObject gives null; anything else goes through the three-way choice in the
        /// ClrObject constructor.
        /// </summary>
        public static implicit operator EventLogArray(VallaRel.ClrObject array)
        {
            if (array == (VallaRel.ClrObject)null)
                return null;
            return new EventLogArray(array);
        }
        /// <summary>
        /// Wraps this wrapper object itself, whereas AsClrObject wraps the inner _array.
        /// </summary>
        public static implicit operator VallaRel.ClrObject(EventLogArray array)
        {
            if (array == null)
                return null;
            return new VallaRel.ClrObject(array);
        }

        [System.Runtime.InteropServices.DispId(0)]
        public bool IsFixedSize { get { return _array.IsFixedSize; } }
        [System.Runtime.InteropServices.DispId(1)]
        public bool IsReadOnly { get { return _array.IsReadOnly; } }
        [System.Runtime.InteropServices.DispId(2)]
        public bool IsSynchronized { get { return _array.IsSynchronized; } }
        [System.Runtime.InteropServices.DispId(3)]
        public int Length { get { return _array.Length; } }
        /// <summary>
        /// Widens the int Length to long, so it reports the same count as Length.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public long LongLength { get { return _array.Length; } }
        [System.Runtime.InteropServices.DispId(5)]
        public int Rank { get { return _array.Rank; } }
        [System.Runtime.InteropServices.DispId(6)]
        public object SyncRoot { get { return _array.SyncRoot; } }
        /// <summary>
        /// The same lock object as SyncRoot, handed back as a ClrObject through
        /// ClrUtils.AsClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.ClrObject SyncRoot_ { get { return VallaRel.Common.ClrUtils.AsClrObject(_array.SyncRoot); } }

        /// <summary>
        /// Reads and writes go through GetValue(int) and SetValue(value, int), so they use the same
        /// casts and throw IndexOutOfRangeException outside 0 to Length-1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public EventLog this[int Index]
        {
            get { return GetValue(Index); }
            set { SetValue(value, Index); }
        }

        #region Members

        /// <summary>
        /// The array must already be sorted by the ordering the search uses; a miss returns the
        /// bitwise complement of the insertion point, so a value that belongs between indexes 1 and
        /// 2 returns ~2, which is -3.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public int BinarySearch(EventLog value)
        {
            return System.Array.BinarySearch(_array, (System.Diagnostics.EventLog)value);
        }
        [System.Runtime.InteropServices.DispId(10)]
        public int BinarySearch(EventLog value, VallaRel.Collections.IComparer comparer)
        {
            // A null comparer wrapper passes a null IComparer, so Array.BinarySearch uses the
            // default comparison; otherwise the wrapper's AsObject is cast to
            // System.Collections.IComparer and throws if it does not implement it.
            return System.Array.BinarySearch((System.Array)_array, (System.Diagnostics.EventLog)value, comparer == null ? null : (System.Collections.IComparer)comparer.AsObject);
        }
        [System.Runtime.InteropServices.DispId(11)]
        public int BinarySearch(int index, int length, EventLog value)
        {
            // Searches only index to index+length-1, but the result, whether a hit or a
            // complement, is still an index into the whole array.
            return System.Array.BinarySearch(_array, index, length, (System.Diagnostics.EventLog)value);
        }
        [System.Runtime.InteropServices.DispId(12)]
        public int BinarySearch(int index, int length, EventLog value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)_array, index, length, (System.Diagnostics.EventLog)value, comparer == null ? null : (System.Collections.IComparer)comparer.AsObject);
        }
        [System.Runtime.InteropServices.DispId(13)]
        public void Clear(int index, int length)
        {
            // Sets length slots from index back to null; the array keeps its size.
            System.Array.Clear(_array, index, length);
        }
        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public EventLogArray Clone()
        {
            // When _array is null, the null-conditional yields a wrapper around a null array
            // instead of throwing.
            return new EventLogArray((System.Diagnostics.EventLog[])_array?.Clone());
        }
        [System.Runtime.InteropServices.DispId(15)]
        public void ConstrainedCopy(int sourceIndex, System.Array destinationArray, int destinationIndex, int length)
        {
            // Unlike Copy, ConstrainedCopy either copies the whole range or leaves the destination
            // unchanged on failure, and it rejects element types that would need a conversion.
            System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }
        [System.Runtime.InteropServices.DispId(16)]
        public void Copy(System.Array destinationArray, int length)
        {
            // Copies from index 0 of this array into index 0 of the destination; length counts
            // elements and must fit in both arrays.
            System.Array.Copy(_array, destinationArray, length);
        }
        [System.Runtime.InteropServices.DispId(17)]
        public void Copy(System.Array destinationArray, long length)
        {
            System.Array.Copy(_array, destinationArray, length);
        }
        [System.Runtime.InteropServices.DispId(18)]
        public void Copy(int sourceIndex, System.Array destinationArray, int destinationIndex, int length)
        {
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }
        [System.Runtime.InteropServices.DispId(19)]
        public void Copy(long sourceIndex, System.Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }
        [System.Runtime.InteropServices.DispId(20)]
        public void CopyTo(System.Array array, int index)
        {
            // index is the destination position that receives element 0, so the destination needs
            // room for Length elements from there.
            _array.CopyTo(array, index);
        }
        [System.Runtime.InteropServices.DispId(21)]
        public void CopyTo(System.Array array, long index)
        {
            _array.CopyTo(array, index);
        }
        [System.Runtime.InteropServices.DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            // The array enumerator reads the live array, so writes made during enumeration are
            // seen by elements not yet reached.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
        }
        [System.Runtime.InteropServices.DispId(23)]
        public System.ICloneable AsICloneable()
        {
            return VallaRel.Common.ClrUtils.Wrap<System.ICloneable>(_array);
        }
        [System.Runtime.InteropServices.DispId(24)]
        public VallaRel.Collections.IList AsIList()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
        }
        [System.Runtime.InteropServices.DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
        }
        [System.Runtime.InteropServices.DispId(26)]
        public int GetLength(int dimension)
        {
            // Only dimension 0 exists for this one-dimensional array; any other dimension throws
            // IndexOutOfRangeException.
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
            // For dimension 0 this is Length-1, so an empty array reports -1.
            return _array.GetUpperBound(dimension);
        }
        [System.Runtime.InteropServices.DispId(30)]
        public EventLog GetValue(int index)
        {
            // Array.GetValue returns object, which is cast first to System.Diagnostics.EventLog
            // and then to the EventLog type this member returns.
            return (EventLog)(System.Diagnostics.EventLog)_array.GetValue(index);
        }
        [System.Runtime.InteropServices.DispId(31)]
        public EventLog GetValue(long index)
        {
            return (EventLog)(System.Diagnostics.EventLog)_array.GetValue(index);
        }
        [System.Runtime.InteropServices.DispId(32)]
        public EventLog GetValue(VallaRel.Int32Array indices)
        {
            // The Int32Array is converted to int[] with one entry per dimension; for this array it
            // must hold exactly one entry, so {3} reads the same slot as GetValue(3).
            return (EventLog)(System.Diagnostics.EventLog)_array.GetValue((int[])indices);
        }
        [System.Runtime.InteropServices.DispId(33)]
        public EventLog GetValue(VallaRel.Int64Array indices)
        {
            return (EventLog)(System.Diagnostics.EventLog)_array.GetValue((long[])indices);
        }
        [System.Runtime.InteropServices.DispId(34)]
        public EventLog GetValue(int index1, int index2)
        {
            return (EventLog)(System.Diagnostics.EventLog)_array.GetValue(index1, index2);
        }
        [System.Runtime.InteropServices.DispId(35)]
        public EventLog GetValue(long index1, long index2)
        {
            return (EventLog)(System.Diagnostics.EventLog)_array.GetValue(index1, index2);
        }
        [System.Runtime.InteropServices.DispId(36)]
        public EventLog GetValue(int index1, int index2, int index3)
        {
            return (EventLog)(System.Diagnostics.EventLog)_array.GetValue(index1, index2, index3);
        }
        [System.Runtime.InteropServices.DispId(37)]
        public EventLog GetValue(long index1, long index2, long index3)
        {
            return (EventLog)(System.Diagnostics.EventLog)_array.GetValue(index1, index2, index3);
        }
        [System.Runtime.InteropServices.DispId(38)]
        public int IndexOf(EventLog value)
        {
            // Compares with the elements' default equality and returns -1 when nothing matches.
            return System.Array.IndexOf(_array, (System.Diagnostics.EventLog)value);
        }
        [System.Runtime.InteropServices.DispId(39)]
        public int IndexOf(EventLog value, int startIndex)
        {
            // Searches from startIndex to the end; startIndex equal to Length is accepted and
            // returns -1.
            return System.Array.IndexOf(_array, (System.Diagnostics.EventLog)value, startIndex);
        }
        [System.Runtime.InteropServices.DispId(40)]
        public int IndexOf(EventLog value, int startIndex, int count)
        {
            // Looks at count slots from startIndex, so startIndex 2 with count 3 checks indexes 2,
            // 3 and 4.
            return System.Array.IndexOf(_array, (System.Diagnostics.EventLog)value, startIndex, count);
        }
        [System.Runtime.InteropServices.DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }
        [System.Runtime.InteropServices.DispId(42)]
        public int LastIndexOf(EventLog value)
        {
            return System.Array.LastIndexOf(_array, (System.Diagnostics.EventLog)value);
        }
        [System.Runtime.InteropServices.DispId(43)]
        public int LastIndexOf(EventLog value, int startIndex)
        {
            // Searches backward from startIndex toward 0, so startIndex 4 checks 4, 3, 2, 1 and 0
            // in that order.
            return System.Array.LastIndexOf(_array, (System.Diagnostics.EventLog)value, startIndex);
        }
        [System.Runtime.InteropServices.DispId(44)]
        public int LastIndexOf(EventLog value, int startIndex, int count)
        {
            // count also runs backward, so startIndex 5 with count 3 checks 5, 4 and 3.
            return System.Array.LastIndexOf(_array, (System.Diagnostics.EventLog)value, startIndex, count);
        }
        [System.Runtime.InteropServices.DispId(45)]
        public void Reverse()
        {
            // Reverses in place, so every holder of the shared array sees the new order.
            System.Array.Reverse(_array);
        }
        [System.Runtime.InteropServices.DispId(46)]
        public void Reverse(int index, int length)
        {
            // Reverses only index to index+length-1, so index 1 with length 3 turns [a,b,c,d,e]
            // into [a,d,c,b,e].
            System.Array.Reverse(_array, index, length);
        }
        [System.Runtime.InteropServices.DispId(47)]
        public void SetValue(EventLog value, int index)
        {
            // value comes first and the position second; the value is cast to
            // System.Diagnostics.EventLog before it is stored.
            _array.SetValue((System.Diagnostics.EventLog)value, index);
        }
        [System.Runtime.InteropServices.DispId(48)]
        public void SetValue(EventLog value, long index)
        {
            _array.SetValue((System.Diagnostics.EventLog)value, index);
        }
        [System.Runtime.InteropServices.DispId(49)]
        public void SetValue(EventLog value, VallaRel.Int32Array indices)
        {
            // As with GetValue, the converted int[] must hold one entry per dimension, which here
            // means exactly one.
            _array.SetValue((System.Diagnostics.EventLog)value, (int[])indices);
        }
        [System.Runtime.InteropServices.DispId(50)]
        public void SetValue(EventLog value, VallaRel.Int64Array indices)
        {
            _array.SetValue((System.Diagnostics.EventLog)value, (long[])indices);
        }
        [System.Runtime.InteropServices.DispId(51)]
        public void SetValue(EventLog value, int index1, int index2)
        {
            _array.SetValue((System.Diagnostics.EventLog)value, index1, index2);
        }
        [System.Runtime.InteropServices.DispId(52)]
        public void SetValue(EventLog value, long index1, long index2)
        {
            _array.SetValue((System.Diagnostics.EventLog)value, index1, index2);
        }
        [System.Runtime.InteropServices.DispId(53)]
        public void SetValue(EventLog value, int index1, int index2, int index3)
        {
            _array.SetValue((System.Diagnostics.EventLog)value, index1, index2, index3);
        }
        [System.Runtime.InteropServices.DispId(54)]
        public void SetValue(EventLog value, long index1, long index2, long index3)
        {
            _array.SetValue((System.Diagnostics.EventLog)value, index1, index2, index3);
        }
        [System.Runtime.InteropServices.DispId(55)]
        public void Sort()
        {
            // Sorts in place with the default comparer; Array.Sort is not stable, so equal
            // elements can swap places.
            System.Array.Sort(_array);
        }
        [System.Runtime.InteropServices.DispId(56)]
        public void Sort(System.Array keys, System.Array items)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }
        [System.Runtime.InteropServices.DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        {
            // A null comparer wrapper falls back to the default comparison, as in BinarySearch.
            System.Array.Sort((System.Array)_array, (System.Collections.IComparer)(comparer == null ? null : comparer.AsObject));
        }
        [System.Runtime.InteropServices.DispId(58)]
        public void Sort(System.Array keys, System.Array items, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, (System.Collections.IComparer)(comparer == null ? null : comparer.AsObject));
        }
        [System.Runtime.InteropServices.DispId(59)]
        public void Sort(int index, int length)
        {
            // Sorts only index to index+length-1 and leaves the other slots where they are.
            System.Array.Sort(_array, index, length);
        }
        [System.Runtime.InteropServices.DispId(60)]
        public void Sort(System.Array keys, System.Array items, int index, int length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }
        [System.Runtime.InteropServices.DispId(61)]
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, index, length, (System.Collections.IComparer)(comparer == null ? null : comparer.AsObject));
        }
        [System.Runtime.InteropServices.DispId(62)]
        public void Sort(System.Array keys, System.Array items, int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, (System.Collections.IComparer)(comparer == null ? null : comparer.AsObject));
        }
        [System.Runtime.InteropServices.DispId(63)]
       public VallaRel.Type GetType()
        {
            // Reports the runtime type of the held array, not of this wrapper.
            return _array.GetType();
        }
        [System.Runtime.InteropServices.DispId(64)]
        public System.Object Unwrap()
        {
            // Returns the backing array itself, so writes made through it are seen by this
            // wrapper.
            return _array;
        }
        [System.Runtime.InteropServices.DispId(65)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_array);
        }
        [System.Runtime.InteropServices.DispId(66)]
        public VallaRel.ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_array);
        }
        [System.Runtime.InteropServices.DispId(67)]
        public System.Array AsArray()
        {
            // The same reference Unwrap returns, typed as System.Array.
            return (System.Array)_array;
        }
        [System.Runtime.InteropServices.DispId(68)]
        public void Resize(int newSize)
        {
            // Array.Resize allocates a new array and copies the first min(old, new) elements, so
            // going from 5 to 3 keeps indexes 0 to 2 and going from 3 to 5 adds two null slots.
            // _array then points at the new array, so wrappers or callers that shared the old one
            // stop seeing this wrapper's changes. A same-size call keeps the array, and a negative
            // size throws ArgumentOutOfRangeException.
            System.Array.Resize(ref _array, newSize);
        }
        [System.Runtime.InteropServices.DispId(69)]
        public Type GetWrappedType()
        {
            // base.GetType() is object.GetType, so this reports the wrapper class itself rather
            // than the array type GetType returns.
            return base.GetType();
        }
        [System.Runtime.InteropServices.DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            // The ReadOnlyCollection from Array.AsReadOnly is a view over _array, not a copy, so
            // later writes through this wrapper appear in it.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }
        [System.Runtime.InteropServices.DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // The predicate wrapper is unwrapped and cast inside the lambda, so that work repeats
            // for each element, and an incompatible wrapper throws InvalidCastException only when
            // the first element is tested; an empty array never invokes it, and the result is
            // false.
            return System.Array.Exists(_array, a => ((System.Predicate<System.Diagnostics.EventLog>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }
        [System.Runtime.InteropServices.DispId(72)]
        public EventLog Find(GenericPredicate match)
        {
            // Returns the first match in index order; when nothing matches, Array.Find yields null
            // before the conversion.
            return (EventLog)System.Array.Find(_array, a => ((System.Predicate<System.Diagnostics.EventLog>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }
        [System.Runtime.InteropServices.DispId(73)]
        public EventLogArray FindAll(GenericPredicate match)
        {
            // Array.FindAll builds a new array, possibly empty, so the returned wrapper does not
            // share storage with this one.
            return (EventLogArray)System.Array.FindAll(_array, a => ((System.Predicate<System.Diagnostics.EventLog>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }
        [System.Runtime.InteropServices.DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            // Returns -1 when no element matches.
            return System.Array.FindIndex(_array, a => ((System.Predicate<System.Diagnostics.EventLog>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }
        [System.Runtime.InteropServices.DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, a => ((System.Predicate<System.Diagnostics.EventLog>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }
        [System.Runtime.InteropServices.DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            // Tests count elements from startIndex, so 2 and 3 test indexes 2, 3 and 4.
            return System.Array.FindIndex(_array, startIndex, count, a => ((System.Predicate<System.Diagnostics.EventLog>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }
        [System.Runtime.InteropServices.DispId(77)]
        public EventLog FindLast(GenericPredicate match)
        {
            return (EventLog)System.Array.FindLast(_array, a => ((System.Predicate<System.Diagnostics.EventLog>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }
        [System.Runtime.InteropServices.DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            // Scans from the last element toward index 0 and returns -1 on no match.
            return System.Array.FindLastIndex(_array, a => ((System.Predicate<System.Diagnostics.EventLog>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }
        [System.Runtime.InteropServices.DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, a => ((System.Predicate<System.Diagnostics.EventLog>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }
        [System.Runtime.InteropServices.DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            // Runs backward, so startIndex 4 with count 2 tests 4 and then 3.
            return System.Array.FindLastIndex(_array, startIndex, count, a => ((System.Predicate<System.Diagnostics.EventLog>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }
        [System.Runtime.InteropServices.DispId(81)]
        public void ForEach(GenericAction action)
        {
            // Invokes the action on each element in index order, null slots included, unwrapping
            // the action again for every element.
            System.Array.ForEach(_array, a => ((System.Action<System.Diagnostics.EventLog>)VallaRel.Common.ClrUtils.UnwrapObject(action)).Invoke(a));
        }
        [System.Runtime.InteropServices.DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // An empty array returns true without invoking the predicate; otherwise the first
            // false result ends the scan.
            return System.Array.TrueForAll(_array, a => ((System.Predicate<System.Diagnostics.EventLog>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        #endregion


    }
}
