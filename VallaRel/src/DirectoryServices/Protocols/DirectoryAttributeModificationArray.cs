/*
 * Wraps a one-dimensional array of
 * System.DirectoryServices.Protocols.DirectoryAttributeModification so that callers working
 * through VallaRel wrapper types can use the System.Array operations on it. Each member is tagged
 * with a fixed DispIdAttribute number and forwards to the matching System.Array static or instance
 * call on the single backing field, after converting VallaRel argument types to their System
 * counterparts. Implicit conversions link the wrapper, the raw typed array and ClrObject. Apart
 * from Clone, FindAll and Resize, no member copies the array, so every wrapper, raw-array view and
 * interface view obtained from the same field sees the same elements.
 */
namespace VallaRel.DirectoryServices.Protocols {
    public class DirectoryAttributeModificationArray : IClrObject {
        /// <summary>
        /// The backing array that every member reads and writes. Constructors and conversions store
        /// a caller's array here by reference, so writes through the wrapper change that caller's
        /// array too. Resize is the only member that assigns it a new array object.
        /// </summary>
        private System.DirectoryServices.Protocols.DirectoryAttributeModification[] _array;
        /// <summary>
        /// The cast accepts only an array whose runtime type is DirectoryAttributeModification[];
        /// any other array type throws InvalidCastException. A null argument leaves the field null.
        /// </summary>
        public DirectoryAttributeModificationArray(System.Array array) {
            _array = (System.DirectoryServices.Protocols.DirectoryAttributeModification[])array;
        }
        public DirectoryAttributeModificationArray(global::System.DirectoryServices.Protocols.DirectoryAttributeModification[] array) {
            _array = array;
        }
        /// <summary>
        /// Every slot starts out null because the element type is a class. For example, a capacity
        /// of 3 gives three null entries and Length 3.
        /// </summary>
        public DirectoryAttributeModificationArray(int Capacity) {
            _array = new global::System.DirectoryServices.Protocols.DirectoryAttributeModification[Capacity];
        }
        /// <summary>
        /// Three inputs are told apart in order. A ClrObject holding another wrapper of this type
        /// shares that wrapper's backing array rather than copying it. A ClrObject holding an array
        /// is unwrapped and cast to the typed array. Anything else is taken to be a single element
        /// and placed in a new one-element array, so the final cast throws if it is not a
        /// DirectoryAttributeModification.
        /// </summary>
        public DirectoryAttributeModificationArray(ClrObject array) {
            if (array.Unwrap() is DirectoryAttributeModificationArray) {
                _array = ((DirectoryAttributeModificationArray)array.Unwrap())._array;
            } else if (array.IsArray) {
                _array = (global::System.DirectoryServices.Protocols.DirectoryAttributeModification[])VallaRel.Common.ClrUtils.UnWrapArray(array);
            } else {
                _array = new global::System.DirectoryServices.Protocols.DirectoryAttributeModification[] { (global::System.DirectoryServices.Protocols.DirectoryAttributeModification)array.Unwrap() };
            }
        }
        ~DirectoryAttributeModificationArray() {
            _array = null;
        }
        /// <summary>
        /// Null maps to null rather than to a wrapper around a null array. The new wrapper shares
        /// the given array.
        /// </summary>
        public static implicit operator DirectoryAttributeModificationArray(global::System.DirectoryServices.Protocols.DirectoryAttributeModification[] array) {
            return array == null ? null : new DirectoryAttributeModificationArray(array);
        }
        /// <summary>
        /// Returns the live backing array, so changes made through it show in the wrapper until a
        /// Resize replaces the field.
        /// </summary>
        public static implicit operator global::System.DirectoryServices.Protocols.DirectoryAttributeModification[](DirectoryAttributeModificationArray array) {
            return array == null ? null : array._array;
        }
        public static implicit operator DirectoryAttributeModificationArray(ClrObject array) {
            return (array == null) ? null : new DirectoryAttributeModificationArray(array);
        }

        /// <summary>
        /// The ClrObject is built around the wrapper itself, not around _array. A ClrObject made
        /// this way therefore takes the first branch of the ClrObject constructor above, and the
        /// round trip gives back a wrapper that shares the same array.
        /// </summary>
        public static implicit operator ClrObject(DirectoryAttributeModificationArray array) {
            return array == null ? null : new ClrObject(array);
        }
        
        #region System.Array
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public bool IsFixedSize {
            get { return _array.IsFixedSize; }
        }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public bool IsReadOnly {
            get { return _array.IsReadOnly; }
        }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public bool IsSynchronized {
            get { return _array.IsSynchronized; }
        }

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public int Length {
            get { return _array.Length; }
        }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public long LongLength {
            get { return _array.Length; }
        }

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public int Rank {
            get { return _array.Rank; }
        }

        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public object SyncRoot {
            get { return _array.SyncRoot; }
        }

        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public ClrObject SyncRoot_ {
            // Returns the same lock object as SyncRoot, converted to a ClrObject for callers that
            // work only with that type.
            get { return VallaRel.Common.ClrUtils.AsClrObject(_array.SyncRoot); }
        }

        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public DirectoryAttributeModification this[int Index] {
            get {
                return this.GetValue(Index);
            }
            set {
                this.SetValue(((DirectoryAttributeModification)(value)), Index);
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public int BinarySearch(DirectoryAttributeModification value) {
            // The array must already be sorted by the same ordering, or the result is undefined. A
            // hit returns the element's index. A miss returns the bitwise complement of the index
            // where the value would be inserted. For example, if a value falls between positions 0
            // and 1, the result is ~1, which is -2.
            return System.Array.BinarySearch(_array, ((global::System.DirectoryServices.Protocols.DirectoryAttributeModification)(value)));
        }

        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public int BinarySearch(DirectoryAttributeModification value, Collections.IComparer comparer) {
            // A null comparer is passed through as null, so the elements' own IComparable
            // implementation decides the order.
            return System.Array.BinarySearch(_array, ((global::System.DirectoryServices.Protocols.DirectoryAttributeModification)(value)), (comparer == null) ? null : comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public int BinarySearch(int index, int length, DirectoryAttributeModification value) {
            // Only the range from index to index + length - 1 is searched. A miss returns the
            // complement of an insertion point measured from the start of the whole array, not
            // from index.
            return System.Array.BinarySearch(_array, index, length, ((global::System.DirectoryServices.Protocols.DirectoryAttributeModification)(value)));
        }

        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public int BinarySearch(int index, int length, DirectoryAttributeModification value, Collections.IComparer comparer) {
            return System.Array.BinarySearch(_array, index, length, ((global::System.DirectoryServices.Protocols.DirectoryAttributeModification)(value)), (comparer == null) ? null : comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public void Clear(int index, int length) {
            // Sets length slots starting at index back to null. The array keeps its Length.
            System.Array.Clear(_array, index, length);
        }

        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public DirectoryAttributeModificationArray Clone() {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new DirectoryAttributeModificationArray((global::System.DirectoryServices.Protocols.DirectoryAttributeModification[])_array?.Clone());
        }

        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length) {
            // Copies length elements starting at sourceIndex. Either the whole copy succeeds or
            // the destination is left unchanged, and element types must be compatible without any
            // downcast.
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)(destinationArray), destinationIndex, length);
        }

        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public void Copy(Array destinationArray, int length) {
            // Copies the first length elements into the start of the destination array.
            System.Array.Copy(_array, (System.Array)(Array)(destinationArray), length);
        }

        [System.Runtime.InteropServices.DispIdAttribute(17)]
        public void Copy(Array destinationArray, long length) {
            System.Array.Copy(_array, (System.Array)(destinationArray), length);
        }

        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length) {
            // Copies length elements from sourceIndex in this array to destinationIndex in the
            // destination array. For example, (1, dest, 0, 2) copies elements 1 and 2 into dest[0]
            // and dest[1].
            System.Array.Copy(_array, sourceIndex, (System.Array)(destinationArray), destinationIndex, length);
        }

        [System.Runtime.InteropServices.DispIdAttribute(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length) {
            System.Array.Copy(_array, sourceIndex, (System.Array)(destinationArray), destinationIndex, length);
        }

        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public void CopyTo(Array array, int index) {
            // index is where writing starts in the destination array. The whole of this array is
            // copied there.
            _array.CopyTo((System.Array)(array), index);
        }

        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public void CopyTo(Array array, long index) {
            _array.CopyTo((System.Array)(array), index);
        }

        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator() {
            // The enumerator walks the live array. It is fetched through the non-generic
            // IEnumerable interface, so it yields elements as object.
            return global::VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(((System.Collections.IEnumerable) _array).GetEnumerator());
        }

        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public ICloneable AsICloneable() {
            // This is the same array object viewed through ICloneable, not a clone.
            return global::VallaRel.Common.ClrUtils.Wrap<ICloneable>(((global::System.ICloneable)(_array)));
        }

        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public VallaRel.Collections.IList AsIList() {
            // The IList view writes straight into the backing array. Because arrays have a fixed
            // size, its Add, Insert and Remove throw NotSupportedException.
            return global::VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(((global::System.Collections.IList)(_array)));
        }

        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public VallaRel.Collections.ICollection AsICollection() {
            return global::VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(((global::System.Collections.ICollection)(_array)));
        }

        [System.Runtime.InteropServices.DispIdAttribute(26)]
        public int GetLength(int dimension) {
            // The backing field is a one-dimensional array, so 0 is the only dimension these
            // methods accept.
            return _array.GetLength(dimension);
        }

        [System.Runtime.InteropServices.DispIdAttribute(27)]
        public long GetLongLength(int dimension) {
            return _array.GetLongLength(dimension);
        }

        [System.Runtime.InteropServices.DispIdAttribute(28)]
        public int GetLowerBound(int dimension) {
            // For dimension 0 the lower bound is always 0.
            return _array.GetLowerBound(dimension);
        }

        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public int GetUpperBound(int dimension) {
            // For dimension 0 the upper bound is Length - 1. For example, 5 elements give 4, and
            // an empty array gives -1.
            return _array.GetUpperBound(dimension);
        }

        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public DirectoryAttributeModification GetValue(int index) {
            // The element comes back as object. It is cast to the System type first and then
            // converted to the VallaRel wrapper type.
            return (DirectoryAttributeModification)(((global::System.DirectoryServices.Protocols.DirectoryAttributeModification)(_array.GetValue(index))));
        }

        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public DirectoryAttributeModification GetValue(long index) {
            return (DirectoryAttributeModification)(((global::System.DirectoryServices.Protocols.DirectoryAttributeModification)(_array.GetValue(index))));
        }

        [System.Runtime.InteropServices.DispIdAttribute(32)]
        public DirectoryAttributeModification GetValue(Int32Array indices) {
            // The VallaRel index array is converted to int[] before the call, and the number of
            // indices must equal Rank.
            return (DirectoryAttributeModification)(((global::System.DirectoryServices.Protocols.DirectoryAttributeModification)(_array.GetValue(((int[])(indices))))));
        }

        [System.Runtime.InteropServices.DispIdAttribute(33)]
        public DirectoryAttributeModification GetValue(Int64Array indices) {
            return (DirectoryAttributeModification)(((global::System.DirectoryServices.Protocols.DirectoryAttributeModification)(_array.GetValue(((long[])(indices))))));
        }

        [System.Runtime.InteropServices.DispIdAttribute(34)]
        public DirectoryAttributeModification GetValue(int index1, int index2) {
            return (DirectoryAttributeModification)(((global::System.DirectoryServices.Protocols.DirectoryAttributeModification)(_array.GetValue(index1, index2))));
        }

        [System.Runtime.InteropServices.DispIdAttribute(35)]
        public DirectoryAttributeModification GetValue(long index1, long index2) {
            return (DirectoryAttributeModification)(((global::System.DirectoryServices.Protocols.DirectoryAttributeModification)(_array.GetValue(index1, index2))));
        }

        [System.Runtime.InteropServices.DispIdAttribute(36)]
        public DirectoryAttributeModification GetValue(int index1, int index2, int index3) {
            return (DirectoryAttributeModification)(((global::System.DirectoryServices.Protocols.DirectoryAttributeModification)(_array.GetValue(index1, index2, index3))));
        }

        [System.Runtime.InteropServices.DispIdAttribute(37)]
        public DirectoryAttributeModification GetValue(long index1, long index2, long index3) {
            return (DirectoryAttributeModification)(((global::System.DirectoryServices.Protocols.DirectoryAttributeModification)(_array.GetValue(index1, index2, index3))));
        }

        [System.Runtime.InteropServices.DispIdAttribute(38)]
        public int IndexOf(DirectoryAttributeModification value) {
            // Compares elements with Equals and returns the first match, or -1 when there is none.
            return System.Array.IndexOf(_array, ((global::System.DirectoryServices.Protocols.DirectoryAttributeModification)(value)));
        }

        [System.Runtime.InteropServices.DispIdAttribute(39)]
        public int IndexOf(DirectoryAttributeModification value, int startIndex) {
            return System.Array.IndexOf(_array, ((global::System.DirectoryServices.Protocols.DirectoryAttributeModification)(value)), startIndex);
        }

        [System.Runtime.InteropServices.DispIdAttribute(40)]
        public int IndexOf(DirectoryAttributeModification value, int startIndex, int count) {
            // Searches count elements going forward from startIndex. For example, (v, 2, 3) checks
            // indices 2, 3 and 4.
            return System.Array.IndexOf(_array, ((global::System.DirectoryServices.Protocols.DirectoryAttributeModification)(value)), startIndex, count);
        }

        [System.Runtime.InteropServices.DispIdAttribute(41)]
        public void Initialize() {
            // The element type is a reference type, so Array.Initialize runs no constructors here
            // and the contents stay as they are.
            _array.Initialize();
        }

        [System.Runtime.InteropServices.DispIdAttribute(42)]
        public int LastIndexOf(DirectoryAttributeModification value) {
            return System.Array.LastIndexOf(_array, ((global::System.DirectoryServices.Protocols.DirectoryAttributeModification)(value)));
        }

        [System.Runtime.InteropServices.DispIdAttribute(43)]
        public int LastIndexOf(DirectoryAttributeModification value, int startIndex) {
            // Searches backward from startIndex toward index 0.
            return System.Array.LastIndexOf(_array, ((global::System.DirectoryServices.Protocols.DirectoryAttributeModification)(value)), startIndex);
        }

        [System.Runtime.InteropServices.DispIdAttribute(44)]
        public int LastIndexOf(DirectoryAttributeModification value, int startIndex, int count) {
            // Searches count elements going backward from startIndex. For example, (v, 4, 3)
            // checks indices 4, 3 and 2.
            return System.Array.LastIndexOf(_array, ((global::System.DirectoryServices.Protocols.DirectoryAttributeModification)(value)), startIndex, count);
        }

        [System.Runtime.InteropServices.DispIdAttribute(45)]
        public void Reverse() {
            System.Array.Reverse(_array);
        }

        [System.Runtime.InteropServices.DispIdAttribute(46)]
        public void Reverse(int index, int length) {
            // Reverses the elements in place within the range from index to index + length - 1,
            // and leaves the rest where they are.
            System.Array.Reverse(_array, index, length);
        }

        [System.Runtime.InteropServices.DispIdAttribute(47)]
        public void SetValue(DirectoryAttributeModification value, int index) {
            // The value comes first and the index second, which is the reverse of the indexer's
            // order.
            _array.SetValue(((global::System.DirectoryServices.Protocols.DirectoryAttributeModification)(value)), index);
        }

        [System.Runtime.InteropServices.DispIdAttribute(48)]
        public void SetValue(DirectoryAttributeModification value, long index) {
            _array.SetValue(((global::System.DirectoryServices.Protocols.DirectoryAttributeModification)(value)), index);
        }

        [System.Runtime.InteropServices.DispIdAttribute(49)]
        public void SetValue(DirectoryAttributeModification value, Int32Array indices) {
            _array.SetValue(((global::System.DirectoryServices.Protocols.DirectoryAttributeModification)(value)), ((int[])(indices)));
        }

        [System.Runtime.InteropServices.DispIdAttribute(50)]
        public void SetValue(DirectoryAttributeModification value, Int64Array indices) {
            _array.SetValue(((global::System.DirectoryServices.Protocols.DirectoryAttributeModification)(value)), ((long[])(indices)));
        }

        [System.Runtime.InteropServices.DispIdAttribute(51)]
        public void SetValue(DirectoryAttributeModification value, int index1, int index2) {
            _array.SetValue(((global::System.DirectoryServices.Protocols.DirectoryAttributeModification)(value)), index1, index2);
        }

        [System.Runtime.InteropServices.DispIdAttribute(52)]
        public void SetValue(DirectoryAttributeModification value, long index1, long index2) {
            _array.SetValue(((global::System.DirectoryServices.Protocols.DirectoryAttributeModification)(value)), index1, index2);
        }

        [System.Runtime.InteropServices.DispIdAttribute(53)]
        public void SetValue(DirectoryAttributeModification value, int index1, int index2, int index3) {
            _array.SetValue(((global::System.DirectoryServices.Protocols.DirectoryAttributeModification)(value)), index1, index2, index3);
        }

        [System.Runtime.InteropServices.DispIdAttribute(54)]
        public void SetValue(DirectoryAttributeModification value, long index1, long index2, long index3) {
            _array.SetValue(((global::System.DirectoryServices.Protocols.DirectoryAttributeModification)(value)), index1, index2, index3);
        }

        [System.Runtime.InteropServices.DispIdAttribute(55)]
        public void Sort() {
            // Sorts in place with the elements' own IComparable. The sort is not stable, so
            // elements that compare as equal may change their relative order.
            System.Array.Sort(_array);
        }

        [System.Runtime.InteropServices.DispIdAttribute(56)]
        public void Sort(Array keys, Array items) {
            // These keys/items overloads sort only the two arrays passed in, reordering items to
            // follow keys. They do not read or change _array.
            System.Array.Sort(((System.Array)(keys)), (System.Array)(items));
        }

        [System.Runtime.InteropServices.DispIdAttribute(57)]
        public void Sort(Collections.IComparer comparer) {
            System.Array.Sort(_array, (comparer == null) ? null : comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispIdAttribute(58)]
        public void Sort(Array keys, Array items, Collections.IComparer comparer) {
            System.Array.Sort(((System.Array)(keys)), (System.Array)(items), (comparer == null) ? null : comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispIdAttribute(59)]
        public void Sort(int index, int length) {
            // Sorts only the range from index to index + length - 1 and leaves the elements
            // outside it where they are.
            System.Array.Sort(_array, index, length);
        }

        [System.Runtime.InteropServices.DispIdAttribute(60)]
        public void Sort(Array keys, Array items, int index, int length) {
            System.Array.Sort(((System.Array)(keys)), (System.Array)(items), index, length);
        }

        [System.Runtime.InteropServices.DispIdAttribute(61)]
        public void Sort(int index, int length, Collections.IComparer comparer) {
            System.Array.Sort(_array, index, length, (comparer == null) ? null : comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispIdAttribute(62)]
        public void Sort(Array keys, Array items, int index, int length, Collections.IComparer comparer) {
            System.Array.Sort(((System.Array)(keys)), (System.Array)(items), index, length, (comparer == null) ? null : comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispIdAttribute(63)]
        public Type GetType() {
            // Declared without override, so it hides object.GetType when called through this
            // class. It reports the runtime type of the backing array, not of the wrapper;
            // GetWrappedType below gives the wrapper's own type.
            return ((Type)(_array.GetType()));
        }

        [System.Runtime.InteropServices.DispIdAttribute(64)]
        public object Unwrap() {
            // Returns the live backing array, not a copy.
            return _array;
        }

        [System.Runtime.InteropServices.DispIdAttribute(65)]
        public IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(_array);
        }

        [System.Runtime.InteropServices.DispIdAttribute(66)]
        public ClrObject AsClrObject() {
            return global::VallaRel.Common.ClrUtils.AsClrObject(_array);
        }

        [System.Runtime.InteropServices.DispIdAttribute(67)]
        public Array AsArray() {
            return ((Array)(((global::System.Array)(_array))));
        }

        [System.Runtime.InteropServices.DispIdAttribute(68)]
        public void Resize(int newSize) {
            // Array.Resize allocates a new array, copies as many elements as fit and stores it in
            // _array. For example, growing 3 elements to 5 adds two nulls, and shrinking to 2
            // drops the last element. Raw arrays, views or other wrappers taken before the call
            // keep pointing at the old array. If _array is null, a new array of newSize is
            // created.
            System.Array.Resize(ref _array, newSize);
        }

        [System.Runtime.InteropServices.DispIdAttribute(69)]
        public Type GetWrappedType() {
            // base.GetType() bypasses the hiding GetType above, so this returns the wrapper
            // class's type rather than the array's type.
            return ((Type)(base.GetType()));
        }

        [System.Runtime.InteropServices.DispIdAttribute(70)]
        public Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly() {
            // The read-only collection wraps the current backing array without copying it. Writes
            // made through this wrapper show in it until a Resize swaps the array.
            return global::VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }

        [System.Runtime.InteropServices.DispIdAttribute(71)]
        public bool Exists(GenericPredicate match) {
            // The lambda unwraps match and casts it to Predicate on every element. If the
            // unwrapped object is not that delegate type, the first element throws
            // InvalidCastException. An empty array never invokes the lambda, so Exists returns
            // false without ever unwrapping match.
            return System.Array.Exists(_array, (a => ((global::System.Predicate<global::System.DirectoryServices.Protocols.DirectoryAttributeModification>)(VallaRel.Common.ClrUtils.UnwrapObject(match)))(a)));
        }

        [System.Runtime.InteropServices.DispIdAttribute(72)]
        public DirectoryAttributeModification Find(GenericPredicate match) {
            // Returns the first matching element, or null when no element matches.
            return (DirectoryAttributeModification)(((global::System.DirectoryServices.Protocols.DirectoryAttributeModification)(System.Array.Find(_array, (a => ((global::System.Predicate<global::System.DirectoryServices.Protocols.DirectoryAttributeModification>)(VallaRel.Common.ClrUtils.UnwrapObject(match)))(a))))));
        }

        [System.Runtime.InteropServices.DispIdAttribute(73)]
        public DirectoryAttributeModificationArray FindAll(GenericPredicate match) {
            // Array.FindAll always returns a new array, and the implicit conversion wraps it. When
            // no element matches, the result is an empty wrapper, not null.
            return (DirectoryAttributeModificationArray)(((global::System.DirectoryServices.Protocols.DirectoryAttributeModification[])(System.Array.FindAll(_array, (a => ((global::System.Predicate<global::System.DirectoryServices.Protocols.DirectoryAttributeModification>)(VallaRel.Common.ClrUtils.UnwrapObject(match)))(a))))));
        }

        [System.Runtime.InteropServices.DispIdAttribute(74)]
        public int FindIndex(GenericPredicate match) {
            return System.Array.FindIndex(_array, (a => ((global::System.Predicate<global::System.DirectoryServices.Protocols.DirectoryAttributeModification>)(VallaRel.Common.ClrUtils.UnwrapObject(match)))(a)));
        }

        [System.Runtime.InteropServices.DispIdAttribute(75)]
        public int FindIndex(int startIndex, GenericPredicate match) {
            // Searches forward from startIndex to the end of the array and returns -1 when nothing
            // matches.
            return System.Array.FindIndex(_array, startIndex, (a => ((global::System.Predicate<global::System.DirectoryServices.Protocols.DirectoryAttributeModification>)(VallaRel.Common.ClrUtils.UnwrapObject(match)))(a)));
        }

        [System.Runtime.InteropServices.DispIdAttribute(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match) {
            // Searches count elements going forward from startIndex. For example, (2, 3, m) tests
            // indices 2, 3 and 4.
            return System.Array.FindIndex(_array, startIndex, count, (a => ((global::System.Predicate<global::System.DirectoryServices.Protocols.DirectoryAttributeModification>)(VallaRel.Common.ClrUtils.UnwrapObject(match)))(a)));
        }

        [System.Runtime.InteropServices.DispIdAttribute(77)]
        public DirectoryAttributeModification FindLast(GenericPredicate match) {
            // Scans from the end toward the start and returns the last match, or null when no
            // element matches.
            return (DirectoryAttributeModification)(((global::System.DirectoryServices.Protocols.DirectoryAttributeModification)(System.Array.FindLast(_array, (a => ((global::System.Predicate<global::System.DirectoryServices.Protocols.DirectoryAttributeModification>)(VallaRel.Common.ClrUtils.UnwrapObject(match)))(a))))));
        }

        [System.Runtime.InteropServices.DispIdAttribute(78)]
        public int FindLastIndex(GenericPredicate match) {
            return System.Array.FindLastIndex(_array, (a => ((global::System.Predicate<global::System.DirectoryServices.Protocols.DirectoryAttributeModification>)(VallaRel.Common.ClrUtils.UnwrapObject(match)))(a)));
        }

        [System.Runtime.InteropServices.DispIdAttribute(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match) {
            return System.Array.FindLastIndex(_array, startIndex, (a => ((global::System.Predicate<global::System.DirectoryServices.Protocols.DirectoryAttributeModification>)(VallaRel.Common.ClrUtils.UnwrapObject(match)))(a)));
        }

        [System.Runtime.InteropServices.DispIdAttribute(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match) {
            // Searches count elements going backward from startIndex. For example, (4, 3, m) tests
            // indices 4, 3 and 2.
            return System.Array.FindLastIndex(_array, startIndex, count, (a => ((global::System.Predicate<global::System.DirectoryServices.Protocols.DirectoryAttributeModification>)(VallaRel.Common.ClrUtils.UnwrapObject(match)))(a)));
        }

        [System.Runtime.InteropServices.DispIdAttribute(81)]
        public void ForEach(GenericAction action) {
            // The action runs once for each element, from index 0 upward, and receives the element
            // as the System type. As with the predicate methods, action is unwrapped and cast
            // inside the lambda on every call.
            System.Array.ForEach(_array, (a => ((global::System.Action<global::System.DirectoryServices.Protocols.DirectoryAttributeModification>)(VallaRel.Common.ClrUtils.UnwrapObject(action)))(a)));
        }

        [System.Runtime.InteropServices.DispIdAttribute(82)]
        public bool TrueForAll(GenericPredicate match) {
            // Returns true for an empty array, because no element can fail the test. Otherwise it
            // stops at the first element for which the predicate returns false.
            return System.Array.TrueForAll(_array, (a => ((global::System.Predicate<global::System.DirectoryServices.Protocols.DirectoryAttributeModification>)(VallaRel.Common.ClrUtils.UnwrapObject(match)))(a)));
        }
        #endregion
    }
}
