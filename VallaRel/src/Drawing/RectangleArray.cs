/*
 * Wraps a one-dimensional System.Drawing.Rectangle array so it can be driven through dispatch IDs,
 * exposing System.Array's instance members and static helpers as instance members on that single
 * field. Most members either read or write _array directly or pass it to a System.Array method.
 * Elements are converted between VallaRel.Drawing.Rectangle and System.Drawing.Rectangle as they
 * cross the boundary. Constructors and implicit operators move between raw arrays, ClrObject
 * values and this wrapper, with null mapping to null, and wrapping a raw array shares it.
 * Predicate- and action-taking methods unwrap the supplied delegate wrapper inside each
 * per-element callback.
 */
namespace VallaRel.Drawing
{
    public class RectangleArray : IClrObject
    {
        /// <summary>
        /// The single backing store. The implicit conversion and Unwrap hand out this same
        /// reference, so edits through either side are seen by the other until Resize swaps in a
        /// new array.
        /// </summary>
        private System.Drawing.Rectangle[] _array;

        /// <summary>
        /// The cast throws InvalidCastException unless the argument is a
        /// System.Drawing.Rectangle[]. A null argument passes the cast and leaves _array null,
        /// after which members that touch the field throw NullReferenceException.
        /// </summary>
        public RectangleArray(System.Array array)
        {
            _array = (System.Drawing.Rectangle[])array;
        }

        /// <summary>
        /// Stores the caller's array as is, so the caller and this wrapper share the same elements.
        /// </summary>
        public RectangleArray(System.Drawing.Rectangle[] array)
        {
            _array = array;
        }

        /// <summary>
        /// Creates a zero-filled array of the given length. Zero gives an empty array, and a
        /// negative value makes the array creation throw OverflowException.
        /// </summary>
        public RectangleArray(int Capacity)
        {
            _array = new System.Drawing.Rectangle[Capacity];
        }

        /// <summary>
        /// Chooses among three sources. Another RectangleArray inside the ClrObject has its array
        /// shared. An array is unwrapped by ClrUtils.UnWrapArray and must cast to Rectangle[].
        /// Anything else must unbox to a single System.Drawing.Rectangle and becomes a one-element
        /// array; otherwise the cast throws InvalidCastException.
        /// </summary>
        public RectangleArray(ClrObject array)
        {
            if (array.Unwrap() is RectangleArray)
            {
                _array = (array.Unwrap() as RectangleArray)._array;
            }
            else
            {
                if (array.IsArray)
                    _array = (System.Drawing.Rectangle[])Common.ClrUtils.UnWrapArray((object)array);
                else
                    _array = new System.Drawing.Rectangle[] {(System.Drawing.Rectangle)array.Unwrap()};
            }
        }

        ~RectangleArray()
        {
            _array = null;
        }

        /// <summary>
        /// Null maps to null rather than to a wrapper around a null array; otherwise the new
        /// wrapper shares the argument array.
        /// </summary>
        public static implicit operator RectangleArray(System.Drawing.Rectangle[] array)
        {
            if (array is null)
                return null;
            return new RectangleArray(array);
        }

        /// <summary>
        /// Returns the live backing array, not a copy.
        /// </summary>
        public static implicit operator System.Drawing.Rectangle[](RectangleArray array)
        {
            if (array is null)
                return null;
            return array._array;
        }

        /// <summary>
        /// A null ClrObject converts to null; anything else goes through the ClrObject constructor
        /// and its three-way choice.
        /// </summary>
        public static implicit operator RectangleArray(ClrObject array)
        {
            if (array == (ClrObject)null)
                return null;
            return new RectangleArray(array);
        }

        /// <summary>
        /// Wraps this wrapper object itself, unlike AsClrObject, which passes the inner array to
        /// ClrUtils.AsClrObject.
        /// </summary>
        public static implicit operator ClrObject(RectangleArray array)
        {
            if (array is null)
                return null;
            return new ClrObject((object)array);
        }

        /// <summary>
        /// The DispId values run from 0 through 82 with one per member, so adding or reordering
        /// members must leave existing numbers unchanged for callers that bind by ID.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool IsFixedSize { get => _array.IsFixedSize; }

        [System.Runtime.InteropServices.DispId(1)]
        public bool IsReadOnly { get => _array.IsReadOnly; }

        [System.Runtime.InteropServices.DispId(2)]
        public bool IsSynchronized { get => _array.IsSynchronized; }

        [System.Runtime.InteropServices.DispId(3)]
        public int Length { get => _array.Length; }

        [System.Runtime.InteropServices.DispId(4)]
        public long LongLength { get => _array.Length; }

        /// <summary>
        /// Always 1, because the field's type is a one-dimensional array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public int Rank { get => _array.Rank; }

        [System.Runtime.InteropServices.DispId(6)]
        public object SyncRoot { get => _array.SyncRoot; }

        /// <summary>
        /// Holds the same object as SyncRoot, passed through ClrUtils.AsClrObject for callers that
        /// need a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject SyncRoot_ { get => Common.ClrUtils.AsClrObject(_array.SyncRoot); }

        /// <summary>
        /// Both accessors route through the int overloads of GetValue and SetValue, so the element
        /// conversions live in one place. SetValue takes the value before the index.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.Drawing.Rectangle this[int Index] { get => GetValue(Index); set => SetValue(value, Index); }

        /// <summary>
        /// The array must already be sorted in the order the comparison uses. On a miss the search
        /// returns the bitwise complement of the insertion point: a value that belongs between
        /// elements 1 and 2 gives ~2, which is -3.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public int BinarySearch(VallaRel.Drawing.Rectangle value)
        {
            return System.Array.BinarySearch(_array, (System.Drawing.Rectangle)value);
        }

        [System.Runtime.InteropServices.DispId(10)]
        public int BinarySearch(VallaRel.Drawing.Rectangle value, VallaRel.Collections.IComparer comparer)
        {
            // Boxing the value to object makes the call bind to the non-generic System.Array
            // overload. A null comparer is passed through as null, so that overload falls back to
            // the default comparer.
            return System.Array.BinarySearch(_array, (object)(System.Drawing.Rectangle)value, comparer is null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Only elements index through index + length - 1 are searched. With Length 10, index 8 and
        /// length 3 the range runs past the end, and System.Array.BinarySearch throws
        /// ArgumentException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public int BinarySearch(int index, int length, VallaRel.Drawing.Rectangle value)
        {
            return System.Array.BinarySearch(_array, index, length, (System.Drawing.Rectangle)value);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public int BinarySearch(int index, int length, VallaRel.Drawing.Rectangle value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, (object)(System.Drawing.Rectangle)value, comparer is null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Resets the range to default(Rectangle), whose X, Y, Width and Height are all zero;
        /// Clear(2, 3) resets elements 2, 3 and 4.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public void Clear(int index, int length)
        {
            System.Array.Clear(_array, index, length);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.Drawing.RectangleArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new RectangleArray((System.Drawing.Rectangle[])_array?.Clone());
        }

        /// <summary>
        /// Unlike Copy, ConstrainedCopy either copies the whole range or leaves the destination
        /// unchanged when it fails partway.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [System.Runtime.InteropServices.DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        /// <summary>
        /// Source and destination offsets are independent: Copy(1, dest, 4, 2) writes elements 1
        /// and 2 into dest[4] and dest[5].
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [System.Runtime.InteropServices.DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// index is the destination position where element 0 lands, and the destination must have
        /// room for every element from there on.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public void CopyTo(Array array, int index)
        {
            _array.CopyTo((System.Array)array, index);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo((System.Array)array, index);
        }

        /// <summary>
        /// The enumerator is taken from the backing array and handed to ClrUtils.Wrap under the
        /// requested interface. The As... methods below pass the array itself to Wrap in the same
        /// way.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            return Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
        }

        [System.Runtime.InteropServices.DispId(23)]
        public ICloneable AsICloneable()
        {
            return Common.ClrUtils.Wrap<ICloneable>(_array);
        }

        [System.Runtime.InteropServices.DispId(24)]
        public VallaRel.Collections.IList AsIList()
        {
            return Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
        }

        [System.Runtime.InteropServices.DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
        }

        [System.Runtime.InteropServices.DispId(26)]
        public int GetLength(int dimension)
        {
            return _array.GetLength(dimension);
        }

        [System.Runtime.InteropServices.DispId(27)]
        public long GetLongLength(int dimension)
        {
            return _array.GetLongLength(dimension);
        }

        /// <summary>
        /// The array is zero-based, so for dimension 0 the lower bound is 0 and the upper bound is
        /// Length - 1. That makes the upper bound 4 for five elements and -1 for an empty array,
        /// and any other dimension throws IndexOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(28)]
        public int GetLowerBound(int dimension)
        {
            return _array.GetLowerBound(dimension);
        }

        [System.Runtime.InteropServices.DispId(29)]
        public int GetUpperBound(int dimension)
        {
            return _array.GetUpperBound(dimension);
        }

        /// <summary>
        /// GetValue returns the element boxed as object, which is unboxed to
        /// System.Drawing.Rectangle and then converted to the VallaRel type. An index outside 0 to
        /// Length - 1 throws IndexOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        public VallaRel.Drawing.Rectangle GetValue(int index)
        {
            return (VallaRel.Drawing.Rectangle)(System.Drawing.Rectangle)_array.GetValue(index);
        }

        [System.Runtime.InteropServices.DispId(31)]
        public VallaRel.Drawing.Rectangle GetValue(long index)
        {
            return (VallaRel.Drawing.Rectangle)(System.Drawing.Rectangle)_array.GetValue(index);
        }

        /// <summary>
        /// The Int32Array wrapper is converted to int[] first, and its length must match Rank,
        /// which is 1 here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public VallaRel.Drawing.Rectangle GetValue(VallaRel.Int32Array indices)
        {
            return (VallaRel.Drawing.Rectangle)(System.Drawing.Rectangle)_array.GetValue((int[])indices);
        }

        [System.Runtime.InteropServices.DispId(33)]
        public VallaRel.Drawing.Rectangle GetValue(VallaRel.Int64Array indices)
        {
            return (VallaRel.Drawing.Rectangle)(System.Drawing.Rectangle)_array.GetValue((long[])indices);
        }

        [System.Runtime.InteropServices.DispId(34)]
        public VallaRel.Drawing.Rectangle GetValue(int index1, int index2)
        {
            return (VallaRel.Drawing.Rectangle)(System.Drawing.Rectangle)_array.GetValue(index1, index2);
        }

        [System.Runtime.InteropServices.DispId(35)]
        public VallaRel.Drawing.Rectangle GetValue(long index1, long index2)
        {
            return (VallaRel.Drawing.Rectangle)(System.Drawing.Rectangle)_array.GetValue(index1, index2);
        }

        [System.Runtime.InteropServices.DispId(36)]
        public VallaRel.Drawing.Rectangle GetValue(int index1, int index2, int index3)
        {
            return (VallaRel.Drawing.Rectangle)(System.Drawing.Rectangle)_array.GetValue(index1, index2, index3);
        }

        [System.Runtime.InteropServices.DispId(37)]
        public VallaRel.Drawing.Rectangle GetValue(long index1, long index2, long index3)
        {
            return (VallaRel.Drawing.Rectangle)(System.Drawing.Rectangle)_array.GetValue(index1, index2, index3);
        }

        /// <summary>
        /// Matches on Rectangle equality of X, Y, Width and Height and returns the first matching
        /// index, or -1 when nothing matches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]
        public int IndexOf(VallaRel.Drawing.Rectangle value)
        {
            return System.Array.IndexOf(_array, (System.Drawing.Rectangle)value);
        }

        [System.Runtime.InteropServices.DispId(39)]
        public int IndexOf(VallaRel.Drawing.Rectangle value, int startIndex)
        {
            return System.Array.IndexOf(_array, (System.Drawing.Rectangle)value, startIndex);
        }

        /// <summary>
        /// Searches elements startIndex through startIndex + count - 1, so IndexOf(v, 2, 3) looks
        /// at elements 2, 3 and 4.
        /// </summary>
        [System.Runtime.InteropServices.DispId(40)]
        public int IndexOf(VallaRel.Drawing.Rectangle value, int startIndex, int count)
        {
            return System.Array.IndexOf(_array, (System.Drawing.Rectangle)value, startIndex, count);
        }

        [System.Runtime.InteropServices.DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }

        [System.Runtime.InteropServices.DispId(42)]
        public int LastIndexOf(VallaRel.Drawing.Rectangle value)
        {
            return System.Array.LastIndexOf(_array, (System.Drawing.Rectangle)value);
        }

        /// <summary>
        /// Searches backward from startIndex toward 0, so LastIndexOf(v, 4) checks elements 4, 3,
        /// 2, 1 and 0.
        /// </summary>
        [System.Runtime.InteropServices.DispId(43)]
        public int LastIndexOf(VallaRel.Drawing.Rectangle value, int startIndex)
        {
            return System.Array.LastIndexOf(_array, (System.Drawing.Rectangle)value, startIndex);
        }

        /// <summary>
        /// Searches the count elements that end at startIndex, so LastIndexOf(v, 4, 3) checks 4, 3
        /// and 2.
        /// </summary>
        [System.Runtime.InteropServices.DispId(44)]
        public int LastIndexOf(VallaRel.Drawing.Rectangle value, int startIndex, int count)
        {
            return System.Array.LastIndexOf(_array, (System.Drawing.Rectangle)value, startIndex, count);
        }

        [System.Runtime.InteropServices.DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }

        /// <summary>
        /// Reverses only the given span: on [a, b, c, d, e], Reverse(1, 3) gives [a, d, c, b, e].
        /// </summary>
        [System.Runtime.InteropServices.DispId(46)]
        public void Reverse(int index, int length)
        {
            System.Array.Reverse(_array, index, length);
        }

        /// <summary>
        /// The converted rectangle is boxed for System.Array.SetValue. The argument order, value
        /// first and index second, matches that method.
        /// </summary>
        [System.Runtime.InteropServices.DispId(47)]
        public void SetValue(VallaRel.Drawing.Rectangle value, int index)
        {
            _array.SetValue((System.Drawing.Rectangle)value, index);
        }

        [System.Runtime.InteropServices.DispId(48)]
        public void SetValue(VallaRel.Drawing.Rectangle value, long index)
        {
            _array.SetValue((System.Drawing.Rectangle)value, index);
        }

        [System.Runtime.InteropServices.DispId(49)]
        public void SetValue(VallaRel.Drawing.Rectangle value, VallaRel.Int32Array indices)
        {
            _array.SetValue((System.Drawing.Rectangle)value, (int[])indices);
        }

        [System.Runtime.InteropServices.DispId(50)]
        public void SetValue(VallaRel.Drawing.Rectangle value, VallaRel.Int64Array indices)
        {
            _array.SetValue((System.Drawing.Rectangle)value, (long[])indices);
        }

        [System.Runtime.InteropServices.DispId(51)]
        public void SetValue(VallaRel.Drawing.Rectangle value, int index1, int index2)
        {
            _array.SetValue((System.Drawing.Rectangle)value, index1, index2);
        }

        [System.Runtime.InteropServices.DispId(52)]
        public void SetValue(VallaRel.Drawing.Rectangle value, long index1, long index2)
        {
            _array.SetValue((System.Drawing.Rectangle)value, index1, index2);
        }

        [System.Runtime.InteropServices.DispId(53)]
        public void SetValue(VallaRel.Drawing.Rectangle value, int index1, int index2, int index3)
        {
            _array.SetValue((System.Drawing.Rectangle)value, index1, index2, index3);
        }

        [System.Runtime.InteropServices.DispId(54)]
        public void SetValue(VallaRel.Drawing.Rectangle value, long index1, long index2, long index3)
        {
            _array.SetValue((System.Drawing.Rectangle)value, index1, index2, index3);
        }

        [System.Runtime.InteropServices.DispId(55)]
        public void Sort()
        {
            System.Array.Sort(_array);
        }

        /// <summary>
        /// Sorts the two supplied arrays rather than the wrapped one. Keys are ordered, and each
        /// item moves with the key at the same position. The other keys/items overloads below work
        /// the same way.
        /// </summary>
        [System.Runtime.InteropServices.DispId(56)]
        public void Sort(Array keys, Array items)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        /// <summary>
        /// A null comparer is passed through as null, which makes System.Array.Sort use the default
        /// comparer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(_array, comparer is null ? null : comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispId(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer is null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sorts only elements index through index + length - 1; elements outside that range stay
        /// in place.
        /// </summary>
        [System.Runtime.InteropServices.DispId(59)]
        public void Sort(int index, int length)
        {
            System.Array.Sort(_array, index, length);
        }

        [System.Runtime.InteropServices.DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

        [System.Runtime.InteropServices.DispId(61)]
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(_array, index, length, comparer is null ? null : comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer is null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Reports the backing array's runtime type, System.Drawing.Rectangle[], rather than this
        /// wrapper's; GetWrappedType does the opposite.
        /// </summary>
        [System.Runtime.InteropServices.DispId(63)]
        public Type GetType()
        {
            return (Type)_array.GetType();
        }

        /// <summary>
        /// Returns the live backing array, so writes through the result change this wrapper's
        /// contents.
        /// </summary>
        [System.Runtime.InteropServices.DispId(64)]
        public object Unwrap()
        {
            return _array;
        }

        [System.Runtime.InteropServices.DispId(65)]
        public VallaRel.IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_array);
        }

        [System.Runtime.InteropServices.DispId(66)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_array);
        }

        [System.Runtime.InteropServices.DispId(67)]
        public Array AsArray()
        {
            return (Array)(System.Array)_array;
        }

        /// <summary>
        /// When the size changes, Array.Resize allocates a new array, copies the first min(old,
        /// new) elements and replaces the field. Arrays handed out earlier then stop tracking this
        /// wrapper. Growing from 3 to 5 adds two zeroed rectangles, shrinking from 5 to 3 drops the
        /// last two, and a negative size throws ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(68)]
        public void Resize(int newSize)
        {
            System.Array.Resize(ref _array, newSize);
        }

        /// <summary>
        /// base.GetType() resolves to object.GetType, which bypasses the GetType member above, so
        /// the result is the wrapper's own type, RectangleArray.
        /// </summary>
        [System.Runtime.InteropServices.DispId(69)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// The read-only collection is a view over the current backing array. Later SetValue calls
        /// show through it, but after a Resize it still points at the old array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            return Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }

        /// <summary>
        /// The delegate wrapper is unwrapped and cast to Predicate&lt;Rectangle&gt; inside the
        /// per-element callback, so that work repeats for every element. A wrapper holding another
        /// delegate type throws InvalidCastException at the first element. On an empty array the
        /// callback never runs and Exists returns false.
        /// </summary>
        [System.Runtime.InteropServices.DispId(71)]
        public bool Exists(VallaRel.GenericPredicate match)
        {
            return System.Array.Exists(_array, delegate (System.Drawing.Rectangle a) { return ((System.Predicate<System.Drawing.Rectangle>)Common.ClrUtils.UnwrapObject(match))(a); });
        }

        /// <summary>
        /// When nothing matches, Find returns default(Rectangle), which cannot be told apart from a
        /// matching all-zero rectangle; FindIndex returns -1 in that case instead.
        /// </summary>
        [System.Runtime.InteropServices.DispId(72)]
        public VallaRel.Drawing.Rectangle Find(VallaRel.GenericPredicate match)
        {
            return (VallaRel.Drawing.Rectangle)System.Array.Find(_array, delegate (System.Drawing.Rectangle a) { return ((System.Predicate<System.Drawing.Rectangle>)Common.ClrUtils.UnwrapObject(match))(a); });
        }

        /// <summary>
        /// System.Array.FindAll returns a new array, which the implicit operator wraps, so the
        /// result does not share storage with this wrapper. When nothing matches the result is an
        /// empty array, not null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(73)]
        public VallaRel.Drawing.RectangleArray FindAll(VallaRel.GenericPredicate match)
        {
            return System.Array.FindAll(_array, delegate (System.Drawing.Rectangle a) { return ((System.Predicate<System.Drawing.Rectangle>)Common.ClrUtils.UnwrapObject(match))(a); });
        }

        [System.Runtime.InteropServices.DispId(74)]
        public int FindIndex(VallaRel.GenericPredicate match)
        {
            return System.Array.FindIndex(_array, delegate (System.Drawing.Rectangle a) { return ((System.Predicate<System.Drawing.Rectangle>)Common.ClrUtils.UnwrapObject(match))(a); });
        }

        [System.Runtime.InteropServices.DispId(75)]
        public int FindIndex(int startIndex, VallaRel.GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, delegate (System.Drawing.Rectangle a) { return ((System.Predicate<System.Drawing.Rectangle>)Common.ClrUtils.UnwrapObject(match))(a); });
        }

        /// <summary>
        /// Checks elements startIndex through startIndex + count - 1 and returns the first match in
        /// that range, or -1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(76)]
        public int FindIndex(int startIndex, int count, VallaRel.GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, delegate (System.Drawing.Rectangle a) { return ((System.Predicate<System.Drawing.Rectangle>)Common.ClrUtils.UnwrapObject(match))(a); });
        }

        [System.Runtime.InteropServices.DispId(77)]
        public VallaRel.Drawing.Rectangle FindLast(VallaRel.GenericPredicate match)
        {
            return (VallaRel.Drawing.Rectangle)System.Array.FindLast(_array, delegate (System.Drawing.Rectangle a) { return ((System.Predicate<System.Drawing.Rectangle>)Common.ClrUtils.UnwrapObject(match))(a); });
        }

        [System.Runtime.InteropServices.DispId(78)]
        public int FindLastIndex(VallaRel.GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, delegate (System.Drawing.Rectangle a) { return ((System.Predicate<System.Drawing.Rectangle>)Common.ClrUtils.UnwrapObject(match))(a); });
        }

        [System.Runtime.InteropServices.DispId(79)]
        public int FindLastIndex(int startIndex, VallaRel.GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, delegate (System.Drawing.Rectangle a) { return ((System.Predicate<System.Drawing.Rectangle>)Common.ClrUtils.UnwrapObject(match))(a); });
        }

        /// <summary>
        /// Checks the count elements ending at startIndex, moving backward: startIndex 6 with count
        /// 3 tests elements 6, 5 and 4.
        /// </summary>
        [System.Runtime.InteropServices.DispId(80)]
        public int FindLastIndex(int startIndex, int count, VallaRel.GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, delegate (System.Drawing.Rectangle a) { return ((System.Predicate<System.Drawing.Rectangle>)Common.ClrUtils.UnwrapObject(match))(a); });
        }

        /// <summary>
        /// Each rectangle is passed to the action by value, so the action cannot change the stored
        /// elements; SetValue is needed for that.
        /// </summary>
        [System.Runtime.InteropServices.DispId(81)]
        public void ForEach(VallaRel.GenericAction action)
        {
            System.Array.ForEach(_array, delegate (System.Drawing.Rectangle a) { ((System.Action<System.Drawing.Rectangle>)Common.ClrUtils.UnwrapObject(action))(a); });
        }

        /// <summary>
        /// Returns true for an empty array without calling the predicate, and stops at the first
        /// element for which the predicate returns false.
        /// </summary>
        [System.Runtime.InteropServices.DispId(82)]
        public bool TrueForAll(VallaRel.GenericPredicate match)
        {
            return System.Array.TrueForAll(_array, delegate (System.Drawing.Rectangle a) { return ((System.Predicate<System.Drawing.Rectangle>)Common.ClrUtils.UnwrapObject(match))(a); });
        }
    }
}
