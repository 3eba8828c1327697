/*
 * Wraps a System.Text.Encoding[] as an IClrObject and exposes the System.Array API on it, each
 * public property and method with its own DispId. Every member works on the single _array field.
 * Most members forward to a System.Array static or instance method, casting VallaRel wrapper
 * arguments (Encoding, Array, IComparer, Int32Array, GenericPredicate) to their CLR types on the
 * way in and casting results back on the way out. Wrapping an existing array keeps its reference,
 * so writes through the wrapper and through other holders of that array are visible to each other.
 * Resize is the one method that replaces _array after construction, and it breaks that sharing.
 */
using VallaRel.Common;
using VallaRel.Collections;
using _IComparer = System.Collections.IComparer;

namespace VallaRel.Text
{
    public class EncodingArray : IClrObject
    {
        #region Construction

        /// <summary>
        /// The only state of the wrapper. Clone is the one member that tolerates a null _array
        /// (through ?.); every other member dereferences it or hands it to System.Array.
        /// </summary>
        private System.Text.Encoding[] _array;

        /// <summary>
        /// The cast throws InvalidCastException unless the array is an Encoding[] or, by array
        /// covariance, an array of a subclass such as UTF8Encoding[]. In that covariant case,
        /// SetValue with a different Encoding subclass later throws ArrayTypeMismatchException.
        /// </summary>
        public EncodingArray(System.Array array)
        {
            _array = (System.Text.Encoding[])array;
        }

        /// <summary>
        /// Stores the caller's array by reference without copying it, and accepts null.
        /// </summary>
        public EncodingArray(System.Text.Encoding[] array)
        {
            _array = array;
        }

        /// <summary>
        /// Allocates Capacity null slots, so Length equals Capacity from the start. A negative
        /// Capacity makes the allocation throw.
        /// </summary>
        public EncodingArray(int Capacity)
        {
            _array = new System.Text.Encoding[Capacity];
        }

        /// <summary>
        /// Tries three cases in order. If the ClrObject holds another EncodingArray, both wrappers
        /// share that wrapper's array. If it holds an array, ClrUtils.UnWrapArray yields it and it
        /// is cast to Encoding[]. Otherwise the held value is cast to Encoding and becomes a
        /// one-element array, so a single wrapped encoding gives Length 1.
        /// </summary>
        public EncodingArray(ClrObject array)
        {
            if (array.Unwrap() is EncodingArray)
            {
                _array = (array.Unwrap() as EncodingArray)._array;
            }
            else if (array.IsArray)
            {
                _array = (System.Text.Encoding[])ClrUtils.UnWrapArray(array);
            }
            else
            {
                _array = new System.Text.Encoding[] { (System.Text.Encoding)array.Unwrap() };
            }
        }

        /// <summary>
        /// Only drops the reference to the array; no other resource is released here.
        /// </summary>
        ~EncodingArray()
        {
            _array = null;
        }
        #endregion

        #region Operators

        /// <summary>
        /// Null maps to null; any other array is wrapped by reference through the Encoding[]
        /// constructor.
        /// </summary>
        public static implicit operator EncodingArray(System.Text.Encoding[] array)
        {
            if (array == null)
                return null;
            else
                return new EncodingArray(array);
        }

        /// <summary>
        /// Hands out the internal array itself, not a copy, so changes made through the result show
        /// up in this wrapper.
        /// </summary>
        public static implicit operator System.Text.Encoding[](EncodingArray array)
        {
            if (array == null)
                return null;
            else
                return array._array;
        }

        /// <summary>
        /// Null maps to null; otherwise the ClrObject constructor above picks between its three
        /// cases.
        /// </summary>
        public static implicit operator EncodingArray(ClrObject array)
        {
            if (array == null)
                return null;
            else
                return new EncodingArray(array);
        }

        /// <summary>
        /// Passes the wrapper object itself to the ClrObject constructor. AsClrObject, by contrast,
        /// converts _array.
        /// </summary>
        public static implicit operator ClrObject(EncodingArray array)
        {
            if (array == null)
                return null;
            else
                return new ClrObject(array);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Each public property and method carries a DispIdAttribute with a fixed dispatch number.
        /// Late-bound callers reach members by these numbers, so renumbering or reusing one changes
        /// which member they call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public bool IsFixedSize
        {
            get
            {
                return _array.IsFixedSize;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public bool IsReadOnly
        {
            get
            {
                return _array.IsReadOnly;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public bool IsSynchronized
        {
            get
            {
                return _array.IsSynchronized;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public int Length
        {
            get
            {
                return _array.Length;
            }
        }

        /// <summary>
        /// Returns the int Length widened to long, so it always equals Length.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public long LongLength
        {
            get
            {
                return _array.Length;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public int Rank
        {
            get
            {
                return _array.Rank;
            }
        }

        /// <summary>
        /// Returns the array's SyncRoot as a raw object. SyncRoot_ below returns the same root
        /// wrapped as a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public object SyncRoot
        {
            get
            {
                return _array.SyncRoot;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public ClrObject SyncRoot_
        {
            get
            {
                return _array.SyncRoot.AsClrObject();
            }
        }

        /// <summary>
        /// Goes through GetValue and SetValue with an int index. Note that SetValue takes the value
        /// first and the index second.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public Encoding this[int Index]
        {
            get { return GetValue(Index); }
            set { SetValue(value, Index); }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Needs the array already sorted by the same comparison. A negative result is the bitwise
        /// complement of the insertion point: for example, -3 means the value is absent and would
        /// go at index 2.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public int BinarySearch(Encoding value)
        {
            return System.Array.BinarySearch<System.Text.Encoding>(_array, (System.Text.Encoding)value);
        }

        /// <summary>
        /// Here IComparer is the VallaRel.Collections wrapper, and _IComparer is
        /// System.Collections.IComparer. A null wrapper becomes a null comparer, which System.Array
        /// treats as the default comparison; otherwise the wrapper's AsObject supplies the CLR
        /// comparer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public int BinarySearch(Encoding value, IComparer comparer)
        {
            return System.Array.BinarySearch(_array, (System.Text.Encoding)value, comparer == null ? (_IComparer)null : (_IComparer)comparer.AsObject);
        }

        /// <summary>
        /// Searches only elements index through index+length-1, but the returned position, or its
        /// complement, still counts from the start of the whole array.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public int BinarySearch(int index, int length, Encoding value)
        {
            return System.Array.BinarySearch<System.Text.Encoding>(_array, index, length, (System.Text.Encoding)value);
        }

        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public int BinarySearch(int index, int length, Encoding value, IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, (System.Text.Encoding)value, comparer == null ? (_IComparer)null : (_IComparer)comparer.AsObject);
        }

        /// <summary>
        /// Sets the range to null without changing Length. For example, Clear(1, 2) on four
        /// elements leaves elements 0 and 3 intact.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public void Clear(int index, int length)
        {
            System.Array.Clear((System.Array)_array, index, length);
        }

        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public EncodingArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new EncodingArray((System.Text.Encoding[])_array?.Clone());
        }

        /// <summary>
        /// Unlike Copy, it either copies the whole range or leaves the destination unchanged if it
        /// fails partway. The VallaRel Array argument is cast to System.Array first.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.ConstrainedCopy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies length elements starting at index 0 of both arrays.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public void Copy(Array destinationArray, int length)
        {
            System.Array.Copy((System.Array)_array, (System.Array)destinationArray, length);
        }

        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy((System.Array)_array, (System.Array)destinationArray, length);
        }

        /// <summary>
        /// Copies length elements starting at sourceIndex into the destination starting at
        /// destinationIndex. Overlapping ranges in the same array are copied as if through a
        /// temporary buffer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.Copy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies every element, so the destination needs at least Length slots from index onward.
        /// For example, 3 elements copied at index 2 need a destination of Length 5 or more.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public void CopyTo(Array array, int index)
        {
            _array.CopyTo((System.Array)array, index);
        }

        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo((System.Array)array, index);
        }

        /// <summary>
        /// Calls GetEnumerator anew on every call, so each result starts before the first element.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            return _array.GetEnumerator().Wrap<VallaRel.Collections.IEnumerator>();
        }

        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public VallaRel.ICloneable AsICloneable()
        {
            // Each of these As* methods wraps the array object itself under another wrapper
            // interface, with no copy.
            return _array.Wrap<VallaRel.ICloneable>();
        }

        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public IList AsIList()
        {
            return _array.Wrap<VallaRel.Collections.IList>();
        }

        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return _array.Wrap<VallaRel.Collections.ICollection>();
        }

        /// <summary>
        /// An Encoding[] always has rank 1, so only dimension 0 is valid; any other dimension
        /// throws IndexOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public int GetLength(int dimension)
        {
            return _array.GetLength(dimension);
        }

        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public long GetLongLength(int dimension)
        {
            return _array.GetLongLength(dimension);
        }

        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public int GetLowerBound(int dimension)
        {
            return _array.GetLowerBound(dimension);
        }

        /// <summary>
        /// For this zero-based single-dimension array, the upper bound is Length-1: 3 for four
        /// elements and -1 for an empty array.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public int GetUpperBound(int dimension)
        {
            return _array.GetUpperBound(dimension);
        }

        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public Encoding GetValue(int index)
        {
            // The first cast turns the object from GetValue into System.Text.Encoding, and the
            // second turns that into the VallaRel wrapper type.
            return (Encoding)(System.Text.Encoding)_array.GetValue(index);
        }

        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public Encoding GetValue(long index)
        {
            return (Encoding)(System.Text.Encoding)_array.GetValue(index);
        }

        [System.Runtime.InteropServices.DispIdAttribute(32)]
        public Encoding GetValue(Int32Array indices)
        {
            // The index array is cast to int[], and its element count must match the rank, which
            // is 1 here.
            return (Encoding)(System.Text.Encoding)_array.GetValue((int[])indices);
        }

        [System.Runtime.InteropServices.DispIdAttribute(33)]
        public Encoding GetValue(Int64Array indices)
        {
            return (Encoding)(System.Text.Encoding)_array.GetValue((long[])indices);
        }

        [System.Runtime.InteropServices.DispIdAttribute(34)]
        public Encoding GetValue(int index1, int index2)
        {
            // Two and three indices require a rank-2 or rank-3 array, so on this rank-1 array
            // System.Array rejects the call with an ArgumentException.
            return (Encoding)(System.Text.Encoding)_array.GetValue(index1, index2);
        }

        [System.Runtime.InteropServices.DispIdAttribute(35)]
        public Encoding GetValue(long index1, long index2)
        {
            return (Encoding)(System.Text.Encoding)_array.GetValue(index1, index2);
        }

        [System.Runtime.InteropServices.DispIdAttribute(36)]
        public Encoding GetValue(int index1, int index2, int index3)
        {
            return (Encoding)(System.Text.Encoding)_array.GetValue(index1, index2, index3);
        }

        [System.Runtime.InteropServices.DispIdAttribute(37)]
        public Encoding GetValue(long index1, long index2, long index3)
        {
            return (Encoding)(System.Text.Encoding)_array.GetValue(index1, index2, index3);
        }

        [System.Runtime.InteropServices.DispIdAttribute(38)]
        public int IndexOf(Encoding value)
        {
            // Compares with the default equality of Encoding and returns the first matching index,
            // or -1 if none matches.
            return System.Array.IndexOf<System.Text.Encoding>(_array, (System.Text.Encoding)value);
        }

        [System.Runtime.InteropServices.DispIdAttribute(39)]
        public int IndexOf(Encoding value, int startIndex)
        {
            return System.Array.IndexOf<System.Text.Encoding>(_array, (System.Text.Encoding)value, startIndex);
        }

        [System.Runtime.InteropServices.DispIdAttribute(40)]
        public int IndexOf(Encoding value, int startIndex, int count)
        {
            // Searches count elements from startIndex onward. For example, startIndex 2 and count
            // 3 checks indices 2, 3 and 4.
            return System.Array.IndexOf<System.Text.Encoding>(_array, (System.Text.Encoding)value, startIndex, count);
        }

        [System.Runtime.InteropServices.DispIdAttribute(41)]
        public void Initialize()
        {
            // Array.Initialize only runs value-type constructors, so on this reference-type array
            // it leaves every element as it is.
            _array.Initialize();
        }

        [System.Runtime.InteropServices.DispIdAttribute(42)]
        public int LastIndexOf(Encoding value)
        {
            return System.Array.LastIndexOf<System.Text.Encoding>(_array, (System.Text.Encoding)value);
        }

        [System.Runtime.InteropServices.DispIdAttribute(43)]
        public int LastIndexOf(Encoding value, int startIndex)
        {
            return System.Array.LastIndexOf<System.Text.Encoding>(_array, (System.Text.Encoding)value, startIndex);
        }

        [System.Runtime.InteropServices.DispIdAttribute(44)]
        public int LastIndexOf(Encoding value, int startIndex, int count)
        {
            // Searches backward from startIndex over count elements. For example, startIndex 5 and
            // count 3 checks indices 5, 4 and 3.
            return System.Array.LastIndexOf<System.Text.Encoding>(_array, (System.Text.Encoding)value, startIndex, count);
        }

        [System.Runtime.InteropServices.DispIdAttribute(45)]
        public void Reverse()
        {
            // Reverses in place, so other holders of the same array see the new order.
            System.Array.Reverse((System.Array)_array);
        }

        [System.Runtime.InteropServices.DispIdAttribute(46)]
        public void Reverse(int index, int length)
        {
            System.Array.Reverse((System.Array)_array, index, length);
        }

        [System.Runtime.InteropServices.DispIdAttribute(47)]
        public void SetValue(Encoding value, int index)
        {
            // Takes the value before the index, following System.Array.SetValue. The wrapper value
            // is cast to System.Text.Encoding before it is stored.
            _array.SetValue((System.Text.Encoding)value, index);
        }

        [System.Runtime.InteropServices.DispIdAttribute(48)]
        public void SetValue(Encoding value, long index)
        {
            _array.SetValue((System.Text.Encoding)value, index);
        }

        [System.Runtime.InteropServices.DispIdAttribute(49)]
        public void SetValue(Encoding value, Int32Array indices)
        {
            _array.SetValue((System.Text.Encoding)value, (int[])indices);
        }

        [System.Runtime.InteropServices.DispIdAttribute(50)]
        public void SetValue(Encoding value, Int64Array indices)
        {
            _array.SetValue((System.Text.Encoding)value, (long[])indices);
        }

        [System.Runtime.InteropServices.DispIdAttribute(51)]
        public void SetValue(Encoding value, int index1, int index2)
        {
            _array.SetValue((System.Text.Encoding)value, index1, index2);
        }

        [System.Runtime.InteropServices.DispIdAttribute(52)]
        public void SetValue(Encoding value, long index1, long index2)
        {
            _array.SetValue((System.Text.Encoding)value, index1, index2);
        }

        [System.Runtime.InteropServices.DispIdAttribute(53)]
        public void SetValue(Encoding value, int index1, int index2, int index3)
        {
            _array.SetValue((System.Text.Encoding)value, index1, index2, index3);
        }

        [System.Runtime.InteropServices.DispIdAttribute(54)]
        public void SetValue(Encoding value, long index1, long index2, long index3)
        {
            _array.SetValue((System.Text.Encoding)value, index1, index2, index3);
        }

        [System.Runtime.InteropServices.DispIdAttribute(55)]
        public void Sort()
        {
            // Sorts _array in place with the default comparison for Encoding.
            System.Array.Sort<System.Text.Encoding>((System.Text.Encoding[])_array);
        }

        [System.Runtime.InteropServices.DispIdAttribute(56)]
        public void Sort(Array keys, Array items)
        {
            // Sorts only the two arrays passed in, reordering items to follow keys; _array is not
            // touched. The same applies to the other keys/items overloads below.
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        [System.Runtime.InteropServices.DispIdAttribute(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        {
            // A null comparer falls back to the default comparison, just as in BinarySearch.
            System.Array.Sort(_array, comparer == null ? (_IComparer)null : (_IComparer)comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispIdAttribute(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? (_IComparer)null : (_IComparer)comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispIdAttribute(59)]
        public void Sort(int index, int length)
        {
            // Sorts only elements index through index+length-1 in place and leaves the rest where
            // they are.
            System.Array.Sort<System.Text.Encoding>(_array, index, length);
        }

        [System.Runtime.InteropServices.DispIdAttribute(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

        [System.Runtime.InteropServices.DispIdAttribute(61)]
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(_array, index, length, comparer == null ? (_IComparer)null : (_IComparer)comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispIdAttribute(62)]
        public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? (_IComparer)null : (_IComparer)comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispIdAttribute(63)]
        public new VallaRel.Type GetType()
        {
            // Hides object.GetType and reports the type of the held array (Encoding[] or a
            // covariant subtype). GetWrappedType reports this wrapper's own class instead.
            return (VallaRel.Type)_array.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(64)]
        public object Unwrap()
        {
            // Returns the internal array by reference, the same object the implicit conversion to
            // Encoding[] returns.
            return _array;
        }

        [System.Runtime.InteropServices.DispIdAttribute(65)]
        public VallaRel.IntPtr AsPointer()
        {
            return _array.AsPointer();
        }

        [System.Runtime.InteropServices.DispIdAttribute(66)]
        public ClrObject AsClrObject()
        {
            return _array.AsClrObject();
        }
        #endregion

        #region Implementation
        [System.Runtime.InteropServices.DispIdAttribute(67)]
        public VallaRel.Array AsArray()
        {
            // Casts the internal array to the VallaRel Array wrapper type.
            return (Array)_array;
        }

        [System.Runtime.InteropServices.DispIdAttribute(68)]
        public void Resize(int newSize)
        {
            // Allocates a new array and copies the leading elements into it. Growing from 3 to 5
            // keeps 3 elements and adds 2 nulls; shrinking from 5 to 2 drops the last 3. Arrays
            // obtained earlier through Unwrap or the implicit conversion still refer to the old
            // array, as does an earlier AsReadOnly view.
            System.Array.Resize<System.Text.Encoding>(ref _array, newSize);
        }

        [System.Runtime.InteropServices.DispIdAttribute(69)]
        public VallaRel.Type GetWrappedType()
        {
            return (VallaRel.Type)base.GetType();
        }

        [System.Runtime.InteropServices.DispIdAttribute(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            // A read-only view over the current array, not a copy: later SetValue calls show
            // through it, but a later Resize does not.
            return  System.Array.AsReadOnly<System.Text.Encoding>(_array).Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>();
        }

        [System.Runtime.InteropServices.DispIdAttribute(71)]
        public bool Exists(GenericPredicate match)
        {
            // Each element test unwraps match and casts it to Predicate<System.Text.Encoding>, so
            // a delegate of another type throws InvalidCastException on the first test. On an
            // empty array the predicate never runs, and Exists returns false.
            return System.Array.Exists<System.Text.Encoding>(_array, a => ((System.Predicate<System.Text.Encoding>)match.UnwrapObject())(a));
        }

        [System.Runtime.InteropServices.DispIdAttribute(72)]
        public Encoding Find(GenericPredicate match)
        {
            // Returns the first match, or null when nothing matches, and then casts the result to
            // the wrapper type.
            return (Encoding)System.Array.Find<System.Text.Encoding>(_array, a => ((System.Predicate<System.Text.Encoding>)match.UnwrapObject())(a));
        }

        [System.Runtime.InteropServices.DispIdAttribute(73)]
        public EncodingArray FindAll(GenericPredicate match)
        {
            // Builds a new array that holds only the matches, so the returned wrapper does not
            // share storage with this one. With no match it is empty, not null.
            return (EncodingArray)System.Array.FindAll<System.Text.Encoding>(_array, a => ((System.Predicate<System.Text.Encoding>)match.UnwrapObject())(a));
        }

        [System.Runtime.InteropServices.DispIdAttribute(74)]
        public int FindIndex(GenericPredicate match)
        {
            // Returns the index of the first match, or -1 when none matches.
            return System.Array.FindIndex<System.Text.Encoding>(_array, a => ((System.Predicate<System.Text.Encoding>)match.UnwrapObject())(a));
        }

        [System.Runtime.InteropServices.DispIdAttribute(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex<System.Text.Encoding>(_array, startIndex, a => ((System.Predicate<System.Text.Encoding>)match.UnwrapObject())(a));
        }

        [System.Runtime.InteropServices.DispIdAttribute(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            // Checks only count elements from startIndex onward, for example indices 4 to 6 for
            // startIndex 4 and count 3.
            return System.Array.FindIndex<System.Text.Encoding>(_array, startIndex, count, a => ((System.Predicate<System.Text.Encoding>)match.UnwrapObject())(a));
        }

        [System.Runtime.InteropServices.DispIdAttribute(77)]
        public Encoding FindLast(GenericPredicate match)
        {
            // Scans from the last element toward the first and returns the first hit found, which
            // is the match nearest the end.
            return (Encoding)System.Array.FindLast<System.Text.Encoding>(_array, a => ((System.Predicate<System.Text.Encoding>)match.UnwrapObject())(a));
        }

        [System.Runtime.InteropServices.DispIdAttribute(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex<System.Text.Encoding>(_array, a => ((System.Predicate<System.Text.Encoding>)match.UnwrapObject())(a));
        }

        [System.Runtime.InteropServices.DispIdAttribute(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex<System.Text.Encoding>(_array, startIndex, a => ((System.Predicate<System.Text.Encoding>)match.UnwrapObject())(a));
        }

        [System.Runtime.InteropServices.DispIdAttribute(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            // Scans backward from startIndex over count elements, so startIndex 6 and count 3
            // checks indices 6, 5 and 4.
            return System.Array.FindLastIndex<System.Text.Encoding>(_array, startIndex, count, a => ((System.Predicate<System.Text.Encoding>)match.UnwrapObject())(a));
        }

        [System.Runtime.InteropServices.DispIdAttribute(81)]
        public void ForEach(GenericAction action)
        {
            // Unwraps action and casts it to Action<System.Text.Encoding> once per element, in
            // index order.
            System.Array.ForEach<System.Text.Encoding>(_array, a => ((System.Action<System.Text.Encoding>)action.UnwrapObject())(a));
        }

        [System.Runtime.InteropServices.DispIdAttribute(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // Returns true for an empty array, because the predicate never runs.
            return System.Array.TrueForAll<System.Text.Encoding>(_array, a => ((System.Predicate<System.Text.Encoding>)match.UnwrapObject())(a));
        }
        #endregion
    }
}
