/*
 * Wraps a one-dimensional System.Data.IDataParameter array so that callers working through
 * ClrObject handles and DispId-numbered members get the members of System.Array for it. Element
 * reads pass through Wrap and return IDataParameter wrappers, while writes, searches and
 * comparisons first unwrap the wrapper so the array holds the System.Data objects rather than
 * wrappers. Predicates and actions arrive as GenericPredicate or GenericAction, are unwrapped to
 * delegates over System.Data.IDataParameter, and are called once per element. The array reference
 * is shared with anyone who receives it from Unwrap, AsArray or a wrapper built from this one,
 * until Resize replaces it.
 */
using VallaRel.Collections;
using VallaRel.Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;

using static VallaRel.Common.ClrUtils;

namespace VallaRel.Data
{
    #region Abstract Data Elements

    public class IDataParameterArray
        : IClrObject
    {
        /// <summary>
        /// Resize swaps this for a new array; the other members read or change it in place.
        /// </summary>
        private System.Data.IDataParameter[] _array;

        /// <summary>
        /// Array covariance lets the cast accept any array whose elements are a reference type
        /// implementing System.Data.IDataParameter, and an array of any other kind throws
        /// InvalidCastException here.
        /// </summary>
        public IDataParameterArray(System.Array array)
        {
            _array = (System.Data.IDataParameter[])array;
        }
        public IDataParameterArray(System.Data.IDataParameter[] array)
        {
            _array = array;
        }
        /// <summary>
        /// Every slot starts null; a negative Capacity throws OverflowException.
        /// </summary>
        public IDataParameterArray(int Capacity)
        {
            _array = new System.Data.IDataParameter[Capacity];
        }
        /// <summary>
        /// The three cases are checked in order. A ClrObject holding another IDataParameterArray
        /// shares that wrapper's array rather than copying it, and a wrapped array is unwrapped and
        /// cast. Any other object becomes a one-element array, so a single parameter gives Length
        /// 1.
        /// </summary>
        public IDataParameterArray(ClrObject array)
        {
            if (array.Unwrap() is IDataParameterArray) _array = (array.Unwrap() as IDataParameterArray)._array;
            else if (array.IsArray) _array = (System.Data.IDataParameter[])ClrUtils.UnWrapArray((object)array);
            else _array = new System.Data.IDataParameter[] { (System.Data.IDataParameter)array.Unwrap() };
        }

        ~IDataParameterArray()
        {
            _array = null;
        }

        public static implicit operator IDataParameterArray(System.Data.IDataParameter[] array)
        {
            if (null == array) return null;
            return new IDataParameterArray(array);
        }

        public static implicit operator System.Data.IDataParameter[] (IDataParameterArray array)
        {
            if (null == array) return null;
            return array._array;
        }

        public static implicit operator IDataParameterArray(ClrObject array)
        {
            if (null == array) return null;
            return new IDataParameterArray(array);
        }

        /// <summary>
        /// Wraps this wrapper itself, not _array, so converting back through the ClrObject
        /// constructor takes its first branch and shares the same array; AsClrObject below wraps
        /// the raw array instead.
        /// </summary>
        public static implicit operator ClrObject(IDataParameterArray array)
        {
            if (null == array) return null;
            return new ClrObject((object)array);
        }

        #region Properties, Fields, and Indexers
        [DispId(0)]
        public Boolean IsFixedSize
        {
            get
            {
                return _array.IsFixedSize;
            }
        }
        [DispId(1)]
        public Boolean IsReadOnly
        {
            get
            {
                return _array.IsReadOnly;
            }
        }
        [DispId(2)]
        public Boolean IsSynchronized
        {
            get
            {
                return _array.IsSynchronized;
            }
        }
        [DispId(3)]
        public Int32 Length
        {
            get
            {
                return _array.Length;
            }
        }
        [DispId(4)]
        public Int64 LongLength
        {
            get
            {
                return _array.Length;
            }
        }
        [DispId(5)]
        public Int32 Rank
        {
            get
            {
                return _array.Rank;
            }
        }
        [DispId(6)]
        public Object SyncRoot
        {
            get
            {
                return _array.SyncRoot;
            }
        }
        /// <summary>
        /// The same object as SyncRoot, wrapped for callers that can only hold ClrObject handles.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_
        {
            get
            {
                return _array.SyncRoot.AsClrObject();
            }
        }

        /// <summary>
        /// Forwards to the Int32 GetValue and SetValue overloads, so reads return wrappers and
        /// writes store the unwrapped parameter.
        /// </summary>
        [DispId(8)]
        public IDataParameter this[Int32 Index]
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

        #region Methods
        /// <summary>
        /// Binary search needs the array already sorted by the same ordering, and without a
        /// comparer the default comparison relies on IComparable. The value is unwrapped so
        /// comparisons run against the stored System.Data objects. A miss returns the bitwise
        /// complement of the insertion point: in a sorted array of three where the value belongs at
        /// index 1, the result is ~1, that is -2.
        /// </summary>
        [DispId(9)]
        public Int32 BinarySearch(IDataParameter value)
        {
            return System.Array.BinarySearch(_array, value == null ? null : value.Unwrap());
        }

        [DispId(10)]
        public Int32 BinarySearch(IDataParameter value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch(_array, value == null ? null : value.Unwrap(), comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// index and length limit the search to one slice, e.g. index 2 with length 3 covers slots
        /// 2 to 4, and the slice must lie inside the array.
        /// </summary>
        [DispId(11)]
        public Int32 BinarySearch(Int32 index, Int32 length, IDataParameter value)
        {
            return System.Array.BinarySearch(_array, index, length, value == null ? null : value.Unwrap());
        }

        [DispId(12)]
        public Int32 BinarySearch(Int32 index, Int32 length, IDataParameter value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, value == null ? null : value.Unwrap(), comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sets the slots in the range to null; Length stays the same.
        /// </summary>
        [DispId(13)]
        public void Clear(Int32 index, Int32 length)
        {
            System.Array.Clear(_array, index, length);
        }

        [DispId(14)]
        public IDataParameterArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new IDataParameterArray((System.Data.IDataParameter[])_array?.Clone());
        }

        /// <summary>
        /// Unlike Copy, ConstrainedCopy either copies the whole range or leaves the destination
        /// unchanged when it fails.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
        {
            System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Every Copy overload reads from _array, and the two-argument forms start at index 0 of
        /// both arrays.
        /// </summary>
        [DispId(16)]
        public void Copy(Array destinationArray, Int32 length)
        {
            System.Array.Copy(_array, destinationArray, length);
        }
        [DispId(17)]
        public void Copy(Array destinationArray, Int64 length)
        {
            System.Array.Copy(_array, destinationArray, length);
        }
        [DispId(18)]
        public void Copy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
        {
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }
        [DispId(19)]
        public void Copy(Int64 sourceIndex, Array destinationArray, Int64 destinationIndex, Int64 length)
        {
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }
        /// <summary>
        /// Copies every element into array starting at index, so array needs at least index +
        /// Length slots.
        /// </summary>
        [DispId(20)]
        public void CopyTo(Array array, Int32 index)
        {
            _array.CopyTo(array, index);
        }

        [DispId(21)]
        public void CopyTo(Array array, Int64 index)
        {
            _array.CopyTo(array, index);
        }

        [DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            return _array.GetEnumerator().Wrap<VallaRel.Collections.IEnumerator>();
        }

        [DispId(23)]
        public System.ICloneable AsICloneable()
        {
            return _array.Wrap<System.ICloneable>();
        }

        [DispId(24)]
        public VallaRel.Collections.IList AsIList()
        {
            return _array.Wrap<VallaRel.Collections.IList>();
        }

        [DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return _array.Wrap<VallaRel.Collections.ICollection>();
        }

        /// <summary>
        /// The array is one-dimensional, so only dimension 0 is valid and any other dimension
        /// throws IndexOutOfRangeException.
        /// </summary>
        [DispId(26)]
        public Int32 GetLength(Int32 dimension)
        {
            return _array.GetLength(dimension);
        }
        [DispId(27)]
        public Int64 GetLongLength(Int32 dimension)
        {
            return _array.GetLongLength(dimension);
        }

        [DispId(28)]
        public Int32 GetLowerBound(Int32 dimension)
        {
            return _array.GetLowerBound(dimension);
        }

        /// <summary>
        /// For dimension 0 this is Length - 1, so three elements give 2 and an empty array gives
        /// -1.
        /// </summary>
        [DispId(29)]
        public Int32 GetUpperBound(Int32 dimension)
        {
            return _array.GetUpperBound(dimension);
        }

        /// <summary>
        /// Reads the raw element and returns it through Wrap as an IDataParameter wrapper.
        /// </summary>
        [DispId(30)]
        public IDataParameter GetValue(Int32 index)
        {
            return _array.GetValue(index).Wrap<IDataParameter>();
        }
        [DispId(31)]
        public IDataParameter GetValue(Int64 index)
        {
            return _array.GetValue(index).Wrap<IDataParameter>();
        }

        /// <summary>
        /// The indices array must hold one entry to match the rank of 1.
        /// </summary>
        [DispId(32)]
        public IDataParameter GetValue(Int32Array indices)
        {
            return _array.GetValue((Int32[])indices).Wrap<IDataParameter>();
        }
        [DispId(33)]
        public IDataParameter GetValue(Int64Array indices)
        {
            return _array.GetValue((Int64[])indices).Wrap<IDataParameter>();
        }

        [DispId(34)]
        public IDataParameter GetValue(Int32 index1, Int32 index2)
        {
            return _array.GetValue(index1, index2).Wrap<IDataParameter>();
        }
        [DispId(35)]
        public IDataParameter GetValue(Int64 index1, Int64 index2)
        {
            return _array.GetValue(index1, index2).Wrap<IDataParameter>();
        }

        [DispId(36)]
        public IDataParameter GetValue(Int32 index1, Int32 index2, Int32 index3)
        {
            return _array.GetValue(index1, index2, index3).Wrap<IDataParameter>();
        }
        [DispId(37)]
        public IDataParameter GetValue(Int64 index1, Int64 index2, Int64 index3)
        {
            return _array.GetValue(index1, index2, index3).Wrap<IDataParameter>();
        }

        /// <summary>
        /// The argument is unwrapped so the search compares stored System.Data objects through
        /// Equals, and -1 means not found. The startIndex and count forms search forward from
        /// startIndex over count slots.
        /// </summary>
        [DispId(38)]
        public Int32 IndexOf(IDataParameter value)
        {
            return System.Array.IndexOf(_array, value == null ? null : value.Unwrap());
        }
        [DispId(39)]
        public Int32 IndexOf(IDataParameter value, Int32 startIndex)
        {
            return System.Array.IndexOf(_array, value == null ? null : value.Unwrap(), startIndex);
        }
        [DispId(40)]
        public Int32 IndexOf(IDataParameter value, Int32 startIndex, Int32 count)
        {
            return System.Array.IndexOf(_array, value == null ? null : value.Unwrap(), startIndex, count);
        }

        /// <summary>
        /// Initialize only runs value-type constructors, so for these reference-type elements it
        /// changes nothing.
        /// </summary>
        [DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }

        /// <summary>
        /// Searches backward, so startIndex 4 with count 3 checks slots 4, 3 and 2; -1 means not
        /// found.
        /// </summary>
        [DispId(42)]
        public Int32 LastIndexOf(IDataParameter value)
        {
            return System.Array.LastIndexOf(_array, value == null ? null : value.Unwrap());
        }
        [DispId(43)]
        public Int32 LastIndexOf(IDataParameter value, Int32 startIndex)
        {
            return System.Array.LastIndexOf(_array, value == null ? null : value.Unwrap(), startIndex);
        }
        [DispId(44)]
        public Int32 LastIndexOf(IDataParameter value, Int32 startIndex, Int32 count)
        {
            return System.Array.LastIndexOf(_array, value == null ? null : value.Unwrap(), startIndex, count);
        }

        /// <summary>
        /// Reverses in place, so callers and wrappers sharing the array see the new order.
        /// </summary>
        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }
        [DispId(46)]
        public void Reverse(Int32 index, Int32 length)
        {
            System.Array.Reverse(_array, index, length);
        }

        /// <summary>
        /// A null wrapper stores null; otherwise the unwrapped parameter is stored. If the array
        /// came in through a covariant cast, storing a parameter of a different class throws
        /// ArrayTypeMismatchException.
        /// </summary>
        [DispId(47)]
        public void SetValue(IDataParameter value, Int32 index)
        {
            _array.SetValue(value == null ? null : value.Unwrap(), index);
        }
        [DispId(48)]
        public void SetValue(IDataParameter value, Int64 index)
        {
            _array.SetValue(value == null ? null : value.Unwrap(), index);
        }

        [DispId(49)]
        public void SetValue(IDataParameter value, Int32Array indices)
        {
            _array.SetValue(value == null ? null : value.Unwrap(), (Int32[])indices);
        }
        [DispId(50)]
        public void SetValue(IDataParameter value, Int64Array indices)
        {
            _array.SetValue(value == null ? null : value.Unwrap(), (Int64[])indices);
        }

        [DispId(51)]
        public void SetValue(IDataParameter value, Int32 index1, Int32 index2)
        {
            _array.SetValue(value == null ? null : value.Unwrap(), index1, index2);
        }
        [DispId(52)]
        public void SetValue(IDataParameter value, Int64 index1, Int64 index2)
        {
            _array.SetValue(value == null ? null : value.Unwrap(), index1, index2);
        }

        [DispId(53)]
        public void SetValue(IDataParameter value, Int32 index1, Int32 index2, Int32 index3)
        {
            _array.SetValue(value == null ? null : value.Unwrap(), index1, index2, index3);
        }
        [DispId(54)]
        public void SetValue(IDataParameter value, Int64 index1, Int64 index2, Int64 index3)
        {
            _array.SetValue(value == null ? null : value.Unwrap(), index1, index2, index3);
        }

        /// <summary>
        /// Without a comparer the elements are ordered through IComparable, and Array.Sort throws
        /// InvalidOperationException when they cannot be compared.
        /// </summary>
        [DispId(55)]
        public void Sort()
        {
            System.Array.Sort(_array);
        }
        /// <summary>
        /// The keys and items overloads sort only the two arrays passed in and never touch _array;
        /// items is reordered to follow keys.
        /// </summary>
        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            System.Array.Sort(keys, items);
        }

        /// <summary>
        /// A null comparer falls back to the default comparison.
        /// </summary>
        [DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
        }
        [DispId(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(keys, items, comparer == null ? null : comparer.AsObject);
        }

        [DispId(59)]
        public void Sort(Int32 index, Int32 length)
        {
            System.Array.Sort(_array, index, length);
        }
        [DispId(60)]
        public void Sort(Array keys, Array items, Int32 index, Int32 length)
        {
            System.Array.Sort(keys, items, index, length);
        }

        [DispId(61)]
        public void Sort(Int32 index, Int32 length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
        }
        [DispId(62)]
        public void Sort(Array keys, Array items, Int32 index, Int32 length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(keys, items, index, length, comparer == null ? null : comparer.AsObject);
        }
        #endregion

        #region IClrObject methods
        /// <summary>
        /// Hides object.GetType to report the array's runtime type, which after a covariant cast is
        /// the type of the array that was passed in.
        /// </summary>
        [DispId(63)]
        public new Type GetType()
        {
            return _array.GetType();
        }
        /// <summary>
        /// Returns the live array, not a copy, so changes made through it show in this wrapper
        /// until Resize swaps the array.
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

        /// <summary>
        /// Wraps the raw array, unlike the implicit conversion to ClrObject, which wraps this
        /// wrapper.
        /// </summary>
        [DispId(66)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_array);
        }
        #endregion

        #region NetFramework Array Extensions
        [DispId(67)]
        public Array AsArray()
        {
            return _array;
        }

        /// <summary>
        /// Allocates a new array, copies the first min(old, new) elements and replaces _array:
        /// Length 2 resized to 4 keeps both elements and adds two null slots, while resized to 1 it
        /// keeps only the first. Arrays handed out earlier by Unwrap, AsArray or AsReadOnly, and
        /// wrappers sharing the old array, keep the old one. A negative newSize throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [DispId(68)]
        public void Resize(Int32 newSize)
        {
            System.Array.Resize(ref _array,newSize);
        }

        /// <summary>
        /// Returns this wrapper class's own type, while GetType returns the array's type.
        /// </summary>
        [DispId(69)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// The read-only collection wraps the current array, so it reflects later element changes
        /// but not a later Resize.
        /// </summary>
        [DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            return System.Array.AsReadOnly(_array).Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>();
        }
        /// <summary>
        /// Each call of the lambda unwraps match and casts it to Predicate over
        /// System.Data.IDataParameter. A delegate of another type therefore throws
        /// InvalidCastException at the first element, while an empty array never unwraps it. Exists
        /// on an empty array returns false.
        /// </summary>
        [DispId(71)]
        public Boolean Exists(GenericPredicate match)
        {
            return System.Array.Exists(_array, (a) => ((Predicate<System.Data.IDataParameter>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Returns the first matching element through Wrap; with no match Array.Find yields null
        /// before wrapping.
        /// </summary>
        [DispId(72)]
        public IDataParameter Find(GenericPredicate match)
        {
            return System.Array.Find(_array, (a) => ((Predicate<System.Data.IDataParameter>)match.UnwrapObject()).Invoke(a)).Wrap<IDataParameter>();
        }

        /// <summary>
        /// The matches are copied into a new array, so the result shares no storage with this one,
        /// and no match gives a zero-length array.
        /// </summary>
        [DispId(73)]
        public IDataParameterArray FindAll(GenericPredicate match)
        {
            return (IDataParameterArray)System.Array.FindAll(_array, (a) => ((Predicate<System.Data.IDataParameter>)match.UnwrapObject()).Invoke(a));
        }
        /// <summary>
        /// Returns -1 when no element matches; startIndex and count limit the forward search as in
        /// IndexOf.
        /// </summary>
        [DispId(74)]
        public Int32 FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex(_array, (a) => ((Predicate<System.Data.IDataParameter>)match.UnwrapObject()).Invoke(a));
        }
        [DispId(75)]
        public Int32 FindIndex(Int32 startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, (a) => ((Predicate<System.Data.IDataParameter>)match.UnwrapObject()).Invoke(a));
        }
        [DispId(76)]
        public Int32 FindIndex(Int32 startIndex, Int32 count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array,startIndex,count, (a) => ((Predicate<System.Data.IDataParameter>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Scans from the end and returns the last match through Wrap.
        /// </summary>
        [DispId(77)]
        public IDataParameter FindLast(GenericPredicate match)
        {
            return System.Array.FindLast(_array, (a) => ((Predicate<System.Data.IDataParameter>)match.UnwrapObject()).Invoke(a)).Wrap<IDataParameter>();
        }
        /// <summary>
        /// Searches backward from startIndex as LastIndexOf does, and returns -1 when nothing
        /// matches.
        /// </summary>
        [DispId(78)]
        public Int32 FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, (a) => ((Predicate<System.Data.IDataParameter>)match.UnwrapObject()).Invoke(a));
        }
        [DispId(79)]
        public Int32 FindLastIndex(Int32 startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, (a) => ((Predicate<System.Data.IDataParameter>)match.UnwrapObject()).Invoke(a));
        }
        [DispId(80)]
        public Int32 FindLastIndex(Int32 startIndex, Int32 count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, (a) => ((Predicate<System.Data.IDataParameter>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// The action runs once per element from index 0 upward, null slots included, and is
        /// unwrapped from GenericAction the same way the predicates are.
        /// </summary>
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            System.Array.ForEach(_array, (a)=>((Action<System.Data.IDataParameter>)action.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Returns true for an empty array, since no element fails the predicate.
        /// </summary>
        [DispId(82)]
        public Boolean TrueForAll(GenericPredicate match)
        {
            return System.Array.TrueForAll(_array, (a) => ((Predicate<System.Data.IDataParameter>)match.UnwrapObject()).Invoke(a));
        }
        #endregion
    }
    #endregion
}
