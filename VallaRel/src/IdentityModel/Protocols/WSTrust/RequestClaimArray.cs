/*
 * Wraps one RequestClaim[] so that code holding only ClrObject handles and dispatch ids can query
 * and change it. Each member forwards to System.Array or to the array's own members on the single
 * backing field, converting between the runtime claim type and this namespace's RequestClaim type
 * on the way in and out. The constructors and implicit conversions never copy a supplied array, so
 * writes through the wrapper are seen by every other holder of that array. Resize is the one
 * member that swaps in a new array, and earlier holders keep the old one after it runs. Predicate
 * and action arguments are unwrapped into typed delegates each time an element is tested.
 */
using VallaRel.Collections;
using System;
using System.IdentityModel.Protocols.WSTrust;
using System.Runtime.InteropServices;

namespace VallaRel.IdentityModel.Protocols.WSTrust
{
    public class RequestClaimArray : IClrObject
    {
        /// <summary>
        /// Backing array for every member; only Resize reassigns it after construction, and it may
        /// be the same instance the caller passed in or the one another wrapper holds.
        /// </summary>
        private System.IdentityModel.Protocols.WSTrust.RequestClaim[] _array;
        /// <summary>
        /// Casts without copying, so an argument that is not a RequestClaim[], such as an object[]
        /// or a two-dimensional array, throws InvalidCastException here.
        /// </summary>
        public RequestClaimArray(System.Array array)
        {
            _array = (System.IdentityModel.Protocols.WSTrust.RequestClaim[])array;
        }
        public RequestClaimArray(System.IdentityModel.Protocols.WSTrust.RequestClaim[] array)
        {
            _array = array;
        }
        /// <summary>
        /// Creates an array of Capacity null entries; a negative Capacity makes the array creation
        /// throw OverflowException.
        /// </summary>
        public RequestClaimArray(int Capacity)
        {
            _array = new System.IdentityModel.Protocols.WSTrust.RequestClaim[Capacity];
        }
        /// <summary>
        /// Checks three sources in order. An existing wrapper shares its backing array, so both
        /// wrappers see the same writes. An array handle is unwrapped and cast. Anything else is
        /// taken as one claim and becomes a one-element array.
        /// </summary>
        public RequestClaimArray(ClrObject array)
        {
            if (array.Unwrap() is RequestClaimArray)
            {
                _array = (array.Unwrap() as RequestClaimArray)._array;
                return;
            }
            if (array.IsArray)
            {
                _array = (System.IdentityModel.Protocols.WSTrust.RequestClaim[])Common.ClrUtils.UnWrapArray((object)array);
                return;
            }
            // An object of any type other than the runtime claim type fails this cast with
            // InvalidCastException.
            _array = new System.IdentityModel.Protocols.WSTrust.RequestClaim[] { (System.IdentityModel.Protocols.WSTrust.RequestClaim)array.Unwrap() };
        }
        ~RequestClaimArray()
        {
            _array = null;
        }
        /// <summary>
        /// Null maps to null rather than to a wrapper around a null array; otherwise the caller's
        /// array is wrapped as it is, not copied.
        /// </summary>
        public static implicit operator RequestClaimArray(System.IdentityModel.Protocols.WSTrust.RequestClaim[] array)
        {
            if (array == null)
            {
                return null;
            }
            return new RequestClaimArray(array);
        }
        /// <summary>
        /// Hands back the live backing array, so changes made through the result appear in this
        /// wrapper until a Resize.
        /// </summary>
        public static implicit operator System.IdentityModel.Protocols.WSTrust.RequestClaim[] (RequestClaimArray array)
        {
            if (array == null)
            {
                return null;
            }
            return array._array;
        }
        public static implicit operator RequestClaimArray(ClrObject array)
        {
            if (array == (ClrObject)null)
            {
                return null;
            }
            return new RequestClaimArray(array);
        }
        /// <summary>
        /// Wraps this wrapper object itself, whereas AsClrObject passes the raw array.
        /// </summary>
        public static implicit operator ClrObject(RequestClaimArray array)
        {
            if (array == null)
            {
                return null;
            }
            return new ClrObject((object)array);
        }
        /// <summary>
        /// A one-dimensional array always has a fixed size and is not read-only, so these two
        /// properties report true and false. Element writes are allowed, but only Resize changes
        /// the length.
        /// </summary>
        [DispId(0)]
        public bool IsFixedSize
        {
            get
            {
                return (bool)_array.IsFixedSize;
            }
        }
        [DispId(1)]
        public bool IsReadOnly
        {
            get
            {
                return (bool)_array.IsReadOnly;
            }
        }
        [DispId(2)]
        public bool IsSynchronized
        {
            get
            {
                return (bool)_array.IsSynchronized;
            }
        }
        [DispId(3)]
        public Int32 Length
        {
            get
            {
                return (Int32)_array.Length;
            }
        }
        /// <summary>
        /// Widens Length instead of reading LongLength; for a one-dimensional array both give the
        /// same count.
        /// </summary>
        [DispId(4)]
        public Int64 LongLength
        {
            get
            {
                return (Int64)_array.Length;
            }
        }
        /// <summary>
        /// A RequestClaim[] is always rank 1. The two- and three-index GetValue and SetValue
        /// overloads below therefore throw ArgumentException, and GetLength, GetLowerBound and
        /// GetUpperBound accept only dimension 0.
        /// </summary>
        [DispId(5)]
        public Int32 Rank
        {
            get
            {
                return (Int32)_array.Rank;
            }
        }
        /// <summary>
        /// For an array, SyncRoot is the array itself, so locking on it locks the same object that
        /// Unwrap returns.
        /// </summary>
        [DispId(6)]
        public System.Object SyncRoot
        {
            get
            {
                return (System.Object)_array.SyncRoot;
            }
        }
        /// <summary>
        /// The same SyncRoot object, handed out as a ClrObject handle.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_
        {
            get
            {
                return (ClrObject)Common.ClrUtils.AsClrObject(_array.SyncRoot);
            }
        }
        /// <summary>
        /// Both accessors go through GetValue and SetValue, so an index outside 0 to Length-1
        /// throws IndexOutOfRangeException from the array.
        /// </summary>
        [DispId(8)]
        public RequestClaim this[Int32 Index]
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
        /// The array must already be sorted by the same ordering. A hit returns its index; a miss
        /// returns the bitwise complement of the insertion point. For example, a value that belongs
        /// between the elements at 1 and 2 returns ~2, which is -3.
        /// </summary>
        [DispId(9)]
        public Int32 BinarySearch(RequestClaim value)
        {
            return System.Array.BinarySearch(_array, (System.IdentityModel.Protocols.WSTrust.RequestClaim)value);
        }
        /// <summary>
        /// A null comparer is passed on as null, which makes System.Array use the default comparer;
        /// otherwise the comparer's AsObject value is used.
        /// </summary>
        [DispId(10)]
        public Int32 BinarySearch(RequestClaim value, IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)_array, (object)(System.IdentityModel.Protocols.WSTrust.RequestClaim)value, comparer == null ? null : comparer.AsObject);
        }
        /// <summary>
        /// Searches only indexes index to index+length-1, and the complement returned on a miss is
        /// still an absolute position in the whole array.
        /// </summary>
        [DispId(11)]
        public Int32 BinarySearch(Int32 index, Int32 length, RequestClaim value)
        {
            return System.Array.BinarySearch(_array, index, length, (System.IdentityModel.Protocols.WSTrust.RequestClaim)value);
        }
        [DispId(12)]
        public Int32 BinarySearch(Int32 index, Int32 length, RequestClaim value, IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.IdentityModel.Protocols.WSTrust.RequestClaim)value, comparer == null ? null : comparer.AsObject);
        }
        /// <summary>
        /// Sets the range to null; Clear(1, 2) on four claims nulls indexes 1 and 2 and leaves the
        /// length at 4.
        /// </summary>
        [DispId(13)]
        public void Clear(Int32 index, Int32 length)
        {
            System.Array.Clear(_array, index, length);
        }
        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [DispId(14)]
        public RequestClaimArray Clone()
        {
            return new RequestClaimArray((System.IdentityModel.Protocols.WSTrust.RequestClaim[])_array?.Clone());
        }
        /// <summary>
        /// Unlike Copy, either the whole range is copied or the destination is left unchanged if
        /// the copy fails partway.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
        {
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }
        /// <summary>
        /// Copies the first length claims into the destination, starting at index 0 of both arrays.
        /// </summary>
        [DispId(16)]
        public void Copy(Array destinationArray, Int32 length)
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }
        [DispId(17)]
        public void Copy(Array destinationArray, Int64 length)
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }
        [DispId(18)]
        public void Copy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }
        [DispId(19)]
        public void Copy(Int64 sourceIndex, Array destinationArray, Int64 destinationIndex, Int64 length)
        {
            System.Array.Copy(_array, (System.Int64)sourceIndex, (System.Array)destinationArray, (System.Int64)destinationIndex, (System.Int64)length);
        }
        /// <summary>
        /// index is the starting position in the destination, not in this array.
        /// </summary>
        [DispId(20)]
        public void CopyTo(Array array, Int32 index)
        {
            _array.CopyTo((System.Array)array, index);
        }
        [DispId(21)]
        public void CopyTo(Array array, Int64 index)
        {
            _array.CopyTo((System.Array)array, index);
        }
        /// <summary>
        /// Enumerates the live backing array. The As... members below also wrap that same array
        /// rather than a copy, so writes through them show up here.
        /// </summary>
        [DispId(22)]
        public IEnumerator AsIEnumerator()
        {
            return Common.ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());
        }
        [DispId(23)]
        public ICloneable AsICloneable()
        {
            return Common.ClrUtils.Wrap<ICloneable>(_array);
        }
        [DispId(24)]
        public IList AsIList()
        {
            return (IList)Common.ClrUtils.Wrap<IList>(_array);
        }
        [DispId(25)]
        public ICollection AsICollection()
        {
            return (ICollection)Common.ClrUtils.Wrap<ICollection>(_array);
        }
        [DispId(26)]
        public Int32 GetLength(Int32 dimension)
        {
            return _array.GetLength(dimension);
        }
        [DispId(27)]
        public Int64 GetLongLength(Int32 dimension)
        {
            return (Int64)_array.GetLongLength(dimension);
        }
        [DispId(28)]
        public Int32 GetLowerBound(Int32 dimension)
        {
            return (Int32)_array.GetLowerBound(dimension);
        }
        [DispId(29)]
        public Int32 GetUpperBound(Int32 dimension)
        {
            return _array.GetUpperBound(dimension);
        }
        /// <summary>
        /// Reads through Array.GetValue as object, then casts twice: first to the runtime claim
        /// type, then to this namespace's RequestClaim.
        /// </summary>
        [DispId(30)]
        public RequestClaim GetValue(Int32 index)
        {
            return (RequestClaim)(System.IdentityModel.Protocols.WSTrust.RequestClaim)_array.GetValue(index);
        }
        [DispId(31)]
        public RequestClaim GetValue(Int64 index)
        {
            return (RequestClaim)(System.IdentityModel.Protocols.WSTrust.RequestClaim)_array.GetValue((System.Int64)index);
        }
        /// <summary>
        /// indices must hold exactly one entry, matching the array's rank of 1.
        /// </summary>
        [DispId(32)]
        public RequestClaim GetValue(Int32Array indices)
        {
            return (RequestClaim)(System.IdentityModel.Protocols.WSTrust.RequestClaim)_array.GetValue((System.Int32[])indices);
        }
        [DispId(33)]
        public RequestClaim GetValue(Int64Array indices)
        {
            return (RequestClaim)(System.IdentityModel.Protocols.WSTrust.RequestClaim)_array.GetValue((System.Int64[])indices);
        }
        [DispId(34)]
        public RequestClaim GetValue(Int32 index1, Int32 index2)
        {
            return (RequestClaim)(System.IdentityModel.Protocols.WSTrust.RequestClaim)_array.GetValue(index1, index2);
        }
        [DispId(35)]
        public RequestClaim GetValue(Int64 index1, Int64 index2)
        {
            return (RequestClaim)(System.IdentityModel.Protocols.WSTrust.RequestClaim)_array.GetValue((System.Int64)index1, (System.Int64)index2);
        }
        [DispId(36)]
        public RequestClaim GetValue(Int32 index1, Int32 index2, Int32 index3)
        {
            return (RequestClaim)(System.IdentityModel.Protocols.WSTrust.RequestClaim)_array.GetValue(index1, index2, index3);
        }
        [DispId(37)]
        public RequestClaim GetValue(Int64 index1, Int64 index2, Int64 index3)
        {
            return (RequestClaim)(System.IdentityModel.Protocols.WSTrust.RequestClaim)_array.GetValue((System.Int64)index1, (System.Int64)index2, (System.Int64)index3);
        }
        /// <summary>
        /// Compares elements with the element type's Equals and returns -1 when nothing matches.
        /// </summary>
        [DispId(38)]
        public Int32 IndexOf(RequestClaim value)
        {
            return System.Array.IndexOf(_array, (System.IdentityModel.Protocols.WSTrust.RequestClaim)value);
        }
        [DispId(39)]
        public Int32 IndexOf(RequestClaim value, Int32 startIndex)
        {
            return (Int32)System.Array.IndexOf(_array, (System.IdentityModel.Protocols.WSTrust.RequestClaim)value, startIndex);
        }
        [DispId(40)]
        public Int32 IndexOf(RequestClaim value, Int32 startIndex, Int32 count)
        {
            return System.Array.IndexOf(_array, (System.IdentityModel.Protocols.WSTrust.RequestClaim)value, startIndex, count);
        }
        [DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }
        [DispId(42)]
        public Int32 LastIndexOf(RequestClaim value)
        {
            return (Int32)System.Array.LastIndexOf(_array, (System.IdentityModel.Protocols.WSTrust.RequestClaim)value);
        }
        /// <summary>
        /// Searches backward from startIndex toward index 0, so LastIndexOf(v, 5) checks indexes 5,
        /// 4 and so on down to 0.
        /// </summary>
        [DispId(43)]
        public Int32 LastIndexOf(RequestClaim value, Int32 startIndex)
        {
            return System.Array.LastIndexOf(_array, (System.IdentityModel.Protocols.WSTrust.RequestClaim)value, startIndex);
        }
        /// <summary>
        /// Checks count elements backward, ending at startIndex: LastIndexOf(v, 5, 3) checks
        /// indexes 5, 4 and 3 only.
        /// </summary>
        [DispId(44)]
        public Int32 LastIndexOf(RequestClaim value, Int32 startIndex, Int32 count)
        {
            return (Int32)System.Array.LastIndexOf(_array, (System.IdentityModel.Protocols.WSTrust.RequestClaim)value, startIndex, count);
        }
        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }
        /// <summary>
        /// Reverse(1, 3) on claims A B C D E gives A D C B E.
        /// </summary>
        [DispId(46)]
        public void Reverse(Int32 index, Int32 length)
        {
            System.Array.Reverse(_array, index, length);
        }
        /// <summary>
        /// The value comes before the index, matching Array.SetValue, and the indexer setter relies
        /// on that order. The value is converted to the runtime claim type before it is stored.
        /// </summary>
        [DispId(47)]
        public void SetValue(RequestClaim value, Int32 index)
        {
            _array.SetValue((System.IdentityModel.Protocols.WSTrust.RequestClaim)value, index);
        }
        [DispId(48)]
        public void SetValue(RequestClaim value, Int64 index)
        {
            _array.SetValue((System.IdentityModel.Protocols.WSTrust.RequestClaim)value, (System.Int64)index);
        }
        [DispId(49)]
        public void SetValue(RequestClaim value, Int32Array indices)
        {
            _array.SetValue((System.IdentityModel.Protocols.WSTrust.RequestClaim)value, (System.Int32[])indices);
        }
        [DispId(50)]
        public void SetValue(RequestClaim value, Int64Array indices)
        {
            _array.SetValue((System.IdentityModel.Protocols.WSTrust.RequestClaim)value, (System.Int64[])indices);
        }
        [DispId(51)]
        public void SetValue(RequestClaim value, Int32 index1, Int32 index2)
        {
            _array.SetValue((System.IdentityModel.Protocols.WSTrust.RequestClaim)value, index1, index2);
        }
        [DispId(52)]
        public void SetValue(RequestClaim value, Int64 index1, Int64 index2)
        {
            _array.SetValue((System.IdentityModel.Protocols.WSTrust.RequestClaim)value, (System.Int64)index1, (System.Int64)index2);
        }
        [DispId(53)]
        public void SetValue(RequestClaim value, Int32 index1, Int32 index2, Int32 index3)
        {
            _array.SetValue((System.IdentityModel.Protocols.WSTrust.RequestClaim)value, index1, index2, index3);
        }
        [DispId(54)]
        public void SetValue(RequestClaim value, Int64 index1, Int64 index2, Int64 index3)
        {
            _array.SetValue((System.IdentityModel.Protocols.WSTrust.RequestClaim)value, (System.Int64)index1, (System.Int64)index2, (System.Int64)index3);
        }
        /// <summary>
        /// Sorts in place with the element type's default comparer; the sort is not stable, so
        /// equal claims may change order.
        /// </summary>
        [DispId(55)]
        public void Sort()
        {
            System.Array.Sort(_array);
        }
        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }
        /// <summary>
        /// A null comparer falls back to the default comparer.
        /// </summary>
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
        /// <summary>
        /// Sorts only indexes index to index+length-1 and leaves the rest of the array where it is.
        /// </summary>
        [DispId(59)]
        public void Sort(Int32 index, Int32 length)
        {
            System.Array.Sort(_array, index, length);
        }
        [DispId(60)]
        public void Sort(Array keys, Array items, Int32 index, Int32 length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }
        [DispId(61)]
        public void Sort(Int32 index, Int32 length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject);
        }
        [DispId(62)]
        public void Sort(Array keys, Array items, Int32 index, Int32 length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }
        /// <summary>
        /// Returns the type of the backing array (RequestClaim[]), while GetWrappedType returns
        /// this wrapper's own class.
        /// </summary>
        [DispId(63)]
        public Type GetType()
        {
            return (Type)_array.GetType();
        }
        /// <summary>
        /// Returns the live backing array, not a copy.
        /// </summary>
        [DispId(64)]
        public object Unwrap()
        {
            return _array;
        }
        [DispId(65)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_array);
        }
        [DispId(66)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_array);
        }
        [DispId(67)]
        public Array AsArray()
        {
            return (Array)(System.Array)_array;
        }
        /// <summary>
        /// Array.Resize allocates a new array, copies min(old, new) claims and pads with null.
        /// Three claims resized to 5 leave indexes 3 and 4 null; resized to 2, the last claim is
        /// dropped. Only this wrapper's field is updated, so arrays taken earlier through Unwrap,
        /// the implicit conversion or another wrapper keep the old length.
        /// </summary>
        [DispId(68)]
        public void Resize(Int32 newSize)
        {
            System.Array.Resize(ref _array, newSize);
        }
        [DispId(69)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        /// <summary>
        /// Returns a read-only view over the current backing array. It cannot be written through,
        /// but writes made through this wrapper show in it, and a later Resize leaves the view on
        /// the old array.
        /// </summary>
        [DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }
        /// <summary>
        /// Each call of the inner lambda unwraps match again and casts it to a Predicate of the
        /// runtime claim type. A delegate of another type therefore fails with InvalidCastException
        /// on the first element, while an empty array never touches match and returns false.
        /// </summary>
        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            return System.Array.Exists(_array, a => ((System.Predicate<System.IdentityModel.Protocols.WSTrust.RequestClaim>)Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }
        /// <summary>
        /// Array.Find yields null when no claim matches.
        /// </summary>
        [DispId(72)]
        public RequestClaim Find(GenericPredicate match)
        {
            return (RequestClaim)System.Array.Find(_array, a => ((System.Predicate<System.IdentityModel.Protocols.WSTrust.RequestClaim>)Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }
        /// <summary>
        /// Builds a new array of the matches and wraps it through the implicit conversion, so the
        /// result shares no storage with this wrapper; no match gives a wrapper over an empty
        /// array.
        /// </summary>
        [DispId(73)]
        public RequestClaimArray FindAll(GenericPredicate match)
        {
            return (RequestClaimArray)System.Array.FindAll(_array, a => ((System.Predicate<System.IdentityModel.Protocols.WSTrust.RequestClaim>)Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }
        /// <summary>
        /// Returns -1 when no claim matches.
        /// </summary>
        [DispId(74)]
        public Int32 FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex(_array, a => ((System.Predicate<System.IdentityModel.Protocols.WSTrust.RequestClaim>)Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }
        [DispId(75)]
        public Int32 FindIndex(Int32 startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, a => ((System.Predicate<System.IdentityModel.Protocols.WSTrust.RequestClaim>)Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }
        /// <summary>
        /// Checks count claims forward from startIndex: FindIndex(2, 3, m) tests indexes 2, 3 and
        /// 4.
        /// </summary>
        [DispId(76)]
        public Int32 FindIndex(Int32 startIndex, Int32 count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, a => ((System.Predicate<System.IdentityModel.Protocols.WSTrust.RequestClaim>)Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }
        [DispId(77)]
        public RequestClaim FindLast(GenericPredicate match)
        {
            return (RequestClaim)System.Array.FindLast(_array, a => ((System.Predicate<System.IdentityModel.Protocols.WSTrust.RequestClaim>)Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }
        [DispId(78)]
        public Int32 FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, a => ((System.Predicate<System.IdentityModel.Protocols.WSTrust.RequestClaim>)Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }
        [DispId(79)]
        public Int32 FindLastIndex(Int32 startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, a => ((System.Predicate<System.IdentityModel.Protocols.WSTrust.RequestClaim>)Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }
        /// <summary>
        /// Checks count claims backward, ending at startIndex: FindLastIndex(5, 3, m) tests indexes
        /// 5, 4 and 3.
        /// </summary>
        [DispId(80)]
        public Int32 FindLastIndex(Int32 startIndex, Int32 count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, a => ((System.Predicate<System.IdentityModel.Protocols.WSTrust.RequestClaim>)Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }
        /// <summary>
        /// Calls action once per claim in index order, unwrapping it and casting it to an Action of
        /// the runtime claim type on each call.
        /// </summary>
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            System.Array.ForEach(_array, a => ((System.Action<System.IdentityModel.Protocols.WSTrust.RequestClaim>)Common.ClrUtils.UnwrapObject(action)).Invoke(a));
        }
        /// <summary>
        /// Returns true for an empty array, since no element can fail the predicate.
        /// </summary>
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            return System.Array.TrueForAll(_array, a => ((System.Predicate<System.IdentityModel.Protocols.WSTrust.RequestClaim>)Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }
    };
}
