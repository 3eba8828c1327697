/*
 * Wraps a System.Reflection.ParameterInfo[] for late-bound callers and forwards array members and
 * the static System.Array helpers to that one held array. Only the constructors and Resize replace
 * the field; other members read or mutate the array in place. The constructors and conversions
 * store a given array by reference, so anyone else holding it sees the changes. Implicit operators
 * move between the wrapper, the raw array and ClrObject, returning null for null. Predicate and
 * action arguments arrive wrapped and are unwrapped into typed delegates inside each search or
 * iteration call.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;

namespace VallaRel.Reflection
{

    public class ParameterInfoArray : IClrObject
    {

        /// <summary>
        /// Resize replaces this array when the size changes, and raw arrays obtained earlier
        /// through the implicit conversion or Unwrap keep pointing at the old one.
        /// </summary>
        private System.Reflection.ParameterInfo[] _array;

        #region Constructors

        /// <summary>
        /// The cast succeeds only for a ParameterInfo[], or through array covariance for an array
        /// of a ParameterInfo subclass, and otherwise throws InvalidCastException. The array is
        /// stored, not copied.
        /// </summary>
        public ParameterInfoArray(System.Array array)
        {

            _array = (System.Reflection.ParameterInfo[])array;

        }

        /// <summary>
        /// Stores the caller's array by reference, so later SetValue, Sort or Reverse calls through
        /// this wrapper also change the caller's array.
        /// </summary>
        public ParameterInfoArray(System.Reflection.ParameterInfo[] array)
        {

            _array = array;

        }

        /// <summary>
        /// Creates Capacity null slots; a negative Capacity makes the array allocation throw
        /// OverflowException.
        /// </summary>
        public ParameterInfoArray(int Capacity)
        {

            _array = new System.Reflection.ParameterInfo[Capacity];

        }

        /// <summary>
        /// There are three cases. A ClrObject holding another ParameterInfoArray shares that
        /// wrapper's array, and one holding an array is unwrapped and cast. Anything else is cast
        /// to a single ParameterInfo and becomes a one-element array, or the cast throws
        /// InvalidCastException. This constructor does not check for a null argument; the implicit
        /// operator from ClrObject screens it out first.
        /// </summary>
        public ParameterInfoArray(ClrObject array)
        {

            if (array.Unwrap() is ParameterInfoArray)
                _array = (array.Unwrap() as ParameterInfoArray)._array;
            else if (array.IsArray)
                _array = (System.Reflection.ParameterInfo[])array.UnWrapArray();
            else
                _array = new System.Reflection.ParameterInfo[] { (System.Reflection.ParameterInfo)array.Unwrap() };

        }

        /// <summary>
        /// The finalizer only drops the array reference; it releases no other resource.
        /// </summary>
        ~ParameterInfoArray()
        {

            _array = null;

        }

        public static implicit operator ParameterInfoArray(System.Reflection.ParameterInfo[] array)
        {

            if (array == null)
                return null;

            return new ParameterInfoArray(array);

        }

        /// <summary>
        /// Hands out the inner array itself, so writes to the result are seen through this wrapper.
        /// </summary>
        public static implicit operator System.Reflection.ParameterInfo[](ParameterInfoArray array)
        {

            if (array == null)
                return null;

            return array._array;

        }

        public static implicit operator ParameterInfoArray(ClrObject array)
        {

            if (array == null)
                return null;

            return new ParameterInfoArray(array);

        }

        /// <summary>
        /// Wraps this wrapper object in a new ClrObject, unlike AsClrObject, which wraps the inner
        /// array. The first branch of the ClrObject constructor above handles a ClrObject whose
        /// unwrapped value is such a wrapper.
        /// </summary>
        public static implicit operator ClrObject(ParameterInfoArray array)
        {

            if (array == null)
                return null;

            return new ClrObject(array);

        }
        #endregion

        #region Array Properties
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
        /// Always 1, because the field is a one-dimensional ParameterInfo[]. The dimension argument
        /// to GetLength, GetLowerBound and similar members must therefore be 0.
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
        [DispId(7)]
        public ClrObject SyncRoot_
        {

            get
            {
                return _array.SyncRoot.AsClrObject();
            }

        }

        /// <summary>
        /// Both accessors go through GetValue and SetValue, so the bounds check and the
        /// ParameterInfo conversions happen there. An index outside 0 to Length-1 throws
        /// IndexOutOfRangeException.
        /// </summary>
        [DispId(8)]
        public ParameterInfo this[int Index]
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

        #endregion

        #region Wrappers
        /// <summary>
        /// The array must already be sorted by the same comparison. A miss returns the bitwise
        /// complement of the insertion point: a value belonging between elements 0 and 1 yields ~1,
        /// which is -2. Without a comparer, the default comparison needs elements that implement
        /// IComparable.
        /// </summary>
        [DispId(9)]
        public int BinarySearch(ParameterInfo value)
        {

            return System.Array.BinarySearch(_array, (System.Reflection.ParameterInfo)value);

        }
        /// <summary>
        /// A null comparer is passed on as null, which makes System.Array fall back to its default
        /// comparison. Otherwise the object from comparer.AsObject is passed.
        /// </summary>
        [DispId(10)]
        public int BinarySearch(ParameterInfo value, IComparer comparer)
        {

            return System.Array.BinarySearch(_array, (System.Reflection.ParameterInfo)value, comparer == null ? null : comparer.AsObject);

        }
        [DispId(11)]
        public int BinarySearch(int index, int length, ParameterInfo value)
        {

            return System.Array.BinarySearch(_array, index, length, (System.Reflection.ParameterInfo)value);

        }
        [DispId(12)]
        public int BinarySearch(int index, int length, ParameterInfo value, IComparer comparer)
        {

            return System.Array.BinarySearch(_array, index, length, (System.Reflection.ParameterInfo)value, comparer == null ? null : comparer.AsObject);

        }
        /// <summary>
        /// Sets length slots starting at index to null; for example, Clear(1, 2) on five elements
        /// nulls slots 1 and 2.
        /// </summary>
        [DispId(13)]
        public void Clear(int index, int length)
        {

            System.Array.Clear(_array, index, length);

        }
        /// <summary>
        /// Because of the null-conditional call, a null inner array yields a wrapper around null
        /// instead of throwing. The elements themselves are shared with the original.
        /// </summary>
        [DispId(14)]
        public ParameterInfoArray Clone()
        {

            //Create shallow copy

            return new ParameterInfoArray((System.Reflection.ParameterInfo[])_array?.Clone());

        }
        /// <summary>
        /// Unlike Copy, either the whole range is copied or nothing changes if an exception occurs,
        /// and only copies that need no element conversion are allowed.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {

            System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);

        }
        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {

            System.Array.Copy(_array, destinationArray, length);

        }
        [DispId(17)]
        public void Copy(Array destinationArray, long length)
        {

            System.Array.Copy(_array, destinationArray, length);

        }
        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {

            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);

        }
        [DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {

            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);

        }

        [DispId(20)]
        public void CopyTo(Array array, int index)
        {

            _array.CopyTo(array, index);

        }
        [DispId(21)]
        public void CopyTo(Array array, long index)
        {

            _array.CopyTo(array, index);

        }
        /// <summary>
        /// The enumerator walks the array held at the time of the call, so it does not reflect a
        /// later Resize.
        /// </summary>
        [DispId(22)]
        public IEnumerator AsIEnumerator()
        {

            return _array.GetEnumerator().Wrap<IEnumerator>();

        }
        [DispId(23)]
        public ICloneable AsICloneable()
        {

            return _array.Wrap<ICloneable>();

        }
        [DispId(24)]
        public IList AsIList()
        {

            return _array.Wrap<IList>();

        }
        [DispId(25)]
        public ICollection AsICollection()
        {

            return _array.Wrap<ICollection>();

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
        /// <summary>
        /// The element is read as object, cast back to System.Reflection.ParameterInfo and
        /// converted to the ParameterInfo return type.
        /// </summary>
        [DispId(30)]
        public ParameterInfo GetValue(int index)
        {

            return (System.Reflection.ParameterInfo)_array.GetValue(index);

        }
        [DispId(31)]
        public ParameterInfo GetValue(long index)
        {

            return (System.Reflection.ParameterInfo)_array.GetValue(index);

        }

        /// <summary>
        /// Because Rank is 1, indices must contain exactly one entry; for example, {2} reads
        /// element 2.
        /// </summary>
        [DispId(32)]
        public ParameterInfo GetValue(Int32Array indices)
        {

            return (System.Reflection.ParameterInfo)_array.GetValue((int[])indices);

        }

        [DispId(33)]
        public ParameterInfo GetValue(Int64Array indices)
        {

            return (System.Reflection.ParameterInfo)_array.GetValue((long[])indices);

        }
        [DispId(34)]
        public ParameterInfo GetValue(int index1, int index2)
        {

            return (System.Reflection.ParameterInfo)_array.GetValue(index1, index2);

        }
        [DispId(35)]
        public ParameterInfo GetValue(long index1, long index2)
        {

            return (System.Reflection.ParameterInfo)_array.GetValue(index1, index2);

        }
        [DispId(36)]
        public ParameterInfo GetValue(int index1, int index2, int index3)
        {

            return (System.Reflection.ParameterInfo)_array.GetValue(index1, index2, index3);

        }
        [DispId(37)]
        public ParameterInfo GetValue(long index1, long index2, long index3)
        {

            return (System.Reflection.ParameterInfo)_array.GetValue(index1, index2, index3);

        }
        /// <summary>
        /// Matches with Equals and returns -1 when nothing is found. The startIndex and count
        /// overloads search forward from startIndex over count elements.
        /// </summary>
        [DispId(38)]
        public int IndexOf(ParameterInfo value)
        {

            return System.Array.IndexOf(_array, (System.Reflection.ParameterInfo)value);

        }
        [DispId(39)]
        public int IndexOf(ParameterInfo value, int startIndex)
        {

            return System.Array.IndexOf(_array, (System.Reflection.ParameterInfo)value, startIndex);

        }
        [DispId(40)]
        public int IndexOf(ParameterInfo value, int startIndex, int count)
        {

            return System.Array.IndexOf(_array, (System.Reflection.ParameterInfo)value, startIndex, count);

        }
        /// <summary>
        /// For an array of references such as this one, Array.Initialize does nothing, because it
        /// only runs value-type constructors.
        /// </summary>
        [DispId(41)]
        public void Initialize()
        {

            _array.Initialize();

        }
        [DispId(42)]
        public int LastIndexOf(ParameterInfo value)
        {

            return System.Array.LastIndexOf(_array, (System.Reflection.ParameterInfo)value);

        }
        /// <summary>
        /// Searches backward from startIndex toward 0. The count overload stops after count
        /// elements, so startIndex 4 and count 3 check elements 4, 3 and 2.
        /// </summary>
        [DispId(43)]
        public int LastIndexOf(ParameterInfo value, int startIndex)
        {

            return System.Array.LastIndexOf(_array, (System.Reflection.ParameterInfo)value, startIndex);

        }
        [DispId(44)]
        public int LastIndexOf(ParameterInfo value, int startIndex, int count)
        {

            return System.Array.LastIndexOf(_array, (System.Reflection.ParameterInfo)value, startIndex, count);

        }
        [DispId(45)]
        public void Reverse()
        {

            System.Array.Reverse(_array);

        }
        [DispId(46)]
        public void Reverse(int index, int length)
        {

            System.Array.Reverse(_array, index, length);

        }
        /// <summary>
        /// The value comes first and the index second, matching Array.SetValue; the indexer setter
        /// relies on this order.
        /// </summary>
        [DispId(47)]
        public void SetValue(ParameterInfo value, int index)
        {

            _array.SetValue((System.Reflection.ParameterInfo)value, index);

        }
        [DispId(48)]
        public void SetValue(ParameterInfo value, long index)
        {

            _array.SetValue((System.Reflection.ParameterInfo)value, index);

        }

        [DispId(49)]
        public void SetValue(ParameterInfo value, Int32Array indices)
        {

            _array.SetValue((System.Reflection.ParameterInfo)value, (int[])indices);

        }

        [DispId(50)]
        public void SetValue(ParameterInfo value, Int64Array indices)
        {

            _array.SetValue((System.Reflection.ParameterInfo)value, (long[])indices);

        }
        [DispId(51)]
        public void SetValue(ParameterInfo value, int index1, int index2)
        {

            _array.SetValue((System.Reflection.ParameterInfo)value, index1, index2);

        }
        [DispId(52)]
        public void SetValue(ParameterInfo value, long index1, long index2)
        {

            _array.SetValue((System.Reflection.ParameterInfo)value, index1, index2);

        }
        [DispId(53)]
        public void SetValue(ParameterInfo value, int index1, int index2, int index3)
        {

            _array.SetValue((System.Reflection.ParameterInfo)value, index1, index2, index3);

        }
        [DispId(54)]
        public void SetValue(ParameterInfo value, long index1, long index2, long index3)
        {

            _array.SetValue((System.Reflection.ParameterInfo)value, index1, index2, index3);

        }
        /// <summary>
        /// Sorts in place with the default comparison, which needs elements that implement
        /// IComparable once more than one element is compared.
        /// </summary>
        [DispId(55)]
        public void Sort()
        {

            System.Array.Sort(_array);

        }
        /// <summary>
        /// Sorts the caller's keys and items arrays together by the keys, and the wrapped array
        /// takes no part. The other keys/items overloads below behave the same way.
        /// </summary>
        [DispId(56)]
        public void Sort(Array keys, Array items)
        {

            System.Array.Sort(keys, items);

        }
        [DispId(57)]
        public void Sort(IComparer comparer)
        {

            System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);

        }
        [DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {

            System.Array.Sort(keys, items, comparer == null ? null : comparer.AsObject);

        }
        [DispId(59)]
        public void Sort(int index, int length)
        {

            System.Array.Sort(_array, index, length);

        }
        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {

            System.Array.Sort(keys, items, index, length);

        }
        [DispId(61)]
        public void Sort(int index, int length, IComparer comparer)
        {

            System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);

        }
        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
        {

            System.Array.Sort(keys, items, index, length, comparer == null ? null : comparer.AsObject);

        }
        #endregion

        #region Object Wrappers
        /// <summary>
        /// The new modifier hides object.GetType, so through a ParameterInfoArray variable this
        /// reports the inner array's type. GetWrappedType gives the wrapper's own type.
        /// </summary>
        [DispId(63)]
        public new Type GetType()
        {

            return _array.GetType();

        }

        [DispId(64)]
        public object Unwrap()
        {

            return _array;

        }
        [DispId(65)]
        public IntPtr AsPointer()
        {

            return _array.AsPointer();

        }

        [DispId(66)]
        public ClrObject AsClrObject()
        {

            return _array.AsClrObject();

        }

        [DispId(67)]
        public Array AsArray()
        {

            return (Array)_array;

        }



        /// <summary>
        /// When the size changes, Array.Resize allocates a new array, copies the first min(old,
        /// new) elements and replaces the field, so growing 3 to 5 leaves slots 3 and 4 null.
        /// Earlier raw references keep the old array. A negative newSize throws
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

            return base.GetType();

        }
        /// <summary>
        /// The read-only view is over the array held at the call, so it reflects later SetValue
        /// calls but not a later Resize.
        /// </summary>
        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {

            return System.Array.AsReadOnly(_array).Wrap<GenericReadOnlyCollection>();

        }
        /// <summary>
        /// match is unwrapped and cast to Predicate&lt;System.Reflection.ParameterInfo&gt; inside
        /// the lambda, so this repeats for each element tested. A wrapped delegate of another type
        /// throws InvalidCastException on the first element, while an empty array never reaches the
        /// cast. The Find, FindIndex, FindLast and TrueForAll members below follow the same
        /// pattern.
        /// </summary>
        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {

            return System.Array.Exists(_array, (System.Reflection.ParameterInfo a) => ((Predicate<System.Reflection.ParameterInfo>)match.UnwrapObject()).Invoke(a));

        }
        [DispId(72)]
        public ParameterInfo Find(GenericPredicate match)
        {

            return (ParameterInfo)System.Array.Find(_array, (System.Reflection.ParameterInfo a) => ((Predicate<System.Reflection.ParameterInfo>)match.UnwrapObject()).Invoke(a));

        }
        /// <summary>
        /// Array.FindAll returns a new array of the matches, so the result wraps a separate array.
        /// No matches gives an empty array, not null.
        /// </summary>
        [DispId(73)]
        public ParameterInfoArray FindAll(GenericPredicate match)
        {

            return (ParameterInfoArray)System.Array.FindAll(_array, (System.Reflection.ParameterInfo a) => ((Predicate<System.Reflection.ParameterInfo>)match.UnwrapObject()).Invoke(a));

        }
        /// <summary>
        /// Returns -1 when no element matches; in the count overload, startIndex 2 with count 3
        /// covers elements 2, 3 and 4.
        /// </summary>
        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {

            return System.Array.FindIndex(_array, (System.Reflection.ParameterInfo a) => ((Predicate<System.Reflection.ParameterInfo>)match.UnwrapObject()).Invoke(a));

        }
        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {

            return System.Array.FindIndex(_array, startIndex, (System.Reflection.ParameterInfo a) => ((Predicate<System.Reflection.ParameterInfo>)match.UnwrapObject()).Invoke(a));

        }
        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {

            return System.Array.FindIndex(_array, startIndex, count, (System.Reflection.ParameterInfo a) => ((Predicate<System.Reflection.ParameterInfo>)match.UnwrapObject()).Invoke(a));

        }
        [DispId(77)]
        public ParameterInfo FindLast(GenericPredicate match)
        {

            return (ParameterInfo)System.Array.FindLast(_array, (System.Reflection.ParameterInfo a) => ((Predicate<System.Reflection.ParameterInfo>)match.UnwrapObject()).Invoke(a));

        }
        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {

            return System.Array.FindLastIndex(_array, (System.Reflection.ParameterInfo a) => ((Predicate<System.Reflection.ParameterInfo>)match.UnwrapObject()).Invoke(a));

        }
        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {

            return System.Array.FindLastIndex(_array, startIndex, (System.Reflection.ParameterInfo a) => ((Predicate<System.Reflection.ParameterInfo>)match.UnwrapObject()).Invoke(a));

        }
        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {

            return System.Array.FindLastIndex(_array, startIndex, count, (System.Reflection.ParameterInfo a) => ((Predicate<System.Reflection.ParameterInfo>)match.UnwrapObject()).Invoke(a));

        }
        [DispId(81)]
        public void ForEach(GenericAction action)
        {

            System.Array.ForEach(_array, (System.Reflection.ParameterInfo a) => { ((Action<System.Reflection.ParameterInfo>)action.UnwrapObject()).Invoke(a); });

        }
        /// <summary>
        /// Returns true for an empty array, because no element can fail the predicate.
        /// </summary>
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {

            return System.Array.TrueForAll(_array, (System.Reflection.ParameterInfo a) => ((Predicate<System.Reflection.ParameterInfo>)match.UnwrapObject()).Invoke(a));

        }

        #endregion

    }

}
