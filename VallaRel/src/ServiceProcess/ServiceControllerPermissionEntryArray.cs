/*
 * Wraps a one-dimensional System.ServiceProcess.ServiceControllerPermissionEntry array for COM
 * callers. The array lives in one private field, and nearly every member hands it to System.Array
 * or calls the array directly. Element values cross the boundary as this library's
 * ServiceControllerPermissionEntry wrapper and are cast to and from the framework entry type on
 * every call. Comparers, predicates and actions arrive as wrapper objects and are unwrapped only
 * at the point of use. Constructors and implicit casts adopt an existing array without copying it,
 * so the wrapper and whoever supplied that array see the same elements. Resize, when the size
 * changes, replaces the field with a new array instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

using VallaRel.Common;
using VallaRel.Collections;

namespace VallaRel.ServiceProcess
{
    [global::System.Serializable()]
    [ComVisible(true)]
    public class ServiceControllerPermissionEntryArray : IClrObject
    {
        /// <summary>
        /// The wrapped array is zero-based and rank 1 because of its declared type. Several
        /// wrappers, or a wrapper and outside code, can share one instance of it.
        /// </summary>
        private System.ServiceProcess.ServiceControllerPermissionEntry[] _array = null;

        #region Constructor and Destructor

        public ServiceControllerPermissionEntryArray(System.Array array) 
        {
            // The cast succeeds only when the runtime array can be assigned to
            // ServiceControllerPermissionEntry[]; any other System.Array throws
            // InvalidCastException here.
            _array = (System.ServiceProcess.ServiceControllerPermissionEntry[])array; 
        } 
        public ServiceControllerPermissionEntryArray(System.ServiceProcess.ServiceControllerPermissionEntry[] array)
        {
            _array = array;
        }

        public ServiceControllerPermissionEntryArray(int Capacity)
        {
            // Every slot starts as null; a Capacity of 0 gives an empty array, and a negative
            // Capacity throws OverflowException.
            _array = new System.ServiceProcess.ServiceControllerPermissionEntry[Capacity];
        }

        /// <summary>
        /// Tries three shapes in order: a wrapped ServiceControllerPermissionEntryArray, then any
        /// array, and finally a single element. A null ClrObject throws at the first Unwrap call,
        /// so the implicit cast below filters null before it gets here.
        /// </summary>
        public ServiceControllerPermissionEntryArray(ClrObject array)
        {
            if (array.Unwrap() is ServiceControllerPermissionEntryArray)
            {
                // Takes the other wrapper's array reference itself, not a copy, so writes through
                // either wrapper show in both until one of them resizes.
                _array = (array.Unwrap() as ServiceControllerPermissionEntryArray)._array;
                return;
            }

            if (array.IsArray)
            {
                // ClrUtils.UnWrapArray's result is cast to the entry array type, so an array of
                // some other element type fails here with InvalidCastException.
                _array = (System.ServiceProcess.ServiceControllerPermissionEntry[])ClrUtils.UnWrapArray(array);
                return;
            }

            //if array is not an array try create an array from single element
            _array = new System.ServiceProcess.ServiceControllerPermissionEntry[] { (System.ServiceProcess.ServiceControllerPermissionEntry)array.Unwrap() };
        }


        ~ServiceControllerPermissionEntryArray()
        {
            _array = null;
        }

        #endregion

        #region Casting

        public static implicit operator ServiceControllerPermissionEntryArray(System.ServiceProcess.ServiceControllerPermissionEntry[] array)
        {
            if (array == null) return null;
            // The caller's array is adopted as is, so later changes to that array show through
            // this wrapper.
            return new ServiceControllerPermissionEntryArray(array);
        }

        public static implicit operator System.ServiceProcess.ServiceControllerPermissionEntry[](ServiceControllerPermissionEntryArray array)
        {
            if (array == null) 
                return null;
            return array._array;
        }

        public static implicit operator ServiceControllerPermissionEntryArray(ClrObject array)
        {
            if (array == (ClrObject)null) return null;
            return new ServiceControllerPermissionEntryArray(array);
        }

        public static implicit operator ClrObject(ServiceControllerPermissionEntryArray array)
        {
            if (array == null) return null;
            // Unlike AsClrObject, which passes the inner array, this wraps the wrapper object
            // itself. That is the shape the ClrObject constructor's first branch checks for.
            return new ClrObject(array);
        }
        #endregion

        #region Properties

        [DispId(0)]
        public bool IsFixedSize
        {
            // These flags come from System.Array: for a plain array like this one, IsFixedSize is
            // true, IsReadOnly is false and IsSynchronized is false.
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
            get { return _array.LongLength; }
        }

        [DispId(5)]
        public int Rank
        {
            // Always 1 for this field's type, so the dimension-based members below accept only
            // dimension 0.
            get { return _array.Rank; }
        }

        [DispId(6)]
        public object SyncRoot
        {
            get { return _array.SyncRoot; }
        }

        [DispId(7)]
        public ClrObject SyncRoot_
        {
            // The same lock object as SyncRoot, returned in ClrObject form for callers that need
            // that wrapper.
            get { return ClrUtils.AsClrObject(_array.SyncRoot); }
        }

        [DispId(8)]
        public ServiceControllerPermissionEntry this[int Index]
        {
            // Routed through GetValue and SetValue, so an index outside 0 to Length-1 throws
            // IndexOutOfRangeException from System.Array.
            get { return GetValue(Index); }
            set { SetValue(value, Index); }
        }

        #endregion

        #region Methods

        [DispId(9)]
        public int BinarySearch(ServiceControllerPermissionEntry value)
        {
            // The array must already be sorted in the same order. When the value is missing, the
            // result is the bitwise complement of its insertion point: searching for b in [a, c]
            // returns ~1, which is -2. With no comparer, the elements must implement IComparable,
            // or InvalidOperationException is thrown.
            return System.Array.BinarySearch<System.ServiceProcess.ServiceControllerPermissionEntry>(_array, (System.ServiceProcess.ServiceControllerPermissionEntry)value);
        }

        [DispId(10)]
        public int BinarySearch(ServiceControllerPermissionEntry value, IComparer comparer)
        {
            // A null comparer wrapper becomes a null comparer, which System.Array treats as the
            // default comparison.
            return System.Array.BinarySearch((System.Array)_array, (object)(System.ServiceProcess.ServiceControllerPermissionEntry)value, comparer == null ? null : comparer.AsObject);
        }

        [DispId(11)]
        public int BinarySearch(int index, int length, ServiceControllerPermissionEntry value)
        {
            // Searches only positions index to index+length-1; the result is still an index into
            // the whole array, or the complement of an insertion point.
            return System.Array.BinarySearch<System.ServiceProcess.ServiceControllerPermissionEntry>(_array, index, length, (System.ServiceProcess.ServiceControllerPermissionEntry)value);
        }

        [DispId(12)]
        public int BinarySearch(int index, int length, ServiceControllerPermissionEntry value, IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.ServiceProcess.ServiceControllerPermissionEntry)value, comparer == null ? null : comparer.AsObject);
        }

        [DispId(13)]
        public void Clear(int index, int length)
        {
            // Resets the range to null; for example, Clear(1, 2) on four entries nulls positions 1
            // and 2. The range must lie inside the array.
            System.Array.Clear(_array, index, length);
        }

        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [DispId(14)]
        public ServiceControllerPermissionEntryArray Clone()
        {
            // When the field is null, the null-conditional operator gives null and the result is a
            // wrapper around null.
            return new ServiceControllerPermissionEntryArray((System.ServiceProcess.ServiceControllerPermissionEntry[])_array?.Clone());
        }

        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Unlike Copy, ConstrainedCopy either copies the whole range or leaves the destination
            // unchanged when it fails.
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            // Copies the first length entries, starting at position 0 in both arrays.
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
            // The index is the starting position in the destination array, and the destination
            // must have room for all Length entries after it.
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
            return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());
        }

        [DispId(23)]
        public ICloneable AsICloneable()
        {
            // These wrap the same array under interface wrappers. Through IList, Add and Remove
            // throw NotSupportedException because an array cannot change size.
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

        [DispId(26)]
        public int GetLength(int dimension)
        {
            // Only dimension 0 is valid here. For four entries, GetLength(0) is 4,
            // GetLowerBound(0) is 0 and GetUpperBound(0) is 3.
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
        public ServiceControllerPermissionEntry GetValue(int index)
        {
            // The element is cast first to the framework entry and then to the library wrapper
            // through that type's conversion operator.
            return (ServiceControllerPermissionEntry)(System.ServiceProcess.ServiceControllerPermissionEntry)_array.GetValue(index);
        }

        [DispId(31)]
        public ServiceControllerPermissionEntry GetValue(long index)
        {
            return (ServiceControllerPermissionEntry)(System.ServiceProcess.ServiceControllerPermissionEntry)_array.GetValue(index);
        }

        [DispId(32)]
        public ServiceControllerPermissionEntry GetValue(Int32Array indices)
        {
            return (ServiceControllerPermissionEntry)(System.ServiceProcess.ServiceControllerPermissionEntry)_array.GetValue((int[])indices);
        }

        [DispId(33)]
        public ServiceControllerPermissionEntry GetValue(Int64Array indices)
        {
            return (ServiceControllerPermissionEntry)(System.ServiceProcess.ServiceControllerPermissionEntry)_array.GetValue((long[])indices);
        }

        [DispId(34)]
        public ServiceControllerPermissionEntry GetValue(int index1, int index2)
        {
            // The multi-index overloads pass their indices straight to System.Array, which checks
            // them against the array's single dimension.
            return (ServiceControllerPermissionEntry)(System.ServiceProcess.ServiceControllerPermissionEntry)_array.GetValue(index1, index2);
        }

        [DispId(35)]
        public ServiceControllerPermissionEntry GetValue(long index1, long index2)
        {
            return (ServiceControllerPermissionEntry)(System.ServiceProcess.ServiceControllerPermissionEntry)_array.GetValue(index1, index2);
        }

        [DispId(36)]
        public ServiceControllerPermissionEntry GetValue(int index1, int index2, int index3)
        {
            return (ServiceControllerPermissionEntry)(System.ServiceProcess.ServiceControllerPermissionEntry)_array.GetValue(index1, index2, index3);
        }

        [DispId(37)]
        public ServiceControllerPermissionEntry GetValue(long index1, long index2, long index3)
        {
            return (ServiceControllerPermissionEntry)(System.ServiceProcess.ServiceControllerPermissionEntry)_array.GetValue(index1, index2, index3);
        }

        [DispId(38)]
        public int IndexOf(ServiceControllerPermissionEntry value)
        {
            // The wrapper argument is converted to the framework entry, and matching uses
            // EqualityComparer<T>.Default on that entry type. Returns -1 when nothing matches.
            return System.Array.IndexOf<System.ServiceProcess.ServiceControllerPermissionEntry>(_array, (System.ServiceProcess.ServiceControllerPermissionEntry)value);
        }

        [DispId(39)]
        public int IndexOf(ServiceControllerPermissionEntry value, int startIndex)
        {
            return System.Array.IndexOf<System.ServiceProcess.ServiceControllerPermissionEntry>(_array, (System.ServiceProcess.ServiceControllerPermissionEntry)value, startIndex);
        }

        [DispId(40)]
        public int IndexOf(ServiceControllerPermissionEntry value, int startIndex, int count)
        {
            // Searches count positions starting at startIndex; for example, IndexOf(v, 2, 3)
            // checks positions 2, 3 and 4.
            return System.Array.IndexOf<System.ServiceProcess.ServiceControllerPermissionEntry>(_array, (System.ServiceProcess.ServiceControllerPermissionEntry)value, startIndex, count);
        }

        [DispId(41)]
        public void Initialize()
        {
            // Array.Initialize runs constructors only for value-type elements, so these
            // reference-type entries stay as they are.
            _array.Initialize();
        }

        [DispId(42)]
        public int LastIndexOf(ServiceControllerPermissionEntry value)
        {
            return System.Array.LastIndexOf<System.ServiceProcess.ServiceControllerPermissionEntry>(_array, (System.ServiceProcess.ServiceControllerPermissionEntry)value);
        }

        [DispId(43)]
        public int LastIndexOf(ServiceControllerPermissionEntry value, int startIndex)
        {
            return System.Array.LastIndexOf<System.ServiceProcess.ServiceControllerPermissionEntry>(_array, (System.ServiceProcess.ServiceControllerPermissionEntry)value, startIndex);
        }

        [DispId(44)]
        public int LastIndexOf(ServiceControllerPermissionEntry value, int startIndex, int count)
        {
            // Searches backward from startIndex; for example, LastIndexOf(v, 5, 3) checks
            // positions 5, 4 and 3.
            return System.Array.LastIndexOf<System.ServiceProcess.ServiceControllerPermissionEntry>(_array, (System.ServiceProcess.ServiceControllerPermissionEntry)value, startIndex, count);
        }

        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }

        [DispId(46)]
        public void Reverse(int index, int length)
        {
            // Reverse(1, 3) on [a, b, c, d, e] gives [a, d, c, b, e].
            System.Array.Reverse(_array, index, length);
        }

        [DispId(47)]
        public void SetValue(ServiceControllerPermissionEntry value, int index)
        {
            // Converts the wrapper to the framework entry and stores it, so the stored value is
            // the framework object, not the wrapper.
            _array.SetValue((System.ServiceProcess.ServiceControllerPermissionEntry)value, index);
        }

        [DispId(48)]
        public void SetValue(ServiceControllerPermissionEntry value, long index)
        {
            _array.SetValue((System.ServiceProcess.ServiceControllerPermissionEntry)value, index);
        }

        [DispId(49)]
        public void SetValue(ServiceControllerPermissionEntry value, Int32Array indices)
        {
            _array.SetValue((System.ServiceProcess.ServiceControllerPermissionEntry)value, (int[])indices);
        }

        [DispId(50)]
        public void SetValue(ServiceControllerPermissionEntry value, Int64Array indices)
        {
            _array.SetValue((System.ServiceProcess.ServiceControllerPermissionEntry)value, (long[])indices);
        }

        [DispId(51)]
        public void SetValue(ServiceControllerPermissionEntry value, int index1, int index2)
        {
            _array.SetValue((System.ServiceProcess.ServiceControllerPermissionEntry)value, index1, index2);
        }

        [DispId(52)]
        public void SetValue(ServiceControllerPermissionEntry value, long index1, long index2)
        {
            _array.SetValue((System.ServiceProcess.ServiceControllerPermissionEntry)value, index1, index2);
        }

        [DispId(53)]
        public void SetValue(ServiceControllerPermissionEntry value, int index1, int index2, int index3)
        {
            _array.SetValue((System.ServiceProcess.ServiceControllerPermissionEntry)value, index1, index2, index3);
        }

        [DispId(54)]
        public void SetValue(ServiceControllerPermissionEntry value, long index1, long index2, long index3)
        {
            _array.SetValue((System.ServiceProcess.ServiceControllerPermissionEntry)value, index1, index2, index3);
        }

        [DispId(55)]
        public void Sort()
        {
            // Sorts in place with the default comparer, which needs IComparable entries and throws
            // InvalidOperationException otherwise.
            System.Array.Sort<System.ServiceProcess.ServiceControllerPermissionEntry>(_array);
        }

        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // Works only on the two arrays passed in and never touches this wrapper's own array.
            // Each key's item is moved along with it.
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        [DispId(57)]
        public void Sort(IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject);
        }

        [DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        }

        [DispId(59)]
        public void Sort(int index, int length)
        {
            // Sorts only positions index to index+length-1; for example, Sort(2, 3) orders
            // positions 2 to 4 and leaves the rest in place.
            System.Array.Sort<System.ServiceProcess.ServiceControllerPermissionEntry>(_array, index, length);
        }

        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

        [DispId(61)]
        public void Sort(int index, int length, IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject);
        }

        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }

        [DispId(63)]
        public Type GetType()
        {
            // Hides object.GetType and reports the wrapped array's type. GetWrappedType below
            // reports the wrapper's own type instead.
            return (Type)_array.GetType();
        }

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

        [DispId(68)]
        public void Resize(int newSize)
        {
            // Passing the field by reference lets Array.Resize install a new array when the size
            // changes. Other holders of the old array, such as a wrapper that shares it, then stop
            // seeing this wrapper's writes. Growing from 2 to 4 leaves slots 2 and 3 null,
            // shrinking drops entries from the end, and a negative size throws
            // ArgumentOutOfRangeException.
            System.Array.Resize<System.ServiceProcess.ServiceControllerPermissionEntry>(ref _array, newSize);
        }

        [DispId(69)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            // The read-only collection is a view over the current array, so later SetValue calls
            // show through it. After a Resize it still shows the old array.
            return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly<System.ServiceProcess.ServiceControllerPermissionEntry>(_array));
        }

        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // The predicate wrapper is unwrapped and cast to Predicate<T> inside the lambda on
            // each call. A wrong delegate type therefore fails only when the first element is
            // tested. On an empty array the predicate never runs, so Exists returns false,
            // TrueForAll returns true and the FindIndex overloads return -1.
            return System.Array.Exists<System.ServiceProcess.ServiceControllerPermissionEntry>(_array,
                a => ((Predicate<System.ServiceProcess.ServiceControllerPermissionEntry>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(72)]
        public ServiceControllerPermissionEntry Find(GenericPredicate match)
        {
            // Returns the first match, or null when there is none, before the conversion to the
            // wrapper type.
            return (ServiceControllerPermissionEntry)System.Array.Find<System.ServiceProcess.ServiceControllerPermissionEntry>(_array,
                a => ((Predicate<System.ServiceProcess.ServiceControllerPermissionEntry>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(73)]
        public ServiceControllerPermissionEntryArray FindAll(GenericPredicate match)
        {
            // FindAll builds a new array of the matches and converts it through the implicit cast,
            // so the result does not share this wrapper's array.
            return System.Array.FindAll<System.ServiceProcess.ServiceControllerPermissionEntry>(_array,
                a => ((Predicate<System.ServiceProcess.ServiceControllerPermissionEntry>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex<System.ServiceProcess.ServiceControllerPermissionEntry>(_array,
                a => ((Predicate<System.ServiceProcess.ServiceControllerPermissionEntry>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            // Tests positions from startIndex to the end; a startIndex equal to Length is allowed
            // and returns -1.
            return System.Array.FindIndex<System.ServiceProcess.ServiceControllerPermissionEntry>(_array, startIndex,
                a => ((Predicate<System.ServiceProcess.ServiceControllerPermissionEntry>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex<System.ServiceProcess.ServiceControllerPermissionEntry>(_array, startIndex, count,
                a => ((Predicate<System.ServiceProcess.ServiceControllerPermissionEntry>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(77)]
        public ServiceControllerPermissionEntry FindLast(GenericPredicate match)
        {
            return (ServiceControllerPermissionEntry)System.Array.FindLast<System.ServiceProcess.ServiceControllerPermissionEntry>(_array,
                a => ((Predicate<System.ServiceProcess.ServiceControllerPermissionEntry>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex<System.ServiceProcess.ServiceControllerPermissionEntry>(_array,
                a => ((Predicate<System.ServiceProcess.ServiceControllerPermissionEntry>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            // Searches backward; for example, FindLastIndex(4, 2, m) tests position 4 and then
            // position 3.
            return System.Array.FindLastIndex<System.ServiceProcess.ServiceControllerPermissionEntry>(_array, startIndex,
                a => ((Predicate<System.ServiceProcess.ServiceControllerPermissionEntry>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex<System.ServiceProcess.ServiceControllerPermissionEntry>(_array, startIndex, count,
                a => ((Predicate<System.ServiceProcess.ServiceControllerPermissionEntry>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // The action wrapper is unwrapped and cast to Action<T> for each element, so an action
            // that does not match fails on the first element, and an empty array never calls it.
            System.Array.ForEach<System.ServiceProcess.ServiceControllerPermissionEntry>(_array,
                a => ((Action<System.ServiceProcess.ServiceControllerPermissionEntry>)ClrUtils.UnwrapObject(action))(a));
        }

        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            return System.Array.TrueForAll<System.ServiceProcess.ServiceControllerPermissionEntry>(_array,
                a => ((Predicate<System.ServiceProcess.ServiceControllerPermissionEntry>)ClrUtils.UnwrapObject(match))(a));
        }

        #endregion
    }
}
