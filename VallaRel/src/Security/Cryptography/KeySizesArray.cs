/*
 * Wraps a KeySizes[] array for late-bound callers, forwarding nearly every operation to
 * System.Array on the single _array field. Conversions let the wrapper move to and from raw arrays
 * and ClrObject without copying: the raw-array constructor and operators share the caller's array,
 * so writes through either side are seen by both. Elements cross the boundary as the KeySizes
 * wrapper type and are cast to the System KeySizes class on every get and set. Resize replaces
 * _array with a new array, which ends that sharing for anyone holding the old one.
 */
using System;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using System.Security.Cryptography;

namespace VallaRel.Security.Cryptography
{
    public class KeySizesArray:IClrObject
    {
        
        /// <summary>
        /// Declared as KeySizes[], so it is always one-dimensional and zero-based, with Rank 1.
        /// </summary>
        private System.Security.Cryptography.KeySizes[] _array;

        /// <summary>
        /// The cast throws InvalidCastException unless the Array is a KeySizes array; a null Array
        /// becomes a null _array.
        /// </summary>
        public KeySizesArray(System.Array array)
        {
            _array = (System.Security.Cryptography.KeySizes[])array;
        }

        /// <summary>
        /// Keeps the caller's array itself rather than a copy.
        /// </summary>
        public KeySizesArray(System.Security.Cryptography.KeySizes[] array)
        {
            _array = array;
        }

        /// <summary>
        /// Every slot starts as null because KeySizes is a class; a negative Capacity throws
        /// OverflowException.
        /// </summary>
        public KeySizesArray(int Capacity)
        {
            _array = new System.Security.Cryptography.KeySizes[Capacity];
        }

        /// <summary>
        /// Three cases, tested in order: a ClrObject holding another KeySizesArray shares that
        /// wrapper's array, one holding an array has it cast to KeySizes[], and anything else is
        /// taken as a single KeySizes and placed in a new one-element array.
        /// </summary>
        public KeySizesArray(ClrObject array)
        {
            if (array.Unwrap() is KeySizesArray)
            _array = (array.Unwrap() as KeySizesArray)._array;
            else if (array.IsArray)
            _array = (System.Security.Cryptography.KeySizes[])array.UnWrapArray();
            else
            _array = new System.Security.Cryptography.KeySizes[] {(System.Security.Cryptography.KeySizes)array.Unwrap()};
        }

        ~KeySizesArray()
        {
            _array = null;
        }

        
        /// <summary>
        /// Lets a raw KeySizes[] be passed wherever the wrapper is expected; null stays null
        /// instead of becoming a wrapper around null.
        /// </summary>
        public static implicit operator KeySizesArray(System.Security.Cryptography.KeySizes[] array)
        {
            if (array == null) return null;
            return new KeySizesArray(array);
        }

        
        /// <summary>
        /// Hands back the wrapped array itself, so changes made to it show through this wrapper
        /// until Resize replaces it.
        /// </summary>
        public static implicit operator System.Security.Cryptography.KeySizes[](KeySizesArray array)
        {
            if (array == null) return null;
            return array._array;
        }

        public static implicit operator KeySizesArray(ClrObject array)
        {
            if (array == null) return null;
            return new KeySizesArray(array);
        }

        /// <summary>
        /// Wraps the wrapper object itself, whereas AsClrObject wraps the raw array underneath.
        /// </summary>
        public static implicit operator ClrObject(KeySizesArray array)
        {
            if (array == null) return null;
            return new ClrObject(array);
        }

        /// <summary>
        /// For any array IsFixedSize is true, IsReadOnly is false and IsSynchronized is false,
        /// since elements can be replaced but never added or removed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool IsFixedSize
        {
            get => _array.IsFixedSize;
        }

        [System.Runtime.InteropServices.DispId(1)]
        public bool IsReadOnly
        {
            get => _array.IsReadOnly;
        }

        [System.Runtime.InteropServices.DispId(2)]
        public bool IsSynchronized
        {
            get => _array.IsSynchronized;
        }

        [System.Runtime.InteropServices.DispId(3)]
        public int Length
        {
            get => _array.Length;
        }

        [System.Runtime.InteropServices.DispId(4)]
        public long LongLength
        {
            get => _array.Length;
        }

        [System.Runtime.InteropServices.DispId(5)]
        public int Rank
        {
            get => _array.Rank;
        }

        /// <summary>
        /// For an array SyncRoot is the array itself; SyncRoot_ gives the same object wrapped as a
        /// ClrObject for callers that need that form.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        public object SyncRoot
        {
            get => _array.SyncRoot;
        }

        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject SyncRoot_
        {
            get => ((object)_array.SyncRoot).AsClrObject();
        }

        
        /// <summary>
        /// The setter passes value first and index second, matching SetValue's parameter order;
        /// indices outside 0 to Length - 1 throw IndexOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public KeySizes this[int Index]
        {
            get => GetValue(Index);
            set => SetValue(value,Index);
        }

        /// <summary>
        /// The array must already be sorted by the same ordering. A hit returns its index; a miss
        /// returns the bitwise complement of the insertion point, so a value that belongs between
        /// indices 1 and 2 gives ~2, which is -3.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public int BinarySearch(KeySizes value)
        {
            return System.Array.BinarySearch<System.Security.Cryptography.KeySizes>(_array,value);
        }

        /// <summary>
        /// A null comparer is passed through as null, which makes Array.BinarySearch fall back to
        /// its default comparison; otherwise the comparer's wrapped System object is used.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public int BinarySearch(KeySizes value, IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)_array,(object)(System.Security.Cryptography.KeySizes)value,comparer==null?null:comparer.AsObject);
        }

        /// <summary>
        /// Searches only length elements starting at index; the complement on a miss is still an
        /// index into the whole array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public int BinarySearch(int index, int length, KeySizes value)
        {
            return System.Array.BinarySearch<System.Security.Cryptography.KeySizes>(_array,index,length,value);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public int BinarySearch(int index, int length, KeySizes value, IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)_array,index,length,(object)(System.Security.Cryptography.KeySizes)value,comparer==null?null:comparer.AsObject);
        }

        /// <summary>
        /// Sets length elements from index onward to null; for example Clear(1, 2) on five elements
        /// empties slots 1 and 2.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public void Clear(int index, int length)
        {
            System.Array.Clear(_array,index,length);
        }

        [System.Runtime.InteropServices.DispId(14)]
        public KeySizesArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new KeySizesArray((System.Security.Cryptography.KeySizes[])_array?.Clone());
        }

        /// <summary>
        /// Unlike Copy, either every element is copied or, on an exception, the destination is left
        /// as it was.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.ConstrainedCopy(_array,sourceIndex,destinationArray,destinationIndex,length);
        }

        /// <summary>
        /// Copies the first length elements to the start of destinationArray, both beginning at
        /// index 0.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            System.Array.Copy(_array,destinationArray,length);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy(_array,destinationArray,length);
        }

        [System.Runtime.InteropServices.DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.Copy(_array,sourceIndex,destinationArray,destinationIndex,length);
        }

        [System.Runtime.InteropServices.DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy(_array,sourceIndex,destinationArray,destinationIndex,length);
        }

        /// <summary>
        /// Copies every element, starting at position index in the destination, which must have
        /// room for Length elements from there.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public void CopyTo(Array array, int index)
        {
            _array.CopyTo(array,index);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo(array,index);
        }

        /// <summary>
        /// The enumerator is taken from the current _array, so after a Resize it keeps walking the
        /// old array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public IEnumerator AsIEnumerator()
        {
            return _array.GetEnumerator().Wrap<IEnumerator>();
        }

        [System.Runtime.InteropServices.DispId(23)]
        public ICloneable AsICloneable()
        {
            return ((object)_array).Wrap<ICloneable>();
        }

        [System.Runtime.InteropServices.DispId(24)]
        public IList AsIList()
        {
            return ((object)_array).Wrap<IList>();
        }

        [System.Runtime.InteropServices.DispId(25)]
        public ICollection AsICollection()
        {
            return ((object)_array).Wrap<ICollection>();
        }

        /// <summary>
        /// Only dimension 0 is valid; GetLowerBound(0) is 0 and GetUpperBound(0) is Length - 1, so
        /// an empty array reports -1.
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
        /// Reads the element as a System KeySizes and then casts it to the KeySizes wrapper type
        /// returned to callers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        public KeySizes GetValue(int index)
        {
            return (KeySizes)(System.Security.Cryptography.KeySizes)_array.GetValue(index);
        }

        [System.Runtime.InteropServices.DispId(31)]
        public KeySizes GetValue(long index)
        {
            return (KeySizes)(System.Security.Cryptography.KeySizes)_array.GetValue(index);
        }

        [System.Runtime.InteropServices.DispId(32)]
        public KeySizes GetValue(Int32Array indices)
        {
            return (KeySizes)(System.Security.Cryptography.KeySizes)_array.GetValue((int[])indices);
        }

        [System.Runtime.InteropServices.DispId(33)]
        public KeySizes GetValue(Int64Array indices)
        {
            return (KeySizes)(System.Security.Cryptography.KeySizes)_array.GetValue((long[])indices);
        }

        [System.Runtime.InteropServices.DispId(34)]
        public KeySizes GetValue(int index1, int index2)
        {
            return (KeySizes)(System.Security.Cryptography.KeySizes)_array.GetValue(index1,index2);
        }

        [System.Runtime.InteropServices.DispId(35)]
        public KeySizes GetValue(long index1, long index2)
        {
            return (KeySizes)(System.Security.Cryptography.KeySizes)_array.GetValue(index1,index2);
        }

        [System.Runtime.InteropServices.DispId(36)]
        public KeySizes GetValue(int index1, int index2, int index3)
        {
            return (KeySizes)(System.Security.Cryptography.KeySizes)_array.GetValue(index1,index2,index3);
        }

        [System.Runtime.InteropServices.DispId(37)]
        public KeySizes GetValue(long index1, long index2, long index3)
        {
            return (KeySizes)(System.Security.Cryptography.KeySizes)_array.GetValue(index1,index2,index3);
        }

        /// <summary>
        /// Matches with the element type's default equality and returns the first matching index,
        /// or -1 when none matches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]
        public int IndexOf(KeySizes value)
        {
            return System.Array.IndexOf<System.Security.Cryptography.KeySizes>(_array,value);
        }

        [System.Runtime.InteropServices.DispId(39)]
        public int IndexOf(KeySizes value, int startIndex)
        {
            return System.Array.IndexOf<System.Security.Cryptography.KeySizes>(_array,value,startIndex);
        }

        /// <summary>
        /// Searches count elements forward from startIndex; IndexOf(v, 2, 3) looks at indices 2, 3
        /// and 4.
        /// </summary>
        [System.Runtime.InteropServices.DispId(40)]
        public int IndexOf(KeySizes value, int startIndex, int count)
        {
            return System.Array.IndexOf<System.Security.Cryptography.KeySizes>(_array,value,startIndex,count);
        }

        /// <summary>
        /// Array.Initialize only runs value-type constructors, so on this array of class instances
        /// it leaves every element as it is.
        /// </summary>
        [System.Runtime.InteropServices.DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }

        [System.Runtime.InteropServices.DispId(42)]
        public int LastIndexOf(KeySizes value)
        {
            return System.Array.LastIndexOf<System.Security.Cryptography.KeySizes>(_array,value);
        }

        /// <summary>
        /// Searches backward from startIndex toward index 0, so the result is the last match at or
        /// before startIndex.
        /// </summary>
        [System.Runtime.InteropServices.DispId(43)]
        public int LastIndexOf(KeySizes value, int startIndex)
        {
            return System.Array.LastIndexOf<System.Security.Cryptography.KeySizes>(_array,value,startIndex);
        }

        /// <summary>
        /// Covers count elements ending at startIndex: LastIndexOf(v, 5, 3) looks at indices 5, 4
        /// and 3.
        /// </summary>
        [System.Runtime.InteropServices.DispId(44)]
        public int LastIndexOf(KeySizes value, int startIndex, int count)
        {
            return System.Array.LastIndexOf<System.Security.Cryptography.KeySizes>(_array,value,startIndex,count);
        }

        [System.Runtime.InteropServices.DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }

        /// <summary>
        /// Reverses length elements in place from index; Reverse(1, 3) on five elements swaps slots
        /// 1 and 3 and leaves slot 2.
        /// </summary>
        [System.Runtime.InteropServices.DispId(46)]
        public void Reverse(int index, int length)
        {
            System.Array.Reverse(_array,index,length);
        }

        /// <summary>
        /// The wrapper value is cast to the System KeySizes class before storing, so the array
        /// holds the unwrapped object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(47)]
        public void SetValue(KeySizes value, int index)
        {
            _array.SetValue((System.Security.Cryptography.KeySizes)value,index);
        }

        [System.Runtime.InteropServices.DispId(48)]
        public void SetValue(KeySizes value, long index)
        {
            _array.SetValue((System.Security.Cryptography.KeySizes)value,index);
        }

        [System.Runtime.InteropServices.DispId(49)]
        public void SetValue(KeySizes value, Int32Array indices)
        {
            _array.SetValue((System.Security.Cryptography.KeySizes)value,(int[])indices);
        }

        [System.Runtime.InteropServices.DispId(50)]
        public void SetValue(KeySizes value, Int64Array indices)
        {
            _array.SetValue((System.Security.Cryptography.KeySizes)value,(long[])indices);
        }

        [System.Runtime.InteropServices.DispId(51)]
        public void SetValue(KeySizes value, int index1, int index2)
        {
            _array.SetValue((System.Security.Cryptography.KeySizes)value,index1,index2);
        }

        [System.Runtime.InteropServices.DispId(52)]
        public void SetValue(KeySizes value, long index1, long index2)
        {
            _array.SetValue((System.Security.Cryptography.KeySizes)value,index1,index2);
        }

        [System.Runtime.InteropServices.DispId(53)]
        public void SetValue(KeySizes value, int index1, int index2, int index3)
        {
            _array.SetValue((System.Security.Cryptography.KeySizes)value,index1,index2,index3);
        }

        [System.Runtime.InteropServices.DispId(54)]
        public void SetValue(KeySizes value, long index1, long index2, long index3)
        {
            _array.SetValue((System.Security.Cryptography.KeySizes)value,index1,index2,index3);
        }

        [System.Runtime.InteropServices.DispId(55)]
        public void Sort()
        {
            System.Array.Sort(_array);
        }

        [System.Runtime.InteropServices.DispId(56)]
        public void Sort(Array keys, Array items)
        {
            System.Array.Sort(keys,items);
        }

        /// <summary>
        /// Sorts the whole array in place; a null comparer stays null so Array.Sort uses its
        /// default comparison.
        /// </summary>
        [System.Runtime.InteropServices.DispId(57)]
        public void Sort(IComparer comparer)
        {
            System.Array.Sort(_array,comparer==null?null:comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            System.Array.Sort(keys,items,comparer==null?null:comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispId(59)]
        public void Sort(int index, int length)
        {
            System.Array.Sort(_array,index,length);
        }

        [System.Runtime.InteropServices.DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort(keys,items,index,length);
        }

        /// <summary>
        /// Sorts only length elements from index; elements outside that range keep their positions.
        /// </summary>
        [System.Runtime.InteropServices.DispId(61)]
        public void Sort(int index, int length, IComparer comparer)
        {
            System.Array.Sort(_array,index,length,comparer==null?null:comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
        {
            System.Array.Sort(keys,items,index,length,comparer==null?null:comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispId(63)]
        public Type GetType()
        {
            return _array.GetType();
        }

        /// <summary>
        /// Returns the live array, not a copy, so writes through it are seen by this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(64)]
        public object Unwrap()
        {
            return _array;
        }

        [System.Runtime.InteropServices.DispId(65)]
        public IntPtr AsPointer()
        {
            return ((object)_array).AsPointer();
        }

        [System.Runtime.InteropServices.DispId(66)]
        public ClrObject AsClrObject()
        {
            return ((object)_array).AsClrObject();
        }

        [System.Runtime.InteropServices.DispId(67)]
        public Array AsArray()
        {
            return _array;
        }

        /// <summary>
        /// Array.Resize allocates a new array, copies the smaller of the old and new lengths of
        /// elements and stores it in _array, so anyone holding the old array via Unwrap, AsArray or
        /// the implicit conversion no longer shares it. Growing 3 elements to 5 leaves slots 3 and
        /// 4 null, while shrinking to 2 drops the last element.
        /// </summary>
        [System.Runtime.InteropServices.DispId(68)]
        public void Resize(int newSize)
        {
            System.Array.Resize(ref _array,newSize);
        }

        /// <summary>
        /// Returns the type of this wrapper class, while GetType returns the wrapped array's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(69)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// The read-only collection is a view over the current _array, so element changes show
        /// through but a later Resize does not.
        /// </summary>
        [System.Runtime.InteropServices.DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            return System.Array.AsReadOnly<System.Security.Cryptography.KeySizes>(_array).Wrap<GenericReadOnlyCollection>();
        }

        /// <summary>
        /// The predicate is unwrapped and cast to a System Predicate&lt;KeySizes&gt; inside the
        /// lambda, for every element, so a wrong delegate type fails only once an element is
        /// tested; on an empty array nothing is cast and Exists returns false.
        /// </summary>
        [System.Runtime.InteropServices.DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            return System.Array.Exists<System.Security.Cryptography.KeySizes>(_array,a=>((System.Predicate<System.Security.Cryptography.KeySizes>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Array.Find yields null when nothing matches, and that null goes through the same cast to
        /// KeySizes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(72)]
        public KeySizes Find(GenericPredicate match)
        {
            return (KeySizes)System.Array.Find<System.Security.Cryptography.KeySizes>(_array,a=>((System.Predicate<System.Security.Cryptography.KeySizes>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// The matches land in a new array wrapped by the implicit conversion, so the result does
        /// not share storage with this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(73)]
        public KeySizesArray FindAll(GenericPredicate match)
        {
            return (KeySizesArray)System.Array.FindAll<System.Security.Cryptography.KeySizes>(_array,a=>((System.Predicate<System.Security.Cryptography.KeySizes>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Returns -1 when no element matches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex<System.Security.Cryptography.KeySizes>(_array,a=>((System.Predicate<System.Security.Cryptography.KeySizes>)match.UnwrapObject()).Invoke(a));
        }

        [System.Runtime.InteropServices.DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex<System.Security.Cryptography.KeySizes>(_array,startIndex,a=>((System.Predicate<System.Security.Cryptography.KeySizes>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Tests count elements starting at startIndex; FindIndex(2, 3, m) tests indices 2, 3 and
        /// 4.
        /// </summary>
        [System.Runtime.InteropServices.DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex<System.Security.Cryptography.KeySizes>(_array,startIndex,count,a=>((System.Predicate<System.Security.Cryptography.KeySizes>)match.UnwrapObject()).Invoke(a));
        }

        [System.Runtime.InteropServices.DispId(77)]
        public KeySizes FindLast(GenericPredicate match)
        {
            return (KeySizes)System.Array.FindLast<System.Security.Cryptography.KeySizes>(_array,a=>((System.Predicate<System.Security.Cryptography.KeySizes>)match.UnwrapObject()).Invoke(a));
        }

        [System.Runtime.InteropServices.DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex<System.Security.Cryptography.KeySizes>(_array,a=>((System.Predicate<System.Security.Cryptography.KeySizes>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Searches backward from startIndex, so FindLastIndex(4, m) tests indices 4 down to 0.
        /// </summary>
        [System.Runtime.InteropServices.DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex<System.Security.Cryptography.KeySizes>(_array,startIndex,a=>((System.Predicate<System.Security.Cryptography.KeySizes>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Covers count elements ending at startIndex: FindLastIndex(5, 3, m) tests 5, 4 and 3.
        /// </summary>
        [System.Runtime.InteropServices.DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex<System.Security.Cryptography.KeySizes>(_array,startIndex,count,a=>((System.Predicate<System.Security.Cryptography.KeySizes>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// The action is unwrapped and cast to a System Action&lt;KeySizes&gt; for each element, in
        /// index order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(81)]
        public void ForEach(GenericAction action)
        {
            System.Array.ForEach<System.Security.Cryptography.KeySizes>(_array,a=>((System.Action<System.Security.Cryptography.KeySizes>)action.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// An empty array returns true because no element can fail the predicate; otherwise it
        /// stops at the first element that does.
        /// </summary>
        [System.Runtime.InteropServices.DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            return System.Array.TrueForAll<System.Security.Cryptography.KeySizes>(_array,a=>((System.Predicate<System.Security.Cryptography.KeySizes>)match.UnwrapObject()).Invoke(a));
        }
    }
}
