/*
 * Wraps a single-dimensional array of directory requests in an object that exposes the
 * System.Array instance and static methods as instance members, with each property and method
 * tagged with a DispId for late-bound callers. All members read or change one field, the wrapped
 * array. The wrapper, a caller that supplied an array, and any code holding the result of Unwrap
 * or of the implicit conversion all see the same elements until Resize swaps the field for a new
 * array. Values enter through the constructors or through implicit conversions from arrays and
 * ClrObject, and leave through the reverse conversions, Unwrap and the ClrUtils helpers. Predicate
 * and action arguments are turned into typed delegates only when an element is visited.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Runtime.InteropServices;
using System.DirectoryServices;
using System.DirectoryServices.Protocols;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using CoreType = System.DirectoryServices.Protocols.DirectoryRequest;

namespace VallaRel.DirectoryServices.Protocols
{
    /// <summary>
    /// The only state is _array. DispIds run from 0 to 82, one per property or method in
    /// declaration order, with none repeated.
    /// </summary>
    public class DirectoryRequestArray : IClrObject
    {
        #region Fields 
        /// <summary>
        /// The wrapped array. Constructors store the reference they are given, not a copy, so
        /// writes through SetValue, Sort, Reverse or Clear show up in the caller's array. After
        /// construction, only Resize and the finalizer assign it.
        /// </summary>
        private CoreType[] _array;
        #endregion
        #region Constructors
        /// <summary>
        /// The cast throws InvalidCastException unless the runtime type is CoreType[] or, by array
        /// covariance, an array of a type derived from CoreType. In the covariant case, SetValue
        /// with another request type throws ArrayTypeMismatchException.
        /// </summary>
        public DirectoryRequestArray(System.Array array)
        {
            _array = (CoreType[])array;
        }
        public DirectoryRequestArray(CoreType[] array)
        {
            _array = array;
        }
        /// <summary>
        /// All Capacity slots start as null. Zero gives an empty array and a negative Capacity
        /// throws OverflowException.
        /// </summary>
        public DirectoryRequestArray(int Capacity)
        {
            _array = new CoreType[Capacity];
        }
        /// <summary>
        /// Tries three shapes in order. Another wrapper has its array shared rather than copied. An
        /// array is unwrapped through ClrUtils.UnWrapArray and cast to CoreType[]. Anything else is
        /// treated as one request.
        /// </summary>
        public DirectoryRequestArray(ClrObject array)
        {
            if (array.Unwrap() is DirectoryRequestArray)
            {
                _array = (array.Unwrap() as DirectoryRequestArray)._array;
                return;
            }
            if (array.IsArray)
            {
                _array = (CoreType[])ClrUtils.UnWrapArray((object)array);
                return; 
            }
            // The single value becomes a one-element array. A non-request object throws
            // InvalidCastException here. If Unwrap returns null, the cast succeeds and the array
            // holds one null slot.
            _array = new CoreType[]{(CoreType)array.Unwrap()};
        }
        #endregion
        #region Destructor
        /// <summary>
        /// Only drops the reference to the array; nothing else is released.
        /// </summary>
        ~DirectoryRequestArray()
        {
            _array = null;
        }
        #endregion
        #region Operators
        /// <summary>
        /// Null maps to null in each direction, and no copy is made, so the wrapper and the array
        /// share storage.
        /// </summary>
        public static implicit operator DirectoryRequestArray(CoreType[] array)
        {
            if (array == null) return null;
            return new DirectoryRequestArray(array);
        }
        /// <summary>
        /// Hands out the live field. After a later Resize on the wrapper, this reference still
        /// points to the old array.
        /// </summary>
        public static implicit operator CoreType[](DirectoryRequestArray array)
        {
            if (array == null) return null;
            return array._array;
        }
        /// <summary>
        /// Goes through the ClrObject constructor, so a ClrObject holding a wrapper, an array or
        /// one request is accepted in the same three ways.
        /// </summary>
        public static implicit operator DirectoryRequestArray(ClrObject array)
        {
            if (array == (ClrObject)null) return null;
            return new DirectoryRequestArray(array);
        }
        /// <summary>
        /// Wraps the wrapper object itself, not the inner array, which is the case the ClrObject
        /// constructor checks for first.
        /// </summary>
        public static implicit operator ClrObject(DirectoryRequestArray array)
        {
            if (array == null) return null;
            return new ClrObject((object)array);
        }
        #endregion
        #region Properties
        /// <summary>
        /// An array always reports IsFixedSize as true and IsReadOnly as false; its length changes
        /// only through Resize.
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
        /// <summary>
        /// Widens the int Length, so the value always equals Length.
        /// </summary>
        [DispId(4)]
        public long LongLength
        {
            get { return _array.Length; }
        }
        /// <summary>
        /// The field is a single-dimensional array, so Rank is always 1 and only dimension 0 is
        /// valid for GetLength, GetLongLength, GetLowerBound and GetUpperBound.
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
        /// Gives the same lock object as SyncRoot, passed through ClrUtils.AsClrObject.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_
        {
            get { return ClrUtils.AsClrObject(_array.SyncRoot); }
        }
        /// <summary>
        /// Delegates to GetValue and SetValue; an index outside 0 to Length-1 throws
        /// IndexOutOfRangeException.
        /// </summary>
        [DispId(8)]
        public DirectoryRequest this[int Index]
        {
            get { return GetValue(Index); }
            set { SetValue(value, Index); }
        }
        #endregion
        #region Methodes
        #region Array Methodes
        /// <summary>
        /// Needs the array sorted by the same ordering. A hit returns its index and a miss returns
        /// the bitwise complement of the insertion point; for example, a value that would go at
        /// index 2 returns -3. Without a comparer, the default comparison needs elements that
        /// implement IComparable.
        /// </summary>
        [DispId(9)]
        public int BinarySearch(DirectoryRequest value)
        {
            return System.Array.BinarySearch(_array, (CoreType)value);
        }
        /// <summary>
        /// A null comparer falls back to the default comparison; otherwise the comparer's AsObject
        /// value is used. Every Sort overload taking a comparer follows the same pattern.
        /// </summary>
        [DispId(10)]
        public int BinarySearch(DirectoryRequest value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)_array, (object)(CoreType)value, comparer == null ? null : comparer.AsObject);
        }
        /// <summary>
        /// Searches only elements index to index+length-1; a range outside the array throws an
        /// argument exception.
        /// </summary>
        [DispId(11)]
        public int BinarySearch(int index, int length, DirectoryRequest value)
        {
            return System.Array.BinarySearch(_array, index, length, (CoreType)value);
        }
        [DispId(12)]
        public int BinarySearch(int index, int length, DirectoryRequest value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)_array, index, length, (object)(CoreType)value, comparer == null ? null : comparer.AsObject);
        }
        /// <summary>
        /// Sets length elements from index onward to null; for example, Clear(1, 2) on five
        /// requests nulls slots 1 and 2.
        /// </summary>
        [DispId(13)]
        public void Clear(int index, int length)
        {
            System.Array.Clear(_array, index, length);
        }
        /// <summary>
        /// If the field is null, the ?. yields null and the clone wraps null as well.
        /// </summary>
        [DispId(14)]
        public DirectoryRequestArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new DirectoryRequestArray((CoreType[])_array?.Clone());
        }
        /// <summary>
        /// Either copies every element or, on failure, leaves destinationArray unchanged, which
        /// Copy does not promise.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }
        /// <summary>
        /// Copies the first length elements into destinationArray starting at its index 0. The
        /// elements are references, so the requests are shared, not duplicated.
        /// </summary>
        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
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
        /// Copies the whole array into the destination starting at index, which needs Length free
        /// slots from there.
        /// </summary>
        [DispId(20)]
        public void CopyTo(Array array, int index)
        {
            _array.CopyTo((System.Array)array, index);
        }
        [DispId(21)]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo((System.Array)array, index);
        }
        /// <summary>
        /// These four pass the live array, or its enumerator, to ClrUtils.Wrap under different
        /// interface types.
        /// </summary>
        [DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
        }
        [DispId(23)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(_array);
        }
        [DispId(24)]
        public VallaRel.Collections.IList AsIList()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
        }
        [DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
        }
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
        [DispId(29)]
        public int GetUpperBound(int dimension)
        {
            return _array.GetUpperBound(dimension);
        }
        [DispId(30)]
        public DirectoryRequest GetValue(int index)
        {
            return (DirectoryRequest)(CoreType)_array.GetValue(index);
        }
        [DispId(31)]
        public DirectoryRequest GetValue(long index)
        {
            return (DirectoryRequest)(CoreType)_array.GetValue(index);
        }
        /// <summary>
        /// The index array's length must equal Rank, which is 1.
        /// </summary>
        [DispId(32)]
        public DirectoryRequest GetValue(Int32Array indices)
        {
            return (DirectoryRequest)(CoreType)_array.GetValue((int[])indices);
        }
        [DispId(33)]
        public DirectoryRequest GetValue(Int64Array indices)
        {
            return (DirectoryRequest)(CoreType)_array.GetValue((long[])indices);
        }
        /// <summary>
        /// With rank 1, the two-index and three-index overloads of GetValue and SetValue throw
        /// ArgumentException; only the single-index forms and one-element index arrays succeed.
        /// </summary>
        [DispId(34)]
        public DirectoryRequest GetValue(int index1, int index2)
        {
            return (DirectoryRequest)(CoreType)_array.GetValue(index1, index2);
        }
        [DispId(35)]
        public DirectoryRequest GetValue(long index1, long index2)
        {
            return (DirectoryRequest)(CoreType)_array.GetValue(index1, index2);
        }
        [DispId(36)]
        public DirectoryRequest GetValue(int index1, int index2, int index3)
        {
            return (DirectoryRequest)(CoreType)_array.GetValue(index1, index2, index3);
        }
        [DispId(37)]
        public DirectoryRequest GetValue(long index1, long index2, long index3)
        {
            return (DirectoryRequest)(CoreType)_array.GetValue(index1, index2, index3);
        }
        /// <summary>
        /// Compares with Equals and returns the first matching index, or -1 when none matches or
        /// the array is empty.
        /// </summary>
        [DispId(38)]
        public int IndexOf(DirectoryRequest value)
        {
            return System.Array.IndexOf(_array, (CoreType)value);
        }
        [DispId(39)]
        public int IndexOf(DirectoryRequest value, int startIndex)
        {
            return System.Array.IndexOf(_array, (CoreType)value, startIndex);
        }
        [DispId(40)]
        public int IndexOf(DirectoryRequest value, int startIndex, int count)
        {
            return System.Array.IndexOf(_array, (CoreType)value, startIndex, count);
        }
        /// <summary>
        /// Runs value-type constructors on the elements; for an array of reference types like this
        /// one it changes nothing.
        /// </summary>
        [DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }
        [DispId(42)]
        public int LastIndexOf(DirectoryRequest value)
        {
            return System.Array.LastIndexOf(_array, (CoreType)value);
        }
        /// <summary>
        /// Searches backward from startIndex toward 0, so LastIndexOf(v, 3) examines indices 3, 2,
        /// 1 and 0 in that order.
        /// </summary>
        [DispId(43)]
        public int LastIndexOf(DirectoryRequest value, int startIndex)
        {
            return System.Array.LastIndexOf(_array, (CoreType)value, startIndex);
        }
        [DispId(44)]
        public int LastIndexOf(DirectoryRequest value, int startIndex, int count)
        {
            return System.Array.LastIndexOf(_array, (CoreType)value, startIndex, count);
        }
        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }
        /// <summary>
        /// Reverses in place; Reverse(1, 3) on A B C D E gives A D C B E.
        /// </summary>
        [DispId(46)]
        public void Reverse(int index, int length)
        {
            System.Array.Reverse(_array, index, length);
        }
        [DispId(47)]
        public void SetValue(DirectoryRequest value, int index)
        {
            _array.SetValue((CoreType)value, index);
        }
        [DispId(48)]
        public void SetValue(DirectoryRequest value, long index)
        {
            _array.SetValue((CoreType)value, index);
        }
        [DispId(49)]
        public void SetValue(DirectoryRequest value, Int32Array indices)
        {
            _array.SetValue((CoreType)value, (int[])indices);
        }
        [DispId(50)]
        public void SetValue(DirectoryRequest value, Int64Array indices)
        {
            _array.SetValue((CoreType)value, (long[])indices);
        }
        [DispId(51)]
        public void SetValue(DirectoryRequest value, int index1, int index2)
        {
            _array.SetValue((CoreType)value, index1, index2);
        }
        [DispId(52)]
        public void SetValue(DirectoryRequest value, long index1, long index2)
        {
            _array.SetValue((CoreType)value, index1, index2);
        }
        [DispId(53)]
        public void SetValue(DirectoryRequest value, int index1, int index2, int index3)
        {
            _array.SetValue((CoreType)value, index1, index2, index3);
        }
        [DispId(54)]
        public void SetValue(DirectoryRequest value, long index1, long index2, long index3)
        {
            _array.SetValue((CoreType)value, index1, index2, index3);
        }
        /// <summary>
        /// Uses the default comparison, so elements need IComparable. The sort is not stable, so
        /// equal elements may change their relative order.
        /// </summary>
        [DispId(55)]
        public void Sort()
        {
            System.Array.Sort(_array);
        }
        /// <summary>
        /// The keys-and-items overloads sort only their two arguments, reordering items to follow
        /// keys; the wrapped array is not touched.
        /// </summary>
        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }
        [DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject);
        }
        [DispId(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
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
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject);
        }
        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }
        #endregion
        #region Object Methodes
        /// <summary>
        /// Hides object.GetType with new, so this member reports the inner array type while
        /// GetWrappedType reports the wrapper's own type. A call through an object-typed reference
        /// still reaches object.GetType.
        /// </summary>
        [DispId(63)]
        public new Type GetType()
        {
            return (Type)_array.GetType();
        }
        /// <summary>
        /// Returns the live field, not a copy.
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
        #endregion
        [DispId(67)]
        public Array AsArray()
        {
            return (Array)(System.Array)_array;
        }
        /// <summary>
        /// Array.Resize allocates a new array, copies the first min(old, new) elements and stores
        /// it into _array through ref. Growing from 3 to 5 adds two null slots, and references
        /// taken earlier from Unwrap or the conversion keep the old array. A negative size throws
        /// ArgumentOutOfRangeException.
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
        #region Array Utility Methodes
        /// <summary>
        /// Array.AsReadOnly wraps the live array rather than copying it, so later SetValue calls
        /// show through the collection.
        /// </summary>
        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }
        /// <summary>
        /// match is unwrapped and cast to Predicate&lt;CoreType&gt; for each element visited, so a
        /// delegate of another type throws InvalidCastException at the first element. On an empty
        /// array no cast happens and Exists returns false.
        /// </summary>
        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            return System.Array.Exists(_array, a => ((Predicate<CoreType>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }
        /// <summary>
        /// Returns null when nothing matches, the default for a reference type.
        /// </summary>
        [DispId(72)]
        public DirectoryRequest Find(GenericPredicate match)
        {
            return (DirectoryRequest)System.Array.Find(_array, a => ((Predicate<CoreType>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }
        /// <summary>
        /// Wraps a new array holding the matches in index order, empty when nothing matches; the
        /// requests themselves are shared.
        /// </summary>
        [DispId(73)]
        public DirectoryRequestArray FindAll(GenericPredicate match)
        {
            return (DirectoryRequestArray)System.Array.FindAll(_array, a => ((Predicate<CoreType>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }
        /// <summary>
        /// Returns -1 when no element matches.
        /// </summary>
        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex(_array, a => ((Predicate<CoreType>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }
        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, a => ((Predicate<CoreType>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }
        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, a => ((Predicate<CoreType>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }
        [DispId(77)]
        public DirectoryRequest FindLast(GenericPredicate match)
        {
            return (DirectoryRequest)System.Array.FindLast(_array, a => ((Predicate<CoreType>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }
        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, a => ((Predicate<CoreType>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }
        /// <summary>
        /// Searches backward from startIndex toward 0 and returns -1 on no match.
        /// </summary>
        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, a => ((Predicate<CoreType>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }
        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, a => ((Predicate<CoreType>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }
        /// <summary>
        /// Calls the action once per element in index order, null slots included; action must
        /// unwrap to Action&lt;CoreType&gt;.
        /// </summary>
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            System.Array.ForEach(_array, a => { ((Action<CoreType>)ClrUtils.UnwrapObject(action)).Invoke(a); });
        }
        /// <summary>
        /// Stops at the first false. An empty array returns true without ever touching match.
        /// </summary>
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            return System.Array.TrueForAll(_array, a => ((Predicate<CoreType>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }
        #endregion
        #endregion
    }
}
