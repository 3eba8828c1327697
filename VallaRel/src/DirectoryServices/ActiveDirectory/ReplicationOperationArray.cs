/*
 * Wraps a System.DirectoryServices.ActiveDirectory.ReplicationOperation array behind a class whose
 * members carry DispId numbers, and forwards nearly every call to System.Array or to the array
 * itself. The single field holds the live array. Constructors and the implicit conversions store
 * or hand back that same reference, so changes made through the wrapper and through the raw array
 * are seen by both. Element values cross the boundary by casting between the wrapper
 * ReplicationOperation type and the framework type, and the indexer is routed through GetValue and
 * SetValue. Comparers and predicates arrive as wrapper objects and are unwrapped to framework
 * forms before System.Array sees them, and Resize is the member that swaps in a different array.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.DirectoryServices;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
namespace VallaRel.DirectoryServices.ActiveDirectory {
    public class ReplicationOperationArray: global::VallaRel.IClrObject  {
        /// <summary>
        /// This is the live backing array that every member reads and writes. Apart from
        /// construction, Resize is the only member that gives it a new array instance.
        /// </summary>
        private global::System.DirectoryServices.ActiveDirectory.ReplicationOperation[] _array;
        /// <summary>
        /// Casts the untyped array to the element type, so an array whose elements are not
        /// ReplicationOperation throws InvalidCastException.
        /// </summary>
        public ReplicationOperationArray(global::System.Array array) {
            _array = (global::System.DirectoryServices.ActiveDirectory.ReplicationOperation[])array;
        }
        
        /// <summary>
        /// Stores the caller's reference without copying it, so later writes to that array show
        /// through this wrapper, and writes through the wrapper show in that array.
        /// </summary>
        public ReplicationOperationArray(global::System.DirectoryServices.ActiveDirectory.ReplicationOperation[] array) {
            _array = array;
        }
        
        /// <summary>
        /// Allocates a new array whose elements all start as null; a negative Capacity throws
        /// OverflowException.
        /// </summary>
        public ReplicationOperationArray(int Capacity) {
            _array = new global::System.DirectoryServices.ActiveDirectory.ReplicationOperation[Capacity];
        }
        
        /// <summary>
        /// Tests three shapes of wrapped input in order. Another ReplicationOperationArray has its
        /// backing array shared rather than copied. Any other wrapped array is unwrapped through
        /// ClrUtils and cast to the element type. Anything else is treated as a single value and
        /// becomes a one-element array, so a wrapped lone operation gives a wrapper with Length 1.
        /// </summary>
        public ReplicationOperationArray(global::VallaRel.ClrObject array) {
            if (array.Unwrap() is ReplicationOperationArray) {
                _array = (array.Unwrap() as ReplicationOperationArray)._array;
                return;
            } else if (array.IsArray) {
                _array = (global::System.DirectoryServices.ActiveDirectory.ReplicationOperation[])global::VallaRel.Common.ClrUtils.UnWrapArray((object)array);
                return;
            }
            _array = new global::System.DirectoryServices.ActiveDirectory.ReplicationOperation[] {(global::System.DirectoryServices.ActiveDirectory.ReplicationOperation)array.Unwrap()};
        }
        
        ~ReplicationOperationArray() {
            _array = null;
        }
        
        /// <summary>
        /// A null array converts to a null wrapper rather than to a wrapper around null; otherwise
        /// the reference is shared, not copied.
        /// </summary>
        public static implicit operator ReplicationOperationArray(global::System.DirectoryServices.ActiveDirectory.ReplicationOperation[] array) {
            if (array == null) return null;
            return new ReplicationOperationArray(array);
        }
        
        /// <summary>
        /// Hands back the backing array itself, so the caller and this wrapper keep editing the
        /// same elements.
        /// </summary>
        public static implicit operator global::System.DirectoryServices.ActiveDirectory.ReplicationOperation[](ReplicationOperationArray array) {
            if (array == null) return null;
            return array._array;
        }
        
        public static implicit operator ReplicationOperationArray(global::VallaRel.ClrObject array) {
            if (array == null) return null;
            return new ReplicationOperationArray(array);
        }
        
        /// <summary>
        /// Wraps this wrapper object itself in a new ClrObject, not the inner array; AsClrObject,
        /// by contrast, wraps the inner array.
        /// </summary>
        public static implicit operator global::VallaRel.ClrObject(ReplicationOperationArray array) {
            if (array == null) return null;
            return new global::VallaRel.ClrObject((object)array);
        }
        
        /// <summary>
        /// Arrays report true here. Elements can be replaced, but the element count changes only
        /// through Resize, which swaps in a new array.
        /// </summary>
        [DispId(0)]
        public bool IsFixedSize {
            get {
                return _array.IsFixedSize;
            }
        }
        /// <summary>
        /// Arrays report false here, so element writes through SetValue or the indexer are allowed.
        /// </summary>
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
        public global::System.Int64 LongLength {
            get {
                return _array.Length;
            }
        }
        /// <summary>
        /// The field's type is a one-dimensional array, so this is 1, and GetLength, GetLowerBound
        /// and GetUpperBound accept only dimension 0.
        /// </summary>
        [DispId(5)]
        public int Rank {
            get {
                return _array.Rank;
            }
        }
        /// <summary>
        /// For an array this is the array object itself, so locking on it contends with any other
        /// code that locks the raw array.
        /// </summary>
        [DispId(6)]
        public object SyncRoot {
            get {
                return _array.SyncRoot;
            }
        }
        /// <summary>
        /// Same object as SyncRoot, handed out in ClrObject form for callers that work with wrapped
        /// values.
        /// </summary>
        [DispId(7)]
        public global::VallaRel.ClrObject SyncRoot_ {
            get {
                return global::VallaRel.Common.ClrUtils.AsClrObject(_array.SyncRoot);
            }
        }
        /// <summary>
        /// Routes through GetValue and SetValue so the element conversion lives in one place. An
        /// index outside 0 to Length-1 throws IndexOutOfRangeException.
        /// </summary>
        [DispId(8)]
        public ReplicationOperation this[int Index] {
            get {
                return GetValue(Index);
            }
            set {
                SetValue(value, Index);
            }
        }
        /// <summary>
        /// The array must already be sorted by the default ordering. A match returns its index; a
        /// miss returns the bitwise complement of the insertion point. For example, searching a
        /// sorted three-element array for a value above all three returns ~3, which is -4.
        /// </summary>
        [DispId(9)]
        public int BinarySearch(global::VallaRel.DirectoryServices.ActiveDirectory.ReplicationOperation value) {
            return global::System.Array.BinarySearch(_array, (global::System.DirectoryServices.ActiveDirectory.ReplicationOperation)value);
        }
        
        /// <summary>
        /// A null comparer falls back to the default ordering, and a non-null one is unwrapped
        /// through AsObject. The array must be sorted by that same comparer, or the result is
        /// meaningless.
        /// </summary>
        [DispId(10)]
        public int BinarySearch(global::VallaRel.DirectoryServices.ActiveDirectory.ReplicationOperation value, global::VallaRel.Collections.IComparer comparer) {
            return global::System.Array.BinarySearch(_array, (global::System.DirectoryServices.ActiveDirectory.ReplicationOperation)value, comparer == null ? null : comparer.AsObject);
        }
        
        /// <summary>
        /// Searches only index through index+length-1, and a miss gives the complement of an
        /// insertion point inside that range. For example, index 2 and length 3 with a value above
        /// all three gives ~5.
        /// </summary>
        [DispId(11)]
        public int BinarySearch(int index, int length, global::VallaRel.DirectoryServices.ActiveDirectory.ReplicationOperation value) {
            return global::System.Array.BinarySearch(_array, index, length, (global::System.DirectoryServices.ActiveDirectory.ReplicationOperation)value);
        }
        
        [DispId(12)]
        public int BinarySearch(int index, int length, global::VallaRel.DirectoryServices.ActiveDirectory.ReplicationOperation value, global::VallaRel.Collections.IComparer comparer) {
            return global::System.Array.BinarySearch(_array, index, length, (global::System.DirectoryServices.ActiveDirectory.ReplicationOperation)value, comparer == null ? null : comparer.AsObject);
        }
        
        /// <summary>
        /// Sets the elements from index to index+length-1 to null. A range that reaches past the
        /// end throws before anything is cleared.
        /// </summary>
        [DispId(13)]
        public void Clear(int index, int length) {
            global::System.Array.Clear(_array, index, length);
        }
        
        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [DispId(14)]
        public global::VallaRel.DirectoryServices.ActiveDirectory.ReplicationOperationArray Clone() {
            return new ReplicationOperationArray((global::System.DirectoryServices.ActiveDirectory.ReplicationOperation[])_array?.Clone());
        }
        
        /// <summary>
        /// Unlike Copy, either every element is copied or the destination is left unchanged. The
        /// destination element type must accept these elements without a downcast.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length) {
            global::System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }
        
        /// <summary>
        /// Copies the first length elements into the start of destinationArray; a length larger
        /// than either array throws.
        /// </summary>
        [DispId(16)]
        public void Copy(Array destinationArray, int length) {
            global::System.Array.Copy(_array, destinationArray, length);
        }
        
        [DispId(17)]
        public void Copy(Array destinationArray, global::System.Int64 length) {
            global::System.Array.Copy(_array, destinationArray, length);
        }
        
        /// <summary>
        /// For example, sourceIndex 1, destinationIndex 0 and length 2 copy elements 1 and 2 into
        /// destination slots 0 and 1.
        /// </summary>
        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length) {
            global::System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }
        
        [DispId(19)]
        public void Copy(global::System.Int64 sourceIndex, Array destinationArray, global::System.Int64 destinationIndex, global::System.Int64 length) {
            global::System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }
        
        /// <summary>
        /// Copies all Length elements starting at destination slot index, so the destination needs
        /// index plus Length slots. For example, three elements at index 2 need five slots.
        /// </summary>
        [DispId(20)]
        public void CopyTo(Array array, int index) {
            _array.CopyTo(array, index);
        }
        
        [DispId(21)]
        public void CopyTo(Array array, global::System.Int64 index) {
            _array.CopyTo(array, index);
        }
        
        /// <summary>
        /// Wraps the array's enumerator, which yields the elements in index order.
        /// </summary>
        [DispId(22)]
        public global::VallaRel.Collections.IEnumerator AsIEnumerator() {
            return _array.GetEnumerator().Wrap<global::VallaRel.Collections.IEnumerator>();
        }
        
        [DispId(23)]
        public global::VallaRel.ICloneable AsICloneable() {
            return _array.Wrap<global::VallaRel.ICloneable>();
        }
        
        /// <summary>
        /// Exposes the backing array through the wrapped IList view. List calls that add or remove
        /// elements fail because an array has a fixed size.
        /// </summary>
        [DispId(24)]
        public global::VallaRel.Collections.IList AsIList() {
            return _array.Wrap<global::VallaRel.Collections.IList>();
        }
        
        [DispId(25)]
        public global::VallaRel.Collections.ICollection AsICollection() {
            return _array.Wrap<global::VallaRel.Collections.ICollection>();
        }
        
        [DispId(26)]
        public int GetLength(int dimension) {
            return _array.GetLength(dimension);
        }
        
        [DispId(27)]
        public global::System.Int64 GetLongLength(int dimension) {
            return _array.GetLongLength(dimension);
        }
        
        [DispId(28)]
        public int GetLowerBound(int dimension) {
            return _array.GetLowerBound(dimension);
        }
        
        [DispId(29)]
        public int GetUpperBound(int dimension) {
            return _array.GetUpperBound(dimension);
        }
        
        /// <summary>
        /// Reads the framework element and casts it to the wrapper ReplicationOperation type. The
        /// other GetValue overloads do the same with other index forms.
        /// </summary>
        [DispId(30)]
        public global::VallaRel.DirectoryServices.ActiveDirectory.ReplicationOperation GetValue(int index) {
            return (ReplicationOperation)(global::System.DirectoryServices.ActiveDirectory.ReplicationOperation)_array.GetValue(index);
        }
        
        [DispId(31)]
        public global::VallaRel.DirectoryServices.ActiveDirectory.ReplicationOperation GetValue(global::System.Int64 index) {
            return (ReplicationOperation)(global::System.DirectoryServices.ActiveDirectory.ReplicationOperation)_array.GetValue(index);
        }
        
        /// <summary>
        /// The Int32Array is converted to int[], and it must hold one index per dimension of the
        /// array, which here means exactly one.
        /// </summary>
        [DispId(32)]
        public global::VallaRel.DirectoryServices.ActiveDirectory.ReplicationOperation GetValue(global::VallaRel.Int32Array indices) {
            return (ReplicationOperation)(global::System.DirectoryServices.ActiveDirectory.ReplicationOperation)_array.GetValue((int[])indices);
        }
        
        [DispId(33)]
        public global::VallaRel.DirectoryServices.ActiveDirectory.ReplicationOperation GetValue(global::VallaRel.Int64Array indices) {
            return (ReplicationOperation)(global::System.DirectoryServices.ActiveDirectory.ReplicationOperation)_array.GetValue((long[])indices);
        }
        
        [DispId(34)]
        public global::VallaRel.DirectoryServices.ActiveDirectory.ReplicationOperation GetValue(int index1, int index2) {
            return (ReplicationOperation)(global::System.DirectoryServices.ActiveDirectory.ReplicationOperation)_array.GetValue(index1, index2);
        }
        
        [DispId(35)]
        public global::VallaRel.DirectoryServices.ActiveDirectory.ReplicationOperation GetValue(global::System.Int64 index1, global::System.Int64 index2) {
            return (ReplicationOperation)(global::System.DirectoryServices.ActiveDirectory.ReplicationOperation)_array.GetValue(index1, index2);
        }
        
        [DispId(36)]
        public global::VallaRel.DirectoryServices.ActiveDirectory.ReplicationOperation GetValue(int index1, int index2, int index3) {
            return (ReplicationOperation)(global::System.DirectoryServices.ActiveDirectory.ReplicationOperation)_array.GetValue(index1, index2, index3);
        }
        
        [DispId(37)]
        public global::VallaRel.DirectoryServices.ActiveDirectory.ReplicationOperation GetValue(global::System.Int64 index1, global::System.Int64 index2, global::System.Int64 index3) {
            return (ReplicationOperation)(global::System.DirectoryServices.ActiveDirectory.ReplicationOperation)_array.GetValue(index1, index2, index3);
        }
        
        /// <summary>
        /// Compares with Equals from index 0 and returns the first match, or -1 when none is found.
        /// A null value finds the first null slot.
        /// </summary>
        [DispId(38)]
        public int IndexOf(global::VallaRel.DirectoryServices.ActiveDirectory.ReplicationOperation value) {
            return global::System.Array.IndexOf(_array, (global::System.DirectoryServices.ActiveDirectory.ReplicationOperation)value);
        }
        
        /// <summary>
        /// Searches from startIndex to the end. For example, with the value at 1 and 4, startIndex
        /// 2 returns 4.
        /// </summary>
        [DispId(39)]
        public int IndexOf(global::VallaRel.DirectoryServices.ActiveDirectory.ReplicationOperation value, int startIndex) {
            return global::System.Array.IndexOf(_array, (global::System.DirectoryServices.ActiveDirectory.ReplicationOperation)value, startIndex);
        }
        
        [DispId(40)]
        public int IndexOf(global::VallaRel.DirectoryServices.ActiveDirectory.ReplicationOperation value, int startIndex, int count) {
            return global::System.Array.IndexOf(_array, (global::System.DirectoryServices.ActiveDirectory.ReplicationOperation)value, startIndex, count);
        }
        
        /// <summary>
        /// Array.Initialize runs constructors only for value-type elements, so for these reference
        /// elements the contents stay as they are.
        /// </summary>
        [DispId(41)]
        public void Initialize() {
            _array.Initialize();
        }
        
        /// <summary>
        /// Scans backward from the last element and returns -1 when the value is absent.
        /// </summary>
        [DispId(42)]
        public int LastIndexOf(global::VallaRel.DirectoryServices.ActiveDirectory.ReplicationOperation value) {
            return global::System.Array.LastIndexOf(_array, (global::System.DirectoryServices.ActiveDirectory.ReplicationOperation)value);
        }
        
        [DispId(43)]
        public int LastIndexOf(global::VallaRel.DirectoryServices.ActiveDirectory.ReplicationOperation value, int startIndex) {
            return global::System.Array.LastIndexOf(_array, (global::System.DirectoryServices.ActiveDirectory.ReplicationOperation)value, startIndex);
        }
        
        /// <summary>
        /// Searches backward from startIndex across count elements. For example, startIndex 4 and
        /// count 3 check indices 4, 3 and 2.
        /// </summary>
        [DispId(44)]
        public int LastIndexOf(global::VallaRel.DirectoryServices.ActiveDirectory.ReplicationOperation value, int startIndex, int count) {
            return global::System.Array.LastIndexOf(_array, (global::System.DirectoryServices.ActiveDirectory.ReplicationOperation)value, startIndex, count);
        }
        
        [DispId(45)]
        public void Reverse() {
            global::System.Array.Reverse(_array);
        }
        
        /// <summary>
        /// On elements a b c d e, index 1 and length 3 give a d c b e.
        /// </summary>
        [DispId(46)]
        public void Reverse(int index, int length) {
            global::System.Array.Reverse(_array, index, length);
        }
        
        /// <summary>
        /// The value comes first and the index second, matching System.Array.SetValue. The wrapper
        /// value is cast to the framework type before it is stored.
        /// </summary>
        [DispId(47)]
        public void SetValue(global::VallaRel.DirectoryServices.ActiveDirectory.ReplicationOperation value, int index) {
            _array.SetValue((global::System.DirectoryServices.ActiveDirectory.ReplicationOperation)value, index);
        }
        
        [DispId(48)]
        public void SetValue(global::VallaRel.DirectoryServices.ActiveDirectory.ReplicationOperation value, global::System.Int64 index) {
            _array.SetValue((global::System.DirectoryServices.ActiveDirectory.ReplicationOperation)value, index);
        }
        
        [DispId(49)]
        public void SetValue(global::VallaRel.DirectoryServices.ActiveDirectory.ReplicationOperation value, global::VallaRel.Int32Array indices) {
            _array.SetValue((global::System.DirectoryServices.ActiveDirectory.ReplicationOperation)value, (int[])indices);
        }
        
        [DispId(50)]
        public void SetValue(global::VallaRel.DirectoryServices.ActiveDirectory.ReplicationOperation value, global::VallaRel.Int64Array indices) {
            _array.SetValue((global::System.DirectoryServices.ActiveDirectory.ReplicationOperation)value, (long[])indices);
        }
        
        [DispId(51)]
        public void SetValue(global::VallaRel.DirectoryServices.ActiveDirectory.ReplicationOperation value, int index1, int index2) {
            _array.SetValue((global::System.DirectoryServices.ActiveDirectory.ReplicationOperation)value, index1, index2);
        }
        
        [DispId(52)]
        public void SetValue(global::VallaRel.DirectoryServices.ActiveDirectory.ReplicationOperation value, global::System.Int64 index1, global::System.Int64 index2) {
            _array.SetValue((global::System.DirectoryServices.ActiveDirectory.ReplicationOperation)value, index1, index2);
        }
        
        [DispId(53)]
        public void SetValue(global::VallaRel.DirectoryServices.ActiveDirectory.ReplicationOperation value, int index1, int index2, int index3) {
            _array.SetValue((global::System.DirectoryServices.ActiveDirectory.ReplicationOperation)value, index1, index2, index3);
        }
        
        [DispId(54)]
        public void SetValue(global::VallaRel.DirectoryServices.ActiveDirectory.ReplicationOperation value, global::System.Int64 index1, global::System.Int64 index2, global::System.Int64 index3) {
            _array.SetValue((global::System.DirectoryServices.ActiveDirectory.ReplicationOperation)value, index1, index2, index3);
        }
        
        /// <summary>
        /// Sorts in place with the default comparer, so each element must implement IComparable or
        /// the sort throws InvalidOperationException. Equal elements may change order.
        /// </summary>
        [DispId(55)]
        public void Sort() {
            global::System.Array.Sort(_array);
        }
        
        [DispId(56)]
        public void Sort(Array keys, Array items) {
            global::System.Array.Sort(keys, items);
        }
        
        /// <summary>
        /// A null comparer selects the default ordering; otherwise the wrapper is unwrapped through
        /// AsObject.
        /// </summary>
        [DispId(57)]
        public void Sort(global::VallaRel.Collections.IComparer comparer) {
            global::System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
        }
        
        [DispId(58)]
        public void Sort(Array keys, Array items, global::VallaRel.Collections.IComparer comparer) {
            global::System.Array.Sort(keys, items, comparer == null ? null : comparer.AsObject);
        }
        
        /// <summary>
        /// Sorts only elements index through index+length-1. For example, index 1 and length 2
        /// reorder just elements 1 and 2.
        /// </summary>
        [DispId(59)]
        public void Sort(int index, int length) {
            global::System.Array.Sort(_array, index, length);
        }
        
        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length) {
            global::System.Array.Sort(keys, items, index, length);
        }
        
        [DispId(61)]
        public void Sort(int index, int length, global::VallaRel.Collections.IComparer comparer) {
            global::System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
        }
        
        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, global::VallaRel.Collections.IComparer comparer) {
            global::System.Array.Sort(keys, items, index, length, comparer == null ? null : comparer.AsObject);
        }
        
        /// <summary>
        /// Reports the backing array's runtime type rather than this wrapper's; GetWrappedType
        /// gives the wrapper's own type.
        /// </summary>
        [DispId(63)]
        public Type GetType() {
            return (Type)_array.GetType();
        }
        
        /// <summary>
        /// Returns the live backing array, not a copy; AsArray gives the same reference typed as
        /// Array.
        /// </summary>
        [DispId(64)]
        public object Unwrap() {
            return _array;
        }
        
        [DispId(65)]
        public global::VallaRel.IntPtr AsPointer() {
            return global::VallaRel.Common.ClrUtils.AsPointer(_array);
        }
        
        [DispId(66)]
        public global::VallaRel.ClrObject AsClrObject() {
            return global::VallaRel.Common.ClrUtils.AsClrObject(_array);
        }
        
        [DispId(67)]
        public Array AsArray() {
            return (Array)_array;
        }
        
        /// <summary>
        /// Replaces the field with a new array of newSize and copies as many elements as fit.
        /// Growing leaves trailing nulls, and shrinking drops the tail. For example, length 3
        /// resized to 5 keeps three elements and adds two nulls. Anyone holding the old array from
        /// Unwrap or the implicit conversion keeps the old instance and stops seeing changes.
        /// </summary>
        [DispId(68)]
        public void Resize(int newSize) {
            global::System.Array.Resize(ref _array, newSize);
        }
        
        [DispId(69)]
        public Type GetWrappedType() {
            return (Type)base.GetType();
        }
        
        /// <summary>
        /// Array.AsReadOnly builds a read-only view over the current backing array rather than a
        /// copy, so later element writes through this wrapper show up in it.
        /// </summary>
        [DispId(70)]
        public global::VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly() {
            return global::System.Array.AsReadOnly(_array).Wrap<global::VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>();
        }
        
        /// <summary>
        /// For each element, the check calls match.UnwrapObject() again and casts the result to a
        /// Predicate of the framework type. A wrapped delegate of any other type throws
        /// InvalidCastException on the first element. An empty array returns false without ever
        /// making the cast.
        /// </summary>
        [DispId(71)]
        public bool Exists(global::VallaRel.GenericPredicate match) {
            return global::System.Array.Exists(_array, delegate(global::System.DirectoryServices.ActiveDirectory.ReplicationOperation a) {
                return (((System.Predicate<global::System.DirectoryServices.ActiveDirectory.ReplicationOperation>)match.UnwrapObject()).Invoke(a));
            });
        }
        
        /// <summary>
        /// Returns the first matching element converted to the wrapper type; when nothing matches,
        /// System.Array.Find yields null before that conversion.
        /// </summary>
        [DispId(72)]
        public global::VallaRel.DirectoryServices.ActiveDirectory.ReplicationOperation Find(global::VallaRel.GenericPredicate match) {
            return (ReplicationOperation)global::System.Array.Find(_array, delegate(global::System.DirectoryServices.ActiveDirectory.ReplicationOperation a) {
                return (((System.Predicate<global::System.DirectoryServices.ActiveDirectory.ReplicationOperation>)match.UnwrapObject()).Invoke(a));
            });
        }
        
        /// <summary>
        /// Array.FindAll returns a new array, which is empty when nothing matches, and the implicit
        /// operator wraps it. The result is therefore never null and does not share storage with
        /// this wrapper.
        /// </summary>
        [DispId(73)]
        public global::VallaRel.DirectoryServices.ActiveDirectory.ReplicationOperationArray FindAll(global::VallaRel.GenericPredicate match) {
            return (ReplicationOperationArray)global::System.Array.FindAll(_array, delegate(global::System.DirectoryServices.ActiveDirectory.ReplicationOperation a) {
                return (((System.Predicate<global::System.DirectoryServices.ActiveDirectory.ReplicationOperation>)match.UnwrapObject()).Invoke(a));
            });
        }
        
        /// <summary>
        /// Returns -1 when no element matches.
        /// </summary>
        [DispId(74)]
        public int FindIndex(global::VallaRel.GenericPredicate match) {
            return global::System.Array.FindIndex(_array, delegate(global::System.DirectoryServices.ActiveDirectory.ReplicationOperation a) {
                return (((System.Predicate<global::System.DirectoryServices.ActiveDirectory.ReplicationOperation>)match.UnwrapObject()).Invoke(a));
            });
        }
        
        [DispId(75)]
        public int FindIndex(int startIndex, global::VallaRel.GenericPredicate match) {
            return global::System.Array.FindIndex(_array, startIndex, delegate(global::System.DirectoryServices.ActiveDirectory.ReplicationOperation a) {
                return (((System.Predicate<global::System.DirectoryServices.ActiveDirectory.ReplicationOperation>)match.UnwrapObject()).Invoke(a));
            });
        }
        
        /// <summary>
        /// Examines count elements starting at startIndex. For example, startIndex 2 and count 3
        /// check indices 2, 3 and 4.
        /// </summary>
        [DispId(76)]
        public int FindIndex(int startIndex, int count, global::VallaRel.GenericPredicate match) {
            return global::System.Array.FindIndex(_array, startIndex, count, delegate(global::System.DirectoryServices.ActiveDirectory.ReplicationOperation a) {
                return (((System.Predicate<global::System.DirectoryServices.ActiveDirectory.ReplicationOperation>)match.UnwrapObject()).Invoke(a));
            });
        }
        
        [DispId(77)]
        public global::VallaRel.DirectoryServices.ActiveDirectory.ReplicationOperation FindLast(global::VallaRel.GenericPredicate match) {
            return (ReplicationOperation)global::System.Array.FindLast(_array, delegate(global::System.DirectoryServices.ActiveDirectory.ReplicationOperation a) {
                return (((System.Predicate<global::System.DirectoryServices.ActiveDirectory.ReplicationOperation>)match.UnwrapObject()).Invoke(a));
            });
        }
        
        /// <summary>
        /// Scans from the last element backward and returns -1 when nothing matches.
        /// </summary>
        [DispId(78)]
        public int FindLastIndex(global::VallaRel.GenericPredicate match) {
            return global::System.Array.FindLastIndex(_array, delegate(global::System.DirectoryServices.ActiveDirectory.ReplicationOperation a) {
                return (((System.Predicate<global::System.DirectoryServices.ActiveDirectory.ReplicationOperation>)match.UnwrapObject()).Invoke(a));
            });
        }
        
        [DispId(79)]
        public int FindLastIndex(int startIndex, global::VallaRel.GenericPredicate match) {
            return global::System.Array.FindLastIndex(_array, startIndex, delegate(global::System.DirectoryServices.ActiveDirectory.ReplicationOperation a) {
                return (((System.Predicate<global::System.DirectoryServices.ActiveDirectory.ReplicationOperation>)match.UnwrapObject()).Invoke(a));
            });
        }
        
        /// <summary>
        /// Searches backward from startIndex across count elements. For example, startIndex 5 and
        /// count 2 check indices 5 and 4.
        /// </summary>
        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, global::VallaRel.GenericPredicate match) {
            return global::System.Array.FindLastIndex(_array, startIndex, count, delegate(global::System.DirectoryServices.ActiveDirectory.ReplicationOperation a) {
                return (((System.Predicate<global::System.DirectoryServices.ActiveDirectory.ReplicationOperation>)match.UnwrapObject()).Invoke(a));
            });
        }
        
        /// <summary>
        /// Calls the action on each element in index order, unwrapping and casting it again for
        /// each element. An exception from the action stops the loop, and later elements are not
        /// visited.
        /// </summary>
        [DispId(81)]
        public void ForEach(global::VallaRel.GenericAction action) {
            global::System.Array.ForEach(_array, delegate(global::System.DirectoryServices.ActiveDirectory.ReplicationOperation a) {
                ((System.Action<global::System.DirectoryServices.ActiveDirectory.ReplicationOperation>)action.UnwrapObject()).Invoke(a);
                return;
            });
        }
        
        /// <summary>
        /// An empty array returns true without calling the predicate; otherwise the scan stops at
        /// the first element that fails.
        /// </summary>
        [DispId(82)]
        public bool TrueForAll(global::VallaRel.GenericPredicate match) {
            return global::System.Array.TrueForAll(_array, delegate(global::System.DirectoryServices.ActiveDirectory.ReplicationOperation a) {
                return (((System.Predicate<global::System.DirectoryServices.ActiveDirectory.ReplicationOperation>)match.UnwrapObject()).Invoke(a));
            });
        }
    }
}
