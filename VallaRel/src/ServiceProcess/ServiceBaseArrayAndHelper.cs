/*
 * Wraps a platform array of System.ServiceProcess.ServiceBase so that callers working through
 * dispatch ids can read, search, sort and copy it, and converts each element between the wrapper
 * ServiceBase and the platform ServiceBase on the way in and out. The only state is the _array
 * reference. Most members act on that array in place, so any other holder of the same array sees
 * the changes, while Resize swaps in a new array. Implicit conversions let plain arrays, ClrObject
 * values and the wrapper stand in for one another. A second class exposes the platform's static
 * MaxNameLength and Run, so an array built here can be handed to the service runtime.
 */
#nullable enable
#pragma warning disable 1591

using VallaRel.Common;
using VallaRel.Collections;
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using VallaRel.Collections.ObjectModel;

namespace VallaRel.ServiceProcess
{
	#region Служебный буфер
    /// <summary>
    /// **Буфер вспомогательного класса <see cref='ServiceBase'/>.
    /// </summary>
    public class ServiceBaseArray : IClrObject
    {
        /// <summary>
        /// The wrapped array is held by reference and is never copied on construction, so writes
        /// through this wrapper are visible to whoever supplied the array. Its type is a
        /// single-dimensional zero-based vector, so Rank is 1 and GetLowerBound(0) is 0.
        /// </summary>
        System.ServiceProcess.ServiceBase[] _array;

        /// <summary>
        /// The cast throws InvalidCastException unless the argument is a ServiceBase[] or, by array
        /// covariance, an array of a type derived from ServiceBase. With a derived array such as
        /// MyService[], a later SetValue of an unrelated ServiceBase subtype throws
        /// ArrayTypeMismatchException.
        /// </summary>
        public ServiceBaseArray(System.Array array)
        {
            _array = (System.ServiceProcess.ServiceBase[])array;
        }
        public ServiceBaseArray(System.ServiceProcess.ServiceBase[] array)
        {
            _array = array;
        }
        /// <summary>
        /// Every slot starts as null. A negative capacity makes the array creation throw
        /// OverflowException.
        /// </summary>
        public ServiceBaseArray(int Capacity)
        {
            _array = new System.ServiceProcess.ServiceBase[Capacity];
        }
        /// <summary>
        /// Picks one of three sources in order. If the object unwraps to another ServiceBaseArray,
        /// both wrappers then share one array reference. Otherwise an array-valued object is
        /// unwrapped and cast. Anything else becomes a one-element array, so a single wrapped
        /// service with Length 1 can be passed wherever an array is expected.
        /// </summary>
        public ServiceBaseArray(ClrObject array)
        {
            if (array.Unwrap() is ServiceBaseArray a)
            {
                _array = a._array;
            }
            else if (array.IsArray)
            {
                _array = (System.ServiceProcess.ServiceBase[])VallaRel.Common.ClrUtils.UnWrapArray((object)array);
            }
            else
            {
                _array = new[] { (System.ServiceProcess.ServiceBase)array.Unwrap() };
            }
        }
        ~ServiceBaseArray()
        {
            _array = default!;
        }

        /// <summary>
        /// A null argument maps to null instead of a wrapper around null, so member calls never run
        /// on a wrapper with a null _array through this path.
        /// </summary>
        public static implicit operator ServiceBaseArray?(System.ServiceProcess.ServiceBase[]? array)
        {
            return array == null ? null : new ServiceBaseArray(array);
        }
        public static implicit operator System.ServiceProcess.ServiceBase[]?(ServiceBaseArray? array)
        {
            return array == null ? null : array._array;
        }
        public static implicit operator ServiceBaseArray?(ClrObject? array)
        {
            return array == null ? null : new ServiceBaseArray(array);
        }
        /// <summary>
        /// Wraps the wrapper itself rather than the inner array. The first branch of the ClrObject
        /// constructor tests for exactly that case.
        /// </summary>
        public static implicit operator ClrObject?(ServiceBaseArray? array)
        {
            return array == null ? null : new ClrObject((object)array);
        }

        /// <summary>
        /// Each public member carries a fixed DispId from 0 upward. Callers that bind late use
        /// these numbers, so renumbering or reusing one changes which member they reach.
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
        [DispId(5)]
        public int Rank
        {
            get { return _array.Rank; }
        }
        [DispId(6)]
        public System.Object SyncRoot
        {
            get { return _array.SyncRoot; }
        }
        [DispId(7)]
        public ClrObject? SyncRoot_
        {
            get { return ClrUtils.AsClrObject(_array.SyncRoot); }
        }

        /// <summary>
        /// Uses GetValue and SetValue, so an index outside 0..Length-1 throws
        /// IndexOutOfRangeException, and a value crosses the same ServiceBase casts as those
        /// methods.
        /// </summary>
        [DispId(8)]
        public ServiceBase? this[int Index]
        {
            get { return GetValue(Index); }
            set { SetValue(value, Index); }
        }

        /// <summary>
        /// The array must already be sorted by the same ordering, otherwise the result is
        /// undefined. With the default comparer the elements must be comparable, or
        /// InvalidOperationException is thrown. A miss returns the bitwise complement of the
        /// insertion point: in a three-element array where the value falls between elements 0 and
        /// 1, the result is ~1, which is -2.
        /// </summary>
        [DispId(9)]
        public int BinarySearch(ServiceBase? value)
        {
            return System.Array.BinarySearch(_array, (System.ServiceProcess.ServiceBase?)value);
        }
        /// <summary>
        /// The value is cast to object so that the non-generic Array.BinarySearch overload, which
        /// takes a non-generic comparer, is chosen. A null comparer wrapper passes null, which
        /// selects the default comparer.
        /// </summary>
        [DispId(10)]
        public int BinarySearch(ServiceBase? value, VallaRel.Collections.IComparer? comparer)
        {
            return System.Array.BinarySearch(_array, (object?)(System.ServiceProcess.ServiceBase?)value, comparer == null ? null : comparer.AsObject);
        }
        /// <summary>
        /// Searches only the range [index, index + length). The sort requirement and the
        /// complement-of-insertion-point result apply within that range.
        /// </summary>
        [DispId(11)]
        public int BinarySearch(int index, int length, ServiceBase? value)
        {
            return System.Array.BinarySearch(_array, index, length, (System.ServiceProcess.ServiceBase?)value);
        }
        [DispId(12)]
        public int BinarySearch(int index, int length, ServiceBase? value, VallaRel.Collections.IComparer? comparer)
        {
            return System.Array.BinarySearch(_array, index, length, (object?)(System.ServiceProcess.ServiceBase?)value, comparer == null ? null : comparer.AsObject);
        }
        /// <summary>
        /// Sets the given range of slots to null without changing Length.
        /// </summary>
        [DispId(13)]
        public void Clear(int index, int length)
        {
            System.Array.Clear(_array, index, length);
        }
        [DispId(14)]
        public ServiceBaseArray Clone()
        {
            return new ServiceBaseArray((System.ServiceProcess.ServiceBase[])_array?.Clone());
        }
        /// <summary>
        /// Unlike Copy, either the whole range is copied or the destination is left unchanged when
        /// an element cannot be stored.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }
        /// <summary>
        /// Copies the first length elements into the destination starting at its index 0. The
        /// destination must be at least that long.
        /// </summary>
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
        /// The enumerator reads the array held at this moment. A later Resize does not affect it.
        /// </summary>
        [DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
        }
        [DispId(23)]
        public ICloneable AsICloneable()
        {
            return VallaRel.Common.ClrUtils.Wrap<ICloneable>(_array);
        }
        [DispId(24)]
        public VallaRel.Collections.IList AsIList()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
        }
        [DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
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
        /// The indexed slot is read as the platform type and then cast to the wrapper ServiceBase,
        /// so an empty slot comes back as null.
        /// </summary>
        [DispId(30)]
        public ServiceBase? GetValue(int index)
        {
            return (ServiceBase?)(System.ServiceProcess.ServiceBase?)_array.GetValue(index);
        }
        [DispId(31)]
        public ServiceBase? GetValue(long index)
        {
            return (ServiceBase?)(System.ServiceProcess.ServiceBase?)_array.GetValue(index);
        }
        [DispId(32)]
        public ServiceBase? GetValue(Int32Array? indices)
        {
            return (ServiceBase?)(System.ServiceProcess.ServiceBase?)_array.GetValue((int[])indices!);
        }
        [DispId(33)]
        public ServiceBase? GetValue(Int64Array? indices)
        {
            return (ServiceBase?)(System.ServiceProcess.ServiceBase?)_array.GetValue((long[])indices!);
        }
        /// <summary>
        /// These multi-index overloads expect an array with two or three dimensions. The wrapped
        /// vector has one, so System.Array throws ArgumentException for them.
        /// </summary>
        [DispId(34)]
        public ServiceBase? GetValue(int index1, int index2)
        {
            return (ServiceBase?)(System.ServiceProcess.ServiceBase?)_array.GetValue(index1, index2);
        }
        [DispId(35)]
        public ServiceBase? GetValue(long index1, long index2)
        {
            return (ServiceBase?)(System.ServiceProcess.ServiceBase?)_array.GetValue(index1, index2);
        }
        [DispId(36)]
        public ServiceBase? GetValue(int index1, int index2, int index3)
        {
            return (ServiceBase?)(System.ServiceProcess.ServiceBase?)_array.GetValue(index1, index2, index3);
        }
        [DispId(37)]
        public ServiceBase? GetValue(long index1, long index2, long index3)
        {
            return (ServiceBase?)(System.ServiceProcess.ServiceBase?)_array.GetValue(index1, index2, index3);
        }
        /// <summary>
        /// Uses the element's Equals, which is reference equality unless the service type overrides
        /// it. Returns -1 when nothing matches.
        /// </summary>
        [DispId(38)]
        public int IndexOf(ServiceBase? value)
        {
            return System.Array.IndexOf(_array, (System.ServiceProcess.ServiceBase?)value);
        }
        [DispId(39)]
        public int IndexOf(ServiceBase? value, int startIndex)
        {
            return System.Array.IndexOf(_array, (System.ServiceProcess.ServiceBase?)value, startIndex);
        }
        [DispId(40)]
        public int IndexOf(ServiceBase? value, int startIndex, int count)
        {
            return System.Array.IndexOf(_array, (System.ServiceProcess.ServiceBase?)value, startIndex, count);
        }
        /// <summary>
        /// For an array of reference types this call leaves every element as it was.
        /// </summary>
        [DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }
        [DispId(42)]
        public int LastIndexOf(ServiceBase? value)
        {
            return System.Array.LastIndexOf(_array, (System.ServiceProcess.ServiceBase?)value);
        }
        /// <summary>
        /// Searches backward from startIndex toward 0, so startIndex must lie inside the array.
        /// </summary>
        [DispId(43)]
        public int LastIndexOf(ServiceBase? value, int startIndex)
        {
            return System.Array.LastIndexOf(_array, (System.ServiceProcess.ServiceBase?)value, startIndex);
        }
        [DispId(44)]
        public int LastIndexOf(ServiceBase? value, int startIndex, int count)
        {
            return System.Array.LastIndexOf(_array, (System.ServiceProcess.ServiceBase?)value, startIndex, count);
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
        /// The value is cast to the platform type before it is stored. Index checks match the
        /// indexer.
        /// </summary>
        [DispId(47)]
        public void SetValue(ServiceBase? value, int index)
        {
            _array.SetValue((System.ServiceProcess.ServiceBase?)value, index);
        }
        [DispId(48)]
        public void SetValue(ServiceBase? value, long index)
        {
            _array.SetValue((System.ServiceProcess.ServiceBase?)value, index);
        }
        [DispId(49)]
        public void SetValue(ServiceBase? value, Int32Array? indices)
        {
            _array.SetValue((System.ServiceProcess.ServiceBase?)value, (int[])indices!);
        }
        [DispId(50)]
        public void SetValue(ServiceBase? value, Int64Array? indices)
        {
            _array.SetValue((System.ServiceProcess.ServiceBase?)value, (long[])indices!);
        }
        [DispId(51)]
        public void SetValue(ServiceBase? value, int index1, int index2)
        {
            _array.SetValue((System.ServiceProcess.ServiceBase?)value, index1, index2);
        }
        [DispId(52)]
        public void SetValue(ServiceBase? value, long index1, long index2)
        {
            _array.SetValue((System.ServiceProcess.ServiceBase?)value, index1, index2);
        }
        [DispId(53)]
        public void SetValue(ServiceBase? value, int index1, int index2, int index3)
        {
            _array.SetValue((System.ServiceProcess.ServiceBase?)value, index1, index2, index3);
        }
        [DispId(54)]
        public void SetValue(ServiceBase? value, long index1, long index2, long index3)
        {
            _array.SetValue((System.ServiceProcess.ServiceBase?)value, index1, index2, index3);
        }
        /// <summary>
        /// Uses the default comparer, so elements that are not comparable cause
        /// InvalidOperationException. An empty or one-element array is returned unchanged.
        /// </summary>
        [DispId(55)]
        public void Sort()
        {
            System.Array.Sort(_array);
        }
        /// <summary>
        /// Sorts the supplied items array by the supplied keys array. The wrapped array takes no
        /// part in the call.
        /// </summary>
        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }
        [DispId(57)]
        public void Sort(VallaRel.Collections.IComparer? comparer)
        {
            System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
        }
        [DispId(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer? comparer)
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
        public void Sort(int index, int length, VallaRel.Collections.IComparer? comparer)
        {
            System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
        }
        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer? comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }
        /// <summary>
        /// Hides object.GetType and reports the runtime type of the wrapped array, not of this
        /// wrapper. GetWrappedType below returns the wrapper's own type.
        /// </summary>
        [DispId(63)]
        public new Type GetType()
        {
            return (Type)_array.GetType();
        }
        /// <summary>
        /// Returns the live array itself. Writes through it appear here until the next Resize
        /// replaces _array.
        /// </summary>
        [DispId(64)]
        public object Unwrap()
        {
            return _array;
        }
        [DispId(65)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_array);
        }
        [DispId(66)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_array);
        }
        [DispId(67)]
        public Array AsArray()
        {
            return (Array)(System.Array)_array;
        }
        /// <summary>
        /// Array.Resize copies the elements into a new array and stores it in _array, leaving the
        /// old array with any other holder. For example, resizing Length 3 to 5 keeps the three
        /// elements and adds two null slots. An equal size keeps the same array, and a negative
        /// size throws ArgumentOutOfRangeException.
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
        /// The read-only collection is a live view of the current array, so element writes made
        /// here show through it. After a Resize it still shows the old array.
        /// </summary>
        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }
        /// <summary>
        /// The match object is unwrapped and cast to Predicate&lt;ServiceBase&gt; again for every
        /// element, so a match of another delegate type fails only when the first element is
        /// tested. An empty array returns false without touching match.
        /// </summary>
        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            return System.Array.Exists(_array, (System.ServiceProcess.ServiceBase a) => ((System.Predicate<System.ServiceProcess.ServiceBase>?)ClrUtils.UnwrapObject(match))!.Invoke(a));
        }
        /// <summary>
        /// Returns the first matching element, or null when none matches or the array is empty.
        /// </summary>
        [DispId(72)]
        public ServiceBase? Find(GenericPredicate match)
        {
            return (ServiceBase?)System.Array.Find(_array, (System.ServiceProcess.ServiceBase a) => ((System.Predicate<System.ServiceProcess.ServiceBase>?)ClrUtils.UnwrapObject(match))!.Invoke(a));
        }
        /// <summary>
        /// The platform result is a new array, empty when nothing matches, and the user-defined
        /// array-to-wrapper conversion turns it into a new wrapper. The result does not share
        /// storage with this wrapper.
        /// </summary>
        [DispId(73)]
        public ServiceBaseArray? FindAll(GenericPredicate match)
        {
            return (ServiceBaseArray?)System.Array.FindAll(_array, (System.ServiceProcess.ServiceBase a) => ((System.Predicate<System.ServiceProcess.ServiceBase>?)ClrUtils.UnwrapObject(match))!.Invoke(a));
        }
        /// <summary>
        /// Returns the index of the first match or -1. The startIndex and count overloads below
        /// limit the scan to that range.
        /// </summary>
        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex(_array, (System.ServiceProcess.ServiceBase a) => ((System.Predicate<System.ServiceProcess.ServiceBase>?)ClrUtils.UnwrapObject(match))!.Invoke(a));
        }
        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, (System.ServiceProcess.ServiceBase a) => ((System.Predicate<System.ServiceProcess.ServiceBase>?)ClrUtils.UnwrapObject(match))!.Invoke(a));
        }
        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, (System.ServiceProcess.ServiceBase a) => ((System.Predicate<System.ServiceProcess.ServiceBase>?)ClrUtils.UnwrapObject(match))!.Invoke(a));
        }
        [DispId(77)]
        public ServiceBase? FindLast(GenericPredicate match)
        {
            return (ServiceBase?)System.Array.FindLast(_array, (System.ServiceProcess.ServiceBase a) => ((System.Predicate<System.ServiceProcess.ServiceBase>?)ClrUtils.UnwrapObject(match))!.Invoke(a));
        }
        /// <summary>
        /// Scans from the end toward 0 and returns -1 when no element matches.
        /// </summary>
        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, (System.ServiceProcess.ServiceBase a) => ((System.Predicate<System.ServiceProcess.ServiceBase>?)ClrUtils.UnwrapObject(match))!.Invoke(a));
        }
        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, (System.ServiceProcess.ServiceBase a) => ((System.Predicate<System.ServiceProcess.ServiceBase>?)ClrUtils.UnwrapObject(match))!.Invoke(a));
        }
        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, (System.ServiceProcess.ServiceBase a) => ((System.Predicate<System.ServiceProcess.ServiceBase>?)ClrUtils.UnwrapObject(match))!.Invoke(a));
        }
        /// <summary>
        /// The action is unwrapped and cast to Action&lt;ServiceBase&gt; for each element, in index
        /// order. An empty array never invokes it.
        /// </summary>
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            System.Array.ForEach(_array, (System.ServiceProcess.ServiceBase a) => { ((System.Action<System.ServiceProcess.ServiceBase>?)ClrUtils.UnwrapObject(action))!.Invoke(a); });
        }
        /// <summary>
        /// Returns true for an empty array, because the predicate is never called. Otherwise it
        /// stops at the first element that fails.
        /// </summary>
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            return System.Array.TrueForAll(_array, (System.ServiceProcess.ServiceBase a) => ((System.Predicate<System.ServiceProcess.ServiceBase>?)ClrUtils.UnwrapObject(match))!.Invoke(a));
        }
    }
    #endregion
    #region Вспомогательный класс
    /// <summary>
    /// **Вспомогательны класс платформы Clr <see cref='System.ServiceProcess.ServiceBase'/>
    /// </summary>
	public class ServiceBaseHelper
	{
        [DispId(0)]
        public int MaxNameLength
        {
            // Passes through the platform's constant upper bound on a service name length.
            get { return System.ServiceProcess.ServiceBase.MaxNameLength; }
        }

        /// <summary>
        /// The wrapper converts implicitly to the underlying platform array, which goes straight to
        /// ServiceBase.Run. That call registers the services with the service control manager and
        /// blocks while they run, so it belongs at the end of the process entry point.
        /// </summary>
        [DispId(1)]
        public void Run(ServiceBaseArray? services)
        {
            System.ServiceProcess.ServiceBase.Run((System.ServiceProcess.ServiceBase[])services!);
        }
        [DispId(2)]
        public void Run(ServiceBase? service)
        {
            System.ServiceProcess.ServiceBase.Run((System.ServiceProcess.ServiceBase)service!);
        }
	}
    #endregion
}
