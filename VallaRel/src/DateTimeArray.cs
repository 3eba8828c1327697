/*
 * Wraps a one-dimensional DateTime array in an IClrObject so late-bound callers can read, search,
 * sort, copy and resize it through members with fixed dispatch identifiers. Every member reads or
 * changes the single _array field. The constructors and implicit conversions hand over that same
 * array reference rather than copying it, so a raw DateTime[] taken from this wrapper and the
 * wrapper itself see each other's writes. Most members pass straight to System.Array; comparers
 * and delegates arrive wrapped and are unwrapped just before the library call. Resize swaps in a
 * newly allocated array, after which references taken earlier no longer follow the wrapper.
 */
using System;
using System.Runtime.InteropServices;
namespace VallaRel
{
    public class DateTimeArray : IClrObject
    {
        /// <summary>
        /// The live array every member works on, shared rather than copied with whoever supplied or
        /// later retrieves it; if a null array was passed in it stays null and members throw
        /// NullReferenceException.
        /// </summary>
        private System.DateTime[] _array;
        /// <summary>
        /// The cast throws InvalidCastException unless the array really is a DateTime[], so an
        /// int[] is rejected; a null array passes the cast and leaves _array null.
        /// </summary>
        public DateTimeArray(System.Array array)
        {
            _array = (System.DateTime[])array;
        }
        /// <summary>
        /// Keeps the caller's array by reference, so later writes through either side are visible
        /// to both.
        /// </summary>
        public DateTimeArray(System.DateTime[] array)
        {
            _array = array;
        }
        /// <summary>
        /// Elements start as default(DateTime), the lowest representable value; a negative Capacity
        /// makes the allocation throw OverflowException.
        /// </summary>
        public DateTimeArray(int Capacity)
        {
            this._array = new System.DateTime[Capacity];
        }
        /// <summary>
        /// Chooses among three cases. If the ClrObject holds another DateTimeArray, both wrappers
        /// end up sharing one array. If it holds an array, that array is unwrapped and cast,
        /// throwing InvalidCastException for any other element type. Otherwise its single value is
        /// unboxed into a new one-element array, so a wrapped DateTime d becomes [d], and a null
        /// value makes the unboxing throw NullReferenceException.
        /// </summary>
        public DateTimeArray(ClrObject array)
        {
            if ((array.Unwrap() is DateTimeArray))
            {
                _array = ((array.Unwrap() as DateTimeArray))._array;
            }
            else
            {
                if (array.IsArray)
                {
                    _array = (System.DateTime[])VallaRel.Common.ClrUtils.UnWrapArray(array);
                }
                else
                {
                    _array = new System.DateTime[1] { (System.DateTime)(array.Unwrap()) };
                }
            }
        }

        ~DateTimeArray()
        {
            this._array = null;
        }
        /// <summary>
        /// Maps null to null rather than to a wrapper around a null array, so the converted result
        /// can still be tested against null.
        /// </summary>
        public static implicit operator DateTimeArray(System.DateTime[] array)
        {
            if (array == null)
            {
                return null;
            }
            else
            {
                return new DateTimeArray(array);
            }
        }
        /// <summary>
        /// Returns the wrapped array itself, so writing to the result changes this wrapper's
        /// contents.
        /// </summary>
        public static implicit operator System.DateTime[] (DateTimeArray array)
        {
            if (array == null)
            {
                return null;
            }
            else
            {
                return array._array;
            }
        }

        /// <summary>
        /// Null maps to null; any other value goes through the three-way ClrObject constructor
        /// above.
        /// </summary>
        public static implicit operator DateTimeArray(ClrObject array)
        {
            if (array == null)
            {
                return null;
            }
            else
            {
                return new DateTimeArray(array);
            }
        }
        /// <summary>
        /// Hands the wrapper object itself to ClrObject, whereas AsClrObject below hands over
        /// _array.
        /// </summary>
        public static implicit operator ClrObject(DateTimeArray array)
        {
            if (array == null)
            {
                return null;
            }
            else
            {
                return new ClrObject(array);
            }
        }

        /// <summary>
        /// Each member has its own DispId, counted upward from 0 in declaration order with every
        /// overload numbered separately; renumbering or inserting a member changes what existing
        /// late-bound callers bind to.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool IsFixedSize
        {
            get
            {
                // True for any array, since the length can change only through Resize, which
                // allocates a new array.
                return _array.IsFixedSize;
            }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public bool IsReadOnly
        {
            get
            {
                return _array.IsReadOnly;
            }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public bool IsSynchronized
        {
            get
            {
                return _array.IsSynchronized;
            }
        }
        [System.Runtime.InteropServices.DispId(3)]
        public int Length
        {
            get
            {
                return _array.Length;
            }
        }
        [System.Runtime.InteropServices.DispId(4)]
        public long LongLength
        {
            get
            {
                return _array.Length;
            }
        }
        [System.Runtime.InteropServices.DispId(5)]
        public int Rank
        {
            get
            {
                return _array.Rank;
            }
        }
        [System.Runtime.InteropServices.DispId(6)]
        public object SyncRoot
        {
            get
            {
                return _array.SyncRoot;
            }
        }
        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject SyncRoot_
        {
            get
            {
                // Returns the same lock object as SyncRoot, passed through ClrUtils.AsClrObject.
                return VallaRel.Common.ClrUtils.AsClrObject(_array.SyncRoot);
            }
        }
        /// <summary>
        /// Routes through GetValue and SetValue, so an index outside 0 to Length - 1 throws
        /// IndexOutOfRangeException; SetValue takes the value before the index.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public System.DateTime this[int Index]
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
        /// The array must already be sorted ascending, as Sort() leaves it. A hit returns its
        /// index; a miss returns the bitwise complement of the insertion point: searching b in [a,
        /// c] with a &lt; b &lt; c gives ~1 = -2, and ~(-2) = 1 recovers where b belongs.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public int BinarySearch(System.DateTime value)
        {
            return System.Array.BinarySearch(this._array, value);
        }
        [System.Runtime.InteropServices.DispId(10)]
        public int BinarySearch(System.DateTime value, VallaRel.Collections.IComparer comparer)
        {
            // A null comparer stays null, which makes Array fall back to the default DateTime
            // ordering; otherwise AsObject supplies the comparer instance.
            return System.Array.BinarySearch(this._array, value, ((comparer == null) ? null : comparer.AsObject));
        }
        [System.Runtime.InteropServices.DispId(11)]
        public int BinarySearch(int index, int length, System.DateTime value)
        {
            // Searches only positions index through index + length - 1, which must be sorted;
            // index 2 with length 3 covers 2, 3 and 4. A miss gives the complement of an absolute
            // insertion index, not one relative to index.
            return System.Array.BinarySearch(this._array, index, length, value);
        }
        [System.Runtime.InteropServices.DispId(12)]
        public int BinarySearch(int index, int length, System.DateTime value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch(this._array, index, length, value, ((comparer == null) ? null : comparer.AsObject));
        }
        [System.Runtime.InteropServices.DispId(13)]
        public void Clear(int index, int length)
        {
            // Resets the slice to default(DateTime) without changing Length; Clear(1, 2) on five
            // elements resets positions 1 and 2.
            System.Array.Clear(this._array, index, length);
        }
        /// <summary>
        /// Because DateTime is a value type, the copy holds independent values, so later writes to
        /// either wrapper leave the other unchanged; a null _array yields a wrapper around null
        /// instead of throwing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public DateTimeArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new DateTimeArray((System.DateTime[])_array?.Clone());
        }
        [System.Runtime.InteropServices.DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Either copies all length elements or leaves the destination untouched; unlike Copy
            // it refuses element conversions such as boxing into an object[] and throws
            // ArrayTypeMismatchException instead.
            System.Array.ConstrainedCopy(this._array, sourceIndex, destinationArray, destinationIndex, length);
        }
        [System.Runtime.InteropServices.DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            // Copies elements 0 through length - 1 into the start of destinationArray; Array.Copy
            // boxes into an object[] destination but throws for incompatible element types.
            System.Array.Copy(this._array, destinationArray, length);
        }
        [System.Runtime.InteropServices.DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy(this._array, destinationArray, length);
        }
        [System.Runtime.InteropServices.DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Copies length elements starting at sourceIndex here to destinationIndex there; (2,
            // dest, 0, 3) copies positions 2 to 4 into dest[0] to dest[2].
            System.Array.Copy(this._array, sourceIndex, destinationArray, destinationIndex, length);
        }
        [System.Runtime.InteropServices.DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy(this._array, sourceIndex, destinationArray, destinationIndex, length);
        }
        [System.Runtime.InteropServices.DispId(20)]
        public void CopyTo(Array array, int index)
        {
            // index is the starting position in the destination, which therefore needs at least
            // index + Length slots.
            _array.CopyTo(array, index);
        }
        [System.Runtime.InteropServices.DispId(21)]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo(array, index);
        }
        [System.Runtime.InteropServices.DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            // The enumerator walks the live array, and each As... method below wraps _array
            // itself, so changes made through the returned object show in this wrapper until
            // Resize swaps arrays.
            return ((VallaRel.Collections.IEnumerator)(VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(this._array.GetEnumerator())));
        }
        [System.Runtime.InteropServices.DispId(23)]
        public ICloneable AsICloneable()
        {
            return ((ICloneable)(VallaRel.Common.ClrUtils.Wrap<ICloneable>(_array)));
        }
        [System.Runtime.InteropServices.DispId(24)]
        public VallaRel.Collections.IList AsIList()
        {
            return ((VallaRel.Collections.IList)(VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_array)));
        }
        [System.Runtime.InteropServices.DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return ((VallaRel.Collections.ICollection)(VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array)));
        }
        [System.Runtime.InteropServices.DispId(26)]
        public int GetLength(int dimension)
        {
            // The wrapped array has rank 1, so 0 is the only valid dimension; any other value
            // throws IndexOutOfRangeException.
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
            // For dimension 0 this is Length - 1: 4 for five elements and -1 for an empty array.
            return _array.GetUpperBound(dimension);
        }
        [System.Runtime.InteropServices.DispId(30)]
        public System.DateTime GetValue(int index)
        {
            object tempVali363tmp;
            tempVali363tmp = _array.GetValue(index);
            // Array.GetValue boxes the element and Convert.ToDateTime unboxes it unchanged; an
            // out-of-range index throws IndexOutOfRangeException before any conversion.
            return System.Convert.ToDateTime(tempVali363tmp);
        }
        [System.Runtime.InteropServices.DispId(31)]
        public System.DateTime GetValue(long index)
        {
            object tempVali364tmp;
            tempVali364tmp = _array.GetValue(index);
            return System.Convert.ToDateTime(tempVali364tmp);
        }
        [System.Runtime.InteropServices.DispId(32)]
        public System.DateTime GetValue(Int32Array indices)
        {
            object tempVali365tmp;
            // The indices come from converting the Int32Array to int[]; their count must equal
            // Rank, which is 1 here, so a one-element index array is expected.
            tempVali365tmp = _array.GetValue(((int[])(indices)));
            return System.Convert.ToDateTime(tempVali365tmp);
        }
        [System.Runtime.InteropServices.DispId(33)]
        public System.DateTime GetValue(Int64Array indices)
        {
            object tempVali366tmp;
            tempVali366tmp = _array.GetValue(((long[])(indices)));
            return System.Convert.ToDateTime(tempVali366tmp);
        }
        [System.Runtime.InteropServices.DispId(34)]
        public System.DateTime GetValue(int index1, int index2)
        {
            object tempVali367tmp;
            tempVali367tmp = _array.GetValue(index1, index2);
            return System.Convert.ToDateTime(tempVali367tmp);
        }
        [System.Runtime.InteropServices.DispId(35)]
        public System.DateTime GetValue(long index1, long index2)
        {
            object tempVali368tmp;
            tempVali368tmp = _array.GetValue(index1, index2);
            return System.Convert.ToDateTime(tempVali368tmp);
        }
        [System.Runtime.InteropServices.DispId(36)]
        public System.DateTime GetValue(int index1, int index2, int index3)
        {
            object tempVali369tmp;
            tempVali369tmp = _array.GetValue(index1, index2, index3);
            return System.Convert.ToDateTime(tempVali369tmp);
        }
        [System.Runtime.InteropServices.DispId(37)]
        public System.DateTime GetValue(long index1, long index2, long index3)
        {
            object tempVali370tmp;
            tempVali370tmp = _array.GetValue(index1, index2, index3);
            return System.Convert.ToDateTime(tempVali370tmp);
        }
        [System.Runtime.InteropServices.DispId(38)]
        public int IndexOf(System.DateTime value)
        {
            // Returns -1 when absent; matching uses DateTime.Equals, which compares ticks only, so
            // two values with equal ticks but different Kind count as equal.
            return System.Array.IndexOf(this._array, value);
        }
        [System.Runtime.InteropServices.DispId(39)]
        public int IndexOf(System.DateTime value, int startIndex)
        {
            // Scans from startIndex to the end; startIndex equal to Length is accepted and simply
            // finds nothing, returning -1.
            return System.Array.IndexOf(this._array, value, startIndex);
        }
        [System.Runtime.InteropServices.DispId(40)]
        public int IndexOf(System.DateTime value, int startIndex, int count)
        {
            // Scans positions startIndex through startIndex + count - 1.
            return System.Array.IndexOf(this._array, value, startIndex, count);
        }
        [System.Runtime.InteropServices.DispId(41)]
        public void Initialize()
        {
            // DateTime declares no parameterless constructor, so this leaves every element as it
            // is.
            _array.Initialize();
        }
        [System.Runtime.InteropServices.DispId(42)]
        public int LastIndexOf(System.DateTime value)
        {
            return System.Array.LastIndexOf(this._array, value);
        }
        [System.Runtime.InteropServices.DispId(43)]
        public int LastIndexOf(System.DateTime value, int startIndex)
        {
            // Searches backward from startIndex down to position 0.
            return System.Array.LastIndexOf(this._array, value, startIndex);
        }
        [System.Runtime.InteropServices.DispId(44)]
        public int LastIndexOf(System.DateTime value, int startIndex, int count)
        {
            // Searches backward over count elements ending at startIndex: startIndex 4 with count
            // 3 checks 4, 3 and 2.
            return System.Array.LastIndexOf(this._array, value, startIndex, count);
        }
        [System.Runtime.InteropServices.DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(this._array);
        }
        [System.Runtime.InteropServices.DispId(46)]
        public void Reverse(int index, int length)
        {
            // Reverses only the slice: [a, b, c, d] with (1, 2) becomes [a, c, b, d].
            System.Array.Reverse(this._array, index, length);
        }
        [System.Runtime.InteropServices.DispId(47)]
        public void SetValue(System.DateTime value, int index)
        {
            // The DateTime is boxed and Array.SetValue stores it back unboxed; index bounds are
            // the same as for GetValue.
            _array.SetValue(value, index);
        }
        [System.Runtime.InteropServices.DispId(48)]
        public void SetValue(System.DateTime value, long index)
        {
            _array.SetValue(value, index);
        }
        [System.Runtime.InteropServices.DispId(49)]
        public void SetValue(System.DateTime value, Int32Array indices)
        {
            _array.SetValue(value, ((int[])(indices)));
        }
        [System.Runtime.InteropServices.DispId(50)]
        public void SetValue(System.DateTime value, Int64Array indices)
        {
            _array.SetValue(value, ((long[])(indices)));
        }
        [System.Runtime.InteropServices.DispId(51)]
        public void SetValue(System.DateTime value, int index1, int index2)
        {
            _array.SetValue(value, index1, index2);
        }
        [System.Runtime.InteropServices.DispId(52)]
        public void SetValue(System.DateTime value, long index1, long index2)
        {
            _array.SetValue(value, index1, index2);
        }
        [System.Runtime.InteropServices.DispId(53)]
        public void SetValue(System.DateTime value, int index1, int index2, int index3)
        {
            _array.SetValue(value, index1, index2, index3);
        }
        [System.Runtime.InteropServices.DispId(54)]
        public void SetValue(System.DateTime value, long index1, long index2, long index3)
        {
            _array.SetValue(value, index1, index2, index3);
        }
        [System.Runtime.InteropServices.DispId(55)]
        public void Sort()
        {
            // Sorts in place, ascending by ticks, which is the order the comparer-less
            // BinarySearch overloads expect.
            System.Array.Sort(this._array);
        }
        [System.Runtime.InteropServices.DispId(56)]
        public void Sort(Array keys, Array items)
        {
            System.Array.Sort(keys, items);
        }
        [System.Runtime.InteropServices.DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        {
            // A later BinarySearch must use the same comparer, since the order now follows it
            // rather than the default.
            System.Array.Sort(this._array, ((comparer == null) ? null : comparer.AsObject));
        }
        [System.Runtime.InteropServices.DispId(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(keys, items, ((comparer == null) ? null : comparer.AsObject));
        }
        [System.Runtime.InteropServices.DispId(59)]
        public void Sort(int index, int length)
        {
            // Sorts only positions index through index + length - 1, leaving the rest in place.
            System.Array.Sort(this._array, index, length);
        }
        [System.Runtime.InteropServices.DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort(keys, items, index, length);
        }
        [System.Runtime.InteropServices.DispId(61)]
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(this._array, index, length, ((comparer == null) ? null : comparer.AsObject));
        }
        [System.Runtime.InteropServices.DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(keys, items, index, length, ((comparer == null) ? null : comparer.AsObject));
        }
        [System.Runtime.InteropServices.DispId(63)]
        public Type GetType()
        {
            // Reports the type of the wrapped array, DateTime[], not of this wrapper;
            // GetWrappedType gives the wrapper's own type.
            return ((Type)(_array.GetType()));
        }
        [System.Runtime.InteropServices.DispId(64)]
        public object Unwrap()
        {
            // Returns the live array, not a copy.
            return _array;
        }
        [System.Runtime.InteropServices.DispId(65)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_array);
        }
        [System.Runtime.InteropServices.DispId(66)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_array);
        }
        [System.Runtime.InteropServices.DispId(67)]
        public Array AsArray()
        {
            return ((Array)(_array));
        }
        [System.Runtime.InteropServices.DispId(68)]
        public void Resize(int newSize)
        {
            // Array.Resize allocates a new array, copies the common prefix and stores it in
            // _array: three elements resized to 5 gain two default(DateTime) entries, and resized
            // to 2 lose the last one. References taken earlier through Unwrap, AsArray, the
            // implicit conversion or the As... wrappers keep pointing at the old array; a negative
            // size throws ArgumentOutOfRangeException.
            System.Array.Resize(ref _array, newSize);
        }
        [System.Runtime.InteropServices.DispId(69)]
        public Type GetWrappedType()
        {
            // base.GetType() is object.GetType, so this yields DateTimeArray rather than the array
            // type.
            return ((Type)(base.GetType()));
        }
        [System.Runtime.InteropServices.DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            // The read-only view covers the current array, so it reflects later SetValue calls but
            // not a later Resize.
            return ((VallaRel.Collections.ObjectModel.GenericReadOnlyCollection)(VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(this._array))));
        }
        [System.Runtime.InteropServices.DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // The wrapped predicate is unwrapped and cast to Predicate<DateTime> inside the
            // lambda, once per element tested, so a delegate of another type throws
            // InvalidCastException only when the first element is reached; an empty array never
            // evaluates it and returns false.
            return System.Array.Exists(this._array, (a) =>
            (((Predicate<System.DateTime>)(VallaRel.Common.ClrUtils.UnwrapObject(match)))(a)));
        }
        [System.Runtime.InteropServices.DispId(72)]
        public System.DateTime Find(GenericPredicate match)
        {
            // If nothing matches, the result is default(DateTime), which cannot be told apart from
            // a stored element holding that value; FindIndex gives an unambiguous -1.
            return System.Array.Find(this._array, (a) =>
            (((Predicate<System.DateTime>)(VallaRel.Common.ClrUtils.UnwrapObject(match)))(a)));
        }
        [System.Runtime.InteropServices.DispId(73)]
        public VallaRel.DateTimeArray FindAll(GenericPredicate match)
        {
            // Matches are gathered into a new array and wrapped through the implicit operator as a
            // separate wrapper; no match gives an empty array, not null.
            return ((VallaRel.DateTimeArray)(System.Array.FindAll(this._array, (a) =>
            (((Predicate<System.DateTime>)(VallaRel.Common.ClrUtils.UnwrapObject(match)))(a)))));
        }
        [System.Runtime.InteropServices.DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex(this._array, (a) =>
            (((Predicate<System.DateTime>)(VallaRel.Common.ClrUtils.UnwrapObject(match)))(a)));
        }
        [System.Runtime.InteropServices.DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            // Searches from startIndex to the end.
            return System.Array.FindIndex(this._array, startIndex, (a) =>
            (((Predicate<System.DateTime>)(VallaRel.Common.ClrUtils.UnwrapObject(match)))(a)));
        }
        [System.Runtime.InteropServices.DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            // Searches positions startIndex through startIndex + count - 1.
            return System.Array.FindIndex(this._array, startIndex, count, (a) =>
            (((Predicate<System.DateTime>)(VallaRel.Common.ClrUtils.UnwrapObject(match)))(a)));
        }
        [System.Runtime.InteropServices.DispId(77)]
        public System.DateTime FindLast(GenericPredicate match)
        {
            // Scans from the end; a miss returns default(DateTime), as Find does.
            return System.Array.FindLast(this._array, (a) =>
            (((Predicate<System.DateTime>)(VallaRel.Common.ClrUtils.UnwrapObject(match)))(a)));
        }
        [System.Runtime.InteropServices.DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(this._array, (a) =>
            (((Predicate<System.DateTime>)(VallaRel.Common.ClrUtils.UnwrapObject(match)))(a)));
        }
        [System.Runtime.InteropServices.DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            // Searches backward from startIndex down to position 0.
            return System.Array.FindLastIndex(this._array, startIndex, (a) =>
            (((Predicate<System.DateTime>)(VallaRel.Common.ClrUtils.UnwrapObject(match)))(a)));
        }
        [System.Runtime.InteropServices.DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            // Searches backward over count elements ending at startIndex, so startIndex 5 with
            // count 2 checks 5 and 4.
            return System.Array.FindLastIndex(this._array, startIndex, count, (a) =>
            (((Predicate<System.DateTime>)(VallaRel.Common.ClrUtils.UnwrapObject(match)))(a)));
        }
        [System.Runtime.InteropServices.DispId(81)]
        public void ForEach(GenericAction action)
        {
            // The action is unwrapped and cast to Action<DateTime> for each element and receives
            // copies of the values, so assigning to its argument cannot change the array.
            System.Array.ForEach(this._array, (a) =>
            {
                ((Action<System.DateTime>)(VallaRel.Common.ClrUtils.UnwrapObject(action)))(a);
                return;
            });
        }
        [System.Runtime.InteropServices.DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // Stops at the first element the predicate rejects; an empty array returns true.
            return System.Array.TrueForAll(this._array, (a) =>
            (((Predicate<System.DateTime>)(VallaRel.Common.ClrUtils.UnwrapObject(match)))(a)));
        }
    }
}
