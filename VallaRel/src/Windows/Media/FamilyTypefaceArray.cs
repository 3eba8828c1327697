/*
 * Wraps a one-dimensional array of WPF FamilyTypeface values behind numbered dispatch IDs, so
 * callers going through ClrObject and the library's wrapper types can use Array operations on it.
 * Every member forwards to System.Array or to the array instance. Wrapper FamilyTypeface values
 * are cast to the WPF type on the way in and back on the way out, and comparers, predicates and
 * actions are unwrapped just before use. The single field is the only state. Implicit conversions
 * to and from raw arrays pass the same array reference, so wrappers and raw arrays obtained this
 * way see each other's element writes until Resize swaps the field for a new array.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;

namespace VallaRel.Windows.Media
{
    public class FamilyTypefaceArray : IClrObject
    {
        /// <summary>
        /// Backing array: the implicit conversion to a raw array and Unwrap hand out this same
        /// reference, and Resize replaces it.
        /// </summary>
        private System.Windows.Media.FamilyTypeface[] _array;

        /// <summary>
        /// This constructor casts rather than copies, so the runtime type must be compatible with
        /// FamilyTypeface[] or InvalidCastException is thrown; a null array gives a wrapper whose
        /// field is null.
        /// </summary>
        public FamilyTypefaceArray(System.Array array)
        {
            _array = (System.Windows.Media.FamilyTypeface[])array;
        }

        
        /// <summary>
        /// Stores the reference without copying, so later writes through either side are shared.
        /// </summary>
        public FamilyTypefaceArray(System.Windows.Media.FamilyTypeface[] array)
        {
            _array = array;
        }

        /// <summary>
        /// Creates Capacity null entries; Capacity 0 gives an empty array, and a negative value
        /// throws OverflowException.
        /// </summary>
        public FamilyTypefaceArray(int Capacity)
        {
            _array = new System.Windows.Media.FamilyTypeface[Capacity];
        }

        public FamilyTypefaceArray(ClrObject array)
        {
            // A ClrObject that already holds a wrapper of this class shares that wrapper's array
            // instead of copying it.
            if (array.Unwrap() is FamilyTypefaceArray)
            {
                _array = (array.Unwrap() as FamilyTypefaceArray)._array;
                return;
            }
            
            // Any other array is converted by ClrUtils.UnWrapArray and must come out as a
            // FamilyTypeface[] for the cast to pass.
            if (array.IsArray)
            {
                _array = (System.Windows.Media.FamilyTypeface[])ClrUtils.UnWrapArray((object)array);
            }
            else
            {
                // A single non-array value becomes a one-element array, so one typeface gives
                // Length 1.
                _array = new System.Windows.Media.FamilyTypeface[] { (System.Windows.Media.FamilyTypeface)array.Unwrap() };
            }
        }
        
        ~FamilyTypefaceArray()
        {
            _array = null;
        }

        /// <summary>
        /// Null maps to null rather than to a wrapper around a null array, so null checks keep
        /// working on either side.
        /// </summary>
        public static implicit operator FamilyTypefaceArray(System.Windows.Media.FamilyTypeface[] array)
        {
            if (array == null)
                return null;

            return new FamilyTypefaceArray(array);
        }

        /// <summary>
        /// Returns the live backing array, not a copy.
        /// </summary>
        public static implicit operator System.Windows.Media.FamilyTypeface[] (FamilyTypefaceArray array)
        {
            if (array == null)
                return null;

            return array._array;
        }

        public static implicit operator FamilyTypefaceArray(ClrObject array)
        {
            if (array == null)
                return null;

            return new FamilyTypefaceArray(array);
        }

        public static implicit operator ClrObject(FamilyTypefaceArray array)
        {
            if (array == null)
                return null;

            // Wraps this wrapper object itself rather than its array.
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
        public object SyncRoot
        {
            get { return _array.SyncRoot; }
        }

        /// <summary>
        /// Returns the same object as SyncRoot, wrapped as a ClrObject for callers that need that
        /// form.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_
        {
            get { return ClrUtils.AsClrObject(_array.SyncRoot); }
        }

        /// <summary>
        /// Forwards to GetValue and SetValue; note that SetValue takes the value before the index.
        /// Out-of-range indexes throw IndexOutOfRangeException from the array.
        /// </summary>
        [DispId(8)]
        public FamilyTypeface this[int Index]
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
        /// The array must already be sorted by the same ordering. A hit returns its index, and a
        /// miss returns the bitwise complement of the insertion point, e.g. ~2 = -3 when the value
        /// would go before element 2. The default comparison needs the elements to implement
        /// IComparable.
        /// </summary>
        [DispId(9)]
        public int BinarySearch(FamilyTypeface value)
        {
            return System.Array.BinarySearch(this._array, (System.Windows.Media.FamilyTypeface)value);
        }

        /// <summary>
        /// A null wrapper comparer passes null, which selects the default comparison; otherwise
        /// AsObject supplies the underlying comparer.
        /// </summary>
        [DispId(10)]
        public int BinarySearch(FamilyTypeface value, IComparer comparer)
        {
            return System.Array.BinarySearch(this._array, (System.Windows.Media.FamilyTypeface)value, comparer == null ? (System.Collections.IComparer)null : comparer.AsObject);
        }

        /// <summary>
        /// Searches only index through index+length-1; a range outside the array throws
        /// ArgumentException or ArgumentOutOfRangeException.
        /// </summary>
        [DispId(11)]
        public int BinarySearch(int index, int length, FamilyTypeface value)
        {
            return System.Array.BinarySearch(this._array, index, length, (System.Windows.Media.FamilyTypeface)value);
        }

        [DispId(12)]
        public int BinarySearch(int index, int length, FamilyTypeface value, IComparer comparer)
        {
            return System.Array.BinarySearch(this._array, index, length, (System.Windows.Media.FamilyTypeface)value, comparer == null ? (System.Collections.IComparer)null : comparer.AsObject);
        }

        /// <summary>
        /// Sets length entries starting at index to null; Length does not change.
        /// </summary>
        [DispId(13)]
        public void Clear(int index, int length)
        {
            System.Array.Clear(this._array, index, length);
        }

        [DispId(14)]
        public FamilyTypefaceArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new FamilyTypefaceArray((System.Windows.Media.FamilyTypeface[])_array?.Clone());
        }

        /// <summary>
        /// Unlike Copy, either every element is copied or the destination is left unchanged when
        /// the copy fails.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.ConstrainedCopy(this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies from index 0 of this array into index 0 of the destination.
        /// </summary>
        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            System.Array.Copy(this._array, (System.Array)destinationArray, length);
        }

        [DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy(this._array, (System.Array)destinationArray, length);
        }

        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.Copy(this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy(this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Writes the whole array into the destination starting at index, which must leave room for
        /// Length elements.
        /// </summary>
        [DispId(20)]
        public void CopyTo(Array array, int index)
        {
            this._array.CopyTo((System.Array)array, index);
        }

        [DispId(21)]
        public void CopyTo(Array array, long index)
        {
            this._array.CopyTo((System.Array)array, index);
        }

        /// <summary>
        /// Enumerates the array held at the time of the call; array enumerators do not fail on
        /// element writes, and a later Resize does not affect them.
        /// </summary>
        [DispId(22)]
        public IEnumerator AsIEnumerator()
        {
            return ClrUtils.Wrap<IEnumerator>(this._array.GetEnumerator());
        }

        [DispId(23)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(this._array);
        }

        /// <summary>
        /// The array itself is what gets wrapped, so operations that would change its size are not
        /// supported by it.
        /// </summary>
        [DispId(24)]
        public IList AsIList()
        {
            return ClrUtils.Wrap<IList>(this._array);
        }

        [DispId(25)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(this._array);
        }

        /// <summary>
        /// Only dimension 0 is valid for this one-dimensional array. GetLowerBound(0) is 0 and
        /// GetUpperBound(0) is Length - 1, so an empty array reports -1.
        /// </summary>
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

        /// <summary>
        /// The element is read as the WPF type and then cast to the wrapper type.
        /// </summary>
        [DispId(30)]
        public FamilyTypeface GetValue(int index)
        {
            return (FamilyTypeface)(System.Windows.Media.FamilyTypeface)this._array.GetValue(index);
        }

        [DispId(31)]
        public FamilyTypeface GetValue(long index)
        {
            return (FamilyTypeface)(System.Windows.Media.FamilyTypeface)this._array.GetValue(index);
        }

        /// <summary>
        /// The indices are converted to int[] and must hold one index per dimension, which here
        /// means exactly one.
        /// </summary>
        [DispId(32)]
        public FamilyTypeface GetValue(Int32Array indices)
        {
            return (FamilyTypeface)(System.Windows.Media.FamilyTypeface)this._array.GetValue((int[])indices);
        }

        [DispId(33)]
        public FamilyTypeface GetValue(Int64Array indices)
        {
            return (FamilyTypeface)(System.Windows.Media.FamilyTypeface)this._array.GetValue((long[])indices);
        }

        [DispId(34)]
        public FamilyTypeface GetValue(int index1, int index2)
        {
            return (FamilyTypeface)(System.Windows.Media.FamilyTypeface)this._array.GetValue(index1, index2);
        }

        [DispId(35)]
        public FamilyTypeface GetValue(long index1, long index2)
        {
            return (FamilyTypeface)(System.Windows.Media.FamilyTypeface)this._array.GetValue(index1, index2);
        }

        [DispId(36)]
        public FamilyTypeface GetValue(int index1, int index2, int index3)
        {
            return (FamilyTypeface)(System.Windows.Media.FamilyTypeface)this._array.GetValue(index1, index2, index3);
        }

        [DispId(37)]
        public FamilyTypeface GetValue(long index1, long index2, long index3)
        {
            return (FamilyTypeface)(System.Windows.Media.FamilyTypeface)this._array.GetValue(index1, index2, index3);
        }

        /// <summary>
        /// Matches by Equals on the WPF value and returns -1 when the value is absent. The
        /// overloads with startIndex search forward from that position, over the rest of the array
        /// or over count elements.
        /// </summary>
        [DispId(38)]
        public int IndexOf(FamilyTypeface value)
        {
            return System.Array.IndexOf(this._array, (System.Windows.Media.FamilyTypeface)value);
        }

        [DispId(39)]
        public int IndexOf(FamilyTypeface value, int startIndex)
        {
            return System.Array.IndexOf(this._array, (System.Windows.Media.FamilyTypeface)value, startIndex);
        }

        [DispId(40)]
        public int IndexOf(FamilyTypeface value, int startIndex, int count)
        {
            return System.Array.IndexOf(this._array, (System.Windows.Media.FamilyTypeface)value, startIndex, count);
        }

        /// <summary>
        /// Array.Initialize only runs value-type constructors, so for this array of reference types
        /// it leaves the elements as they are.
        /// </summary>
        [DispId(41)]
        public void Initialize()
        {
            this._array.Initialize();
        }

        /// <summary>
        /// Searches backward. With startIndex, the search begins there and moves toward 0, e.g.
        /// LastIndexOf(v, 3) on five elements looks at 3, 2, 1 and 0.
        /// </summary>
        [DispId(42)]
        public int LastIndexOf(FamilyTypeface value)
        {
            return System.Array.LastIndexOf(this._array, (System.Windows.Media.FamilyTypeface)value);
        }

        [DispId(43)]
        public int LastIndexOf(FamilyTypeface value, int startIndex)
        {
            return System.Array.LastIndexOf(this._array, (System.Windows.Media.FamilyTypeface)value, startIndex);
        }

        [DispId(44)]
        public int LastIndexOf(FamilyTypeface value, int startIndex, int count)
        {
            return System.Array.LastIndexOf(this._array, (System.Windows.Media.FamilyTypeface)value, startIndex, count);
        }

        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(this._array);
        }

        /// <summary>
        /// Reverses length elements in place starting at index, e.g. [a, b, c, d] with (1, 2)
        /// becomes [a, c, b, d].
        /// </summary>
        [DispId(46)]
        public void Reverse(int index, int length)
        {
            System.Array.Reverse(this._array, index, length);
        }

        /// <summary>
        /// The value is cast to the WPF type before it is stored; an index outside the array throws
        /// IndexOutOfRangeException.
        /// </summary>
        [DispId(47)]
        public void SetValue(FamilyTypeface value, int index)
        {
            this._array.SetValue((object)(System.Windows.Media.FamilyTypeface)value, index);
        }

        [DispId(48)]
        public void SetValue(FamilyTypeface value, long index)
        {
            this._array.SetValue((object)(System.Windows.Media.FamilyTypeface)value, index);
        }

        [DispId(49)]
        public void SetValue(FamilyTypeface value, Int32Array indices)
        {
            this._array.SetValue((object)(System.Windows.Media.FamilyTypeface)value, (int[])indices);
        }

        [DispId(50)]
        public void SetValue(FamilyTypeface value, Int64Array indices)
        {
            this._array.SetValue((object)(System.Windows.Media.FamilyTypeface)value, (long[])indices);
        }

        [DispId(51)]
        public void SetValue(FamilyTypeface value, int index1, int index2)
        {
            this._array.SetValue((object)(System.Windows.Media.FamilyTypeface)value, index1, index2);
        }

        [DispId(52)]
        public void SetValue(FamilyTypeface value, long index1, long index2)
        {
            this._array.SetValue((object)(System.Windows.Media.FamilyTypeface)value, index1, index2);
        }

        [DispId(53)]
        public void SetValue(FamilyTypeface value, int index1, int index2, int index3)
        {
            this._array.SetValue((object)(System.Windows.Media.FamilyTypeface)value, index1, index2, index3);
        }

        [DispId(54)]
        public void SetValue(FamilyTypeface value, long index1, long index2, long index3)
        {
            this._array.SetValue((object)(System.Windows.Media.FamilyTypeface)value, index1, index2, index3);
        }

        /// <summary>
        /// Sorts in place with the default comparison, which requires the elements to implement
        /// IComparable. Anyone sharing the array through the implicit conversions sees the new
        /// order.
        /// </summary>
        [DispId(55)]
        public void Sort()
        {
            System.Array.Sort(this._array);
        }

        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        /// <summary>
        /// A null wrapper comparer falls back to the default comparison, as in BinarySearch.
        /// </summary>
        [DispId(57)]
        public void Sort(IComparer comparer)
        {
            System.Array.Sort(this._array, comparer == null ? (System.Collections.IComparer)null : comparer.AsObject);
        }

        [DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? (System.Collections.IComparer)null : comparer.AsObject);
        }

        /// <summary>
        /// Sorts only the range from index through index+length-1.
        /// </summary>
        [DispId(59)]
        public void Sort(int index, int length)
        {
            System.Array.Sort(this._array, index, length);
        }

        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

        [DispId(61)]
        public void Sort(int index, int length, IComparer comparer)
        {
            System.Array.Sort(this._array, index, length, comparer == null ? (System.Collections.IComparer)null : comparer.AsObject);
        }

        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? (System.Collections.IComparer)null : comparer.AsObject);
        }

        /// <summary>
        /// Hides object.GetType and reports the runtime type of the wrapped array; GetWrappedType
        /// gives the wrapper's own class instead.
        /// </summary>
        [DispId(63)]
        public Type GetType()
        {
            return (Type)_array.GetType();
        }

        /// <summary>
        /// Returns the backing array itself, the same reference the implicit conversion returns.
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
            return (Array)_array;
        }

        /// <summary>
        /// Allocates a new array of newSize, copies the first min(old, new) elements and points the
        /// field at it. For example, 3 to 5 adds two null slots, and 3 to 2 drops the last element.
        /// Raw arrays, AsReadOnly views or wrappers that shared the old array keep seeing the old
        /// one. A negative newSize throws ArgumentOutOfRangeException.
        /// </summary>
        [DispId(68)]
        public void Resize(int newSize)
        {
            System.Array.Resize(ref _array, newSize);
        }
        
        /// <summary>
        /// base.GetType is object.GetType, so this returns the wrapper class rather than the array
        /// type.
        /// </summary>
        [DispId(69)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Gives a read-only view over the current array: later element writes show through it, but
        /// a later Resize does not.
        /// </summary>
        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(this._array));
        }

        /// <summary>
        /// Each call of the lambda unwraps match and casts it to Predicate&lt;FamilyTypeface&gt;. A
        /// match of another delegate type throws InvalidCastException on the first element. On an
        /// empty array it is never unwrapped, so Exists returns false.
        /// </summary>
        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            return System.Array.Exists(_array, a => { return ((Predicate<System.Windows.Media.FamilyTypeface>)ClrUtils.UnwrapObject(match))(a); });
        }

        [DispId(72)]
        public FamilyTypeface Find(GenericPredicate match)
        {
            // Returns the first match, or null when nothing matches; that result then passes
            // through the wrapper cast.
            System.Windows.Media.FamilyTypeface a = System.Array.Find(_array, x => { return ((Predicate<System.Windows.Media.FamilyTypeface>)ClrUtils.UnwrapObject(match))(x); });
            return (FamilyTypeface)a;
        }

        [DispId(73)]
        public FamilyTypefaceArray FindAll(GenericPredicate match)
        {
            // FindAll builds a new array of matches in order, and the return converts it
            // implicitly into a new wrapper, so the result does not share storage with this one.
            // No matches gives an empty array, not null.
            System.Windows.Media.FamilyTypeface[] ret = System.Array.FindAll(_array, x => { return ((Predicate<System.Windows.Media.FamilyTypeface>)ClrUtils.UnwrapObject(match))(x); });
            return ret;
        }

        /// <summary>
        /// Returns -1 when nothing matches; the startIndex and count overloads search forward over
        /// that range.
        /// </summary>
        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex(_array, x => { return ((Predicate<System.Windows.Media.FamilyTypeface>)ClrUtils.UnwrapObject(match))(x); });
        }

        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, x => { return ((Predicate<System.Windows.Media.FamilyTypeface>)ClrUtils.UnwrapObject(match))(x); });
        }

        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, x => { return ((Predicate<System.Windows.Media.FamilyTypeface>)ClrUtils.UnwrapObject(match))(x); });
        }

        /// <summary>
        /// Scans from the end and returns the last match, or null when nothing matches.
        /// </summary>
        [DispId(77)]
        public FamilyTypeface FindLast(GenericPredicate match)
        {
            return (FamilyTypeface)System.Array.FindLast(_array, x => { return ((Predicate<System.Windows.Media.FamilyTypeface>)ClrUtils.UnwrapObject(match))(x); });
        }

        /// <summary>
        /// Searches backward. With startIndex and count it examines count elements ending at
        /// startIndex, e.g. (4, 3) checks 4, 3 and 2.
        /// </summary>
        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, x => { return ((Predicate<System.Windows.Media.FamilyTypeface>)ClrUtils.UnwrapObject(match))(x); });
        }

        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, x => { return ((Predicate<System.Windows.Media.FamilyTypeface>)ClrUtils.UnwrapObject(match))(x); });
        }

        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, x => { return ((Predicate<System.Windows.Media.FamilyTypeface>)ClrUtils.UnwrapObject(match))(x); });
        }

        /// <summary>
        /// Calls the action on each element in index order; the action must unwrap to
        /// Action&lt;FamilyTypeface&gt;.
        /// </summary>
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            System.Array.ForEach(_array, a => { ((Action<System.Windows.Media.FamilyTypeface>)ClrUtils.UnwrapObject(action))(a); });
        }

        /// <summary>
        /// Returns true when every element matches; an empty array gives true without calling
        /// match.
        /// </summary>
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            return System.Array.TrueForAll(_array, x => { return ((Predicate<System.Windows.Media.FamilyTypeface>)ClrUtils.UnwrapObject(match))(x); });
        }
    }
}
