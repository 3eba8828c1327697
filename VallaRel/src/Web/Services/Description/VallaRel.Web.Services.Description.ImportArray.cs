/*
 * Wraps a one-dimensional array of System.Web.Services.Description.Import objects so that callers
 * working through ClrObject, the Common.ClrUtils helpers and COM dispatch can use the members of
 * System.Array on it. Every member forwards to the single field _array, which several paths share
 * by reference: the Import[] constructor and implicit operator, the ClrObject constructor when it
 * receives another ImportArray, and the conversion back to Import[]. Element values are cast
 * between the Import type and the library Import on the way in and out. Predicate and action
 * arguments are unwrapped back into delegates each time an element is tested.
 */
namespace VallaRel.Web.Services.Description 
{
    public class ImportArray : IClrObject
    {
        /// <summary>
        /// Held by reference, not copied, so writes through this wrapper are seen by everyone else
        /// holding the same array, until Resize swaps in a new one.
        /// </summary>
        private System.Web.Services.Description.Import[] _array;

        /// <summary>
        /// The cast requires the runtime type to be Import[], and any other array type throws
        /// InvalidCastException; null is accepted and leaves _array null.
        /// </summary>
        public ImportArray(System.Array array)
        {
            _array = (System.Web.Services.Description.Import[])array;
        }

        /// <summary>
        /// Stores the caller's array itself, so later SetValue, Sort or Reverse calls change that
        /// same array.
        /// </summary>
        public ImportArray(System.Web.Services.Description.Import[] array)
        {
            _array = array; 
        }

        /// <summary>
        /// Creates Capacity slots, each null; a negative Capacity throws OverflowException.
        /// </summary>
        public ImportArray(int Capacity)
        {
            _array = new System.Web.Services.Description.Import[Capacity];
        }

        /// <summary>
        /// Picks one of three sources: another ImportArray's backing array, shared rather than
        /// copied; an array unwrapped by ClrUtils.UnWrapArray, which must then be an Import[]; or a
        /// single unwrapped value placed in a new one-element array. A null argument is
        /// dereferenced here, so a caller that may pass null should go through the implicit
        /// operator, which returns null first.
        /// </summary>
        public ImportArray(ClrObject array)
        {
            if(array.Unwrap() is ImportArray)
            {
                _array = (array.Unwrap() as ImportArray)._array;
                return;
            }

            if (array.IsArray) { _array = (System.Web.Services.Description.Import[])Common.ClrUtils.UnWrapArray(array); return; }
            // Anything that is neither an ImportArray nor an array counts as one element, so one
            // Import becomes a length-1 array; an unwrapped value of another type throws
            // InvalidCastException.
            _array = new System.Web.Services.Description.Import[] { (System.Web.Services.Description.Import)array.Unwrap() };
            
        }

        ~ImportArray() {  _array = null; }

        /// <summary>
        /// Wraps without copying, so the returned wrapper and the caller's Import[] are the same
        /// storage; null maps to null instead of to a wrapper around null.
        /// </summary>
        public static implicit operator ImportArray(System.Web.Services.Description.Import[] array)
        {
            if (array == null) { return null; }
            return new ImportArray(array); 
        }
        /// <summary>
        /// Returns the backing array itself, not a copy; ImportCollection.CopyTo relies on this to
        /// hand its target to the library collection.
        /// </summary>
        public static implicit operator System.Web.Services.Description.Import[](ImportArray array)
        {
            if (array == null) { return null; }
            return array._array; 
        }
        /// <summary>
        /// Checks for null before the constructor, whose unwrapping would otherwise dereference
        /// null.
        /// </summary>
        public static implicit operator ImportArray(ClrObject array)
        {
            if (array == null) { return null; }
            return new ImportArray(array);
        }
        /// <summary>
        /// Wraps this wrapper object itself, unlike AsClrObject, which passes the inner array to
        /// ClrUtils.AsClrObject; the ImportArray(ClrObject) constructor checks for an ImportArray
        /// result so it can share the array instead of wrapping it again.
        /// </summary>
        public static implicit operator ClrObject(ImportArray array)
        {
            if (array == null) { return null; }
            return new ClrObject(array);
        }
        /// <summary>
        /// Each DispId fixes a member's COM dispatch number, so renumbering or reusing one changes
        /// which member an existing late-bound caller reaches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool IsFixedSize => _array.IsFixedSize;
        [System.Runtime.InteropServices.DispId(1)]
        public bool IsReadOnly => _array.IsReadOnly;
        [System.Runtime.InteropServices.DispId(2)]
        public bool IsSynchronized => _array.IsSynchronized;

        [System.Runtime.InteropServices.DispId(3)]
        public int Length => _array.Length;

        /// <summary>
        /// Widens the int Length instead of reading Array.LongLength, so the value never exceeds
        /// int.MaxValue.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public long LongLength => _array.Length;

        /// <summary>
        /// An Import[] is a one-dimensional vector, so this is 1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public int Rank => _array.Rank;
        [System.Runtime.InteropServices.DispId(6)]
        public object SyncRoot => _array.SyncRoot;

        /// <summary>
        /// Same lock object as SyncRoot, wrapped through ClrUtils.AsClrObject for callers that only
        /// handle ClrObject values.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject SyncRoot_ => Common.ClrUtils.AsClrObject(_array.SyncRoot);

        /// <summary>
        /// Reads and writes go through GetValue and SetValue, where the value comes before the
        /// index; an index outside 0..Length-1 throws IndexOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public Import this[int Index] 
        { 
            get { return GetValue(Index); }
            set { SetValue(value, Index);}
        }

        /// <summary>
        /// The array must already be sorted by the same ordering, here the default comparer. When
        /// the value is absent, the result is the bitwise complement of its insertion point, e.g.
        /// searching b in [a, c] returns ~1, which is -2.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public int BinarySearch(Import value)
        {
            return System.Array.BinarySearch<System.Web.Services.Description.Import>(_array, value);
        }

        /// <summary>
        /// A null comparer is passed on as null, so System.Array falls back to the default
        /// comparison, as in the one-argument overload.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public int BinarySearch(Import value, Collections.IComparer comparer)
        {
            return System.Array.BinarySearch(_array, (System.Web.Services.Description.Import)value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Searches only the slice from index up to index + length; the returned index is still
        /// relative to the whole array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public int BinarySearch(int index, int length, Import value)
        {
            return System.Array.BinarySearch<System.Web.Services.Description.Import>(_array, index, length, value);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public int BinarySearch(int index, int length, Import value, Collections.IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, (System.Web.Services.Description.Import)value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sets the slots from index up to index + length to null; the array keeps its length.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public void Clear(int index, int length)
        {
            System.Array.Clear(_array, index, length);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public ImportArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new ImportArray((System.Web.Services.Description.Import[])_array?.Clone());
        }

        /// <summary>
        /// Unlike Copy, either all length elements are copied or the destination is left unchanged,
        /// and element types that would need a cast or conversion are refused with an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies the first length elements into the destination starting at its index 0.
        /// </summary>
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
        /// Moves length elements from sourceIndex here to destinationIndex there, e.g. sourceIndex
        /// 2, destinationIndex 0, length 3 copies elements 2, 3 and 4 into slots 0 to 2.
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
        /// Copies the whole array starting at index in the destination, so the destination needs at
        /// least index + Length slots.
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
        /// The enumerator reads the array held when it is created; a later Resize leaves it on the
        /// old array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public Collections.IEnumerator AsIEnumerator()
        {
            return Common.ClrUtils.Wrap<Collections.IEnumerator>(_array.GetEnumerator());
        }

        /// <summary>
        /// These three views wrap the current backing array, not a copy, so writes through the
        /// IList view change this wrapper's elements; after Resize they still point at the old
        /// array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public ICloneable AsICloneable()
        {
            return Common.ClrUtils.Wrap<ICloneable>(_array);
        }

        [System.Runtime.InteropServices.DispId(24)]
        public Collections.IList AsIList()
        {
            return Common.ClrUtils.Wrap<Collections.IList>(_array);
        }

        [System.Runtime.InteropServices.DispId(25)]
        public Collections.ICollection AsICollection()
        {
            return Common.ClrUtils.Wrap<Collections.ICollection>(_array);
        }
        /// <summary>
        /// GetLength(0) equals Length; any other dimension throws IndexOutOfRangeException.
        /// </summary>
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
        /// With dimension 0 the lower bound is 0 and the upper bound is Length - 1, e.g. 4 for five
        /// elements.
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
        /// Array.GetValue yields object, which is cast to the library Import and then to the
        /// wrapper Import.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        public Import GetValue(int index)
        {
            return (Import)(System.Web.Services.Description.Import)_array.GetValue(index);
        }

        [System.Runtime.InteropServices.DispId(31)]
        public Import GetValue(long index)
        {
            return (Import)(System.Web.Services.Description.Import)_array.GetValue(index);
        }

        /// <summary>
        /// The indices array must hold exactly one entry because Import[] has rank 1; any other
        /// count throws ArgumentException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public Import GetValue(Int32Array indices)
        {
            return (Import)(System.Web.Services.Description.Import)_array.GetValue((int[])indices);
        }

        [System.Runtime.InteropServices.DispId(33)]
        public Import GetValue(Int64Array indices)
        {
            return (Import)(System.Web.Services.Description.Import)_array.GetValue((long[])indices);
        }

        /// <summary>
        /// Two- and three-index forms apply to multi-dimensional arrays; on this rank-1 array
        /// Array.GetValue throws ArgumentException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]
        public Import GetValue(int index1, int index2)
        {
            return (Import)(System.Web.Services.Description.Import)_array.GetValue(index1, index2);
        }

        [System.Runtime.InteropServices.DispId(35)]
        public Import GetValue(long index1, long index2)
        {
            return (Import)(System.Web.Services.Description.Import)_array.GetValue(index1, index2);
        }

        [System.Runtime.InteropServices.DispId(36)]
        public Import GetValue(int index1, int index2, int index3)
        {
            return (Import)(System.Web.Services.Description.Import)_array.GetValue(index1, index2, index3);
        }

        [System.Runtime.InteropServices.DispId(37)]
        public Import GetValue(long index1, long index2, long index3)
        {
            return (Import)(System.Web.Services.Description.Import)_array.GetValue(index1, index2, index3);
        }

        /// <summary>
        /// Compares with the default equality comparer, scanning from the front, and returns -1
        /// when nothing matches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]
        public int IndexOf(Import value)
        {
            return System.Array.IndexOf<System.Web.Services.Description.Import>(_array, value);
        }

        [System.Runtime.InteropServices.DispId(39)]
        public int IndexOf(Import value, int startIndex)
        {
            return System.Array.IndexOf<System.Web.Services.Description.Import>(_array, value, startIndex);
        }

        /// <summary>
        /// Examines count elements from startIndex on, e.g. startIndex 3, count 2 checks indices 3
        /// and 4 only.
        /// </summary>
        [System.Runtime.InteropServices.DispId(40)]
        public int IndexOf(Import value, int startIndex, int count)
        {
            return System.Array.IndexOf<System.Web.Services.Description.Import>(_array, value, startIndex, count);
        }

        /// <summary>
        /// Array.Initialize only runs value-type constructors, so on this array of references it
        /// leaves every element as it is.
        /// </summary>
        [System.Runtime.InteropServices.DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }

        [System.Runtime.InteropServices.DispId(42)]
        public int LastIndexOf(Import value)
        {
            return System.Array.LastIndexOf<System.Web.Services.Description.Import>(_array, value);
        }

        /// <summary>
        /// Searches backward from startIndex toward the front; with count, startIndex 4, count 3
        /// examines indices 4, 3 and 2.
        /// </summary>
        [System.Runtime.InteropServices.DispId(43)]
        public int LastIndexOf(Import value, int startIndex)
        {
            return System.Array.LastIndexOf<System.Web.Services.Description.Import>(_array, value, startIndex);
        }

        [System.Runtime.InteropServices.DispId(44)]
        public int LastIndexOf(Import value, int startIndex, int count)
        {
            return System.Array.LastIndexOf<System.Web.Services.Description.Import>(_array, value, startIndex, count);
        }

        /// <summary>
        /// Reverses in place, so any other holder of the same array sees the new order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }

        [System.Runtime.InteropServices.DispId(46)]
        public void Reverse(int index, int length)
        {
            System.Array.Reverse(_array, index, length);
        }

        /// <summary>
        /// Value first and index second, as in Array.SetValue; the value is converted to the
        /// library Import before it is stored.
        /// </summary>
        [System.Runtime.InteropServices.DispId(47)]
        public void SetValue(Import value, int index)
        {
            _array.SetValue((System.Web.Services.Description.Import)value, index);
        }

        [System.Runtime.InteropServices.DispId(48)]
        public void SetValue(Import value, long index)
        {
            _array.SetValue((System.Web.Services.Description.Import)value, index);
        }

        /// <summary>
        /// As with GetValue, indices must contain a single entry for this rank-1 array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(49)]
        public void SetValue(Import value, Int32Array indices)
        {
            _array.SetValue((System.Web.Services.Description.Import)value, (int[])indices);
        }

        [System.Runtime.InteropServices.DispId(50)]
        public void SetValue(Import value, Int64Array indices)
        {
            _array.SetValue((System.Web.Services.Description.Import)value, (long[])indices);
        }

        [System.Runtime.InteropServices.DispId(51)]
        public void SetValue(Import value, int index1, int index2)
        {
            _array.SetValue((System.Web.Services.Description.Import)value, index1, index2);
        }

        [System.Runtime.InteropServices.DispId(52)]
        public void SetValue(Import value, long index1, long index2)
        {
            _array.SetValue((System.Web.Services.Description.Import)value, index1, index2);
        }

        [System.Runtime.InteropServices.DispId(53)]
        public void SetValue(Import value, int index1, int index2, int index3)
        {
            _array.SetValue((System.Web.Services.Description.Import)value, index1, index2, index3);
        }

        [System.Runtime.InteropServices.DispId(54)]
        public void SetValue(Import value, long index1, long index2, long index3)
        {
            _array.SetValue((System.Web.Services.Description.Import)value, index1, index2, index3);
        }

        /// <summary>
        /// Sorts the backing array in place with the default comparer, which throws
        /// InvalidOperationException when the elements cannot be compared.
        /// </summary>
        [System.Runtime.InteropServices.DispId(55)]
        public void Sort()
        {
            System.Array.Sort<System.Web.Services.Description.Import>(_array);
        }

        /// <summary>
        /// Works only on the two arrays passed in, sorting keys and rearranging items to match;
        /// this wrapper's own array is neither read nor changed, as in the other keys and items
        /// overloads.
        /// </summary>
        [System.Runtime.InteropServices.DispId(56)]
        public void Sort(Array keys, Array items)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        [System.Runtime.InteropServices.DispId(57)]
        public void Sort(Collections.IComparer comparer)
        {
            System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispId(58)]
        public void Sort(Array keys, Array items, Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sorts only the slice from index up to index + length, leaving elements outside it where
        /// they were.
        /// </summary>
        [System.Runtime.InteropServices.DispId(59)]
        public void Sort(int index, int length)
        {
            System.Array.Sort<System.Web.Services.Description.Import>(_array, index, length);
        }

        [System.Runtime.InteropServices.DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

        [System.Runtime.InteropServices.DispId(61)]
        public void Sort(int index, int length, Collections.IComparer comparer)
        {
            System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }
        /// <summary>
        /// Hides object.GetType and reports the inner array's type, Import[], while GetWrappedType
        /// reports this wrapper's own runtime type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(63)]
        public new Type GetType()
        {
            return _array.GetType();
        }

        /// <summary>
        /// Returns the shared backing array itself, so callers that modify it modify this wrapper's
        /// contents.
        /// </summary>
        [System.Runtime.InteropServices.DispId(64)]
        public object Unwrap()
        {
            return _array;
        }
        [System.Runtime.InteropServices.DispId(65)]
        public IntPtr AsPointer()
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
            return (System.Array)_array;
        }
        /// <summary>
        /// When the size changes, Array.Resize allocates a new array, copies as many elements as
        /// fit and stores it in _array. For example, length 3 resized to 5 keeps three elements and
        /// adds two nulls, and resized to 1 keeps only the first. Arrays obtained earlier through
        /// Unwrap, the implicit conversion or the As views keep the old storage; a negative newSize
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(68)]
        public void Resize(int newSize)
        {
            System.Array.Resize<System.Web.Services.Description.Import>(ref _array, newSize);
        }

        [System.Runtime.InteropServices.DispId(69)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// The read-only view reflects later writes to the current array but not a later Resize.
        /// </summary>
        [System.Runtime.InteropServices.DispId(70)]
        public Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            return Common.ClrUtils.Wrap<Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }

        /// <summary>
        /// The match object is unwrapped and cast to a Predicate of the library Import inside the
        /// lambda, once for each element tested, and a match that is not such a predicate throws
        /// InvalidCastException on the first element. On an empty array it is never unwrapped, so
        /// Exists returns false whatever match holds.
        /// </summary>
        [System.Runtime.InteropServices.DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            return System.Array.Exists<System.Web.Services.Description.Import>(_array, a => ((System.Predicate<System.Web.Services.Description.Import>)Common.ClrUtils.UnwrapObject(match))(a));
        }

        /// <summary>
        /// The library search yields null when no element matches, before the conversion to the
        /// wrapper Import.
        /// </summary>
        [System.Runtime.InteropServices.DispId(72)]
        public Import Find(GenericPredicate match)
        {
            return (Import)System.Array.Find<System.Web.Services.Description.Import>(_array, a => ((System.Predicate<System.Web.Services.Description.Import>)Common.ClrUtils.UnwrapObject(match))(a));
        }

        /// <summary>
        /// FindAll builds a new array of the matches, which the implicit operator wraps, so the
        /// result shares no storage with this one; with no matches it is a zero-length array, not
        /// null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(73)]
        public ImportArray FindAll(GenericPredicate match)
        {
            return (ImportArray)System.Array.FindAll(_array, a => ((System.Predicate<System.Web.Services.Description.Import>)Common.ClrUtils.UnwrapObject(match))(a));
        }

        /// <summary>
        /// Returns -1 when no element matches; the startIndex overloads search from startIndex
        /// onward.
        /// </summary>
        [System.Runtime.InteropServices.DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex(_array, a => ((System.Predicate<System.Web.Services.Description.Import>)Common.ClrUtils.UnwrapObject(match))(a));
        }

        [System.Runtime.InteropServices.DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, a => ((System.Predicate<System.Web.Services.Description.Import>)Common.ClrUtils.UnwrapObject(match))(a));
        }

        [System.Runtime.InteropServices.DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, a => ((System.Predicate<System.Web.Services.Description.Import>)Common.ClrUtils.UnwrapObject(match))(a));
        }

        [System.Runtime.InteropServices.DispId(77)]
        public Import FindLast(GenericPredicate match)
        {
            return (Import)System.Array.FindLast(_array, a => ((System.Predicate<System.Web.Services.Description.Import>)Common.ClrUtils.UnwrapObject(match))(a));
        }

        /// <summary>
        /// Searches backward from the end; with startIndex and count it checks count elements
        /// ending at startIndex, e.g. startIndex 5, count 2 tests indices 5 and 4.
        /// </summary>
        [System.Runtime.InteropServices.DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, a => ((System.Predicate<System.Web.Services.Description.Import>)Common.ClrUtils.UnwrapObject(match))(a));
        }

        [System.Runtime.InteropServices.DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, a => ((System.Predicate<System.Web.Services.Description.Import>)Common.ClrUtils.UnwrapObject(match))(a));
        }

        [System.Runtime.InteropServices.DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, a => ((System.Predicate<System.Web.Services.Description.Import>)Common.ClrUtils.UnwrapObject(match))(a));
        }

        /// <summary>
        /// Runs the action on each element in index order, unwrapping it again for every element;
        /// on an empty array it is never unwrapped.
        /// </summary>
        [System.Runtime.InteropServices.DispId(81)]
        public void ForEach(GenericAction action)
        {
            System.Array.ForEach(_array, a => ((System.Action<System.Web.Services.Description.Import>)Common.ClrUtils.UnwrapObject(action))(a));
        }

        /// <summary>
        /// Stops at the first element for which the predicate is false; an empty array yields true
        /// without unwrapping match.
        /// </summary>
        [System.Runtime.InteropServices.DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            return System.Array.TrueForAll(_array, a => ((System.Predicate<System.Web.Services.Description.Import>)Common.ClrUtils.UnwrapObject(match))(a));
        }
    }
}
