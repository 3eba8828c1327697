/*
 * Exposes a System.CodeDom.CodeTypeParameter[] to automation clients through members tagged with
 * DispId values 0 to 82, forwarding calls to System.Array or to the array's own instance methods.
 * The single field _array is the only state: constructors and the implicit operators decide
 * whether it is shared with the caller (a raw array or another wrapper) or newly made (a capacity,
 * Clone, FindAll), and Resize is the one member that swaps it for another array. Element values
 * cross the boundary by casting between VallaRel.CodeDom.CodeTypeParameter and the System.CodeDom
 * type, comparers go across as their AsObject, and predicates and actions are unwrapped inside
 * each callback. Because the field is a one-dimensional array, every multi-index overload needs a
 * matching rank that this array never has.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace VallaRel.CodeDom
{
    /// <summary>
    /// Wraps a CodeTypeParameter[] for automation clients; every member forwards to System.Array on
    /// the held array, so changes made through this wrapper are seen by anyone else holding the
    /// same array.
    /// </summary>
    public class CodeTypeParameterArray : IClrObject
    {
        /// <summary>
        /// Every member reads this field at call time, so after Resize all members work on the new
        /// array while outside holders of the old one do not.
        /// </summary>
        System.CodeDom.CodeTypeParameter[] _array;
        public CodeTypeParameterArray(System.Array array)
        {
            // The double cast goes through object so any System.Array can be passed; it throws
            // InvalidCastException at construction unless the runtime array really is
            // CodeTypeParameter[].
            _array = (System.CodeDom.CodeTypeParameter[])(object)array;
        }
        /// <summary>
        /// Clone calls this directly, and FindAll reaches it through the implicit conversion from
        /// CodeTypeParameter[].
        /// </summary>
        public CodeTypeParameterArray(System.CodeDom.CodeTypeParameter[] array)
        {
            // The array is held by reference, not copied, and null is stored as given; later
            // members then throw NullReferenceException.
            _array = array;
        }
        /// <summary>
        /// Length equals Capacity from the start, e.g. 3 gives Length 3; the size changes only
        /// through Resize.
        /// </summary>
        public CodeTypeParameterArray(int Capacity)
        {
            // Capacity slots start out null; a negative capacity throws OverflowException.
            _array = new System.CodeDom.CodeTypeParameter[Capacity];
        }
        /// <summary>
        /// The cases are tried in order, so a ClrObject holding another wrapper is shared before
        /// the IsArray branch is considered.
        /// </summary>
        public CodeTypeParameterArray(ClrObject array)
        {
            // Another wrapper shares that wrapper's array instead of copying it, so writes through
            // either are visible in both.
            if (array.Unwrap() is CodeTypeParameterArray)
            {
                // The as-cast cannot yield null here because the is-check just above succeeded on
                // the same unwrapped object.
                _array = (array.Unwrap() as CodeTypeParameterArray)._array;
            }
            else
            if (array.IsArray)
            {
                // The unwrapped array must be a CodeTypeParameter[] at runtime or the cast throws.
                _array = (System.CodeDom.CodeTypeParameter[])(object)Common.ClrUtils.UnWrapArray(array);
            }
            else
            {
                // Any other single object becomes a one-element array; it must be a
                // CodeTypeParameter or the cast throws.
                _array = new System.CodeDom.CodeTypeParameter[] { (System.CodeDom.CodeTypeParameter)array.Unwrap() };
            }
        }
        ~CodeTypeParameterArray()
        {
            // Only clears the field; nothing native is released here.
            _array = null;
        }

        public static implicit operator CodeTypeParameterArray(System.CodeDom.CodeTypeParameter[] array)
        {
            // Null maps to null so clients see null instead of a wrapper around nothing.
            if (array == null) return null;
            // The array is held by reference, so the caller's array and this wrapper stay in step.
            return new CodeTypeParameterArray(array);
        }

        public static implicit operator System.CodeDom.CodeTypeParameter[](CodeTypeParameterArray array)
        {
            // A null wrapper becomes a null array rather than failing on the field access.
            if (array == null) return null;
            // Hands out the live inner array; a Resize afterwards swaps in a new array, and this
            // reference will not follow it.
            return array._array;
        }

        public static implicit operator CodeTypeParameterArray(ClrObject array)
        {
            // The cast to ClrObject makes the comparison use ClrObject's == rather than this
            // class's own operator.
            if (array == (ClrObject)null) return null;
            // Goes through the ClrObject constructor, so its three cases (wrapper, array, single
            // element) apply.
            return new CodeTypeParameterArray(array);
        }

        public static implicit operator ClrObject(CodeTypeParameterArray array)
        {
            if (array == null) return null;
            // Wraps this wrapper object, not _array; the ClrObject constructor above checks for
            // exactly that case when unwrapping.
            return new ClrObject(array);
        }

        /// <summary>
        /// For a CLR array this is always true: the element count cannot change in place, only
        /// through Resize.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
         public bool IsFixedSize
         { get { return _array.IsFixedSize; } } 

        /// <summary>
        /// A CLR array reports false, since elements can be overwritten through SetValue or the
        /// indexer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
         public bool IsReadOnly
         { get { return _array.IsReadOnly; } } 

        /// <summary>
        /// A CLR array reports false; callers needing exclusive access must lock on SyncRoot
        /// themselves.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
         public bool IsSynchronized
         { get { return _array.IsSynchronized; } } 

        /// <summary>
        /// Counts every slot, including null ones, e.g. an array built with Capacity 4 and never
        /// filled reports 4.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
         public int Length
         { get { return _array.Length; } } 

        /// <summary>
        /// Reads Length, so the value never exceeds int.MaxValue.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
         public long LongLength
         { get { return _array.Length; } } 

        /// <summary>
        /// The field is a one-dimensional array, so this is 1 for any array it can hold.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
         public int Rank
         { get { return _array.Rank; } } 

        /// <summary>
        /// For a CLR array this returns the array itself, so after Resize the lock object changes
        /// too.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
         public object SyncRoot
         { get { return _array.SyncRoot; } } 

        /// <summary>
        /// Same object as SyncRoot, wrapped for clients that need a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject SyncRoot_
        { get { return Common.ClrUtils.AsClrObject(_array.SyncRoot); } }

        /// <summary>
        /// Both accessors route through the int overloads of GetValue and SetValue; an index
        /// outside 0 to Length-1 throws IndexOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.CodeDom.CodeTypeParameter this[int Index]
        {
            get
            {
                return GetValue(Index);
            }
            set
            {
                // SetValue takes the value first and the index second, matching
                // System.Array.SetValue.
                SetValue(value, Index);
            }
        } 

        /// <summary>
        /// Results are only meaningful if the array is already sorted by the same ordering; a miss
        /// returns the bitwise complement of the insertion point, e.g. -3 means it belongs at index
        /// 2.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public int BinarySearch(VallaRel.CodeDom.CodeTypeParameter value)
        { return System.Array.BinarySearch(_array, (System.CodeDom.CodeTypeParameter)(value)); } 

        /// <summary>
        /// A null comparer falls back to the default comparison, which needs elements that
        /// implement IComparable.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public int BinarySearch(VallaRel.CodeDom.CodeTypeParameter value, VallaRel.Collections.IComparer comparer)
        { return System.Array.BinarySearch(_array, (System.CodeDom.CodeTypeParameter)(value),comparer==null?null:comparer.AsObject); } 

        /// <summary>
        /// Searches only index through index+length-1, but the result is still an index into the
        /// whole array, e.g. index 4, length 3 and a value belonging before element 5 gives -6.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public int BinarySearch(int index, int length, VallaRel.CodeDom.CodeTypeParameter value)
        { return System.Array.BinarySearch(_array, index, length, (System.CodeDom.CodeTypeParameter)(value)); } 

        [System.Runtime.InteropServices.DispId(12)]
        public int BinarySearch(int index, int length, VallaRel.CodeDom.CodeTypeParameter value, VallaRel.Collections.IComparer comparer)
        { return System.Array.BinarySearch(_array, index, length, (System.CodeDom.CodeTypeParameter)(value),comparer==null?null:comparer.AsObject); } 

        /// <summary>
        /// Sets the slots to null without changing Length, e.g. Clear(1, 2) on five elements nulls
        /// slots 1 and 2; a range running past the end throws.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public void Clear(int index, int length)
        { System.Array.Clear(_array, index, length); } 

        /// <summary>
        /// The copy is shallow: the new wrapper owns a separate array, but both arrays refer to the
        /// same CodeTypeParameter objects.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.CodeDom.CodeTypeParameterArray Clone()
        { return new VallaRel.CodeDom.CodeTypeParameterArray((System.CodeDom.CodeTypeParameter[])_array.Clone()); } 

        /// <summary>
        /// Either all length elements are copied or the destination is left unchanged; element
        /// types must be compatible without any downcast.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public void ConstrainedCopy(int sourceIndex, VallaRel.Array destinationArray, int destinationIndex, int length)
        { System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length); } 

        /// <summary>
        /// Copies from index 0 of the held array into index 0 of the destination; length must fit
        /// in both arrays.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public void Copy(VallaRel.Array destinationArray, int length)
        { System.Array.Copy(_array, destinationArray, length); } 

        [System.Runtime.InteropServices.DispId(17)]
        public void Copy(VallaRel.Array destinationArray, long length)
        { System.Array.Copy(_array, destinationArray, length); } 

        /// <summary>
        /// Both offsets are counted from each array's start, e.g. (2, dest, 0, 3) copies elements
        /// 2, 3 and 4 into dest slots 0 to 2.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public void Copy(int sourceIndex, VallaRel.Array destinationArray, int destinationIndex, int length)
        { System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length); } 

        [System.Runtime.InteropServices.DispId(19)]
        public void Copy(long sourceIndex, VallaRel.Array destinationArray, long destinationIndex, long length)
        { System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length); } 

        /// <summary>
        /// The whole array is written starting at index, so the destination needs index + Length
        /// slots, e.g. 3 elements at index 2 need a length of at least 5.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public void CopyTo(VallaRel.Array array, int index)
        { _array.CopyTo(array, index); } 

        [System.Runtime.InteropServices.DispId(21)]
        public void CopyTo(VallaRel.Array array, long index)
        { _array.CopyTo(array, index); } 

        /// <summary>
        /// The enumerator is bound to the array held at call time; after a Resize it keeps walking
        /// the old array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        { return Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator()); } 

        [System.Runtime.InteropServices.DispId(23)]
        public ICloneable AsICloneable()
        { return Common.ClrUtils.Wrap<ICloneable>(_array); } 

        /// <summary>
        /// The IList view is over the same array, so writes through it show here, while Add, Insert
        /// and Remove throw NotSupportedException because arrays are fixed size.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        public VallaRel.Collections.IList AsIList()
        { return Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_array); } 

        [System.Runtime.InteropServices.DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        { return Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array); } 

        /// <summary>
        /// Only dimension 0 is valid for this one-dimensional array; any other value throws.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        public int GetLength(int dimension)
        { return _array.GetLength(dimension); } 

        [System.Runtime.InteropServices.DispId(27)]
        public long GetLongLength(int dimension)
        { return _array.GetLongLength(dimension); } 

        /// <summary>
        /// Always 0 here, so GetUpperBound(0) is Length-1, e.g. -1 for an empty array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(28)]
        public int GetLowerBound(int dimension)
        { return _array.GetLowerBound(dimension); } 

        [System.Runtime.InteropServices.DispId(29)]
        public int GetUpperBound(int dimension)
        { return _array.GetUpperBound(dimension); } 

        /// <summary>
        /// The inner cast recovers the element type from the object System.Array.GetValue returns;
        /// the outer cast converts it to the client-facing CodeTypeParameter type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        public VallaRel.CodeDom.CodeTypeParameter GetValue(int index)
        { return (VallaRel.CodeDom.CodeTypeParameter)((System.CodeDom.CodeTypeParameter)_array.GetValue(index)); } 

        [System.Runtime.InteropServices.DispId(31)]
        public VallaRel.CodeDom.CodeTypeParameter GetValue(long index)
        { return (VallaRel.CodeDom.CodeTypeParameter)((System.CodeDom.CodeTypeParameter)_array.GetValue(index)); } 

        /// <summary>
        /// The indices array must have exactly one element, matching Rank; longer or shorter arrays
        /// throw ArgumentException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public VallaRel.CodeDom.CodeTypeParameter GetValue(VallaRel.Int32Array indices)
        { return (VallaRel.CodeDom.CodeTypeParameter)((System.CodeDom.CodeTypeParameter)_array.GetValue((int[])indices)); } 

        [System.Runtime.InteropServices.DispId(33)]
        public VallaRel.CodeDom.CodeTypeParameter GetValue(VallaRel.Int64Array indices)
        { return (VallaRel.CodeDom.CodeTypeParameter)((System.CodeDom.CodeTypeParameter)_array.GetValue((long[])indices)); } 

        /// <summary>
        /// Needs a two-dimensional array, so on this one-dimensional field the call throws
        /// ArgumentException; the same holds for the three-index overloads below.
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]
        public VallaRel.CodeDom.CodeTypeParameter GetValue(int index1, int index2)
        { return (VallaRel.CodeDom.CodeTypeParameter)((System.CodeDom.CodeTypeParameter)_array.GetValue(index1, index2)); } 

        [System.Runtime.InteropServices.DispId(35)]
        public VallaRel.CodeDom.CodeTypeParameter GetValue(long index1, long index2)
        { return (VallaRel.CodeDom.CodeTypeParameter)((System.CodeDom.CodeTypeParameter)_array.GetValue(index1, index2)); } 

        [System.Runtime.InteropServices.DispId(36)]
        public VallaRel.CodeDom.CodeTypeParameter GetValue(int index1, int index2, int index3)
        { return (VallaRel.CodeDom.CodeTypeParameter)((System.CodeDom.CodeTypeParameter)_array.GetValue(index1, index2, index3)); } 

        [System.Runtime.InteropServices.DispId(37)]
        public VallaRel.CodeDom.CodeTypeParameter GetValue(long index1, long index2, long index3)
        { return (VallaRel.CodeDom.CodeTypeParameter)((System.CodeDom.CodeTypeParameter)_array.GetValue(index1, index2, index3)); } 

        /// <summary>
        /// Returns -1 when the value is absent, since the lower bound is 0.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]
        public int IndexOf(VallaRel.CodeDom.CodeTypeParameter value)
        { return System.Array.IndexOf(_array, (System.CodeDom.CodeTypeParameter)(value)); } 

        /// <summary>
        /// Searches from startIndex to the end; startIndex may equal Length, in which case nothing
        /// is searched and -1 comes back.
        /// </summary>
        [System.Runtime.InteropServices.DispId(39)]
        public int IndexOf(VallaRel.CodeDom.CodeTypeParameter value, int startIndex)
        { return System.Array.IndexOf(_array, (System.CodeDom.CodeTypeParameter)(value), startIndex); } 

        [System.Runtime.InteropServices.DispId(40)]
        public int IndexOf(VallaRel.CodeDom.CodeTypeParameter value, int startIndex, int count)
        { return System.Array.IndexOf(_array, (System.CodeDom.CodeTypeParameter)(value), startIndex, count); } 

        /// <summary>
        /// For an array of reference types this does nothing, so existing elements and null slots
        /// are untouched.
        /// </summary>
        [System.Runtime.InteropServices.DispId(41)]
        public void Initialize()
        { _array.Initialize(); } 

        [System.Runtime.InteropServices.DispId(42)]
        public int LastIndexOf(VallaRel.CodeDom.CodeTypeParameter value)
        { return System.Array.LastIndexOf(_array, (System.CodeDom.CodeTypeParameter)(value)); } 

        /// <summary>
        /// The search runs backwards from startIndex down to 0, so elements after startIndex are
        /// never examined.
        /// </summary>
        [System.Runtime.InteropServices.DispId(43)]
        public int LastIndexOf(VallaRel.CodeDom.CodeTypeParameter value, int startIndex)
        { return System.Array.LastIndexOf(_array, (System.CodeDom.CodeTypeParameter)(value), startIndex); } 

        /// <summary>
        /// Covers the count elements ending at startIndex, e.g. startIndex 5 and count 3 examine
        /// slots 5, 4 and 3.
        /// </summary>
        [System.Runtime.InteropServices.DispId(44)]
        public int LastIndexOf(VallaRel.CodeDom.CodeTypeParameter value, int startIndex, int count)
        { return System.Array.LastIndexOf(_array, (System.CodeDom.CodeTypeParameter)(value), startIndex, count); } 

        /// <summary>
        /// Works in place, so any other holder of the same array sees the new order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(45)]
        public void Reverse()
        { System.Array.Reverse(_array); } 

        /// <summary>
        /// Reverses only the given range, e.g. Reverse(1, 3) on a,b,c,d,e gives a,d,c,b,e.
        /// </summary>
        [System.Runtime.InteropServices.DispId(46)]
        public void Reverse(int index, int length)
        { System.Array.Reverse(_array, index, length); } 

        /// <summary>
        /// The value is converted to the System.CodeDom type before storing; the indexer setter
        /// also ends up here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(47)]
        public void SetValue(VallaRel.CodeDom.CodeTypeParameter value, int index)
        { _array.SetValue((System.CodeDom.CodeTypeParameter)(value), index); } 

        [System.Runtime.InteropServices.DispId(48)]
        public void SetValue(VallaRel.CodeDom.CodeTypeParameter value, long index)
        { _array.SetValue((System.CodeDom.CodeTypeParameter)(value), index); } 

        [System.Runtime.InteropServices.DispId(49)]
        public void SetValue(VallaRel.CodeDom.CodeTypeParameter value, VallaRel.Int32Array indices)
        { _array.SetValue((System.CodeDom.CodeTypeParameter)(value), (int[])indices); } 

        [System.Runtime.InteropServices.DispId(50)]
        public void SetValue(VallaRel.CodeDom.CodeTypeParameter value, VallaRel.Int64Array indices)
        { _array.SetValue((System.CodeDom.CodeTypeParameter)(value), (long[])indices); } 

        /// <summary>
        /// The two- and three-index SetValue overloads need a matching rank, so on this
        /// one-dimensional field they throw ArgumentException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(51)]
        public void SetValue(VallaRel.CodeDom.CodeTypeParameter value, int index1, int index2)
        { _array.SetValue((System.CodeDom.CodeTypeParameter)(value), index1, index2); } 

        [System.Runtime.InteropServices.DispId(52)]
        public void SetValue(VallaRel.CodeDom.CodeTypeParameter value, long index1, long index2)
        { _array.SetValue((System.CodeDom.CodeTypeParameter)(value), index1, index2); } 

        [System.Runtime.InteropServices.DispId(53)]
        public void SetValue(VallaRel.CodeDom.CodeTypeParameter value, int index1, int index2, int index3)
        { _array.SetValue((System.CodeDom.CodeTypeParameter)(value), index1, index2, index3); } 

        [System.Runtime.InteropServices.DispId(54)]
        public void SetValue(VallaRel.CodeDom.CodeTypeParameter value, long index1, long index2, long index3)
        { _array.SetValue((System.CodeDom.CodeTypeParameter)(value), index1, index2, index3); } 

        /// <summary>
        /// Sorts in place with the default comparer and is not stable, so equal elements may change
        /// their relative order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(55)]
        public void Sort()
        { System.Array.Sort(_array); } 

        [System.Runtime.InteropServices.DispId(56)]
        public void Sort(VallaRel.Array keys, VallaRel.Array items)
        { System.Array.Sort(keys, items); } 

        /// <summary>
        /// A null comparer falls back to the default comparison, as in the BinarySearch overloads.
        /// </summary>
        [System.Runtime.InteropServices.DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        { System.Array.Sort(_array, comparer==null?null:comparer.AsObject); } 

        [System.Runtime.InteropServices.DispId(58)]
        public void Sort(VallaRel.Array keys, VallaRel.Array items, VallaRel.Collections.IComparer comparer)
        { System.Array.Sort(keys, items,comparer==null?null:comparer.AsObject); } 

        /// <summary>
        /// Only index through index+length-1 is reordered; elements outside that range stay where
        /// they are.
        /// </summary>
        [System.Runtime.InteropServices.DispId(59)]
        public void Sort(int index, int length)
        { System.Array.Sort(_array, index, length); } 

        [System.Runtime.InteropServices.DispId(60)]
        public void Sort(VallaRel.Array keys, VallaRel.Array items, int index, int length)
        { System.Array.Sort(keys, items, index, length); } 

        [System.Runtime.InteropServices.DispId(61)]
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
        { System.Array.Sort(_array, index, length,comparer==null?null:comparer.AsObject); } 

        [System.Runtime.InteropServices.DispId(62)]
        public void Sort(VallaRel.Array keys, VallaRel.Array items, int index, int length, VallaRel.Collections.IComparer comparer)
        { System.Array.Sort(keys, items, index, length,comparer==null?null:comparer.AsObject); } 

        /// <summary>
        /// Hides object.GetType, so a call through a CodeTypeParameterArray reference describes the
        /// held array's type, while a call through an object reference still yields this wrapper's
        /// type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(63)]
        public new Type GetType()
        { return (Type)(_array.GetType()); } 

        /// <summary>
        /// Returns the live array, not a copy; after Resize it returns the new array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(64)]
        public Object Unwrap()
        { return _array; } 

        [System.Runtime.InteropServices.DispId(65)]
        public IntPtr AsPointer()
        { return Common.ClrUtils.AsPointer(_array); } 

        /// <summary>
        /// Wraps the raw array, whereas the implicit ClrObject conversion wraps this wrapper
        /// object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(66)]
        public ClrObject AsClrObject()
        { return Common.ClrUtils.AsClrObject(_array); } 

        [System.Runtime.InteropServices.DispId(67)]
        public VallaRel.Array AsArray()
        { return (VallaRel.Array)(System.Array)_array; } 

        /// <summary>
        /// Allocates a new array, copies the elements that fit and replaces the field, e.g. 3 to 5
        /// keeps three elements and adds two nulls, 5 to 2 keeps the first two; the same size
        /// leaves the array as it was, and a negative size throws ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(68)]
        public void Resize(int newSize)
        { System.Array.Resize(ref _array, newSize); } 

        /// <summary>
        /// Uses object.GetType, so this reports the wrapper class rather than the held array type
        /// returned by GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispId(69)]
        public Type GetWrappedType()
        { return (Type)(base.GetType()); } 

        /// <summary>
        /// The read-only collection is a view over the current array, so later SetValue calls show
        /// through it, but it stays on the old array after a Resize.
        /// </summary>
        [System.Runtime.InteropServices.DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        { return Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array)); } 

        /// <summary>
        /// The predicate is unwrapped inside the callback, so a match that is not a Predicate of
        /// the System.CodeDom type throws InvalidCastException on the first element, while an empty
        /// array never invokes it and returns false.
        /// </summary>
        [System.Runtime.InteropServices.DispId(71)]
        public bool Exists(GenericPredicate match)
        { return System.Array.Exists(_array, a => ((Predicate<System.CodeDom.CodeTypeParameter>)Common.ClrUtils.UnwrapObject(match)).Invoke(a)); } 

        /// <summary>
        /// When nothing matches, System.Array.Find returns null, which is then passed through the
        /// same conversion as a found element.
        /// </summary>
        [System.Runtime.InteropServices.DispId(72)]
        public VallaRel.CodeDom.CodeTypeParameter Find(GenericPredicate match)
        { return (VallaRel.CodeDom.CodeTypeParameter)(System.Array.Find(_array, a => ((Predicate<System.CodeDom.CodeTypeParameter>)Common.ClrUtils.UnwrapObject(match)).Invoke(a))); } 

        /// <summary>
        /// The result is a new array, empty when nothing matches, so the returned wrapper is never
        /// null and never shares storage with this one.
        /// </summary>
        [System.Runtime.InteropServices.DispId(73)]
        public VallaRel.CodeDom.CodeTypeParameterArray FindAll(GenericPredicate match)
        { return (VallaRel.CodeDom.CodeTypeParameterArray)(System.Array.FindAll(_array, a => ((Predicate<System.CodeDom.CodeTypeParameter>)Common.ClrUtils.UnwrapObject(match)).Invoke(a))); } 

        /// <summary>
        /// Returns -1 when no element matches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(74)]
        public int FindIndex(GenericPredicate match)
        { return System.Array.FindIndex(_array, a => ((Predicate<System.CodeDom.CodeTypeParameter>)Common.ClrUtils.UnwrapObject(match)).Invoke(a)); } 

        [System.Runtime.InteropServices.DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        { return System.Array.FindIndex(_array, startIndex, a => ((Predicate<System.CodeDom.CodeTypeParameter>)Common.ClrUtils.UnwrapObject(match)).Invoke(a)); } 

        /// <summary>
        /// Covers count elements starting at startIndex, e.g. startIndex 2 and count 3 test slots
        /// 2, 3 and 4.
        /// </summary>
        [System.Runtime.InteropServices.DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        { return System.Array.FindIndex(_array, startIndex, count, a => ((Predicate<System.CodeDom.CodeTypeParameter>)Common.ClrUtils.UnwrapObject(match)).Invoke(a)); } 

        [System.Runtime.InteropServices.DispId(77)]
        public VallaRel.CodeDom.CodeTypeParameter FindLast(GenericPredicate match)
        { return (VallaRel.CodeDom.CodeTypeParameter)(System.Array.FindLast(_array, a => ((Predicate<System.CodeDom.CodeTypeParameter>)Common.ClrUtils.UnwrapObject(match)).Invoke(a))); } 

        [System.Runtime.InteropServices.DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        { return System.Array.FindLastIndex(_array, a => ((Predicate<System.CodeDom.CodeTypeParameter>)Common.ClrUtils.UnwrapObject(match)).Invoke(a)); } 

        /// <summary>
        /// Searches backwards from startIndex down to 0, returning the highest matching index in
        /// that span.
        /// </summary>
        [System.Runtime.InteropServices.DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        { return System.Array.FindLastIndex(_array, startIndex, a => ((Predicate<System.CodeDom.CodeTypeParameter>)Common.ClrUtils.UnwrapObject(match)).Invoke(a)); } 

        [System.Runtime.InteropServices.DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        { return System.Array.FindLastIndex(_array, startIndex, count, a => ((Predicate<System.CodeDom.CodeTypeParameter>)Common.ClrUtils.UnwrapObject(match)).Invoke(a)); } 

        /// <summary>
        /// The action must unwrap to an Action of the System.CodeDom type; it runs in index order,
        /// null slots included.
        /// </summary>
        [System.Runtime.InteropServices.DispId(81)]
        public void ForEach(GenericAction action)
        { System.Array.ForEach(_array, (a) => { ((Action<System.CodeDom.CodeTypeParameter>)Common.ClrUtils.UnwrapObject(action)).Invoke(a); }); } 

        /// <summary>
        /// Returns true for an empty array, since no element can fail the predicate.
        /// </summary>
        [System.Runtime.InteropServices.DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        { return System.Array.TrueForAll(_array, a => ((Predicate<System.CodeDom.CodeTypeParameter>)Common.ClrUtils.UnwrapObject(match)).Invoke(a)); } 
    }
}
