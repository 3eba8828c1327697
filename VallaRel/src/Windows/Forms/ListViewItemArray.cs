/*
 * Wraps a WinForms ListViewItem array so it can be reached through dispatch IDs. Every member
 * forwards to the one stored array, mostly through System.Array's static methods, and casts
 * between the ListViewItem wrapper type and System.Windows.Forms.ListViewItem at each call.
 * Implicit conversions move freely between this wrapper, the raw array and ClrObject without
 * copying, so several wrappers and raw references can share one array. The predicate and action
 * methods unwrap the caller's delegate per element and hand it to the matching System.Array search
 * or loop.
 */
using System;
using VallaRel;
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Forms
{
    public class ListViewItemArray : IClrObject
    {
        /// <summary>
        /// The only state. Every member reads through this field, the array-taking constructors
        /// store the given reference rather than a copy, and Resize replaces it with a new array.
        /// </summary>
        private System.Windows.Forms.ListViewItem[] _array;
	
        /// <summary>
        /// The cast throws InvalidCastException unless the argument is a ListViewItem[] (or a
        /// covariant subtype array); a null argument leaves the field null.
        /// </summary>
        public ListViewItemArray(System.Array array)
        {
            _array = (System.Windows.Forms.ListViewItem[])array;
        }
        
        public ListViewItemArray(System.Windows.Forms.ListViewItem[] array)
        {
            this._array = array;
        }

        /// <summary>
        /// Every slot starts null; a negative Capacity makes the allocation throw
        /// OverflowException.
        /// </summary>
        public ListViewItemArray(int Capacity)
        {
            _array = new System.Windows.Forms.ListViewItem[Capacity];
        }
        
        /// <summary>
        /// The wrapper check comes first so a ClrObject around another ListViewItemArray shares
        /// that array instead of unwrapping it; otherwise an array is unwrapped, and any other
        /// value becomes a one-element array holding that single item.
        /// </summary>
        public ListViewItemArray(ClrObject array)
        {
            if (array.Unwrap() is  ListViewItemArray)
            {
                _array = ((ListViewItemArray)array.Unwrap())._array;
            }
            else if (array.IsArray)
            {
                _array = (System.Windows.Forms.ListViewItem[]) ClrUtils.UnWrapArray(array);
            } else {
                _array = new System.Windows.Forms.ListViewItem[] { (System.Windows.Forms.ListViewItem)array.Unwrap() };
            }
        }

        ~ListViewItemArray()
        {
            _array = null;
        }

        /// <summary>
        /// A null array maps to a null wrapper, not to a wrapper holding null.
        /// </summary>
        public static implicit operator ListViewItemArray(System.Windows.Forms.ListViewItem[] array)
        {
            if (array == null)
            {
                return null;
            } else
            {
                return new ListViewItemArray(array);
            }
        }

        /// <summary>
        /// Hands out the internal array itself, so writes through the result are seen by this
        /// wrapper.
        /// </summary>
        public static implicit operator System.Windows.Forms.ListViewItem[](ListViewItemArray array)
        {
            if (array==null)
            {
                return null;
            } else
            {
                return array._array;
            }
        }
        
        /// <summary>
        /// Non-null values go through the three-way ClrObject constructor.
        /// </summary>
        public static implicit operator ListViewItemArray(ClrObject array)
        {
            if (array == null)
            {
                return null;
            } else
            {
                 return new ListViewItemArray(array);
            }
        }

        /// <summary>
        /// Wraps this wrapper, not the raw array, so converting back through the ClrObject operator
        /// takes the first constructor branch and reuses the same array; AsClrObject wraps the raw
        /// array instead.
        /// </summary>
        public static implicit operator ClrObject(ListViewItemArray array)
        {
            if (array==null)
            {
                return null;
            } else
            {
                return new ClrObject((object)array);
            }
        }

        [DispId(0)]
        public bool IsFixedSize {
            get {
                // For a .NET array this is always true; elements can change but the length cannot.
                return _array.IsFixedSize;
            }
        }
        
        [DispId(1)]
        public bool IsReadOnly {
            get {
                return _array.IsReadOnly;
            }
        }
        
        [DispId(2)]
        public bool IsSynchronized {
            get {
                return _array.IsSynchronized;
            }
        }
        
        [DispId(3)]
        public int Length {
            get {
                return _array.Length;
            }
        }
        
        [DispId(4)]
        public long LongLength {
            get {
                // Reads the int Length and widens it, which equals the array's long length for any
                // array this size.
                return _array.Length;
            }
        }
        
        [DispId(5)]
        public int Rank {
            get {
                return _array.Rank;
            }
        }
        
        [DispId(6)]
        public object SyncRoot {
            get {
                return _array.SyncRoot;
            }
        }
        
        
        [DispId(7)]
        public ClrObject SyncRoot_ {
            get {
                return ClrUtils.AsClrObject(_array.SyncRoot);
            }
        }
        
        /// <summary>
        /// Delegates to the int GetValue and SetValue overloads, so an index outside 0..Length-1
        /// throws from System.Array.
        /// </summary>
        [DispId(8)]
        public ListViewItem this[int Index] {
            get {
                return GetValue(Index);
            }
            set {
               SetValue(value, Index);
            }
        }

        /// <summary>
        /// The array must already be sorted by the same ordering; a miss returns the bitwise
        /// complement of the insertion point, e.g. a value belonging between indices 1 and 2
        /// returns ~2, which is -3.
        /// </summary>
        [DispId(9)]
        public int BinarySearch(ListViewItem value) {
            return System.Array.BinarySearch(_array, (System.Windows.Forms.ListViewItem)value);
        }
        
        [DispId(10)]
        public int BinarySearch(ListViewItem value, VallaRel.Collections.IComparer comparer) {
            // A null comparer passes null, which makes System.Array use its default comparison.
            return System.Array.BinarySearch((System.Array)_array, (object)(System.Windows.Forms.ListViewItem)value, comparer == null ? null : comparer.AsObject);
        }

        [DispId(11)]
        public int BinarySearch(int index, int length, ListViewItem value) {
            // Searches only the slice starting at index with length elements, which must lie
            // inside the array.
            return System.Array.BinarySearch(_array, index, length, (System.Windows.Forms.ListViewItem)value);
        }
        
        [DispId(12)]
        public int BinarySearch(int index, int length, ListViewItem value, VallaRel.Collections.IComparer comparer) {
            return System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.Windows.Forms.ListViewItem)value, comparer == null ? null : comparer.AsObject);
        }

        [DispId(13)]
        public void Clear(int index, int length) {
            // Sets the slots to null without changing the length; Clear(1, 2) on five items nulls
            // indices 1 and 2.
            System.Array.Clear(_array, index, length);
        }

        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [DispId(14)]
        public ListViewItemArray Clone() {
            // A null field gives a clone that also holds null rather than throwing.
            return new ListViewItemArray((System.Windows.Forms.ListViewItem[])_array?.Clone());
        }
        
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length) {
            // Unlike Copy, either every element is copied or the destination is left unchanged on
            // failure.
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(16)]
        public void Copy(Array destinationArray, int length) {
            // Copies length elements starting from index 0 of both arrays.
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }
        
        [DispId(17)]
        public void Copy(Array destinationArray, long length) {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }
        
        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length) {
            // When source and destination are the same array, overlapping ranges are still copied
            // as if through a temporary buffer.
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }
        
        [DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length) {
            
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(20)]
        public void CopyTo(Array array, int index) {
            // Writes the whole array starting at index, so the destination needs index + Length
            // slots.
            _array.CopyTo((System.Array)array, index);
        }
        
        [DispId(21)]
        public void CopyTo(Array array, long index) {
            _array.CopyTo((System.Array)array, index);
        }
        
        [DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator() {
            // The enumerator runs over the live array, so later SetValue calls are visible to it.
            var wrapped_obj = ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
            return wrapped_obj;
        }

        [DispId(23)]
        public ICloneable AsICloneable() {
            return ClrUtils.Wrap<ICloneable>(_array);
        }

        [DispId(24)]
        public VallaRel.Collections.IList AsIList() {
            // The list view shares this array; its Add, Remove and Insert throw
            // NotSupportedException because arrays are fixed-size.
            return ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
        }
        
        [DispId(25)]
        public VallaRel.Collections.ICollection AsICollection() {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
        }

        [DispId(26)]
        public int GetLength(int dimension) {
            // The array has rank 1, so only dimension 0 is valid; any other dimension throws
            // IndexOutOfRangeException.
            return _array.GetLength(dimension);
        }

        [DispId(27)]
        public long GetLongLength(int dimension) {
            return _array.GetLongLength(dimension);
        }

        [DispId(28)]
        public int GetLowerBound(int dimension) {
            return _array.GetLowerBound(dimension);
        }

        [DispId(29	)]
        public int GetUpperBound(int dimension) {
            // Gives Length - 1, e.g. 4 for five items and -1 for an empty array.
            return _array.GetUpperBound(dimension);
        }
        
        [DispId(30)]
        public ListViewItem GetValue(int index) {
            // The element is read as object, cast to the WinForms type, then converted to the
            // wrapper type.
            return (ListViewItem)(System.Windows.Forms.ListViewItem)_array.GetValue(index);
        }
        
        [DispId(31)]
        public ListViewItem GetValue(long index) {
            return (ListViewItem)(System.Windows.Forms.ListViewItem)_array.GetValue(index);
        }
        
        [DispId(32)]
        public ListViewItem GetValue(Int32Array indices) {
            return (ListViewItem)(System.Windows.Forms.ListViewItem)_array.GetValue((int[])indices);
        }
        
        [DispId(33)]
        public ListViewItem GetValue(Int64Array indices) {
            return (ListViewItem)(System.Windows.Forms.ListViewItem)_array.GetValue((long[])indices);
        }
        
        [DispId(34)]
        public ListViewItem GetValue(int index1, int index2) {
            // Because the array has one dimension, this and the other multi-index overloads throw
            // ArgumentException on use; the single-index and one-element index-array forms work.
            return (ListViewItem)(System.Windows.Forms.ListViewItem)_array.GetValue(index1, index2);
        }
        
        [DispId(35)]
        public ListViewItem GetValue(long index1, long index2) {
            return (ListViewItem)(System.Windows.Forms.ListViewItem)_array.GetValue(index1, index2);
        }
        
        [DispId(36)]
        public ListViewItem GetValue(int index1, int index2, int index3) {
            return (ListViewItem)(System.Windows.Forms.ListViewItem)_array.GetValue(index1, index2, index3);
        }
        
        [DispId(37)]
        public ListViewItem GetValue(long index1, long index2, long index3) {
            return (ListViewItem)(System.Windows.Forms.ListViewItem)_array.GetValue(index1, index2, index3);
        }

        [DispId(38)]
        public int IndexOf(ListViewItem value) {
            // Compares with Equals and returns -1 when no element matches.
            return System.Array.IndexOf(_array, (System.Windows.Forms.ListViewItem)value);
        }

        [DispId(39)]
        public int IndexOf(ListViewItem value, int startIndex) {
            return System.Array.IndexOf(_array, (System.Windows.Forms.ListViewItem)value, startIndex);
        }

        [DispId(40)]
        public int IndexOf(ListViewItem value, int startIndex, int count) {
            return System.Array.IndexOf(_array, (System.Windows.Forms.ListViewItem)value, startIndex, count);
        }

        [DispId(41)]
        public void Initialize() {
            // Elements are a reference type, so this leaves every slot as it is.
            _array.Initialize();
        }
        
        [DispId(42)]
        public int LastIndexOf(ListViewItem value) {
            return System.Array.LastIndexOf(_array, (System.Windows.Forms.ListViewItem)value);
        }

        [DispId(43)]
        public int LastIndexOf(ListViewItem value, int startIndex) {
            return System.Array.LastIndexOf(_array, (System.Windows.Forms.ListViewItem)value, startIndex);
        }

        [DispId(44)]
        public int LastIndexOf(ListViewItem value, int startIndex, int count) {
            // Scans backward over count elements ending at startIndex; LastIndexOf(v, 4, 3) checks
            // indices 4, 3 and 2.
            return System.Array.LastIndexOf(_array, (System.Windows.Forms.ListViewItem)value, startIndex, count);
        }

        [DispId(45)]
        public void Reverse() {
            System.Array.Reverse(_array);
        }

        [DispId(46)]
        public void Reverse(int index, int length) {
            // Reverses in place within the range; Reverse(1, 3) turns [a,b,c,d,e] into
            // [a,d,c,b,e].
            System.Array.Reverse(_array, index, length);
        }

        
        [DispId(47)]
        public void SetValue(ListViewItem value, int index) {
            // Writes into the shared array, so the raw array and every wrapper of it see the new
            // item.
            _array.SetValue((System.Windows.Forms.ListViewItem)value, index);
        }
        
        [DispId(48)]
        public void SetValue(ListViewItem value, long index) {
            _array.SetValue((System.Windows.Forms.ListViewItem)value, index);
        }
        
        [DispId(49)]
        public void SetValue(ListViewItem value, Int32Array indices) {
            _array.SetValue((System.Windows.Forms.ListViewItem)value, (int[])indices);
        }
        
        [DispId(50)]
        public void SetValue(ListViewItem value, Int64Array indices) {
            _array.SetValue((System.Windows.Forms.ListViewItem)value, (long[])indices);
        }
        
        [DispId(51)]
        public void SetValue(ListViewItem value, int index1, int index2) {
            _array.SetValue((System.Windows.Forms.ListViewItem)value, index1, index2);
        }
        
        [DispId(52)]
        public void SetValue(ListViewItem value, long index1, long index2) {
            _array.SetValue((System.Windows.Forms.ListViewItem)value, index1, index2);
        }
        
        [DispId(53)]
        public void SetValue(ListViewItem value, int index1, int index2, int index3) {
            _array.SetValue((System.Windows.Forms.ListViewItem)value, index1, index2, index3);
        }
        
        [DispId(54)]
        public void SetValue(ListViewItem value, long index1, long index2, long index3) {
            _array.SetValue((System.Windows.Forms.ListViewItem)value, index1, index2, index3);
        }

        [DispId(55)]
        public void Sort() {
            System.Array.Sort(_array);
        }

        [DispId(56)]
        public void Sort(Array keys, Array items) {
            // Leaves this wrapper's array untouched and sorts the two given arrays together by
            // keys; keys [3,1,2] with items [x,y,z] become [1,2,3] and [y,z,x].
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }
        
        [DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer) {
            System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject);
        }

        [DispId(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer) {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        }

        [DispId(59)]
        public void Sort(int index, int length) {
            System.Array.Sort(_array, index, length);
        }

        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length) {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }
        
        [DispId(61)]
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer) {
            System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject);
        }

        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer) {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Hides object.GetType and reports the wrapped array's type; GetWrappedType gives this
        /// wrapper's own runtime type.
        /// </summary>
        [DispId(63)]
        public Type GetType() {
            return _array.GetType();
        }
        
        [DispId(64)]
        public object Unwrap()
        {
            // Returns the same array reference, not a copy.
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
        
        [DispId(68)]
        public void Resize(int newSize)
        {
            // Allocates a new array, copies the first min(old, new) elements and stores it;
            // resizing three items to five leaves slots 3 and 4 null. References taken earlier
            // from Unwrap or the conversions keep the old array.
            System.Array.Resize(ref _array, newSize);
        }
        
        [DispId(69)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly() {
            // The read-only view shares the current array, so it reflects later SetValue calls but
            // not a later Resize.
            var wrapped_obj = ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
            return wrapped_obj;
        }

        [DispId(71)]
        public bool Exists(GenericPredicate match) {
            // The delegate is unwrapped and cast on every element, so a match that is not a
            // Predicate of the WinForms item throws InvalidCastException at the first element; on
            // an empty array it never runs and the result is false.
            return System.Array.Exists(_array, (item) => { 
                return ((System.Predicate<System.Windows.Forms.ListViewItem>)ClrUtils.UnwrapObject(match)).Invoke(item);
            });
        }

        [DispId(72)]
        public ListViewItem Find(GenericPredicate match) {
            // Gives the first matching element, or null when none matches.
            return (ListViewItem)System.Array.Find(_array, (item) => { 
                return ((System.Predicate<System.Windows.Forms.ListViewItem>)ClrUtils.UnwrapObject(match)).Invoke(item);
            });
        }

        [DispId(73)]
        public ListViewItemArray FindAll(GenericPredicate match) {
            // System.Array builds a new array of the matches, which the conversion then wraps; no
            // match gives an empty array rather than null.
            return (ListViewItemArray)System.Array.FindAll(_array, (item) => { 
                return ((System.Predicate<System.Windows.Forms.ListViewItem>)ClrUtils.UnwrapObject(match)).Invoke(item);
            });
        }

        [DispId(74)]
        public int FindIndex(GenericPredicate match) {
            // Returns -1 when no element matches.
            return System.Array.FindIndex(_array, (item) => { 
                return ((System.Predicate<System.Windows.Forms.ListViewItem>)ClrUtils.UnwrapObject(match)).Invoke(item);
            });
        }

        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match) {
            // Scans from startIndex to the end of the array.
            return System.Array.FindIndex(_array, startIndex, (item) => { 
                return ((System.Predicate<System.Windows.Forms.ListViewItem>)ClrUtils.UnwrapObject(match)).Invoke(item);
            });
        }

        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match) {
            return System.Array.FindIndex(_array, startIndex, count, (item) => { 
                return ((System.Predicate<System.Windows.Forms.ListViewItem>)ClrUtils.UnwrapObject(match)).Invoke(item);
            });
        }

        [DispId(77)]
        public ListViewItem FindLast(GenericPredicate match) {
            // Scans from the last element backward and gives null on no match.
            return (ListViewItem)System.Array.FindLast(_array, (item) => { 
                return ((System.Predicate<System.Windows.Forms.ListViewItem>)ClrUtils.UnwrapObject(match)).Invoke(item);
            });
        }

        [DispId(78)]
        public int FindLastIndex(GenericPredicate match) {
            return System.Array.FindLastIndex(_array, (item) => { 
                return ((System.Predicate<System.Windows.Forms.ListViewItem>)ClrUtils.UnwrapObject(match)).Invoke(item);
            });
        }

        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match) {
            // Scans backward from startIndex down to index 0.
            return System.Array.FindLastIndex(_array, startIndex, (item) => { 
                return ((System.Predicate<System.Windows.Forms.ListViewItem>)ClrUtils.UnwrapObject(match)).Invoke(item);
            });
        }

        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match) {
            return System.Array.FindLastIndex(_array, startIndex, count, (item) => { 
                return ((System.Predicate<System.Windows.Forms.ListViewItem>)ClrUtils.UnwrapObject(match)).Invoke(item);
            });
        }

        [DispId(81)]
        public void ForEach(GenericAction action) {
            // The action must unwrap to an Action of the WinForms item; it runs once per element
            // in index order.
            System.Array.ForEach<System.Windows.Forms.ListViewItem>(_array, (item) => { 
                ((System.Action<System.Windows.Forms.ListViewItem>)ClrUtils.UnwrapObject(action)).Invoke(item);
            });
        }

        [DispId(82)]
        public bool TrueForAll(GenericPredicate match) {
            // An empty array returns true because the predicate is never called.
            return System.Array.TrueForAll(_array, (item) => { 
                return ((System.Predicate<System.Windows.Forms.ListViewItem>)ClrUtils.UnwrapObject(match)).Invoke(item);
            });
        }
    }
}
