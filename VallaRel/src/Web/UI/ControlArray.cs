/*
 * Exposes a Control[] to late-bound callers through numbered dispatch members, each forwarding to
 * System.Array or to the array itself. The single field _array holds the backing array.
 * Constructors and implicit conversions either adopt an existing array without copying it or
 * allocate a new one, so several wrappers and raw references can share one storage. Elements are
 * converted between System.Web.UI.Control and Control at the boundary. Comparers, predicates and
 * actions arrive wrapped and are unwrapped before they reach System.Array. Apart from construction
 * and the finalizer, Resize is the only member that replaces _array, which detaches this instance
 * from anything still holding the old array.
 */
using System.Runtime.InteropServices;
using System.Web.UI;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;

namespace VallaRel.Web.UI
{
    public class ControlArray : IClrObject
    {
        #region Private Fields
        /// <summary>
        /// Backing storage that every member reads or writes. It can be shared with other wrappers
        /// and with raw Control[] references handed out by the conversions and by Unwrap.
        /// </summary>
        private System.Web.UI.Control[] _array;
        #endregion Private Fields
        #region Value Fields
        /// <summary>
        /// Dispatch IDs number the members in sequence from 0. Late-bound callers bind to these
        /// numbers, so inserting a member or renumbering one changes which member such a client
        /// reaches.
        /// </summary>
        [DispId(0)]
        public bool IsFixedSize
        {
            get
            {
                return _array.IsFixedSize;
            }

        }

        [DispId(1)]
        public bool IsReadOnly
        {
            get
            {
                return _array.IsReadOnly;
            }

        }

        [DispId(2)]
        public bool IsSynchronized
        {
            get
            {
                return _array.IsSynchronized;
            }

        }

        [DispId(3)]
        public int Length
        {
            get
            {
                return _array.Length;
            }

        }

        [DispId(4)]
        public long LongLength
        {
            get
            {
                return _array.Length;
            }

        }

        /// <summary>
        /// Always 1, because the field is typed Control[], a single-dimension zero-based array.
        /// GetLength, GetLowerBound and GetUpperBound therefore accept only dimension 0.
        /// </summary>
        [DispId(5)]
        public int Rank
        {
            get
            {
                return _array.Rank;
            }

        }

        [DispId(6)]
        public object SyncRoot
        {
            get
            {
                return _array.SyncRoot;
            }

        }

        /// <summary>
        /// Returns the same object as SyncRoot, wrapped as a ClrObject for callers that need the
        /// wrapper form.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_
        {
            get
            {
                return ClrUtils.AsClrObject(_array.SyncRoot);
            }

        }

        /// <summary>
        /// Routes through the int overloads of GetValue and SetValue, so an index outside
        /// 0..Length-1 throws IndexOutOfRangeException.
        /// </summary>
        [DispId(8)]
        public Control this[int Index]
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

        #endregion Value Fields

        #region Constructors

        /// <summary>
        /// Adopts the given array without copying it. A non-Control array makes the cast throw
        /// InvalidCastException. A derived array such as a Button[] passes the cast through array
        /// covariance, and later stores of other control types then throw
        /// ArrayTypeMismatchException.
        /// </summary>
        public ControlArray(System.Array array)
        {
            _array = (System.Web.UI.Control[])array;
        }

        public ControlArray(System.Web.UI.Control[] array)
        {
            _array = array;
        }

        /// <summary>
        /// Every element starts as null. A negative capacity throws OverflowException.
        /// </summary>
        public ControlArray(int Capacity)
        {
            _array = new System.Web.UI.Control[Capacity];
        }

        /// <summary>
        /// If the wrapped object is already a ControlArray, its array is shared rather than copied,
        /// so writes through either wrapper are seen by both. A wrapped array is converted by
        /// ClrUtils.UnWrapArray. Any other object becomes a one-element array holding it.
        /// </summary>
        public ControlArray(ClrObject array)
        {
            if (array.Unwrap() is ControlArray)
            {
                _array = ((ControlArray)array.Unwrap())._array;
            }
            else if (array.IsArray)
            {
                _array = ((System.Web.UI.Control[])ClrUtils.UnWrapArray((object)array));
            }
            else
            {
                _array = new System.Web.UI.Control[] { (System.Web.UI.Control)array.Unwrap() };
            }
        }

        #endregion Constructors

        #region Destructor

        ~ControlArray()
        {
            // Clean up
            _array = null;
        }

        #endregion Destructor

        #region Casting Operators

        public static implicit operator ControlArray(System.Web.UI.Control[] array)
        {
            if (array == null)
                return null;
            return new ControlArray(array);
        }

        /// <summary>
        /// Hands out the backing array itself, so writes to the result change this instance until a
        /// Resize replaces _array.
        /// </summary>
        public static implicit operator System.Web.UI.Control[] (ControlArray array)
        {
            if (array == null)
                return null;
            return array._array;
        }

        public static implicit operator ControlArray(ClrObject array)
        {
            if (array == (ClrObject)null)
                return null;
            return new ControlArray(array);
        }

        public static implicit operator ClrObject(ControlArray array)
        {
            if (array == null)
                return null;
            // Wraps this ControlArray instance, not its array, which differs from AsClrObject.
            // Passing the result back through the ClrObject constructor takes its first branch and
            // shares the array again.
            return new ClrObject((object)array);
        }

        #endregion Casting Operators

        #region Methods

        /// <summary>
        /// The array must already be sorted by the same ordering. Without a comparer the default
        /// one is used, so the elements must be comparable or the call throws
        /// InvalidOperationException. A miss returns the bitwise complement of the insertion point:
        /// searching b in [a, c] gives ~1 = -2.
        /// </summary>
        [DispId(9)]
        public int BinarySearch(Control value) => System.Array.BinarySearch<System.Web.UI.Control>(_array, (System.Web.UI.Control)value);

        /// <summary>
        /// A null wrapper comparer is passed as null, which makes System.Array fall back to its
        /// default comparer.
        /// </summary>
        [DispId(10)]
        public int BinarySearch(Control value, IComparer comparer) => System.Array.BinarySearch((System.Array)_array, (object)(System.Web.UI.Control)value, comparer == null ? null : comparer.AsObject);

        [DispId(11)]
        public int BinarySearch(int index, int length, Control value) => System.Array.BinarySearch<System.Web.UI.Control>(_array, index, length, (System.Web.UI.Control)value);

        [DispId(12)]
        public int BinarySearch(int index, int length, Control value, IComparer comparer) => System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.Web.UI.Control)value, comparer == null ? null : comparer.AsObject);

        /// <summary>
        /// Sets the elements from index through index+length-1 to null; the length of the array
        /// stays the same.
        /// </summary>
        [DispId(13)]
        public void Clear(int index, int length) => System.Array.Clear((System.Array)_array, index, length);

        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [DispId(14)]
        public ControlArray Clone() => new ControlArray((System.Web.UI.Control[])_array?.Clone());

        /// <summary>
        /// Either every element is copied or, on failure, the destination is left unchanged, unlike
        /// the Copy overloads.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, VallaRel.Array destinationArray, int destinationIndex, int length) => System.Array.ConstrainedCopy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);

        /// <summary>
        /// Copies the first length elements into the start of the destination. The destination must
        /// have room for them.
        /// </summary>
        [DispId(16)]
        public void Copy(VallaRel.Array destinationArray, int length) => System.Array.Copy((System.Array)_array, (System.Array)destinationArray, length);

        [DispId(17)]
        public void Copy(VallaRel.Array destinationArray, long length) => System.Array.Copy((System.Array)_array, (System.Array)destinationArray, length);

        [DispId(18)]
        public void Copy(int sourceIndex, VallaRel.Array destinationArray, int destinationIndex, int length) => System.Array.Copy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);

        [DispId(19)]
        public void Copy(long sourceIndex, VallaRel.Array destinationArray, long destinationIndex, long length) => System.Array.Copy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);

        /// <summary>
        /// The destination needs room from index onward: a 3-element array copied at index 2 needs
        /// a destination of length at least 5.
        /// </summary>
        [DispId(20)]
        public void CopyTo(VallaRel.Array array, int index) => _array.CopyTo((System.Array)array, index);

        [DispId(21)]
        public void CopyTo(VallaRel.Array array, long index) => _array.CopyTo((System.Array)array, index);

        /// <summary>
        /// Each call wraps a new enumerator over the live array.
        /// </summary>
        [DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator() => ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());

        /// <summary>
        /// Wraps the raw array, so a clone made through this interface is a new shallow Control[].
        /// </summary>
        [DispId(23)]
        public ICloneable AsICloneable() => ClrUtils.Wrap<ICloneable>(_array);

        /// <summary>
        /// The wrapper is a view over the same array, so index writes through it show up here. The
        /// IList size is fixed, so Add and Remove throw NotSupportedException.
        /// </summary>
        [DispId(24)]
        public VallaRel.Collections.IList AsIList() => ClrUtils.Wrap<VallaRel.Collections.IList>(_array);

        [DispId(25)]
        public VallaRel.Collections.ICollection AsICollection() => ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);

        [DispId(26)]
        public int GetLength(int dimension) => _array.GetLength(dimension);

        [DispId(27)]
        public long GetLongLength(int dimension) => _array.GetLongLength(dimension);

        [DispId(28)]
        public int GetLowerBound(int dimension) => _array.GetLowerBound(dimension);

        /// <summary>
        /// For the single dimension this is Length-1, so an empty array yields -1.
        /// </summary>
        [DispId(29)]
        public int GetUpperBound(int dimension) => _array.GetUpperBound(dimension);

        /// <summary>
        /// Reads the raw element and converts it from System.Web.UI.Control to Control through the
        /// cast.
        /// </summary>
        [DispId(30)]
        public Control GetValue(int index) => (Control)(System.Web.UI.Control)_array.GetValue(index);

        [DispId(31)]
        public Control GetValue(long index) => (Control)(System.Web.UI.Control)_array.GetValue(index);

        /// <summary>
        /// With rank 1, the indices array must hold exactly one element, or GetValue throws
        /// ArgumentException.
        /// </summary>
        [DispId(32)]
        public Control GetValue(Int32Array indices) => (Control)(System.Web.UI.Control)_array.GetValue((int[])indices);

        [DispId(33)]
        public Control GetValue(Int64Array indices) => (Control)(System.Web.UI.Control)_array.GetValue((long[])indices);

        /// <summary>
        /// These two- and three-index overloads require a matching rank. On this one-dimensional
        /// array they throw ArgumentException, as do the matching SetValue overloads.
        /// </summary>
        [DispId(34)]
        public Control GetValue(int index1, int index2) => (Control)(System.Web.UI.Control)_array.GetValue(index1, index2);

        [DispId(35)]
        public Control GetValue(long index1, long index2) => (Control)(System.Web.UI.Control)_array.GetValue(index1, index2);

        [DispId(36)]
        public Control GetValue(int index1, int index2, int index3) => (Control)(System.Web.UI.Control)_array.GetValue(index1, index2, index3);

        [DispId(37)]
        public Control GetValue(long index1, long index2, long index3) => (Control)(System.Web.UI.Control)_array.GetValue(index1, index2, index3);

        /// <summary>
        /// Compares with the default equality comparer and returns -1 when the value is absent. The
        /// overloads with startIndex and count search only from startIndex through
        /// startIndex+count-1.
        /// </summary>
        [DispId(38)]
        public int IndexOf(Control value) => System.Array.IndexOf<System.Web.UI.Control>(_array, (System.Web.UI.Control)value);

        [DispId(39)]
        public int IndexOf(Control value, int startIndex) => System.Array.IndexOf<System.Web.UI.Control>(_array, (System.Web.UI.Control)value, startIndex);

        [DispId(40)]
        public int IndexOf(Control value, int startIndex, int count) => System.Array.IndexOf<System.Web.UI.Control>(_array, (System.Web.UI.Control)value, startIndex, count);

        /// <summary>
        /// Array.Initialize only runs value-type constructors, so it leaves these reference
        /// elements untouched.
        /// </summary>
        [DispId(41)]
        public void Initialize() => _array.Initialize();

        [DispId(42)]
        public int LastIndexOf(Control value) => System.Array.LastIndexOf<System.Web.UI.Control>(_array, (System.Web.UI.Control)value);

        /// <summary>
        /// Searches backward from startIndex. With a count, it covers count elements ending at
        /// startIndex: startIndex 5 with count 3 checks 5, 4, then 3.
        /// </summary>
        [DispId(43)]
        public int LastIndexOf(Control value, int startIndex) => System.Array.LastIndexOf<System.Web.UI.Control>(_array, (System.Web.UI.Control)value, startIndex);

        [DispId(44)]
        public int LastIndexOf(Control value, int startIndex, int count) => System.Array.LastIndexOf<System.Web.UI.Control>(_array, (System.Web.UI.Control)value, startIndex, count);

        [DispId(45)]
        public void Reverse() => System.Array.Reverse((System.Array)_array);

        /// <summary>
        /// Reverses only the given slice: [a, b, c, d] with index 1 and length 2 becomes [a, c, b,
        /// d].
        /// </summary>
        [DispId(46)]
        public void Reverse(int index, int length) => System.Array.Reverse((System.Array)_array, index, length);

        /// <summary>
        /// Goes through the non-generic Array.SetValue, so the element's runtime type is checked
        /// against the array's actual element type.
        /// </summary>
        [DispId(47)]
        public void SetValue(Control value, int index) => _array.SetValue((object)(System.Web.UI.Control)value, index);

        [DispId(48)]
        public void SetValue(Control value, long index) => _array.SetValue((object)(System.Web.UI.Control)value, index);

        [DispId(49)]
        public void SetValue(Control value, Int32Array indices) => _array.SetValue((object)(System.Web.UI.Control)value, (int[])indices);

        [DispId(50)]
        public void SetValue(Control value, Int64Array indices) => _array.SetValue((object)(System.Web.UI.Control)value, (long[])indices);

        [DispId(51)]
        public void SetValue(Control value, int index1, int index2) => _array.SetValue((object)(System.Web.UI.Control)value, index1, index2);

        [DispId(52)]
        public void SetValue(Control value, long index1, long index2) => _array.SetValue((object)(System.Web.UI.Control)value, index1, index2);

        [DispId(53)]
        public void SetValue(Control value, int index1, int index2, int index3) => _array.SetValue((object)(System.Web.UI.Control)value, index1, index2, index3);

        [DispId(54)]
        public void SetValue(Control value, long index1, long index2, long index3) => _array.SetValue((object)(System.Web.UI.Control)value, index1, index2, index3);

        /// <summary>
        /// Uses the default comparer, so the elements must be comparable, as with BinarySearch.
        /// </summary>
        [DispId(55)]
        public void Sort() => System.Array.Sort<System.Web.UI.Control>(_array);

        /// <summary>
        /// Sorts keys and moves items in parallel. Only the two passed arrays are involved; this
        /// instance's array is not touched.
        /// </summary>
        [DispId(56)]
        public void Sort(Array keys, Array items) => System.Array.Sort((System.Array)keys, (System.Array)items);

        [DispId(57)]
        public void Sort(IComparer comparer) => System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject);

        [DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer) => System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);

        [DispId(59)]
        public void Sort(int index, int length) => System.Array.Sort<System.Web.UI.Control>(_array, index, length);

        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length) => System.Array.Sort((System.Array)keys, (System.Array)items, index, length);

        [DispId(61)]
        public void Sort(int index, int length, IComparer comparer) => System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject);

        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer) => System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);

        /// <summary>
        /// Reports the type of the backing array, while GetWrappedType reports the type of this
        /// wrapper class.
        /// </summary>
        [DispId(63)]
        public Type GetType() => (Type)_array.GetType();

        /// <summary>
        /// Returns the shared backing array, not a copy.
        /// </summary>
        [DispId(64)]
        public object Unwrap() => _array;

        [DispId(65)]
        public VallaRel.IntPtr AsPointer() => ClrUtils.AsPointer(_array);

        [DispId(66)]
        public ClrObject AsClrObject() => ClrUtils.AsClrObject(_array);

        [DispId(67)]
        public VallaRel.Array AsArray() => (VallaRel.Array)(System.Array)_array;

        #endregion Methods

        #region mscorlib::System.Array Methods
        /// <summary>
        /// Allocates a new array, copies the overlapping elements and replaces _array. From length
        /// 3, Resize(5) keeps 3 elements plus 2 nulls, and Resize(2) drops the last element. Arrays
        /// handed out earlier keep the old storage, and a negative size throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [DispId(68)]
        public void Resize(int newSize)
        {
            System.Array.Resize<System.Web.UI.Control>(ref _array, newSize);
        }

        [DispId(69)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// The read-only collection is a view over the current array and reflects later element
        /// writes, but not a later Resize.
        /// </summary>
        [DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            var ret = ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly<System.Web.UI.Control>(_array));
            return ret;
        }

        /// <summary>
        /// Each evaluation re-unwraps match and casts it to Predicate of System.Web.UI.Control; any
        /// other delegate type throws InvalidCastException on the first element. On an empty array
        /// the lambda never runs, so the result is false without touching match.
        /// </summary>
        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            return System.Array.Exists<System.Web.UI.Control>(_array, (a) => ((System.Predicate<System.Web.UI.Control>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Returns null when nothing matches, which cannot be told apart from a matching null
        /// element.
        /// </summary>
        [DispId(72)]
        public Control Find(GenericPredicate match)
        {
            return (Control)System.Array.Find<System.Web.UI.Control>(_array, (a) => ((System.Predicate<System.Web.UI.Control>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// The matches land in a newly allocated array, wrapped by the implicit conversion, so it
        /// does not share storage with this one.
        /// </summary>
        [DispId(73)]
        public ControlArray FindAll(GenericPredicate match)
        {
            return System.Array.FindAll<System.Web.UI.Control>(_array, (a) => ((System.Predicate<System.Web.UI.Control>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex<System.Web.UI.Control>(_array, (a) => ((System.Predicate<System.Web.UI.Control>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex<System.Web.UI.Control>(_array, startIndex, (a) => ((System.Predicate<System.Web.UI.Control>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Searches forward over count elements starting at startIndex and returns -1 when nothing
        /// matches.
        /// </summary>
        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex<System.Web.UI.Control>(_array, startIndex, count, (a) => ((System.Predicate<System.Web.UI.Control>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(77)]
        public Control FindLast(GenericPredicate match)
        {
            return (Control)System.Array.FindLast<System.Web.UI.Control>(_array, (a) => ((System.Predicate<System.Web.UI.Control>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex<System.Web.UI.Control>(_array, (a) => ((System.Predicate<System.Web.UI.Control>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Searches backward from startIndex down to index 0.
        /// </summary>
        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex<System.Web.UI.Control>(_array, startIndex, (a) => ((System.Predicate<System.Web.UI.Control>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex<System.Web.UI.Control>(_array, startIndex, count, (a) => ((System.Predicate<System.Web.UI.Control>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// The action is unwrapped and cast to Action of System.Web.UI.Control for each element, in
        /// index order.
        /// </summary>
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            System.Array.ForEach<System.Web.UI.Control>(_array, (a) => ((System.Action<System.Web.UI.Control>)ClrUtils.UnwrapObject(action)).Invoke(a));
        }

        /// <summary>
        /// An empty array yields true, because no element fails the predicate.
        /// </summary>
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            return System.Array.TrueForAll<System.Web.UI.Control>(_array, (a) => ((System.Predicate<System.Web.UI.Control>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        #endregion mscorlib::System.Array Methods

    }
}
