/*
 * Wraps a System.Web.SiteMapNode[] so late-bound callers can use it through members with fixed COM
 * dispatch ids, and forwards nearly every call either to System.Array or to the backing array
 * itself. The single field _array is the only state, and apart from the constructors, the
 * finalizer and Resize, no member assigns it. Elements cross the boundary as the VallaRel
 * SiteMapNode wrapper and are cast to and from System.Web.SiteMapNode. Wrapper arguments such as
 * Array, IComparer, GenericPredicate and GenericAction are unwrapped to their framework objects
 * before the System.Array call. Implicit conversions to and from the raw array and ClrObject let
 * the wrapper be passed where either is expected.
 */
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using System;
using System.Collections.Generic;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security.Permissions;

namespace VallaRel.Web
{
    /// <summary>
    /// The DispId on each member numbers it from 0 in declaration order, which gives late-bound COM
    /// callers a dispatch id for it; renumbering or inserting members changes which member an
    /// existing id reaches.
    /// </summary>
    public class SiteMapNodeArray: IClrObject
    {
        /// <summary>
        /// Backing store shared by reference: the raw array handed out by Unwrap or by the implicit
        /// conversion is this same instance, so writes through either side are seen by the other
        /// until Resize replaces it.
        /// </summary>
        private System.Web.SiteMapNode[] _array;

        /// <summary>
        /// Casts rather than copies, so a System.Array whose runtime type cannot be cast to
        /// SiteMapNode[] throws InvalidCastException here, and a null array yields a wrapper around
        /// null.
        /// </summary>
        public SiteMapNodeArray(System.Array array)
        {
            _array = (System.Web.SiteMapNode[])array;
        }

        /// <summary>
        /// Keeps the caller's array by reference; no copy is made.
        /// </summary>
        public SiteMapNodeArray(System.Web.SiteMapNode[] array)
        {
            _array = array;
        }

        /// <summary>
        /// Creates a one-dimensional array with Capacity null slots whose length stays fixed except
        /// through Resize; a negative Capacity throws OverflowException.
        /// </summary>
        public SiteMapNodeArray(int Capacity)
        {
            _array = new System.Web.SiteMapNode[Capacity];
        }

        /// <summary>
        /// Accepts three shapes of ClrObject. A boxed SiteMapNodeArray has its backing array shared
        /// rather than copied. An array is unwrapped by ClrUtils.UnWrapArray and cast to
        /// SiteMapNode[]. Any other object is cast to a single System.Web.SiteMapNode and placed in
        /// a new one-element array.
        /// </summary>
        public SiteMapNodeArray(ClrObject array)
        {
            if (array.Unwrap() is SiteMapNodeArray)
                _array = (array.Unwrap() as SiteMapNodeArray)._array;
            else
            {
                if (array.IsArray)
                    _array = (System.Web.SiteMapNode[])(object)ClrUtils.UnWrapArray((object)array);
                else
                    _array = new System.Web.SiteMapNode[] { (System.Web.SiteMapNode)array.Unwrap() };
            }
        }

        ~SiteMapNodeArray()
        {
            _array = null;
        }

        /// <summary>
        /// Null maps to null in both directions, so a missing array never becomes an empty wrapper.
        /// </summary>
        public static implicit operator SiteMapNodeArray(System.Web.SiteMapNode[] array)
        {
            if (array == null)
                return null;
            return new SiteMapNodeArray(array);
        }

        /// <summary>
        /// Returns the backing array itself, not a copy.
        /// </summary>
        public static implicit operator System.Web.SiteMapNode[](SiteMapNodeArray array)
        {
            if (array == null)
                return null;
            return array._array;
        }

        public static implicit operator SiteMapNodeArray(ClrObject array)
        {
            if (array == null)
                return null;
            return new SiteMapNodeArray(array);
        }

        /// <summary>
        /// Wraps this SiteMapNodeArray object, not its inner array (AsClrObject wraps the inner
        /// array instead). Converting that ClrObject back through the ClrObject constructor takes
        /// its first branch and shares the same backing array.
        /// </summary>
        public static implicit operator ClrObject(SiteMapNodeArray array)
        {
            if (array == null)
                return null;
            return new ClrObject((object)array);
        }

        /// <summary>
        /// For any SiteMapNode[] the array type fixes the first three flags: IsFixedSize is true,
        /// IsReadOnly false and IsSynchronized false.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool IsFixedSize
        {
            get
            {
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

        [System.Runtime.InteropServices.DispId(4)]
        public long LongLength
        {
            get
            {
                return _array.LongLength;
            }
        }

        /// <summary>
        /// Always 1 for this one-dimensional array type. This is why the two- and three-index
        /// GetValue and SetValue overloads throw ArgumentException here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public int Rank
        {
            get
            {
                return _array.Rank;
            }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public object SyncRoot
        {
            get
            {
                return _array.SyncRoot;
            }
        }

        /// <summary>
        /// Same lock object as SyncRoot, returned as a ClrObject through AsClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject SyncRoot_
        {
            get
            {
                return _array.SyncRoot.AsClrObject();
            }
        }

        /// <summary>
        /// Routes through GetValue(int) and SetValue(value, int), so an index outside 0..Length-1
        /// throws IndexOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public SiteMapNode this[int Index]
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

        /// <summary>
        /// Uses the default comparer, so the array must already be sorted the same way. A miss
        /// returns the bitwise complement of the insertion point; for example, a value above all 3
        /// elements gives ~3 = -4.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public int BinarySearch(SiteMapNode value)
        {
            return System.Array.BinarySearch(_array, (System.Web.SiteMapNode)value);
        }

        /// <summary>
        /// A null comparer is passed on as null, which makes System.Array fall back to the default
        /// comparer; otherwise the wrapper's AsObject supplies the framework comparer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public int BinarySearch(SiteMapNode value, IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)_array, (object)(System.Web.SiteMapNode)value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Searches only index..index+length-1; index 2 with length 3 covers elements 2, 3 and 4,
        /// and the range must lie inside the array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public int BinarySearch(int index, int length, SiteMapNode value)
        {
            return System.Array.BinarySearch(_array, index, length, (System.Web.SiteMapNode)value);
        }

        [System.Runtime.InteropServices.DispId(12)]
        public int BinarySearch(int index, int length, SiteMapNode value, IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.Web.SiteMapNode)value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sets length elements from index to null; the array keeps its length.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public void Clear(int index, int length)
        {
            System.Array.Clear(_array, index, length);
        }

        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public SiteMapNodeArray Clone()
        {
            return new SiteMapNodeArray((System.Web.SiteMapNode[])_array?.Clone());
        }

        /// <summary>
        /// Unlike Copy, ConstrainedCopy either copies the whole range or leaves the destination
        /// unchanged. It also requires a destination element type that needs no cast or boxing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies the first length elements into the start of destinationArray; the int and long
        /// overloads differ only in the width of length.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        /// <summary>
        /// Copies length elements from sourceIndex here to destinationIndex there; for example, 2,
        /// dest, 0, 3 copies elements 2 to 4 into dest slots 0 to 2.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [System.Runtime.InteropServices.DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies every element, so destinationArray needs at least Length slots from index onward.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public void CopyTo(Array array, int index)
        {
            _array.CopyTo((System.Array)array, index);
        }

        [System.Runtime.InteropServices.DispId(21)]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo((System.Array)array, index);
        }

        /// <summary>
        /// These As methods hand the backing array, or an enumerator over it, to Wrap under another
        /// wrapper interface type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public IEnumerator AsIEnumerator()
        {
            return _array.GetEnumerator().Wrap<IEnumerator>();
        }

        [System.Runtime.InteropServices.DispId(23)]
        public ICloneable AsICloneable()
        {
            return _array.Wrap<ICloneable>();
        }

        [System.Runtime.InteropServices.DispId(24)]
        public IList AsIList()
        {
            return _array.Wrap<IList>();
        }

        [System.Runtime.InteropServices.DispId(25)]
        public ICollection AsICollection()
        {
            return _array.Wrap<ICollection>();
        }

        /// <summary>
        /// Only dimension 0 exists. For a 5-element array GetLength(0) is 5, GetLowerBound(0) is 0
        /// and GetUpperBound(0) is 4, and for an empty array GetUpperBound(0) is -1. Any other
        /// dimension throws IndexOutOfRangeException.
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
        /// Reads the slot as object, casts it to System.Web.SiteMapNode and then converts it to the
        /// wrapper SiteMapNode.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        public SiteMapNode GetValue(int index)
        {
            return (SiteMapNode)(System.Web.SiteMapNode)_array.GetValue(index);
        }

        [System.Runtime.InteropServices.DispId(31)]
        public SiteMapNode GetValue(long index)
        {
            return (SiteMapNode)(System.Web.SiteMapNode)_array.GetValue(index);
        }

        /// <summary>
        /// The Int32Array and Int64Array overloads unwrap to int[] and long[] index lists, which
        /// for this array must hold exactly one index.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public SiteMapNode GetValue(Int32Array indices)
        {
            return (SiteMapNode)(System.Web.SiteMapNode)_array.GetValue((int[])indices);
        }

        [System.Runtime.InteropServices.DispId(33)]
        public SiteMapNode GetValue(Int64Array indices)
        {
            return (SiteMapNode)(System.Web.SiteMapNode)_array.GetValue((long[])indices);
        }

        [System.Runtime.InteropServices.DispId(34)]
        public SiteMapNode GetValue(int index1, int index2)
        {
            return (SiteMapNode)(System.Web.SiteMapNode)_array.GetValue(index1, index2);
        }

        [System.Runtime.InteropServices.DispId(35)]
        public SiteMapNode GetValue(long index1, long index2)
        {
            return (SiteMapNode)(System.Web.SiteMapNode)_array.GetValue(index1, index2);
        }

        [System.Runtime.InteropServices.DispId(36)]
        public SiteMapNode GetValue(int index1, int index2, int index3)
        {
            return (SiteMapNode)(System.Web.SiteMapNode)_array.GetValue(index1, index2, index3);
        }

        [System.Runtime.InteropServices.DispId(37)]
        public SiteMapNode GetValue(long index1, long index2, long index3)
        {
            return (SiteMapNode)(System.Web.SiteMapNode)_array.GetValue(index1, index2, index3);
        }

        /// <summary>
        /// Matches with Equals and returns -1 when nothing matches; startIndex and count narrow the
        /// forward search to startIndex..startIndex+count-1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]
        public int IndexOf(SiteMapNode value)
        {
            return System.Array.IndexOf(_array, (System.Web.SiteMapNode)value);
        }

        [System.Runtime.InteropServices.DispId(39)]
        public int IndexOf(SiteMapNode value, int startIndex)
        {
            return System.Array.IndexOf(_array, (System.Web.SiteMapNode)value, startIndex);
        }

        [System.Runtime.InteropServices.DispId(40)]
        public int IndexOf(SiteMapNode value, int startIndex, int count)
        {
            return System.Array.IndexOf(_array, (System.Web.SiteMapNode)value, startIndex, count);
        }

        /// <summary>
        /// Array.Initialize only runs value-type constructors, so on this array of reference-typed
        /// nodes it changes nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(41)]
        public void Initialize()
        {
             _array.Initialize();
        }

        /// <summary>
        /// Searches backward and returns -1 on no match; with startIndex 4 and count 3 it checks
        /// elements 4, 3 and 2 in that order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(42)]
        public int LastIndexOf(SiteMapNode value)
        {
            return System.Array.LastIndexOf(_array, (System.Web.SiteMapNode)value);
        }

        [System.Runtime.InteropServices.DispId(43)]
        public int LastIndexOf(SiteMapNode value, int startIndex)
        {
            return System.Array.LastIndexOf(_array, (System.Web.SiteMapNode)value, startIndex);
        }

        [System.Runtime.InteropServices.DispId(44)]
        public int LastIndexOf(SiteMapNode value, int startIndex, int count)
        {
            return System.Array.LastIndexOf(_array, (System.Web.SiteMapNode)value, startIndex, count);
        }

        /// <summary>
        /// Reverses in place, either the whole array or only index..index+length-1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }

        [System.Runtime.InteropServices.DispId(46)]
        public void Reverse(int index, int length)
        {
            System.Array.Reverse(_array, index, length);
        }

        /// <summary>
        /// Takes the value first and the index second, the same order as System.Array.SetValue; the
        /// indexer setter relies on this order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(47)]
        public void SetValue(SiteMapNode value, int index)
        {
             _array.SetValue((System.Web.SiteMapNode)value, index);
        }

        [System.Runtime.InteropServices.DispId(48)]
        public void SetValue(SiteMapNode value, long index)
        {
             _array.SetValue((System.Web.SiteMapNode)value, index);
        }

        [System.Runtime.InteropServices.DispId(49)]
        public void SetValue(SiteMapNode value, Int32Array indices)
        {
             _array.SetValue((System.Web.SiteMapNode)value, (int[])indices);
        }

        [System.Runtime.InteropServices.DispId(50)]
        public void SetValue(SiteMapNode value, Int64Array indices)
        {
             _array.SetValue((System.Web.SiteMapNode)value, (long[])indices);
        }

        [System.Runtime.InteropServices.DispId(51)]
        public void SetValue(SiteMapNode value, int index1, int index2)
        {
             _array.SetValue((System.Web.SiteMapNode)value, index1, index2);
        }

        [System.Runtime.InteropServices.DispId(52)]
        public void SetValue(SiteMapNode value, long index1, long index2)
        {
             _array.SetValue((System.Web.SiteMapNode)value, index1, index2);
        }

        [System.Runtime.InteropServices.DispId(53)]
        public void SetValue(SiteMapNode value, int index1, int index2, int index3)
        {
             _array.SetValue((System.Web.SiteMapNode)value, index1, index2, index3);
        }

        [System.Runtime.InteropServices.DispId(54)]
        public void SetValue(SiteMapNode value, long index1, long index2, long index3)
        {
             _array.SetValue((System.Web.SiteMapNode)value, index1, index2, index3);
        }

        /// <summary>
        /// Uses the default comparer, so every compared element must be comparable on its own,
        /// otherwise System.Array throws InvalidOperationException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(55)]
        public void Sort()
        {
             System.Array.Sort(_array);
        }

        /// <summary>
        /// The keys/items overloads sort only the two arrays passed in and never read or write
        /// _array; items is reordered to follow the sorted keys.
        /// </summary>
        [System.Runtime.InteropServices.DispId(56)]
        public void Sort(Array keys, Array items)
        {
             System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        [System.Runtime.InteropServices.DispId(57)]
        public void Sort(IComparer comparer)
        {
             System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
             System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sorts only index..index+length-1 and leaves the other elements where they are.
        /// </summary>
        [System.Runtime.InteropServices.DispId(59)]
        public void Sort(int index, int length)
        {
             System.Array.Sort(_array, index, length);
        }

        [System.Runtime.InteropServices.DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
             System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

        [System.Runtime.InteropServices.DispId(61)]
        public void Sort(int index, int length, IComparer comparer)
        {
             System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject);
        }

        [System.Runtime.InteropServices.DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
        {
             System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Hides object.GetType and reports the runtime type of the backing array; GetWrappedType
        /// instead uses base.GetType to report this wrapper class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(63)]
        public Type GetType()
        {
            return (Type)_array.GetType();
        }

        [System.Runtime.InteropServices.DispId(64)]
        public object Unwrap()
        {
            return _array;
        }

        [System.Runtime.InteropServices.DispId(65)]
        public IntPtr AsPointer()
        {
            return _array.AsPointer();
        }

        /// <summary>
        /// Wraps the inner array, whereas the implicit conversion to ClrObject wraps this wrapper
        /// object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(66)]
        public ClrObject AsClrObject()
        {
            return _array.AsClrObject();
        }

        [System.Runtime.InteropServices.DispId(67)]
        public Array AsArray()
        {
            return (Array)(System.Array)_array;
        }

        /// <summary>
        /// When the size changes, Array.Resize allocates a new array, copies the overlapping
        /// elements and stores it in _array through ref. Growing from 3 to 5 leaves slots 3 and 4
        /// null, shrinking drops the tail, and a negative size throws ArgumentOutOfRangeException.
        /// Raw arrays obtained earlier through Unwrap or the implicit conversion, and earlier
        /// AsReadOnly views, still refer to the old array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(68)]
        public void Resize(int newSize)
        {
            System.Array.Resize(ref _array, newSize);
        }

        [System.Runtime.InteropServices.DispId(69)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Array.AsReadOnly gives a read-only view over the current backing array, so later element
        /// writes show through it but a later Resize does not.
        /// </summary>
        [System.Runtime.InteropServices.DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            return (System.Array.AsReadOnly(_array).Wrap<GenericReadOnlyCollection>());
        }

        /// <summary>
        /// Each predicate wrapper is unwrapped inside the lambda, once per element visited, and
        /// cast to Predicate&lt;System.Web.SiteMapNode&gt;. A delegate of another type throws
        /// InvalidCastException at the first element, while an empty array never runs the cast.
        /// Exists returns false for an empty array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            return System.Array.Exists(_array, (System.Web.SiteMapNode a) => { return ((System.Predicate<System.Web.SiteMapNode>)match.UnwrapObject()).Invoke(a); });
        }

        /// <summary>
        /// System.Array.Find yields null when nothing matches, and that result still goes through
        /// the SiteMapNode cast.
        /// </summary>
        [System.Runtime.InteropServices.DispId(72)]
        public SiteMapNode Find(GenericPredicate match)
        {
            return (SiteMapNode)(System.Array.Find(_array, (System.Web.SiteMapNode a) => { return ((System.Predicate<System.Web.SiteMapNode>)match.UnwrapObject()).Invoke(a); }));
        }

        /// <summary>
        /// FindAll builds a new array of the matches, which is empty rather than null when none
        /// match, and wraps it through the implicit conversion; the result does not share storage
        /// with this array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(73)]
        public SiteMapNodeArray FindAll(GenericPredicate match)
        {
            return (SiteMapNodeArray)(System.Array.FindAll(_array, (System.Web.SiteMapNode a) => { return ((System.Predicate<System.Web.SiteMapNode>)match.UnwrapObject()).Invoke(a); }));
        }

        /// <summary>
        /// FindIndex and FindLastIndex return -1 on no match; FindLastIndex with startIndex s and
        /// count c scans from s down to s-c+1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex(_array, (System.Web.SiteMapNode a) => { return ((System.Predicate<System.Web.SiteMapNode>)match.UnwrapObject()).Invoke(a); });
        }

        [System.Runtime.InteropServices.DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, (System.Web.SiteMapNode a) => { return ((System.Predicate<System.Web.SiteMapNode>)match.UnwrapObject()).Invoke(a); });
        }

        [System.Runtime.InteropServices.DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, (System.Web.SiteMapNode a) => { return ((System.Predicate<System.Web.SiteMapNode>)match.UnwrapObject()).Invoke(a); });
        }

        [System.Runtime.InteropServices.DispId(77)]
        public SiteMapNode FindLast(GenericPredicate match)
        {
            return (SiteMapNode)(System.Array.FindLast(_array, (System.Web.SiteMapNode a) => { return ((System.Predicate<System.Web.SiteMapNode>)match.UnwrapObject()).Invoke(a); }));
        }

        [System.Runtime.InteropServices.DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, (System.Web.SiteMapNode a) => { return ((System.Predicate<System.Web.SiteMapNode>)match.UnwrapObject()).Invoke(a); });
        }

        [System.Runtime.InteropServices.DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, (System.Web.SiteMapNode a) => { return ((System.Predicate<System.Web.SiteMapNode>)match.UnwrapObject()).Invoke(a); });
        }

        [System.Runtime.InteropServices.DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, (System.Web.SiteMapNode a) => { return ((System.Predicate<System.Web.SiteMapNode>)match.UnwrapObject()).Invoke(a); });
        }

        /// <summary>
        /// Uses the same per-element unwrapping as the predicate methods, but the delegate must be
        /// an Action&lt;System.Web.SiteMapNode&gt;.
        /// </summary>
        [System.Runtime.InteropServices.DispId(81)]
        public void ForEach(GenericAction action)
        {
            System.Array.ForEach(_array, (System.Web.SiteMapNode a) => { ((System.Action<System.Web.SiteMapNode>)action.UnwrapObject()).Invoke(a); });
        }

        /// <summary>
        /// Returns true for an empty array, since no element fails the predicate.
        /// </summary>
        [System.Runtime.InteropServices.DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            return System.Array.TrueForAll(_array, (System.Web.SiteMapNode a) => { return ((System.Predicate<System.Web.SiteMapNode>)match.UnwrapObject()).Invoke(a); });
        }
    }
}
