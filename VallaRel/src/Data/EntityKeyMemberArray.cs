/*
 * Wraps a System.Data.EntityKeyMember[] in a class that exposes the members of System.Array under
 * fixed DispId numbers, so callers working through IClrObject and ClrObject can use it. Each
 * instance holds one array reference in _array. Constructors and implicit conversions either share
 * an existing array or build a new one. Almost every member forwards to that array, or to a static
 * System.Array method with _array as its first argument. Element values cross the boundary as the
 * EntityKeyMember wrapper type and are cast to or from System.Data.EntityKeyMember on each call,
 * while comparer, predicate and action wrappers are unwrapped before System.Array sees them.
 */
using System;
using System.Collections.Generic;

using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Data;
using System.Runtime.InteropServices;
using System.Data;
using GenericReadOnlyCollection = VallaRel.Collections.ObjectModel.GenericReadOnlyCollection;

namespace VallaRel.Data
{

    /// <summary>
    /// Each DispId in this class is used by exactly one member; late-bound callers reach a member
    /// by that number, so changing a number changes which member they reach.
    /// </summary>
    public class EntityKeyMemberArray: IClrObject
    {
        #region Constructors (5) 

        public EntityKeyMemberArray(Array array)
        {
            // The cast takes the wrapped System.Array and throws InvalidCastException unless that is an
            // EntityKeyMember array; no copy is made.
            _array = (System.Data.EntityKeyMember[])(System.Array)array;
        }

        /// <summary>
        /// Stores the given array itself, not a copy, so writes made through this wrapper and
        /// through the caller's reference are seen by both; a null argument is stored as is.
        /// </summary>
        public EntityKeyMemberArray(System.Data.EntityKeyMember[] array)
        {
            _array = array;
        }

        /// <summary>
        /// Builds a fresh array of Capacity null slots; a negative Capacity makes the allocation
        /// throw OverflowException.
        /// </summary>
        public EntityKeyMemberArray(int Capacity)
        {
            _array = new System.Data.EntityKeyMember[Capacity];
        }

        /// <summary>
        /// Picks one of three sources. If the ClrObject unwraps to another EntityKeyMemberArray,
        /// that wrapper's array reference is shared. If it reports IsArray, the array from
        /// ClrUtils.UnWrapArray is cast to EntityKeyMember[]. Otherwise the single unwrapped value
        /// becomes a one-element array, so a ClrObject holding one System.Data.EntityKeyMember
        /// yields Length 1.
        /// </summary>
        public EntityKeyMemberArray(ClrObject array)
        {
            if (array.Unwrap() is EntityKeyMemberArray)
                _array = (array.Unwrap() as EntityKeyMemberArray)._array;
            else
                if (array.IsArray)
                    _array = (System.Data.EntityKeyMember[])ClrUtils.UnWrapArray(array);
                else
                    _array = new System.Data.EntityKeyMember[] { (System.Data.EntityKeyMember)array.Unwrap() };
        }

        #endregion

        #region Destructors (1) 

        ~EntityKeyMemberArray()
        {
            _array = null;
        }

        #endregion

        #region Private Members (1) 

        /// <summary>
        /// The only state; every member reads it, and only Resize and the finalizer replace the
        /// reference after construction.
        /// </summary>
        private System.Data.EntityKeyMember[] _array;

        #endregion

        #region Operators (6) 

        /// <summary>
        /// Null stays null in both directions of this conversion pair; any other array is wrapped
        /// as the same instance, not copied.
        /// </summary>
        public static implicit operator EntityKeyMemberArray(System.Data.EntityKeyMember[] array)
        {
            if (array == null)
                return null;
            return new EntityKeyMemberArray(array);
        }

        /// <summary>
        /// Hands back the wrapped array itself, so changes made through the result show up in this
        /// wrapper.
        /// </summary>
        public static implicit operator System.Data.EntityKeyMember[](EntityKeyMemberArray array)
        {
            if (array == null)
                return null;
            return array._array;
        }

        /// <summary>
        /// A null ClrObject gives null; anything else goes through the three-way ClrObject
        /// constructor above.
        /// </summary>
        public static implicit operator EntityKeyMemberArray(ClrObject array)
        {
            if (array == null)
                return null;
            return new EntityKeyMemberArray(array);
        }

        /// <summary>
        /// Puts the wrapper object, not the raw array, inside the ClrObject; AsClrObject below
        /// wraps the raw array instead. When a ClrObject's Unwrap returns an EntityKeyMemberArray,
        /// the ClrObject constructor shares that wrapper's array.
        /// </summary>
        public static implicit operator ClrObject(EntityKeyMemberArray array)
        {
            if (array == null)
                return null;
            return new ClrObject((object)array);
        }

        #endregion

        #region Properties (9) 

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
        /// An EntityKeyMember[] always has rank 1, so only the single-index GetValue and SetValue
        /// overloads, or the index-array ones given one index, can succeed; the two- and
        /// three-index forms throw ArgumentException from System.Array.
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
        /// Returns the same lock object as SyncRoot, wrapped as a ClrObject for callers that cannot
        /// take a plain object.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_
        {
            get { return _array.SyncRoot.AsClrObject(); }
        }

        /// <summary>
        /// Reads and writes go through GetValue and SetValue with an int index, so an index outside
        /// 0 to Length - 1 throws IndexOutOfRangeException.
        /// </summary>
        [DispId(8)]
        public EntityKeyMember this[int Index]
        {
            get { return GetValue(Index); }
            set { SetValue(value, Index); }
        }

        #endregion

        #region Functions (1) 

        [DispId(25)]
        public ICollection AsICollection()
        {
            return _array.Wrap<ICollection>();
        }

        #endregion

        #region Methods (81) 

        /// <summary>
        /// System.Array.BinarySearch expects _array to be sorted already by the same ordering. On a
        /// miss it returns the bitwise complement of the insertion point, so with three sorted
        /// elements and a value belonging between the first two, the result is ~1, that is -2.
        /// </summary>
        [DispId(9)]
        public int BinarySearch(EntityKeyMember value)
        {
            return System.Array.BinarySearch(_array, (System.Data.EntityKeyMember)value);
        }

        /// <summary>
        /// A null comparer is passed on as null, which makes System.Array fall back to each
        /// element's IComparable; otherwise the comparer wrapper's AsObject value is used.
        /// </summary>
        [DispId(10)]
        public int BinarySearch(EntityKeyMember value, IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)_array, (object)(System.Data.EntityKeyMember)value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Searches only the length elements starting at index, but the returned position is still
        /// counted from the start of the whole array.
        /// </summary>
        [DispId(11)]
        public int BinarySearch(int index, int length, EntityKeyMember value)
        {
            return System.Array.BinarySearch(_array, index, length, (System.Data.EntityKeyMember)value);
        }

        [DispId(12)]
        public int BinarySearch(int index, int length, EntityKeyMember value, IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.Data.EntityKeyMember)value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sets length elements from index onward to null, because EntityKeyMember is a reference
        /// type; the array keeps its size.
        /// </summary>
        [DispId(13)]
        public void Clear(int index, int length)
        {
            System.Array.Clear(_array, index, length);
        }

        [DispId(14)]
        public EntityKeyMemberArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new EntityKeyMemberArray((System.Data.EntityKeyMember[])_array?.Clone());
        }

        /// <summary>
        /// Either all length elements are copied or, on failure, none are, whereas Copy may leave a
        /// partial copy behind.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies the first length elements of _array into the start of destinationArray; both
        /// arrays must hold at least length elements.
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

        /// <summary>
        /// Copies every element into array starting at index, which needs room for Length elements
        /// from that point.
        /// </summary>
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

        #region Array_Utils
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
        /// System.Array.GetValue returns object, so the result is cast first to
        /// System.Data.EntityKeyMember and then on to the EntityKeyMember wrapper.
        /// </summary>
        [DispId(30)]
        public EntityKeyMember GetValue(int index)
        {
            return (EntityKeyMember)(System.Data.EntityKeyMember)_array.GetValue(index);
        }

        [DispId(31)]
        public EntityKeyMember GetValue(long index)
        {
            return (EntityKeyMember)(System.Data.EntityKeyMember)_array.GetValue(index);
        }

        /// <summary>
        /// Converts the Int32Array to int[] and passes it as the index list; because the rank is 1,
        /// it must hold exactly one index.
        /// </summary>
        [DispId(32)]
        public EntityKeyMember GetValue(Int32Array indices)
        {
            return (EntityKeyMember)(System.Data.EntityKeyMember)_array.GetValue((int[])indices);
        }

        [DispId(33)]
        public EntityKeyMember GetValue(Int64Array indices)
        {
            return (EntityKeyMember)(System.Data.EntityKeyMember)_array.GetValue((long[])indices);
        }

        [DispId(34)]
        public EntityKeyMember GetValue(int index1, int index2)
        {
            return (EntityKeyMember)(System.Data.EntityKeyMember)_array.GetValue(index1, index2);
        }

        [DispId(35)]
        public EntityKeyMember GetValue(long index1, long index2)
        {
            return (EntityKeyMember)(System.Data.EntityKeyMember)_array.GetValue(index1, index2);
        }

        [DispId(36)]
        public EntityKeyMember GetValue(int index1, int index2, int index3)
        {
            return (EntityKeyMember)(System.Data.EntityKeyMember)_array.GetValue(index1, index2, index3);
        }

        [DispId(37)]
        public EntityKeyMember GetValue(long index1, long index2, long index3)
        {
            return (EntityKeyMember)(System.Data.EntityKeyMember)_array.GetValue(index1, index2, index3);
        }

        /// <summary>
        /// Unwraps the value so it compares like with like under the default equality of
        /// System.Data.EntityKeyMember, and returns -1 when no element matches.
        /// </summary>
        [DispId(38)]
        public int IndexOf(EntityKeyMember value)
        {
            return System.Array.IndexOf(_array, (System.Data.EntityKeyMember)value);
        }

        [DispId(39)]
        public int IndexOf(EntityKeyMember value, int startIndex)
        {
            return System.Array.IndexOf(_array, (System.Data.EntityKeyMember)value, startIndex);
        }

        [DispId(40)]
        public int IndexOf(EntityKeyMember value, int startIndex, int count)
        {
            return System.Array.IndexOf(_array, (System.Data.EntityKeyMember)value, startIndex, count);
        }

        /// <summary>
        /// On an array of a reference type such as this one, System.Array.Initialize does nothing,
        /// so every slot keeps its value.
        /// </summary>
        [DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }

        /// <summary>
        /// Searches backward from the last element; the startIndex overloads start there and move
        /// toward index 0.
        /// </summary>
        [DispId(42)]
        public int LastIndexOf(EntityKeyMember value)
        {
            return System.Array.LastIndexOf(_array, (System.Data.EntityKeyMember)value);
        }

        [DispId(43)]
        public int LastIndexOf(EntityKeyMember value, int startIndex)
        {
            return System.Array.LastIndexOf(_array, (System.Data.EntityKeyMember)value, startIndex);
        }

        [DispId(44)]
        public int LastIndexOf(EntityKeyMember value, int startIndex, int count)
        {
            return System.Array.LastIndexOf(_array, (System.Data.EntityKeyMember)value, startIndex, count);
        }

        /// <summary>
        /// Reverses in place, so every wrapper and caller sharing _array sees the new order.
        /// </summary>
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
        /// Takes the value first and then the index, matching System.Array.SetValue; the indexer
        /// setter passes its arguments in this order.
        /// </summary>
        [DispId(47)]
        public void SetValue(EntityKeyMember value, int index)
        {
            _array.SetValue((System.Data.EntityKeyMember)value, index);
        }

        [DispId(48)]
        public void SetValue(EntityKeyMember value, long index)
        {
            _array.SetValue((System.Data.EntityKeyMember)value, index);
        }

        [DispId(49)]
        public void SetValue(EntityKeyMember value, Int32Array indices)
        {
            _array.SetValue((System.Data.EntityKeyMember)value, (int[])indices);
        }

        [DispId(50)]
        public void SetValue(EntityKeyMember value, Int64Array indices)
        {
            _array.SetValue((System.Data.EntityKeyMember)value, (long[])indices);
        }

        [DispId(51)]
        public void SetValue(EntityKeyMember value, int index1, int index2)
        {
            _array.SetValue((System.Data.EntityKeyMember)value, index1, index2);
        }

        [DispId(52)]
        public void SetValue(EntityKeyMember value, long index1, long index2)
        {
            _array.SetValue((System.Data.EntityKeyMember)value, index1, index2);
        }

        [DispId(53)]
        public void SetValue(EntityKeyMember value, int index1, int index2, int index3)
        {
            _array.SetValue((System.Data.EntityKeyMember)value, index1, index2, index3);
        }

        [DispId(54)]
        public void SetValue(EntityKeyMember value, long index1, long index2, long index3)
        {
            _array.SetValue((System.Data.EntityKeyMember)value, index1, index2, index3);
        }

        /// <summary>
        /// Sorts in place using each element's IComparable, and throws InvalidOperationException if
        /// the elements cannot be compared that way.
        /// </summary>
        [DispId(55)]
        public void Sort()
        {
            System.Array.Sort(_array);
        }

        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            System.Array.Sort(keys, items);
        }

        /// <summary>
        /// Follows the same null-comparer rule as BinarySearch: null means each element's
        /// IComparable is used.
        /// </summary>
        [DispId(57)]
        public void Sort(IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject);
        }

        [DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            System.Array.Sort(keys, items, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sorts only the length elements starting at index and leaves the rest where they are.
        /// </summary>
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
            System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject);
        }

        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
        {
            System.Array.Sort(keys, items, index, length, comparer == null ? null : comparer.AsObject);
        }

        #endregion

        #region IClrObject
        /// <summary>
        /// Hides object.GetType with a version that returns the wrapped array's runtime type;
        /// GetWrappedType returns the wrapper's own type.
        /// </summary>
        [DispId(63)]
        public new Type GetType()
        {
            return _array.GetType();
        }

        /// <summary>
        /// Returns the same array reference as the implicit conversion to EntityKeyMember[], so
        /// changes made through it reach this wrapper.
        /// </summary>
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

        /// <summary>
        /// Wraps the raw array, not this wrapper, which is the opposite of the implicit ClrObject
        /// conversion.
        /// </summary>
        [DispId(66)]
        public ClrObject AsClrObject()
        {
            return _array.AsClrObject();
        }

        [DispId(67)]
        public Array AsArray()
        {
            return _array;
        }
        #endregion

        /// <summary>
        /// When newSize differs from Length, System.Array.Resize allocates a new array, copies the
        /// overlapping elements and points _array at it. Wrappers or callers that shared the old
        /// array then stop seeing changes made here, and growing from 2 to 4 leaves slots 2 and 3
        /// null. A negative size throws ArgumentOutOfRangeException.
        /// </summary>
        [DispId(68)]
        public void Resize(int newSize)
        {
            System.Array.Resize(ref _array, newSize);
        }

        /// <summary>
        /// base.GetType is object.GetType on this instance, so the result is EntityKeyMemberArray
        /// rather than the array type.
        /// </summary>
        [DispId(69)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// The read-only collection is a view over the same array, so later SetValue calls show
        /// through it; it only blocks writes made through itself.
        /// </summary>
        [DispId(70)]

        public GenericReadOnlyCollection AsReadOnly()
        {
            return System.Array.AsReadOnly(_array).Wrap<GenericReadOnlyCollection>();
        }

        /// <summary>
        /// Each test unwraps match again and casts it to
        /// Predicate&lt;System.Data.EntityKeyMember&gt;. A delegate of another type throws
        /// InvalidCastException at the first element, while an empty array never calls it and
        /// returns false.
        /// </summary>
        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            return System.Array.Exists(_array, a => ((Predicate<System.Data.EntityKeyMember>)match.UnwrapObject()).Invoke(a));
        }

        [DispId(72)]
        public EntityKeyMember Find(GenericPredicate match)
        {
            return (EntityKeyMember)System.Array.Find(_array, a => ((Predicate<System.Data.EntityKeyMember>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// System.Array.FindAll returns a new array of the matches, wrapped by the implicit
        /// conversion, so the result shares no storage with this one; with no match it holds zero
        /// elements.
        /// </summary>
        [DispId(73)]
        public EntityKeyMemberArray FindAll(GenericPredicate match)
        {
            return (EntityKeyMemberArray)System.Array.FindAll(_array, a => ((Predicate<System.Data.EntityKeyMember>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Returns the first matching position or -1; the two overloads below limit the search to
        /// startIndex onward, and to count elements from startIndex.
        /// </summary>
        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex(_array, a => ((Predicate<System.Data.EntityKeyMember>)match.UnwrapObject()).Invoke(a));
        }

        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, a => ((Predicate<System.Data.EntityKeyMember>)match.UnwrapObject()).Invoke(a));
        }

        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, a => ((Predicate<System.Data.EntityKeyMember>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Scans from the end and returns the last element the predicate accepts.
        /// </summary>
        [DispId(77)]
        public EntityKeyMember FindLast(GenericPredicate match)
        {
            return (EntityKeyMember) System.Array.FindLast(_array, a => ((Predicate<System.Data.EntityKeyMember>)match.UnwrapObject()).Invoke(a));
        }


        /// <summary>
        /// Returns the last matching position or -1; with startIndex the backward search begins at
        /// that position.
        /// </summary>
        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, a => ((Predicate<System.Data.EntityKeyMember>)match.UnwrapObject()).Invoke(a));
        }

        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, a => ((Predicate<System.Data.EntityKeyMember>)match.UnwrapObject()).Invoke(a));
        }

        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, a => ((Predicate<System.Data.EntityKeyMember>)match.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Runs the unwrapped Action&lt;System.Data.EntityKeyMember&gt; on each element in index
        /// order; an exception from the action stops the walk.
        /// </summary>
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            System.Array.ForEach(_array, a => ((Action<System.Data.EntityKeyMember>)action.UnwrapObject()).Invoke(a));
        }

        /// <summary>
        /// Returns true for an empty array without calling the predicate; otherwise it stops at the
        /// first element that fails.
        /// </summary>
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            return System.Array.TrueForAll(_array, a => ((Predicate<System.Data.EntityKeyMember>)match.UnwrapObject()).Invoke(a));
        }
    }
        #endregion
}
