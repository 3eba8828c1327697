/*
 * Exposes a one-dimensional System.Management.PropertyData array to COM or script callers as an
 * object whose members carry fixed dispatch numbers. Each member forwards to the held array or to
 * a System.Array static helper. On the way in and out, values are converted between the library's
 * PropertyData wrapper and the System.Management type. Predicate and action arguments arrive
 * wrapped and are unwrapped into typed delegates each time they are called. Implicit conversions
 * let the wrapper, the raw array and ClrObject stand in for one another. Resize is the one public
 * method that swaps the held array for a new one.
 */
using System;
using System.Management;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
namespace VallaRel.Management
{
    /// <summary>
    /// Wraps a System.Management.PropertyData array so a COM or scripting client can call array
    /// operations through fixed DispIds; every member acts on the one array held in _array.
    /// </summary>
    public class PropertyDataArray : IClrObject
    {
        /// <summary>
        /// Can be null when a constructor is given null or a null-backed wrapper is cloned.
        /// Instance calls such as Length then throw NullReferenceException, and the System.Array
        /// static helpers throw ArgumentNullException.
        /// </summary>
        private System.Management.PropertyData[] _array;
        /// <summary>
        /// The cast throws InvalidCastException unless the runtime type is a PropertyData array; a
        /// null argument passes the cast and leaves _array null.
        /// </summary>
        public PropertyDataArray(System.Array array)
        {
            // Only an actual PropertyData[] passes the cast; an object[] that merely holds
            // PropertyData items still throws.
            _array=(System.Management.PropertyData[])array;
        }
        /// <summary>
        /// The array is kept by reference, so later writes through this wrapper are seen by whoever
        /// else holds it.
        /// </summary>
        public PropertyDataArray(System.Management.PropertyData[] array)
        {
            _array=array;
        }
        public PropertyDataArray(int Capacity)
        {
            // Every slot starts null. A negative Capacity throws OverflowException. Zero gives an
            // empty array whose Length is 0 and whose GetUpperBound(0) is -1.
            _array=new System.Management.PropertyData[Capacity];
        }
        /// <summary>
        /// Accepts three shapes: another PropertyDataArray, whose array is shared rather than
        /// copied; a wrapped array, which is unwrapped and cast; or a single PropertyData, which
        /// becomes a one-element array.
        /// </summary>
        public PropertyDataArray(ClrObject array)
        {
            if(array.Unwrap() is PropertyDataArray)
            {
                // Both wrappers now share one array, so a Sort or SetValue through either is seen
                // by both, until a Resize on one of them gives it a new array.
                _array=(array.Unwrap() as PropertyDataArray)._array;
            }
            else if(array.IsArray)
            {
                // The object returned by ClrUtils.UnWrapArray must really be a PropertyData[] for
                // this cast to succeed.
                _array=(System.Management.PropertyData[])ClrUtils.UnWrapArray(array);
            }
            else
            {
                // A wrapped value that is neither an array nor a PropertyData makes this cast
                // throw.
                _array=new System.Management.PropertyData[] {(System.Management.PropertyData)array.Unwrap()};
            }
        }
        ~PropertyDataArray()
        {
            _array = null;
        }
        #region Operators
        public static implicit operator PropertyDataArray(System.Management.PropertyData[] array)
        {
            // A null array maps to a null wrapper rather than a wrapper around null, which keeps
            // the reverse conversion's null check meaningful.
            if(array == null) return null;
            return new PropertyDataArray(array);
        }
        /// <summary>
        /// Returns the wrapped array itself, so changes made through the result also show up in
        /// this wrapper.
        /// </summary>
        public static implicit operator System.Management.PropertyData[](PropertyDataArray array)
        {
            if(array == null) return null;
            return array._array;
        }
        public static implicit operator PropertyDataArray(ClrObject array)
        {
            // A null ClrObject stops here and never reaches Unwrap; anything else goes through the
            // constructor, so the same three input shapes apply.
            if(array == null) return null;
            return new PropertyDataArray(array);
        }
        public static implicit operator ClrObject(PropertyDataArray array)
        {
            if(array == null) return null;
            // Wraps this wrapper object, not the inner array. AsClrObject wraps _array instead, so
            // the two results unwrap to different objects.
            return new ClrObject((object)array);
        }
        #endregion
        #region Properties
        /// <summary>
        /// The element type here is the library's own PropertyData wrapper, so every read and write
        /// crosses an implicit conversion to or from System.Management.PropertyData.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public PropertyData this[int Index]
        {
            get
            {
                // Reads and writes go through GetValue(int) and SetValue(value, int), so an
                // out-of-range index throws IndexOutOfRangeException from System.Array.
                return GetValue(Index);
            }
            set
            {
                SetValue(value,Index);
            }
        }
        [System.Runtime.InteropServices.DispId(0)]
        public bool IsFixedSize
        {
            get
            {
                // For any one-dimensional array these report fixed values: IsFixedSize is true,
                // while IsReadOnly and IsSynchronized are false.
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
        /// <summary>
        /// The value comes from the int Length, so it never exceeds int.MaxValue.
        /// </summary>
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
                // Always 1 for a PropertyData[]. That is why dimension 0 is the only valid
                // argument to GetLength, GetLowerBound and GetUpperBound.
                return _array.Rank;
            }
        }
        [System.Runtime.InteropServices.DispId(6)]
        public object SyncRoot
        {
            get
            {
                // An array's SyncRoot is the array itself, so locking on it locks the same object
                // that Unwrap and AsArray return.
                return _array.SyncRoot;
            }
        }
        /// <summary>
        /// Same object as SyncRoot, wrapped for clients that can only take a ClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject SyncRoot_
        {
            get
            {
                return ClrUtils.AsClrObject(_array.SyncRoot);
            }
        }
        #endregion
        #region Methodes
        /// <summary>
        /// Array.BinarySearch assumes the range is already sorted by the same ordering; on unsorted
        /// data the result is undefined. When the value is not found the result is negative: the
        /// bitwise complement of the index where it would be inserted, e.g. -3 means insert at 2.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public int BinarySearch(PropertyData value)
        {
            // When several elements are equal to the value, any one of their positions may be
            // returned, not necessarily the first.
            return System.Array.BinarySearch(_array, (System.Management.PropertyData)value);
        }
        [System.Runtime.InteropServices.DispId(10)]
        public int BinarySearch(PropertyData value,IComparer comparer)
        {
            // A null comparer is passed through as null, so the default comparison is used and the
            // elements must implement IComparable.
            return System.Array.BinarySearch(_array, (object)(System.Management.PropertyData)value, comparer == null?null:comparer.AsObject);
        }
        [System.Runtime.InteropServices.DispId(11)]
        public int BinarySearch(int index,int length,PropertyData value)
        {
            // index and length pick out the sorted range, but the result, found or not, is counted
            // from the start of the whole array. For example, with index 2 and length 3 only
            // positions 2 to 4 are searched. A match at position 3 returns 3, and a miss that
            // belongs before position 2 returns ~2, that is -3.
            return System.Array.BinarySearch(_array, index, length, (System.Management.PropertyData)value);
        }
        [System.Runtime.InteropServices.DispId(12)]
        public int BinarySearch(int index, int length, PropertyData value, IComparer comparer)
        {
            // Same range rules as the three-argument overload. The comparer defines the order in
            // which that range must already be sorted.
            return System.Array.BinarySearch(_array, index, length, (object)(System.Management.PropertyData)value, comparer == null ? null : comparer.AsObject);
        }
        [System.Runtime.InteropServices.DispId(13)]
        public void Clear(int index,int length)
        {
            // Sets length slots from index onward back to null. For example, Clear(1, 2) on five
            // elements nulls positions 1 and 2. If index + length runs past Length, the call
            // throws and nothing is cleared.
            System.Array.Clear(_array, index, length);
        }
        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public PropertyDataArray Clone()
        {
            // Because of the ?. operator, a null-backed wrapper clones to another null-backed
            // wrapper instead of throwing here.
            return new PropertyDataArray((System.Management.PropertyData[])_array?.Clone());
        }
        [System.Runtime.InteropServices.DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Unlike Copy, either every element is copied or the destination is left unchanged.
            // The destination element type must be PropertyData or a type it derives from.
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }
        [System.Runtime.InteropServices.DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            // Copies from position 0 of both arrays. For example, length 2 copies _array[0] and
            // _array[1] into destination slots 0 and 1.
            System.Array.Copy(_array, (System.Array)destinationArray,length);
        }
        [System.Runtime.InteropServices.DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            // The long length must still fit in an int, or Array.Copy throws
            // ArgumentOutOfRangeException.
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }
        [System.Runtime.InteropServices.DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Both ranges are checked against their arrays' lengths before anything is copied, so
            // an overrun throws without a partial copy.
            System.Array.Copy(_array,sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }
        [System.Runtime.InteropServices.DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            // Each of the three long arguments must fit in an int, as with the length-only long
            // overload.
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }
        [System.Runtime.InteropServices.DispId(20)]
        public void CopyTo(Array array, int index)
        {
            // The whole array is written starting at index, so the destination needs index +
            // Length slots. For example, three elements copied at index 2 fill slots 2 to 4 of a
            // five-slot array.
            _array.CopyTo((System.Array)array, index);
        }
        [System.Runtime.InteropServices.DispId(21)]
        public void CopyTo(Array array, long index)
        {
            // index must fit in an int.
            _array.CopyTo((System.Array)array, index);
        }
        [System.Runtime.InteropServices.DispId(22)]
        public IEnumerator AsIEnumerator()
        {
            // The enumerator is bound to the array held now; after a Resize it still walks the old
            // array.
            return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());
        }
        [System.Runtime.InteropServices.DispId(23)]
        public ICloneable AsICloneable()
        {
            // This and the next two methods pass _array itself to ClrUtils.Wrap, not a copy.
            return ClrUtils.Wrap<ICloneable>(_array);
        }
        [System.Runtime.InteropServices.DispId(24)]
        public IList AsIList()
        {
            // The array's own IList implementation is fixed size: its Add, Insert and Remove throw
            // NotSupportedException, while its indexer writes into the elements.
            return ClrUtils.Wrap<IList>(_array);
        }
        [System.Runtime.InteropServices.DispId(25)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(_array);
        }
        [System.Runtime.InteropServices.DispId(26)]
        public int GetLength(int dimension)
        {
            // GetLength(0) equals Length; any other dimension throws IndexOutOfRangeException.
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
            // GetLowerBound(0) is always 0 and GetUpperBound(0) is Length - 1, so an empty array
            // reports -1 here.
            return _array.GetUpperBound(dimension);
        }
        /// <summary>
        /// The double cast first makes a System.Management.PropertyData and then converts it to the
        /// library wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        public PropertyData GetValue(int index)
        {
            return (PropertyData)(System.Management.PropertyData)_array.GetValue(index);
        }
        [System.Runtime.InteropServices.DispId(31)]
        public PropertyData GetValue(long index)
        {
            // A long index above int.MaxValue throws ArgumentOutOfRangeException.
            return (PropertyData)(System.Management.PropertyData)_array.GetValue(index);
        }
        /// <summary>
        /// Takes one index per dimension; this array always has rank 1, so exactly one index is
        /// accepted.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public PropertyData GetValue(Int32Array indices)
        {
            return (PropertyData)(System.Management.PropertyData)_array.GetValue((int[])indices);
        }
        [System.Runtime.InteropServices.DispId(33)]
        public PropertyData GetValue(Int64Array indices)
        {
            return (PropertyData)(System.Management.PropertyData)_array.GetValue((long[])indices);
        }
        /// <summary>
        /// The two- and three-index overloads throw ArgumentException because this array always has
        /// rank 1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]
        public PropertyData GetValue(int index1, int index2)
        {
            return (PropertyData)(System.Management.PropertyData)_array.GetValue(index1, index2);
        }
        [System.Runtime.InteropServices.DispId(35)]
        public PropertyData GetValue(long index1, long index2)
        {
            return (PropertyData)(System.Management.PropertyData)_array.GetValue(index1, index2);
        }
        [System.Runtime.InteropServices.DispId(36)]
        public PropertyData GetValue(int index1, int index2,int index3)
        {
            return (PropertyData)(System.Management.PropertyData)_array.GetValue(index1, index2, index3);
        }
        [System.Runtime.InteropServices.DispId(37)]
        public PropertyData GetValue(long index1, long index2, long index3)
        {
            return (PropertyData)(System.Management.PropertyData)_array.GetValue(index1, index2, index3);
        }
        [System.Runtime.InteropServices.DispId(38)]
        public int IndexOf(PropertyData value)
        {
            // Matching uses the element type's equality and returns -1 when nothing matches. A
            // null value finds the first null slot.
            return System.Array.IndexOf(_array,(System.Management.PropertyData)value);
        }
        [System.Runtime.InteropServices.DispId(39)]
        public int IndexOf(PropertyData value,int startIndex)
        {
            // Searches from startIndex to the end. A startIndex equal to Length is allowed and
            // simply returns -1.
            return System.Array.IndexOf(_array, (System.Management.PropertyData)value,startIndex);
        }
        [System.Runtime.InteropServices.DispId(40)]
        public int IndexOf(PropertyData value, int startIndex,int count)
        {
            // Checks count elements from startIndex forward. For example, startIndex 1 with count
            // 3 checks positions 1 to 3.
            return System.Array.IndexOf(_array, (System.Management.PropertyData)value, startIndex, count);
        }
        /// <summary>
        /// Array.Initialize only calls value-type constructors, so for this reference-type array it
        /// does nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }
        [System.Runtime.InteropServices.DispId(42)]
        public int LastIndexOf(PropertyData value)
        {
            // Returns the position of the last match, or -1.
            return System.Array.LastIndexOf(_array, (System.Management.PropertyData)value);
        }
        [System.Runtime.InteropServices.DispId(43)]
        public int LastIndexOf(PropertyData value, int startIndex)
        {
            // The search runs backwards from startIndex toward index 0.
            return System.Array.LastIndexOf(_array, (System.Management.PropertyData)value,startIndex);
        }
        [System.Runtime.InteropServices.DispId(44)]
        public int LastIndexOf(PropertyData value, int startIndex, int count)
        {
            // Covers count elements ending at startIndex, i.e. startIndex - count + 1 up to
            // startIndex.
            return System.Array.LastIndexOf(_array, (System.Management.PropertyData)value, startIndex, count);
        }
        [System.Runtime.InteropServices.DispId(45)]
        public void Reverse()
        {
            // Reverses in place, so Unwrap, AsArray and any wrapper sharing the array see the new
            // order.
            System.Array.Reverse(_array);
        }
        [System.Runtime.InteropServices.DispId(46)]
        public void Reverse(int index,int length)
        {
            // Reverse(1, 3) on a, b, c, d, e gives a, d, c, b, e.
            System.Array.Reverse(_array, index, length);
        }
        [System.Runtime.InteropServices.DispId(47)]
        public void SetValue(PropertyData value,int index)
        {
            // The value is converted back to the System.Management type before it is stored, so
            // the array keeps holding raw elements.
            _array.SetValue((System.Management.PropertyData)value, index);
        }
        [System.Runtime.InteropServices.DispId(48)]
        public void SetValue(PropertyData value, long index)
        {
            _array.SetValue((System.Management.PropertyData)value, index);
        }
        [System.Runtime.InteropServices.DispId(49)]
        public void SetValue(PropertyData value, Int32Array indices)
        {
            // Needs exactly one entry because the array has rank 1. For example, an Int32Array
            // holding 2 writes slot 2.
            _array.SetValue((System.Management.PropertyData)value, (int[])indices);
        }
        [System.Runtime.InteropServices.DispId(50)]
        public void SetValue(PropertyData value, Int64Array indices)
        {
            _array.SetValue((System.Management.PropertyData)value, (long[])indices);
        }
        [System.Runtime.InteropServices.DispId(51)]
        public void SetValue(PropertyData value, int index1, int index2)
        {
            // Like the matching GetValue overloads, these two- and three-index forms throw
            // ArgumentException on this rank-1 array.
            _array.SetValue((System.Management.PropertyData)value, index1, index2);
        }
        [System.Runtime.InteropServices.DispId(52)]
        public void SetValue(PropertyData value, long index1, long index2)
        {
            _array.SetValue((System.Management.PropertyData)value, index1, index2);
        }
        [System.Runtime.InteropServices.DispId(53)]
        public void SetValue(PropertyData value, int index1, int index2, int index3)
        {
            _array.SetValue((System.Management.PropertyData)value, index1, index2, index3);
        }
        [System.Runtime.InteropServices.DispId(54)]
        public void SetValue(PropertyData value, long index1, long index2, long index3)
        {
            _array.SetValue((System.Management.PropertyData)value, index1, index2,index3);
        }
        [System.Runtime.InteropServices.DispId(55)]
        public void Sort()
        {
            // Uses each element's IComparable and throws InvalidOperationException when two
            // elements that lack it must be compared. Null elements are ordered before non-null
            // ones.
            System.Array.Sort(_array);
        }
        /// <summary>
        /// Sorts the given keys and items arrays, not this one; _array is left untouched.
        /// </summary>
        [System.Runtime.InteropServices.DispId(56)]
        public void Sort(Array keys,Array items)
        {
            System.Array.Sort((System.Array)keys,(System.Array)items);
        }
        [System.Runtime.InteropServices.DispId(57)]
        public void Sort(IComparer comparer)
        {
            // A null comparer falls back to the same default ordering as Sort().
            System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
        }
        [System.Runtime.InteropServices.DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            // keys is sorted and items is reordered to match. For example, keys 3, 1, 2 with items
            // x, y, z become 1, 2, 3 and y, z, x.
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        }
        [System.Runtime.InteropServices.DispId(59)]
        public void Sort(int index, int length)
        {
            // Only positions index to index + length - 1 are sorted; every other element keeps its
            // place.
            System.Array.Sort(_array, index, length);
        }
        [System.Runtime.InteropServices.DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            // Sorts only the given range in both arrays, pairing keys with items position by
            // position.
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }
        [System.Runtime.InteropServices.DispId(61)]
        public void Sort(int index, int length, IComparer comparer)
        {
            System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
        }
        [System.Runtime.InteropServices.DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }
        /// <summary>
        /// Hides object.GetType so the client sees the wrapped array type; GetWrappedType returns
        /// this wrapper's own type instead.
        /// </summary>
        [System.Runtime.InteropServices.DispId(63)]
        public new Type GetType()
        {
            return (Type)_array.GetType();
        }
        [System.Runtime.InteropServices.DispId(64)]
        public object Unwrap()
        {
            // Returns the live array, so writes through the result change this wrapper's elements
            // until a Resize replaces the array.
            return _array;
        }
        [System.Runtime.InteropServices.DispId(65)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_array);
        }
        [System.Runtime.InteropServices.DispId(66)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_array);
        }
        [System.Runtime.InteropServices.DispId(67)]
        public Array AsArray()
        {
            return _array;
        }
        /// <summary>
        /// Array.Resize puts a new array into _array, so anyone still holding the old array (for
        /// example through the conversion or AsArray) no longer shares it with this wrapper. A
        /// larger size pads with nulls, and a smaller one truncates.
        /// </summary>
        [System.Runtime.InteropServices.DispId(68)]
        public void Resize(int newSize)
        {
            // If _array is null, a new array of newSize is created, and a negative newSize throws
            // ArgumentOutOfRangeException. For example, resizing three elements to five keeps them
            // in slots 0 to 2 and leaves 3 and 4 null.
            System.Array.Resize(ref _array, newSize);
        }
        [System.Runtime.InteropServices.DispId(69)]
        public Type GetWrappedType()
        {
            // base.GetType is object's own GetType and skips the new GetType above, so it reports
            // PropertyDataArray.
            return (Type)base.GetType();
        }
        [System.Runtime.InteropServices.DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            // This is a read-only view over the live array, so later changes made through this
            // wrapper show through it.
            return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }
        [System.Runtime.InteropServices.DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // match is unwrapped and cast to a Predicate of PropertyData for every element tested,
            // so a wrong delegate type throws InvalidCastException at the first element. On an
            // empty array the predicate is never called and the result is false.
            return System.Array.Exists(_array ,new System.Predicate<System.Management.PropertyData>(delegate(System.Management.PropertyData a) { return ((System.Predicate<System.Management.PropertyData>)ClrUtils.UnwrapObject(match))(a); }));
        }
        [System.Runtime.InteropServices.DispId(72)]
        public PropertyData Find(GenericPredicate match)
        {
            // Returns null when nothing matches, the default for this reference element type.
            return (PropertyData)System.Array.Find(_array,new System.Predicate<System.Management.PropertyData>(delegate(System.Management.PropertyData a) { return ((System.Predicate<System.Management.PropertyData>)ClrUtils.UnwrapObject(match))(a); }));
        }
        [System.Runtime.InteropServices.DispId(73)]
        public PropertyDataArray FindAll(GenericPredicate match)
        {
            // Array.FindAll builds a new array, and the cast wraps it through the implicit
            // conversion, so the result shares no storage with this wrapper. No match gives an
            // empty array, not null.
            return (PropertyDataArray)System.Array.FindAll(_array,new System.Predicate<System.Management.PropertyData>(delegate(System.Management.PropertyData a) { return ((System.Predicate<System.Management.PropertyData>)ClrUtils.UnwrapObject(match))(a); }));
        }
        [System.Runtime.InteropServices.DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            // Returns -1 when no element matches.
            return System.Array.FindIndex(_array,new System.Predicate<System.Management.PropertyData>(delegate(System.Management.PropertyData a) { return ((System.Predicate<System.Management.PropertyData>)ClrUtils.UnwrapObject(match))(a); }));
        }
        [System.Runtime.InteropServices.DispId(75)]
        public int FindIndex(int startIndex,GenericPredicate match)
        {
            // Searches from startIndex to the end and returns -1 when nothing matches.
            return System.Array.FindIndex(_array,startIndex, new System.Predicate<System.Management.PropertyData>(delegate(System.Management.PropertyData a) { return ((System.Predicate<System.Management.PropertyData>)ClrUtils.UnwrapObject(match))(a); }));
        }
        [System.Runtime.InteropServices.DispId(76)]
        public int FindIndex(int startIndex,int count,GenericPredicate match)
        {
            // Tests count elements from startIndex forward. For example, startIndex 2 with count 3
            // tests positions 2 to 4.
            return System.Array.FindIndex(_array, startIndex, count, new System.Predicate<System.Management.PropertyData>(delegate(System.Management.PropertyData a) { return ((System.Predicate<System.Management.PropertyData>)ClrUtils.UnwrapObject(match))(a); }));
        }
        [System.Runtime.InteropServices.DispId(77)]
        public PropertyData FindLast(GenericPredicate match)
        {
            // Tests from the end backward and returns the last match, or null.
            return (PropertyData)System.Array.FindLast(_array, new System.Predicate<System.Management.PropertyData>(delegate(System.Management.PropertyData a) { return ((System.Predicate<System.Management.PropertyData>)ClrUtils.UnwrapObject(match))(a); }));
        }
        [System.Runtime.InteropServices.DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, new System.Predicate<System.Management.PropertyData>(delegate(System.Management.PropertyData a) { return ((System.Predicate<System.Management.PropertyData>)ClrUtils.UnwrapObject(match))(a); }));
        }
        [System.Runtime.InteropServices.DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            // Searches backward from startIndex down to position 0.
            return System.Array.FindLastIndex(_array,startIndex, new System.Predicate<System.Management.PropertyData>(delegate(System.Management.PropertyData a) { return ((System.Predicate<System.Management.PropertyData>)ClrUtils.UnwrapObject(match))(a); }));
        }
        [System.Runtime.InteropServices.DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            // Tests count elements ending at startIndex. For example, startIndex 5 with count 3
            // covers positions 3 to 5.
            return System.Array.FindLastIndex(_array, startIndex,count, new System.Predicate<System.Management.PropertyData>(delegate(System.Management.PropertyData a) { return ((System.Predicate<System.Management.PropertyData>)ClrUtils.UnwrapObject(match))(a); }));
        }
        [System.Runtime.InteropServices.DispId(81)]
        public void ForEach(GenericAction action)
        {
            // Elements are passed in index order, and the action is unwrapped again for each one.
            System.Array.ForEach(_array, new System.Action<System.Management.PropertyData>(delegate(System.Management.PropertyData a) { ((System.Action<System.Management.PropertyData>)ClrUtils.UnwrapObject(action))(a); }));
        }
        [System.Runtime.InteropServices.DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // An empty array returns true without calling match. Otherwise it stops at the first
            // element the predicate rejects.
            return System.Array.TrueForAll(_array, new System.Predicate<System.Management.PropertyData>(delegate(System.Management.PropertyData a) { return ((System.Predicate<System.Management.PropertyData>)ClrUtils.UnwrapObject(match))(a); }));
        }
        #endregion
    }
}
