/*
 * Wraps a framework X509ChainStatus[] so that callers working through ClrObject values and
 * DispId-numbered members can use System.Array operations on it. The constructors either share an
 * array they are given or allocate a new one. The ClrObject constructor accepts an existing
 * wrapper, a wrapped array or a single element. Nearly every member forwards to System.Array on
 * the one _array field, converting X509ChainStatus values to the framework struct on the way in
 * and back on the way out. Predicate and action arguments are unwrapped to framework delegates per
 * element. Among the public methods only Resize replaces _array, and afterwards the wrapper no
 * longer shares storage with the array it was built from.
 */
using Result = System.Int32;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using System.Security.Cryptography.X509Certificates;

namespace VallaRel.Security.Cryptography.X509Certificates
{
    public class X509ChainStatusArray: IClrObject
    {
        /// <summary>
        /// Every member reads or writes this one array; the array-taking constructors store the
        /// caller's array by reference, so element writes made here show to anyone else holding it
        /// until Resize swaps in a new array.
        /// </summary>
        private System.Security.Cryptography.X509Certificates.X509ChainStatus[] _array;
        /// <summary>
        /// Throws InvalidCastException if the array's runtime type is not X509ChainStatus[]; a null
        /// argument is stored as null.
        /// </summary>
        public X509ChainStatusArray(System.Array array)
        {
            _array =(System.Security.Cryptography.X509Certificates.X509ChainStatus[])array;
        }
        public X509ChainStatusArray(System.Security.Cryptography.X509Certificates.X509ChainStatus[] array)
        {
            _array = array;
        }
        /// <summary>
        /// Allocates Capacity default elements, so Capacity 3 gives Length 3 with every element at
        /// its default value; a negative Capacity throws OverflowException at allocation.
        /// </summary>
        public X509ChainStatusArray(int Capacity)
        {
            _array = new System.Security.Cryptography.X509Certificates.X509ChainStatus[Capacity];
        }
        /// <summary>
        /// Handles three cases: an unwrapped X509ChainStatusArray hands over its array, shared and
        /// not copied; an array value goes through ClrUtils.UnWrapArray and is cast to
        /// X509ChainStatus[]; any other value is unboxed as one element, giving a one-element
        /// array.
        /// </summary>
        public X509ChainStatusArray(ClrObject array)
        {
            if (array.Unwrap() is X509ChainStatusArray)
            {
                _array =((X509ChainStatusArray)array.Unwrap())._array;
            }
            else
            {
                if (array.IsArray)
                    _array = (System.Security.Cryptography.X509Certificates.X509ChainStatus[])ClrUtils.UnWrapArray(array);
                else
                    _array = new System.Security.Cryptography.X509Certificates.X509ChainStatus[] {(System.Security.Cryptography.X509Certificates.X509ChainStatus)array.Unwrap() };
            }
        }
        /// <summary>
        /// Runs only once this wrapper is unreachable and drops only its own reference; the array
        /// stays alive for any other holder.
        /// </summary>
        ~X509ChainStatusArray()
        {
            _array = null;
        }
        public static implicit operator X509ChainStatusArray(System.Security.Cryptography.X509Certificates.X509ChainStatus[] array)
        {
            if(array==null)
                return null;
            return new X509ChainStatusArray(array);
        }
        public static implicit operator System.Security.Cryptography.X509Certificates.X509ChainStatus[](X509ChainStatusArray array)
        {
            if(array==null)return null;
            return array._array;
        }

        /// <summary>
        /// Null maps to null here, before the ClrObject constructor runs.
        /// </summary>
        public static implicit operator X509ChainStatusArray(ClrObject array)
        {
            if (array==null) return null;
            return new X509ChainStatusArray(array);
        }
        /// <summary>
        /// Wraps this wrapper object itself, whereas AsClrObject below wraps the raw array.
        /// </summary>
        public static implicit operator ClrObject(X509ChainStatusArray array)
        {
            if (array == null) return null;
            return new ClrObject(array);
        }
        #region IArray Members

        /// <summary>
        /// Arrays always report true here; growing or shrinking goes through Resize, which replaces
        /// the array instead.
        /// </summary>
        [DispId(0)]
        public bool IsFixedSize
        {
            get { return _array.IsFixedSize; }
        }
        [DispId(1)]
        public bool IsReadOnly
        {
            get { return _array.IsReadOnly; }
        }
        [DispId(2)]
        public bool IsSynchronized
        {
            get { return _array.IsSynchronized; }
        }
        [DispId(3)]
        public int Length
        {
            get { return _array.Length; }
        }
        [DispId(4)]
        public long LongLength
        {
            get { return _array.Length; }
        }
        /// <summary>
        /// Always 1 while _array is set, since the field is typed as a single-dimensional
        /// X509ChainStatus[].
        /// </summary>
        [DispId(5)]
        public int Rank
        {
            get { return _array.Rank; }
        }
        [DispId(6)]
        public object SyncRoot
        {
            get { return _array.SyncRoot; }
        }

        /// <summary>
        /// Same object as SyncRoot, returned as a ClrObject for callers that take ClrObject values.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_
        {
            get { return _array.SyncRoot.AsClrObject(); }
        }
        /// <summary>
        /// Routes through GetValue and SetValue, so it has their conversions and their
        /// IndexOutOfRangeException for an index outside 0 to Length - 1.
        /// </summary>
        [DispId(8)]
        public X509ChainStatus this[int Index]
        {
            get { return GetValue(Index); }
            set { SetValue(value, Index); }
        }
        /// <summary>
        /// Only meaningful when the array is already sorted by the same ordering; returns the index
        /// of a match, or the bitwise complement of the insertion point when there is none, so a
        /// value that belongs at index 2 returns ~2, which is -3.
        /// </summary>
        [DispId(9)]
        public int BinarySearch(X509ChainStatus value)
        {
            return System.Array.BinarySearch(_array,(System.Security.Cryptography.X509Certificates.X509ChainStatus)value);
        }
        /// <summary>
        /// A null comparer is passed on as null, which makes Array.BinarySearch fall back to its
        /// default comparison.
        /// </summary>
        [DispId(10)]
        public int BinarySearch(X509ChainStatus value, IComparer comparer)
        {
            return System.Array.BinarySearch(_array, (System.Security.Cryptography.X509Certificates.X509ChainStatus)value, comparer == null ? null : comparer.AsObject);
        }
        /// <summary>
        /// Searches only index to index + length - 1, so index 2 with length 3 covers elements 2, 3
        /// and 4.
        /// </summary>
        [DispId(11)]
        public int BinarySearch(int index, int length, X509ChainStatus value)
        {
            return System.Array.BinarySearch(_array, index, length, (System.Security.Cryptography.X509Certificates.X509ChainStatus)value);
        }
        [DispId(12)]
        public int BinarySearch(int index, int length, X509ChainStatus value, IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, (System.Security.Cryptography.X509Certificates.X509ChainStatus)value, comparer == null ? null : comparer.AsObject);
        }
        /// <summary>
        /// Resets the range to default values without changing Length; on a five-element array,
        /// Clear(1, 2) resets elements 1 and 2.
        /// </summary>
        [DispId(13)]
        public void Clear(int index, int length)
        {
            System.Array.Clear(_array, index, length);
        }
        /// <summary>
        /// A wrapper whose array is null clones into another wrapper around null instead of
        /// throwing.
        /// </summary>
        [DispId(14)]
        public X509ChainStatusArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new X509ChainStatusArray((System.Security.Cryptography.X509Certificates.X509ChainStatus[])_array?.Clone());
        }
        /// <summary>
        /// Unlike Copy, either all length elements are copied or the destination is left unchanged.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray,destinationIndex,length);
        }
        /// <summary>
        /// Copies the first length elements into the start of destinationArray, so both arrays need
        /// at least length elements.
        /// </summary>
        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            System.Array.Copy(_array, (System.Array)destinationArray,length);
        }
        [DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }
        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }
        [DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }
        /// <summary>
        /// Copies the whole array into array starting at index, so the destination needs room for
        /// index + Length elements.
        /// </summary>
        [DispId(20)]
        public void CopyTo(Array array, int index)
        {
            _array.CopyTo((System.Array)array,index);
        }

        [DispId(21)]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo((System.Array)array, index);
        }

        /// <summary>
        /// The enumerator walks the array as it is now; one taken before a Resize still walks the
        /// old array.
        /// </summary>
        [DispId(22)]
        public IEnumerator AsIEnumerator()
        {
            return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());
        }

        [DispId(23)]
        public ICloneable AsICloneable() 
        {
            return ClrUtils.Wrap<ICloneable>(_array);
        }

        [DispId(24)]
        public IList AsIList()
        {
            return ClrUtils.Wrap<IList>(_array);
        }

        [DispId(25)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(_array);
        }
        /// <summary>
        /// Only dimension 0 exists for this array; any other value throws IndexOutOfRangeException.
        /// </summary>
        [DispId(26)]
        public int GetLength(int dimension)
        {
            return _array.GetLength(dimension);
        }
        [DispId(27)]
        public long GetLongLength(int dimension)
        {
            return _array.GetLongLength(dimension);
        }
        [DispId(28)]
        public int GetLowerBound(int dimension)
        {
            return _array.GetLowerBound(dimension);
        }
        /// <summary>
        /// For dimension 0 this is Length - 1, so a three-element array gives 2 and an empty one
        /// gives -1.
        /// </summary>
        [DispId(29)]
        public int GetUpperBound(int dimension)
        {
            return _array.GetUpperBound(dimension);
        }

        /// <summary>
        /// Reads a boxed framework element, unboxes it and converts it to the X509ChainStatus
        /// return type.
        /// </summary>
        [DispId(30)]
        public X509ChainStatus GetValue(int index)
        {
            return (X509ChainStatus)(System.Security.Cryptography.X509Certificates.X509ChainStatus)_array.GetValue(index);
        }

        [DispId(31)]
        public X509ChainStatus GetValue(long index)
        {
            return (X509ChainStatus)(System.Security.Cryptography.X509Certificates.X509ChainStatus)_array.GetValue(index);
        }

        [DispId(32)]
        public X509ChainStatus GetValue(Int32Array indices)
        {
            return (X509ChainStatus)(System.Security.Cryptography.X509Certificates.X509ChainStatus)_array.GetValue((int[])indices);
        }

        [DispId(33)]
        public X509ChainStatus GetValue(Int64Array indices)
        {
            return (X509ChainStatus)(System.Security.Cryptography.X509Certificates.X509ChainStatus)_array.GetValue((long[])indices);
        }

        [DispId(34)]
        public X509ChainStatus GetValue(int index1, int index2)
        {
            return (X509ChainStatus)(System.Security.Cryptography.X509Certificates.X509ChainStatus)_array.GetValue(index1, index2);
        }

        [DispId(35)]
        public X509ChainStatus GetValue(long index1, long index2)
        {
            return (X509ChainStatus)(System.Security.Cryptography.X509Certificates.X509ChainStatus)_array.GetValue(index1, index2);
        }

        [DispId(36)]
        public X509ChainStatus GetValue(int index1, int index2, int index3)
        {
            return (X509ChainStatus)(System.Security.Cryptography.X509Certificates.X509ChainStatus)_array.GetValue(index1,index2,index3);
        }

        [DispId(37)]
        public X509ChainStatus GetValue(long index1, long index2, long index3)
        {
            return (X509ChainStatus)(System.Security.Cryptography.X509Certificates.X509ChainStatus)_array.GetValue(index1, index2, index3);
        }

        /// <summary>
        /// Compares elements with Equals and returns the first matching index, or -1 when none
        /// matches.
        /// </summary>
        [DispId(38)]
        public int IndexOf(X509ChainStatus value)
        {
            return System.Array.IndexOf(_array, (System.Security.Cryptography.X509Certificates.X509ChainStatus)value);
        }

        [DispId(39)]
        public int IndexOf(X509ChainStatus value, int startIndex)
        {
            return System.Array.IndexOf(_array, (System.Security.Cryptography.X509Certificates.X509ChainStatus)value,startIndex);
        }

        /// <summary>
        /// Checks startIndex to startIndex + count - 1 going forward, so startIndex 1 with count 3
        /// covers elements 1, 2 and 3.
        /// </summary>
        [DispId(40)]
        public int IndexOf(X509ChainStatus value, int startIndex, int count)
        {
            return System.Array.IndexOf(_array, (System.Security.Cryptography.X509Certificates.X509ChainStatus)value, startIndex, count) ;
        }

        [DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }

        [DispId(42)]
        public int LastIndexOf(X509ChainStatus value)
        {
            return System.Array.LastIndexOf(_array, (System.Security.Cryptography.X509Certificates.X509ChainStatus)value);
        }

        [DispId(43)]
        public int LastIndexOf(X509ChainStatus value,int startIndex)
        {
            return System.Array.LastIndexOf(_array, (System.Security.Cryptography.X509Certificates.X509ChainStatus)value,startIndex);
        }

        /// <summary>
        /// Searches backward from startIndex over count elements, so LastIndexOf(value, 4, 3)
        /// checks elements 4, 3 and 2.
        /// </summary>
        [DispId(44)]
        public int LastIndexOf(X509ChainStatus value,int startIndex,int count)
        {
            return System.Array.LastIndexOf(_array, (System.Security.Cryptography.X509Certificates.X509ChainStatus)value,startIndex,count);
        }

        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }

        /// <summary>
        /// Reverses only the range; on five elements, Reverse(1, 3) swaps elements 1 and 3 and
        /// leaves 2 in place.
        /// </summary>
        [DispId(46)]
        public void Reverse(int index, int length)
        {
            System.Array.Reverse(_array, index, length);
        }

        /// <summary>
        /// Converts the value to the framework struct and writes it in place, so the change shows
        /// in every other reference to the same array.
        /// </summary>
        [DispId(47)]
        public void SetValue(X509ChainStatus value, int index)
        {
            _array.SetValue((System.Security.Cryptography.X509Certificates.X509ChainStatus)value, index);
        }

        [DispId(48)]
        public void SetValue(X509ChainStatus value, long index)
        {
            _array.SetValue((System.Security.Cryptography.X509Certificates.X509ChainStatus)value, index);
        }

        [DispId(49)]
        public void SetValue(X509ChainStatus value, Int32Array indices)
        {
            _array.SetValue((System.Security.Cryptography.X509Certificates.X509ChainStatus)value, (int[])indices);
        }

        [DispId(50)]
        public void SetValue(X509ChainStatus value, Int64Array indices)
        {
            _array.SetValue((System.Security.Cryptography.X509Certificates.X509ChainStatus)value, (long[])indices);
        }

        [DispId(51)]
        public void SetValue(X509ChainStatus value, int index1, int index2)
        {
            _array.SetValue((System.Security.Cryptography.X509Certificates.X509ChainStatus)value, index1, index2);
        }

        [DispId(52)]
        public void SetValue(X509ChainStatus value, long index1, long index2)
        {
            _array.SetValue((System.Security.Cryptography.X509Certificates.X509ChainStatus)value, index1, index2);
        }

        [DispId(53)]
        public void SetValue(X509ChainStatus value, int index1, int index2, int index3)
        {
            _array.SetValue((System.Security.Cryptography.X509Certificates.X509ChainStatus)value, index1, index2, index3);
        }

        [DispId(54)]
        public void SetValue(X509ChainStatus value, long index1, long index2, long index3)
        {
            _array.SetValue((System.Security.Cryptography.X509Certificates.X509ChainStatus)value, index1, index2, index3);
        }
        [DispId(55)]
        public void Sort()
        {
            System.Array.Sort(_array);
        }

        /// <summary>
        /// Sorts the two arrays passed in, ordering items by keys; this wrapper's own array is
        /// neither read nor changed, and the same holds for the other keys and items overloads.
        /// </summary>
        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        /// <summary>
        /// A null comparer is passed on as null, so the default comparison orders the elements.
        /// </summary>
        [DispId(57)]
        public void Sort(IComparer comparer)
        {
            System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
        }

        [DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        }

        [DispId(59)]
        public void Sort(int index, int length)
        {
            System.Array.Sort(_array, index, length);
        }

        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

        [DispId(61)]
        public void Sort(int index, int length, IComparer comparer)
        {
            System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
        }

        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Hides object.GetType to report the wrapped array's type; GetWrappedType returns this
        /// wrapper's own type.
        /// </summary>
        [DispId(63)]
        public new Type GetType()
        {
            return (Type)_array.GetType();
        }

        /// <summary>
        /// Returns the live array, not a copy.
        /// </summary>
        [DispId(64)]
        public object Unwrap()
        {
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
            return (Array)(System.Array)_array;
        }

        /// <summary>
        /// Array.Resize allocates a new array, copies up to newSize elements and stores it in
        /// _array, so growing from 3 to 5 adds two default elements and shrinking to 2 drops the
        /// last one; holders of the old array stop seeing later changes, and a negative newSize
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        [DispId(68)]
        public void Resize(int newSize)
        {
            System.Array.Resize(ref _array, newSize);
        }

        [DispId(69)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// The read-only view sits over the array as it is now; it follows element writes but not a
        /// later Resize.
        /// </summary>
        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }

        /// <summary>
        /// Each callback unwraps match again and casts it to a framework Predicate, so a match that
        /// unwraps to another delegate type throws InvalidCastException on the first element; an
        /// empty array returns false without calling it.
        /// </summary>
        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            return System.Array.Exists(_array, a => ((System.Predicate<System.Security.Cryptography.X509Certificates.X509ChainStatus>)ClrUtils.UnwrapObject(match))(a));
        }

        /// <summary>
        /// Returns the first match, or the default value when nothing matches, which looks the same
        /// as a default element; FindIndex tells the two apart.
        /// </summary>
        [DispId(72)]
        public X509ChainStatus Find(GenericPredicate match)
        {
            return (X509ChainStatus)System.Array.Find(_array, a => ((System.Predicate<System.Security.Cryptography.X509Certificates.X509ChainStatus>)ClrUtils.UnwrapObject(match))(a));
        }

        /// <summary>
        /// Collects the matches into a new array, wrapped through the implicit conversion; when
        /// nothing matches the result is an empty array, not null.
        /// </summary>
        [DispId(73)]
        public X509ChainStatusArray FindAll(GenericPredicate match)
        {
            return (X509ChainStatusArray)System.Array.FindAll(_array, a => ((System.Predicate<System.Security.Cryptography.X509Certificates.X509ChainStatus>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex(_array, a => ((System.Predicate<System.Security.Cryptography.X509Certificates.X509ChainStatus>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, a => ((System.Predicate<System.Security.Cryptography.X509Certificates.X509ChainStatus>)ClrUtils.UnwrapObject(match))(a));
        }

        /// <summary>
        /// Searches startIndex to startIndex + count - 1 and returns -1 when nothing matches.
        /// </summary>
        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, a => ((System.Predicate<System.Security.Cryptography.X509Certificates.X509ChainStatus>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(77)]
        public X509ChainStatus FindLast(GenericPredicate match)
        {
            return (X509ChainStatus)System.Array.FindLast(_array, a => ((System.Predicate<System.Security.Cryptography.X509Certificates.X509ChainStatus>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, a => ((System.Predicate<System.Security.Cryptography.X509Certificates.X509ChainStatus>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, a => ((System.Predicate<System.Security.Cryptography.X509Certificates.X509ChainStatus>)ClrUtils.UnwrapObject(match))(a));
        }

        /// <summary>
        /// Walks backward from startIndex over count elements, so startIndex 4 with count 3 tests
        /// elements 4, 3 and 2.
        /// </summary>
        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, a => ((System.Predicate<System.Security.Cryptography.X509Certificates.X509ChainStatus>)ClrUtils.UnwrapObject(match))(a));
        }

        /// <summary>
        /// Calls action once per element in index order and passes a copy of each struct element,
        /// so the action cannot change the array's contents through its argument.
        /// </summary>
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            System.Array.ForEach(_array, a => ((System.Action<System.Security.Cryptography.X509Certificates.X509ChainStatus>)ClrUtils.UnwrapObject(action))(a));
        }

        /// <summary>
        /// An empty array returns true without calling match.
        /// </summary>
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            return System.Array.TrueForAll(_array, a => ((System.Predicate<System.Security.Cryptography.X509Certificates.X509ChainStatus>)ClrUtils.UnwrapObject(match))(a));
        }
        #endregion
    }
}
