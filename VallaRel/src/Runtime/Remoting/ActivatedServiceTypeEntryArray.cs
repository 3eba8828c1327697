/*
 * Wraps a one-dimensional array of framework ActivatedServiceTypeEntry objects in a class whose
 * members carry DispId numbers from 0 to 82, so dispatch-based callers can reach the array. Each
 * member forwards to the single _array field, mostly through System.Array statics or the array's
 * own methods, so the wrapper and anyone holding the raw array see the same elements. Implicit
 * conversions and the ClrObject constructor move values between the raw array, the wrapper and
 * ClrObject. Apart from the constructors and the finalizer, only Resize assigns _array. Comparers
 * are passed on through their AsObject property, while predicate and action wrappers are unwrapped
 * and cast to typed delegates inside each callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;

namespace VallaRel.Runtime.Remoting
{
    /// <summary>
    /// Keeps no length, cache or copy of its own, so every query reads the current contents of
    /// _array.
    /// </summary>
    public class ActivatedServiceTypeEntryArray : IClrObject
    {
        /// <summary>
        /// The only state, shared by reference with whoever passed the array in or took it out
        /// through the conversions, Unwrap or AsArray.
        /// </summary>
        private System.Runtime.Remoting.ActivatedServiceTypeEntry[] _array;

        /// <summary>
        /// The cast throws InvalidCastException for an array whose element type is not compatible
        /// with the framework entry type; a null array passes the cast and leaves _array null.
        /// </summary>
        public ActivatedServiceTypeEntryArray(System.Array array)
        {
            _array = (System.Runtime.Remoting.ActivatedServiceTypeEntry[])array;
        }

        public ActivatedServiceTypeEntryArray(System.Runtime.Remoting.ActivatedServiceTypeEntry[] array)
        {
            _array = array;
        }

        /// <summary>
        /// Creates Capacity slots that all start as null; 0 gives an empty array and a negative
        /// Capacity throws OverflowException.
        /// </summary>
        public ActivatedServiceTypeEntryArray(int Capacity)
        {
            _array = new System.Runtime.Remoting.ActivatedServiceTypeEntry[Capacity];
        }

        /// <summary>
        /// Picks one of three sources. If the ClrObject unwraps to another wrapper, the two
        /// wrappers then share one array. If it reports IsArray, the result of ClrUtils.UnWrapArray
        /// is cast to the entry array type. Otherwise the unwrapped value is cast to a single
        /// entry, so one wrapped entry becomes a one-element array.
        /// </summary>
        public ActivatedServiceTypeEntryArray(ClrObject array)
        {
            if (array.Unwrap() is ActivatedServiceTypeEntryArray)
                _array = (array.Unwrap() as ActivatedServiceTypeEntryArray)._array;
            else if(array.IsArray)
                _array = (System.Runtime.Remoting.ActivatedServiceTypeEntry[])ClrUtils.UnWrapArray(array);
            else
                _array = new System.Runtime.Remoting.ActivatedServiceTypeEntry[] { (System.Runtime.Remoting.ActivatedServiceTypeEntry)array.Unwrap() };
        }

        ~ActivatedServiceTypeEntryArray()
        {
            _array = null;
        }

        /// <summary>
        /// Maps null to null rather than to a wrapper around null; a non-null array is wrapped
        /// without copying.
        /// </summary>
        public static implicit operator ActivatedServiceTypeEntryArray(System.Runtime.Remoting.ActivatedServiceTypeEntry[] array)
        {
            if (array == null)
                return null;
            return new ActivatedServiceTypeEntryArray(array);
        }

        /// <summary>
        /// Hands back the inner array itself, so writes to the returned array show up through this
        /// wrapper and the other way round.
        /// </summary>
        public static implicit operator System.Runtime.Remoting.ActivatedServiceTypeEntry[](ActivatedServiceTypeEntryArray array)
        {
            if (array == null)
                return null;
            return array._array;
        }

        /// <summary>
        /// A null ClrObject maps to null; any other value goes through the three-way ClrObject
        /// constructor.
        /// </summary>
        public static implicit operator ActivatedServiceTypeEntryArray(ClrObject array)
        {
            if (array == null)
                return null;
            return new ActivatedServiceTypeEntryArray(array);
        }

        /// <summary>
        /// Passes the wrapper itself to the ClrObject constructor, whereas AsClrObject passes the
        /// inner array to ClrUtils.
        /// </summary>
        public static implicit operator ClrObject(ActivatedServiceTypeEntryArray array)
        {
            if (array == null)
                return null;
            return new ClrObject(array);
        }

        /// <summary>
        /// Arrays always report a fixed size; for this one-dimensional array IsReadOnly and
        /// IsSynchronized are false and Rank is 1.
        /// </summary>
        [DispId(0)]
        public bool IsFixedSize
        {
            get
            {
                return ((System.Runtime.Remoting.ActivatedServiceTypeEntry[])_array).IsFixedSize;
            }
        }

        [DispId(1)]
        public bool IsReadOnly
        {
            get
            {
                return ((System.Runtime.Remoting.ActivatedServiceTypeEntry[])_array).IsReadOnly;
            }
        }

        [DispId(2)]
        public bool IsSynchronized
        {
            get
            {
                return ((System.Runtime.Remoting.ActivatedServiceTypeEntry[])_array).IsSynchronized;
            }
        }

        [DispId(3)]
        public int Length
        {
            get
            {
                return ((System.Runtime.Remoting.ActivatedServiceTypeEntry[])_array).Length;
            }
        }

        /// <summary>
        /// Reads the int Length and widens it to long, so the value always equals Length.
        /// </summary>
        [DispId(4)]
        public long LongLength
        {
            get
            {
                return ((System.Runtime.Remoting.ActivatedServiceTypeEntry[])_array).Length;
            }
        }

        [DispId(5)]
        public int Rank
        {
            get
            {
                return ((System.Runtime.Remoting.ActivatedServiceTypeEntry[])_array).Rank;
            }
        }

        [DispId(6)]
        public object SyncRoot
        {
            get
            {
                return ((System.Runtime.Remoting.ActivatedServiceTypeEntry[])_array).SyncRoot;
            }
        }

        [DispId(7)]
        public ClrObject SyncRoot_
        {
            get
            {
                return ClrUtils.AsClrObject(((System.Runtime.Remoting.ActivatedServiceTypeEntry[])_array).SyncRoot);
            }
        }

        /// <summary>
        /// Routes through GetValue and SetValue, so an index outside 0 to Length - 1 throws
        /// IndexOutOfRangeException from the framework array.
        /// </summary>
        [DispId(8)]
        public ActivatedServiceTypeEntry this[int Index]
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
        /// The array must already be sorted by the same ordering, for example with Sort(). A hit
        /// returns its index and a miss returns the bitwise complement of the insertion point, so
        /// searching b in [a, c] gives ~1 = -2. The default comparer needs elements that implement
        /// IComparable.
        /// </summary>
        [DispId(9)]
        public int BinarySearch(ActivatedServiceTypeEntry value)
        {
            return System.Array.BinarySearch((System.Runtime.Remoting.ActivatedServiceTypeEntry[])_array, (System.Runtime.Remoting.ActivatedServiceTypeEntry)value);
        }

        /// <summary>
        /// A null comparer wrapper sends null, so the framework falls back to the default comparer.
        /// Otherwise AsObject supplies the comparer, and the array must have been sorted with that
        /// same ordering.
        /// </summary>
        [DispId(10)]
        public int BinarySearch(ActivatedServiceTypeEntry value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch((System.Runtime.Remoting.ActivatedServiceTypeEntry[])_array, (System.Runtime.Remoting.ActivatedServiceTypeEntry)value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Only the range from index to index + length - 1 is searched and must be sorted; a range
        /// running past Length throws.
        /// </summary>
        [DispId(11)]
        public int BinarySearch(int index, int length, ActivatedServiceTypeEntry value)
        {
            return System.Array.BinarySearch((System.Runtime.Remoting.ActivatedServiceTypeEntry[])_array, index, length, (System.Runtime.Remoting.ActivatedServiceTypeEntry)value);
        }

        [DispId(12)]
        public int BinarySearch(int index, int length, ActivatedServiceTypeEntry value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch((System.Runtime.Remoting.ActivatedServiceTypeEntry[])_array, index, length, (System.Runtime.Remoting.ActivatedServiceTypeEntry)value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sets the elements from index to index + length - 1 to null without changing Length; a
        /// range past the end throws.
        /// </summary>
        [DispId(13)]
        public void Clear(int index, int length)
        {
            System.Array.Clear((System.Runtime.Remoting.ActivatedServiceTypeEntry[])_array, index, length);
        }

        [DispId(14)]
        public ActivatedServiceTypeEntryArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new ActivatedServiceTypeEntryArray((System.Runtime.Remoting.ActivatedServiceTypeEntry[])_array?.Clone());
        }

        /// <summary>
        /// Either copies all length elements or leaves the destination unchanged. Unlike Copy, it
        /// rejects copies that would need a cast or boxing between element types.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies the first length elements to the start of destinationArray; the long overloads
        /// take the same counts and positions as 64-bit values.
        /// </summary>
        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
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

        /// <summary>
        /// Copies the whole array starting at index, so the destination needs at least index +
        /// Length slots.
        /// </summary>
        [DispId(20)]
        public void CopyTo(Array array, int index)
        {
            ((System.Runtime.Remoting.ActivatedServiceTypeEntry[])_array).CopyTo((System.Array)array, index);
        }

        [DispId(21)]
        public void CopyTo(Array array, long index)
        {
            ((System.Runtime.Remoting.ActivatedServiceTypeEntry[])_array).CopyTo((System.Array)array, index);
        }

        [DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
        }

        [DispId(23)]
        public VallaRel.ICloneable AsICloneable()
        {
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

        /// <summary>
        /// The array has one dimension, so only dimension 0 is valid and any other value throws
        /// IndexOutOfRangeException; GetLength(0) equals Length.
        /// </summary>
        [DispId(26)]
        public int GetLength(int dimension)
        {
            return ((System.Runtime.Remoting.ActivatedServiceTypeEntry[])_array).GetLength(dimension);
        }

        [DispId(27)]
        public long GetLongLength(int dimension)
        {
            return ((System.Runtime.Remoting.ActivatedServiceTypeEntry[])_array).GetLongLength(dimension);
        }

        [DispId(28)]
        public int GetLowerBound(int dimension)
        {
            return ((System.Runtime.Remoting.ActivatedServiceTypeEntry[])_array).GetLowerBound(dimension);
        }

        /// <summary>
        /// The lower bound is 0, so a 3-element array has upper bound 2 and an empty array has -1.
        /// </summary>
        [DispId(29)]
        public int GetUpperBound(int dimension)
        {
            return ((System.Runtime.Remoting.ActivatedServiceTypeEntry[])_array).GetUpperBound(dimension);
        }

        [DispId(30)]
        public ActivatedServiceTypeEntry GetValue(int index)
        {
            return (ActivatedServiceTypeEntry)((System.Runtime.Remoting.ActivatedServiceTypeEntry[])_array).GetValue(index);
        }

        [DispId(31)]
        public ActivatedServiceTypeEntry GetValue(long index)
        {
            return (ActivatedServiceTypeEntry)((System.Runtime.Remoting.ActivatedServiceTypeEntry[])_array).GetValue(index);
        }

        /// <summary>
        /// indices must hold exactly one value because the array has a single dimension.
        /// </summary>
        [DispId(32)]
        public ActivatedServiceTypeEntry GetValue(Int32Array indices)
        {
            return (ActivatedServiceTypeEntry)((System.Runtime.Remoting.ActivatedServiceTypeEntry[])_array).GetValue((int[])indices);
        }

        [DispId(33)]
        public ActivatedServiceTypeEntry GetValue(Int64Array indices)
        {
            return (ActivatedServiceTypeEntry)((System.Runtime.Remoting.ActivatedServiceTypeEntry[])_array).GetValue((long[])indices);
        }

        [DispId(34)]
        public ActivatedServiceTypeEntry GetValue(int index1, int index2)
        {
            return (ActivatedServiceTypeEntry)((System.Runtime.Remoting.ActivatedServiceTypeEntry[])_array).GetValue(index1, index2);
        }

        [DispId(35)]
        public ActivatedServiceTypeEntry GetValue(long index1, long index2)
        {
            return (ActivatedServiceTypeEntry)((System.Runtime.Remoting.ActivatedServiceTypeEntry[])_array).GetValue(index1, index2);
        }

        [DispId(36)]
        public ActivatedServiceTypeEntry GetValue(int index1, int index2, int index3)
        {
            return (ActivatedServiceTypeEntry)((System.Runtime.Remoting.ActivatedServiceTypeEntry[])_array).GetValue(index1, index2, index3);
        }

        [DispId(37)]
        public ActivatedServiceTypeEntry GetValue(long index1, long index2, long index3)
        {
            return (ActivatedServiceTypeEntry)((System.Runtime.Remoting.ActivatedServiceTypeEntry[])_array).GetValue(index1, index2, index3);
        }

        /// <summary>
        /// Compares elements with Equals and returns the first matching index, or -1 when nothing
        /// matches. startIndex and count narrow the forward scan to startIndex to startIndex +
        /// count - 1.
        /// </summary>
        [DispId(38)]
        public int IndexOf(ActivatedServiceTypeEntry value)
        {
            return System.Array.IndexOf((System.Runtime.Remoting.ActivatedServiceTypeEntry[])_array, (System.Runtime.Remoting.ActivatedServiceTypeEntry)value);
        }

        [DispId(39)]
        public int IndexOf(ActivatedServiceTypeEntry value, int startIndex)
        {
            return System.Array.IndexOf((System.Runtime.Remoting.ActivatedServiceTypeEntry[])_array, (System.Runtime.Remoting.ActivatedServiceTypeEntry)value, startIndex);
        }

        [DispId(40)]
        public int IndexOf(ActivatedServiceTypeEntry value, int startIndex, int count)
        {
            return System.Array.IndexOf((System.Runtime.Remoting.ActivatedServiceTypeEntry[])_array, (System.Runtime.Remoting.ActivatedServiceTypeEntry)value, startIndex, count);
        }

        /// <summary>
        /// The elements are references, not value types, so the framework leaves the array
        /// unchanged here.
        /// </summary>
        [DispId(41)]
        public void Initialize()
        {
            ((System.Runtime.Remoting.ActivatedServiceTypeEntry[])_array).Initialize();
        }

        /// <summary>
        /// Scans from the end and returns the highest matching index, or -1.
        /// </summary>
        [DispId(42)]
        public int LastIndexOf(ActivatedServiceTypeEntry value)
        {
            return System.Array.LastIndexOf((System.Runtime.Remoting.ActivatedServiceTypeEntry[])_array, (System.Runtime.Remoting.ActivatedServiceTypeEntry)value);
        }

        [DispId(43)]
        public int LastIndexOf(ActivatedServiceTypeEntry value, int startIndex)
        {
            return System.Array.LastIndexOf((System.Runtime.Remoting.ActivatedServiceTypeEntry[])_array, (System.Runtime.Remoting.ActivatedServiceTypeEntry)value, startIndex);
        }

        /// <summary>
        /// Scans backward from startIndex, so LastIndexOf(v, 4, 3) examines only indices 4, 3 and
        /// 2.
        /// </summary>
        [DispId(44)]
        public int LastIndexOf(ActivatedServiceTypeEntry value, int startIndex, int count)
        {
            return System.Array.LastIndexOf((System.Runtime.Remoting.ActivatedServiceTypeEntry[])_array, (System.Runtime.Remoting.ActivatedServiceTypeEntry)value, startIndex, count);
        }

        /// <summary>
        /// Reverses in place. The two-argument form flips only index to index + length - 1, so
        /// Reverse(1, 3) on [a, b, c, d, e] gives [a, d, c, b, e].
        /// </summary>
        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse((System.Runtime.Remoting.ActivatedServiceTypeEntry[])_array);
        }

        [DispId(46)]
        public void Reverse(int index, int length)
        {
            System.Array.Reverse((System.Runtime.Remoting.ActivatedServiceTypeEntry[])_array, index, length);
        }

        [DispId(47)]
        public void SetValue(ActivatedServiceTypeEntry value, int index)
        {
            ((System.Runtime.Remoting.ActivatedServiceTypeEntry[])_array).SetValue((System.Runtime.Remoting.ActivatedServiceTypeEntry)value, index);
        }

        [DispId(48)]
        public void SetValue(ActivatedServiceTypeEntry value, long index)
        {
            ((System.Runtime.Remoting.ActivatedServiceTypeEntry[])_array).SetValue((System.Runtime.Remoting.ActivatedServiceTypeEntry)value, index);
        }

        [DispId(49)]
        public void SetValue(ActivatedServiceTypeEntry value, Int32Array indices)
        {
            ((System.Runtime.Remoting.ActivatedServiceTypeEntry[])_array).SetValue((System.Runtime.Remoting.ActivatedServiceTypeEntry)value, (int[])indices);
        }

        [DispId(50)]
        public void SetValue(ActivatedServiceTypeEntry value, Int64Array indices)
        {
            ((System.Runtime.Remoting.ActivatedServiceTypeEntry[])_array).SetValue((System.Runtime.Remoting.ActivatedServiceTypeEntry)value, (long[])indices);
        }

        [DispId(51)]
        public void SetValue(ActivatedServiceTypeEntry value, int index1, int index2)
        {
            ((System.Runtime.Remoting.ActivatedServiceTypeEntry[])_array).SetValue((System.Runtime.Remoting.ActivatedServiceTypeEntry)value, index1, index2);
        }

        [DispId(52)]
        public void SetValue(ActivatedServiceTypeEntry value, long index1, long index2)
        {
            ((System.Runtime.Remoting.ActivatedServiceTypeEntry[])_array).SetValue((System.Runtime.Remoting.ActivatedServiceTypeEntry)value, index1, index2);
        }

        [DispId(53)]
        public void SetValue(ActivatedServiceTypeEntry value, int index1, int index2, int index3)
        {
            ((System.Runtime.Remoting.ActivatedServiceTypeEntry[])_array).SetValue((System.Runtime.Remoting.ActivatedServiceTypeEntry)value, index1, index2, index3);
        }

        [DispId(54)]
        public void SetValue(ActivatedServiceTypeEntry value, long index1, long index2, long index3)
        {
            ((System.Runtime.Remoting.ActivatedServiceTypeEntry[])_array).SetValue((System.Runtime.Remoting.ActivatedServiceTypeEntry)value, index1, index2, index3);
        }

        /// <summary>
        /// Sorts _array in place with the default comparer, which needs elements that implement
        /// IComparable. The sort is not stable, so equal elements may change order.
        /// </summary>
        [DispId(55)]
        public void Sort()
        {
            System.Array.Sort((System.Runtime.Remoting.ActivatedServiceTypeEntry[])_array);
        }

        /// <summary>
        /// Works only on keys and items: keys are sorted, each item moves with its key, and _array
        /// is not touched.
        /// </summary>
        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        /// <summary>
        /// A null comparer wrapper falls back to the default comparer, as in BinarySearch.
        /// </summary>
        [DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Runtime.Remoting.ActivatedServiceTypeEntry[])_array, comparer == null ? null : comparer.AsObject);
        }

        [DispId(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        }

        [DispId(59)]
        public void Sort(int index, int length)
        {
            System.Array.Sort((System.Runtime.Remoting.ActivatedServiceTypeEntry[])_array, index, length);
        }

        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

        [DispId(61)]
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Runtime.Remoting.ActivatedServiceTypeEntry[])_array, index, length, comparer == null ? null : comparer.AsObject);
        }

        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// The new modifier hides object.GetType only when the call is made through this class
        /// type, and that call returns the inner array's type. A call through an object reference
        /// still reports the wrapper's type.
        /// </summary>
        [DispId(63)]
        new public Type GetType()
        {
            return _array.GetType();
        }

        /// <summary>
        /// Returns the inner array itself, as AsArray does. Callers holding it see later element
        /// changes, but not a replacement made by Resize.
        /// </summary>
        [DispId(64)]
        public object Unwrap()
        {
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
            return _array;
        }

        /// <summary>
        /// When the size changes, Array.Resize allocates a new array, copies what fits and stores
        /// it in _array. A 3-element array resized to 5 keeps its 3 entries plus 2 nulls; resized
        /// to 2 it drops the last one. Arrays handed out earlier keep the old storage, and a
        /// negative size throws ArgumentOutOfRangeException.
        /// </summary>
        [DispId(68)]
        public void Resize(int newSize)
        {
            System.Array.Resize(ref _array, newSize);
        }

        /// <summary>
        /// Calls object.GetType on the wrapper, so it reports the wrapper's runtime type, while
        /// GetType reports the array's type.
        /// </summary>
        [DispId(69)]
        new public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// The read-only collection is a view over the current array, so later element writes
        /// through this wrapper show up in it.
        /// </summary>
        [DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }

        /// <summary>
        /// Each callback unwraps match again and casts it to a typed Predicate. If the unwrapped
        /// object is not a Predicate over the framework entry type, the cast throws
        /// InvalidCastException at the first element. On an empty array the predicate never runs,
        /// so Exists returns false and TrueForAll returns true.
        /// </summary>
        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            return System.Array.Exists(_array, a => ((System.Predicate<System.Runtime.Remoting.ActivatedServiceTypeEntry>)ClrUtils.UnwrapObject(match))(a));
        }

        /// <summary>
        /// Returns the first element that matches, or null when none does.
        /// </summary>
        [DispId(72)]
        public ActivatedServiceTypeEntry Find(GenericPredicate match)
        {
            return (ActivatedServiceTypeEntry)System.Array.Find(_array, a => ((System.Predicate<System.Runtime.Remoting.ActivatedServiceTypeEntry>)ClrUtils.UnwrapObject(match))(a));
        }

        /// <summary>
        /// Builds a new array of the matches in their original order and wraps it through the
        /// implicit conversion, so changing the result leaves this array unchanged.
        /// </summary>
        [DispId(73)]
        public ActivatedServiceTypeEntryArray FindAll(GenericPredicate match)
        {
            return (ActivatedServiceTypeEntryArray)System.Array.FindAll(_array, a => ((System.Predicate<System.Runtime.Remoting.ActivatedServiceTypeEntry>)ClrUtils.UnwrapObject(match))(a));
        }

        /// <summary>
        /// Returns the first matching index, or -1; startIndex and count narrow the range as in
        /// IndexOf.
        /// </summary>
        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex(_array, a => ((System.Predicate<System.Runtime.Remoting.ActivatedServiceTypeEntry>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, a => ((System.Predicate<System.Runtime.Remoting.ActivatedServiceTypeEntry>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, a => ((System.Predicate<System.Runtime.Remoting.ActivatedServiceTypeEntry>)ClrUtils.UnwrapObject(match))(a));
        }

        /// <summary>
        /// Scans from the end and returns the last match, or null; FindLastIndex likewise scans
        /// backward and returns -1 when no element matches.
        /// </summary>
        [DispId(77)]
        public ActivatedServiceTypeEntry FindLast(GenericPredicate match)
        {
            return (ActivatedServiceTypeEntry)System.Array.FindLast(_array, a => ((System.Predicate<System.Runtime.Remoting.ActivatedServiceTypeEntry>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, a => ((System.Predicate<System.Runtime.Remoting.ActivatedServiceTypeEntry>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, a => ((System.Predicate<System.Runtime.Remoting.ActivatedServiceTypeEntry>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, a => ((System.Predicate<System.Runtime.Remoting.ActivatedServiceTypeEntry>)ClrUtils.UnwrapObject(match))(a));
        }

        /// <summary>
        /// Calls action once for each element, from index 0 upward; like the predicates, the action
        /// is unwrapped and cast on every call.
        /// </summary>
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            System.Array.ForEach(_array, a => ((System.Action<System.Runtime.Remoting.ActivatedServiceTypeEntry>)ClrUtils.UnwrapObject(action))(a));
        }

        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            return System.Array.TrueForAll(_array, a => ((System.Predicate<System.Runtime.Remoting.ActivatedServiceTypeEntry>)ClrUtils.UnwrapObject(match))(a));
        }
    }
}
