/*
 * Wraps a one-dimensional framework Service array and forwards each member, tagged with a dispatch
 * id, to the static methods of System.Array or to the array itself. Services cross the boundary by
 * cast. Comparers, predicates and actions arrive as wrappers, and each one is unwrapped or read
 * through AsObject at the point of the call. The only state is the _array reference, which Resize
 * replaces with a new array. After a resize, anything still holding the old array stops tracking
 * this wrapper, such as an earlier Unwrap result, an enumerator or a read-only view.
 */
using System.Runtime.InteropServices;
using System;
using System.Collections.Generic;
using ClrObject = VallaRel.ClrObject;
using GenericAction = VallaRel.GenericAction;
using GenericPredicate = VallaRel.GenericPredicate;
using IClrObject = VallaRel.IClrObject;
using ClrUtils = VallaRel.Common.ClrUtils;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;

namespace VallaRel.Web.Services.Description
{
    public class ServiceArray : IClrObject
    {
        /// <summary>
        /// Typed as a one-dimensional Service[], so Rank is 1 and only dimension 0 is valid for
        /// GetLength, GetLowerBound and the like; the array may be shared with other wrappers and
        /// with callers of Unwrap.
        /// </summary>
        private System.Web.Services.Description.Service[] _array;

        public ServiceArray(System.Array array)
        {
            // The cast accepts only an array whose element type is Service or derives from it, and
            // any other array throws InvalidCastException; the array is kept as passed, not
            // copied.
            _array = (System.Web.Services.Description.Service[])(array);
        }

        public ServiceArray(System.Web.Services.Description.Service[] array)
        {
            _array = array;
        }

        public ServiceArray(int Capacity)
        {
            // Creates Capacity slots, all null; a negative Capacity throws OverflowException.
            _array = new System.Web.Services.Description.Service[Capacity];
        }

        /// <summary>
        /// Three cases are tried in order. A ClrObject holding another ServiceArray shares that
        /// wrapper's array, so writes through either are seen by both until one of them resizes. A
        /// ClrObject holding an array is unwrapped and cast. Anything else is taken as one Service
        /// and placed in a new one-element array, so a single Service gives Length 1.
        /// </summary>
        public ServiceArray(ClrObject array)
        {
            if (array.Unwrap() is ServiceArray)
            {
                _array = (array.Unwrap() as ServiceArray)._array;
                return;
            }
            if (array.IsArray)
            {
                _array = (System.Web.Services.Description.Service[])ClrUtils.UnWrapArray((object)array);
                return;
            }
            _array = new System.Web.Services.Description.Service[1] { (System.Web.Services.Description.Service)array.Unwrap() };
        }

        ~ServiceArray()
        {
            _array = null;
        }

        public static implicit operator ServiceArray(System.Web.Services.Description.Service[] array)
        {
            if (array == null)
            {
                return null;
            }
            return new ServiceArray(array);
        }

        public static implicit operator System.Web.Services.Description.Service[] (ServiceArray array)
        {
            if (array == null)
            {
                return null;
            }
            return array._array;
        }

        public static implicit operator ServiceArray(ClrObject array)
        {
            if (array == null)
            {
                return null;
            }
            return new ServiceArray(array);
        }

        public static implicit operator ClrObject(ServiceArray array)
        {
            if (array == null)
            {
                return null;
            }
            // Passes this wrapper object itself to ClrObject, whereas AsClrObject hands ClrUtils
            // the raw array.
            return new ClrObject((object)array);
        }

        /// <summary>
        /// For a one-dimensional array these report fixed values: IsFixedSize is true and
        /// IsReadOnly and IsSynchronized are false, so elements can be written but the length
        /// changes only through Resize.
        /// </summary>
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

        /// <summary>
        /// Widens the int Length, so the value never exceeds int.MaxValue.
        /// </summary>
        [DispId(4)]
        public long LongLength
        {
            get
            {
                return _array.Length;
            }
        }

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
                return ClrUtils.AsClrObject(_array.SyncRoot);
            }
        }

        /// <summary>
        /// Routes through GetValue and SetValue below; SetValue takes the value first and the index
        /// second, the order System.Array.SetValue uses.
        /// </summary>
        [DispId(8)]
        public VallaRel.Web.Services.Description.Service this[int Index]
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

        [DispId(9)]
        public int BinarySearch(Service value)
        {
            // The array must already be sorted in the order the comparison uses. A hit returns its
            // index, and a miss returns the bitwise complement of the insertion point; for
            // example, a value that sorts after all elements of a Length 3 array gives ~3, which
            // is -4.
            return System.Array.BinarySearch(_array, (System.Web.Services.Description.Service)value);
        }

        [DispId(10)]
        public int BinarySearch(Service value, IComparer comparer)
        {
            // A null comparer is passed as null, so the default comparison applies and the
            // elements must implement IComparable; otherwise the comparer wrapper's AsObject value
            // does the comparing.
            return System.Array.BinarySearch((System.Array)_array, (object)(System.Web.Services.Description.Service)value, (comparer == null) ? null : comparer.AsObject);
        }

        [DispId(11)]
        public int BinarySearch(int index, int length, Service value)
        {
            return System.Array.BinarySearch(_array, index, length, (System.Web.Services.Description.Service)value);
        }

        [DispId(12)]
        public int BinarySearch(int index, int length, Service value, IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.Web.Services.Description.Service)value, (comparer == null) ? null : comparer.AsObject);
        }

        [DispId(13)]
        public void Clear(int index, int length)
        {
            // Sets length slots starting at index to null; for example, Clear(1, 2) on a Length 4
            // array empties slots 1 and 2.
            System.Array.Clear(_array, index, length);
        }

        [DispId(14)]
        public ServiceArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new ServiceArray((System.Web.Services.Description.Service[])_array?.Clone());
        }

        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Unlike Copy, either every element is copied or none is, and a copy that would need
            // an element type conversion throws instead of being attempted.
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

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

        [DispId(20)]
        public void CopyTo(Array array, int index)
        {
            // index is the first destination slot written, and the destination needs room for
            // Length elements from there; for example, a Length 3 array copied at index 2 needs a
            // destination of at least 5.
            _array.CopyTo((System.Array)array, index);
        }

        [DispId(21)]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo((System.Array)array, index);
        }

        [DispId(22)]
        public IEnumerator AsIEnumerator()
        {
            // The enumerator is bound to the array present at the call, so after Resize it still
            // walks the old array.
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
            // An array's own IList implementation is fixed-size, so Add, Insert and Remove on it
            // throw NotSupportedException, while indexed writes reach the array.
            return ClrUtils.Wrap<IList>(_array);
        }

        [DispId(25)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(_array);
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
        public Service GetValue(int index)
        {
            return (VallaRel.Web.Services.Description.Service)(System.Web.Services.Description.Service)_array.GetValue(index);
        }

        [DispId(31)]
        public Service GetValue(long index)
        {
            return (VallaRel.Web.Services.Description.Service)(System.Web.Services.Description.Service)_array.GetValue(index);
        }

        [DispId(32)]
        public Service GetValue(Int32Array indices)
        {
            return (VallaRel.Web.Services.Description.Service)(System.Web.Services.Description.Service)_array.GetValue((int[])indices);
        }

        [DispId(33)]
        public Service GetValue(Int64Array indices)
        {
            return (VallaRel.Web.Services.Description.Service)(System.Web.Services.Description.Service)_array.GetValue((long[])indices);
        }

        [DispId(34)]
        public Service GetValue(int index1, int index2)
        {
            return (VallaRel.Web.Services.Description.Service)(System.Web.Services.Description.Service)_array.GetValue(index1, index2);
        }

        [DispId(35)]
        public Service GetValue(long index1, long index2)
        {
            return (VallaRel.Web.Services.Description.Service)(System.Web.Services.Description.Service)_array.GetValue(index1, index2);
        }

        [DispId(36)]
        public Service GetValue(int index1, int index2, int index3)
        {
            return (VallaRel.Web.Services.Description.Service)(System.Web.Services.Description.Service)_array.GetValue(index1, index2, index3);
        }

        [DispId(37)]
        public Service GetValue(long index1, long index2, long index3)
        {
            return (VallaRel.Web.Services.Description.Service)(System.Web.Services.Description.Service)_array.GetValue(index1, index2, index3);
        }

        [DispId(38)]
        public int IndexOf(Service value)
        {
            // Matches by Equals and returns -1 when nothing matches; the startIndex overloads
            // search from that slot toward the end.
            return System.Array.IndexOf(_array, (System.Web.Services.Description.Service)value);
        }

        [DispId(39)]
        public int IndexOf(Service value, int startIndex)
        {
            return System.Array.IndexOf(_array, (System.Web.Services.Description.Service)value, startIndex);
        }

        [DispId(40)]
        public int IndexOf(Service value, int startIndex, int count)
        {
            return System.Array.IndexOf(_array, (System.Web.Services.Description.Service)value, startIndex, count);
        }

        [DispId(41)]
        public void Initialize()
        {
            // For an array of a reference type such as Service, this leaves every element
            // unchanged, because Array.Initialize only runs constructors of value-type elements.
            _array.Initialize();
        }

        [DispId(42)]
        public int LastIndexOf(Service value)
        {
            return System.Array.LastIndexOf(_array, (System.Web.Services.Description.Service)value);
        }

        [DispId(43)]
        public int LastIndexOf(Service value, int startIndex)
        {
            // Searches backward from startIndex toward slot 0; with a count, startIndex 4 and
            // count 3 cover slots 4, 3 and 2.
            return System.Array.LastIndexOf(_array, (System.Web.Services.Description.Service)value, startIndex);
        }

        [DispId(44)]
        public int LastIndexOf(Service value, int startIndex, int count)
        {
            return System.Array.LastIndexOf(_array, (System.Web.Services.Description.Service)value, startIndex, count);
        }

        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }

        [DispId(46)]
        public void Reverse(int index, int length)
        {
            // Reverses only length elements starting at index; for example, Reverse(1, 3) on A B C
            // D E gives A D C B E.
            System.Array.Reverse(_array, index, length);
        }

        [DispId(47)]
        public void SetValue(Service value, int index)
        {
            _array.SetValue((System.Web.Services.Description.Service)value, index);
        }

        [DispId(48)]
        public void SetValue(Service value, long index)
        {
            _array.SetValue((System.Web.Services.Description.Service)value, index);
        }

        [DispId(49)]
        public void SetValue(Service value, Int32Array indices)
        {
            _array.SetValue((System.Web.Services.Description.Service)value, (int[])indices);
        }

        [DispId(50)]
        public void SetValue(Service value, Int64Array indices)
        {
            _array.SetValue((System.Web.Services.Description.Service)value, (long[])indices);
        }

        [DispId(51)]
        public void SetValue(Service value, int index1, int index2)
        {
            _array.SetValue((System.Web.Services.Description.Service)value, index1, index2);
        }

        [DispId(52)]
        public void SetValue(Service value, long index1, long index2)
        {
            _array.SetValue((System.Web.Services.Description.Service)value, index1, index2);
        }

        [DispId(53)]
        public void SetValue(Service value, int index1, int index2, int index3)
        {
            _array.SetValue((System.Web.Services.Description.Service)value, index1, index2, index3);
        }

        [DispId(54)]
        public void SetValue(Service value, long index1, long index2, long index3)
        {
            _array.SetValue((System.Web.Services.Description.Service)value, index1, index2, index3);
        }

        [DispId(55)]
        public void Sort()
        {
            // With no comparer the default comparison is used, so the elements must implement
            // IComparable or the sort throws InvalidOperationException.
            System.Array.Sort(_array);
        }

        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // Works only on the two arrays passed in: keys are sorted and each item moves with its
            // key, and this wrapper's own array is not touched; the other keys and items overloads
            // behave the same way.
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        [DispId(57)]
        public void Sort(IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, (comparer == null) ? null : comparer.AsObject);
        }

        [DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, (comparer == null) ? null : comparer.AsObject);
        }

        [DispId(59)]
        public void Sort(int index, int length)
        {
            // Sorts the length elements starting at index and leaves the slots outside that range
            // where they are.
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
            System.Array.Sort((System.Array)_array, index, length, (comparer == null) ? null : comparer.AsObject);
        }

        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, (comparer == null) ? null : comparer.AsObject);
        }

        [DispId(63)]
        public Type GetType()
        {
            return (Type)_array.GetType();
        }

        [DispId(64)]
        public object Unwrap()
        {
            return _array;
        }

        [DispId(65)]
        public VallaRel.IntPtr AsPointer()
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

        [DispId(68)]
        public void Resize(int newSize)
        {
            // Array.Resize allocates a new array, copies as many elements as fit and stores the
            // result back in _array. For a Length 3 array, Resize(5) adds two null slots at the
            // end, Resize(2) drops the last element, and a negative size throws
            // ArgumentOutOfRangeException. Wrappers sharing the old array and earlier Unwrap
            // results keep the old one.
            System.Array.Resize(ref _array, newSize);
        }

        [DispId(69)]
        public Type GetWrappedType()
        {
            // Reports this wrapper class's own runtime type through object.GetType, while GetType
            // above reports the type of the wrapped array.
            return (Type)base.GetType();
        }

        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            // The read-only view is built over the current array, so later element writes show
            // through it but a later Resize does not.
            return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }

        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // Each call of the lambda unwraps match again and casts it to a Predicate of Service.
            // A match holding any other delegate type throws InvalidCastException on the first
            // element tested. An empty array never runs the lambda, so Exists returns false.
            return System.Array.Exists(_array, (System.Web.Services.Description.Service a) => ((Predicate<System.Web.Services.Description.Service>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(72)]
        public Service Find(GenericPredicate match)
        {
            // System.Array.Find yields the first matching element, or null when none matches,
            // before the cast to the wrapper Service.
            return (Service)System.Array.Find(_array, (System.Web.Services.Description.Service a) => ((Predicate<System.Web.Services.Description.Service>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(73)]
        public ServiceArray FindAll(GenericPredicate match)
        {
            // Array.FindAll returns a new array, empty when nothing matches, so the result is a
            // separate ServiceArray, of Length 0 in that case, and never shares this wrapper's
            // array.
            return (ServiceArray)System.Array.FindAll(_array, (System.Web.Services.Description.Service a) => ((Predicate<System.Web.Services.Description.Service>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            // Returns the index of the first match or -1; the startIndex and count overloads limit
            // the forward search to those slots.
            return System.Array.FindIndex(_array, (System.Web.Services.Description.Service a) => ((Predicate<System.Web.Services.Description.Service>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, (System.Web.Services.Description.Service a) => ((Predicate<System.Web.Services.Description.Service>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, (System.Web.Services.Description.Service a) => ((Predicate<System.Web.Services.Description.Service>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(77)]
        public Service FindLast(GenericPredicate match)
        {
            return (Service)System.Array.FindLast(_array, (System.Web.Services.Description.Service a) => ((Predicate<System.Web.Services.Description.Service>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            // Searches from the end toward slot 0 and returns -1 when nothing matches; with a
            // startIndex the search begins there and moves backward.
            return System.Array.FindLastIndex(_array, (System.Web.Services.Description.Service a) => ((Predicate<System.Web.Services.Description.Service>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, (System.Web.Services.Description.Service a) => ((Predicate<System.Web.Services.Description.Service>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, (System.Web.Services.Description.Service a) => ((Predicate<System.Web.Services.Description.Service>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // The action is unwrapped and cast to an Action of Service for every element, which is
            // visited in index order.
            System.Array.ForEach(_array, (System.Web.Services.Description.Service a) => {((Action<System.Web.Services.Description.Service>)ClrUtils.UnwrapObject(action)).Invoke(a); });
        }

        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // Returns true for an empty array, since no element fails the test.
            return System.Array.TrueForAll(_array, (System.Web.Services.Description.Service a) => ((Predicate<System.Web.Services.Description.Service>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }
    }
}
