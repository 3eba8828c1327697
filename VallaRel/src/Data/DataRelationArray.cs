/*
 * Wraps a System.Data.DataRelation[] so late-bound callers can use it through dispatch IDs, with
 * the instance and static members of System.Array re-exposed as instance methods that act on the
 * one wrapped array. Constructors and implicit conversions bring the array in from a raw
 * System.Array, a typed array, a capacity or a ClrObject, and hand it back as a typed array or a
 * ClrObject. The typed-array paths keep the same array instance, so a wrapper and its caller can
 * share and mutate one array. Elements cross the boundary between the DataRelation wrapper type
 * and System.Data.DataRelation through casts, and GenericPredicate or GenericAction arguments are
 * unwrapped into typed delegates inside each search call. Among the methods, only Resize reassigns
 * the backing array.
 */
using System;

namespace VallaRel.Data
{
    /// <summary>
    /// Each public member carries a sequential DispId from 0 to 82; late-bound callers that bind by
    /// these numbers depend on them, so new members should take the next free ID.
    /// </summary>
    public class DataRelationArray : IClrObject
    {
        /// <summary>
        /// The single backing array that every member reads or writes; it may also be referenced by
        /// callers who passed it in or got it back through Unwrap or the implicit conversion.
        /// </summary>
        private System.Data.DataRelation[] _array;
        /// <summary>
        /// The cast throws InvalidCastException unless the runtime array is a
        /// System.Data.DataRelation[]; array covariance also admits arrays of derived element
        /// types.
        /// </summary>
        public DataRelationArray(System.Array array)
        {
            _array = (System.Data.DataRelation[])array;
        }
        /// <summary>
        /// Keeps the caller's array itself, so later writes through either reference are seen by
        /// both.
        /// </summary>
        public DataRelationArray(System.Data.DataRelation[] array)
        {
            _array = array;
        }
        /// <summary>
        /// Creates an array of Capacity null slots; a negative Capacity throws OverflowException.
        /// </summary>
        public DataRelationArray(int Capacity) 
        { 
            _array = new System.Data.DataRelation[Capacity];
        }
        /// <summary>
        /// Tries three cases in order: a wrapped DataRelationArray, whose backing array is shared
        /// rather than copied; an array, unwrapped through ClrUtils.UnWrapArray and cast; otherwise
        /// a single value, which becomes a one-element array.
        /// </summary>
        public DataRelationArray(ClrObject array)
        {
            if (array.Unwrap() is DataRelationArray)
            {
                _array = (array.Unwrap() as DataRelationArray)._array;
                return;
            }
            if (array.IsArray)
            {
                _array = (System.Data.DataRelation[])VallaRel.Common.ClrUtils.UnWrapArray((object)array);
                return;
            }
            // A lone element is cast to System.Data.DataRelation, so any other unwrapped type
            // throws InvalidCastException here.
            _array = new System.Data.DataRelation[] { (System.Data.DataRelation)array.Unwrap() };
        }
        ~DataRelationArray()
        {
            _array = null;
        }
        
        /// <summary>
        /// A null array converts to a null wrapper, not to a wrapper around null.
        /// </summary>
        public static implicit operator DataRelationArray(System.Data.DataRelation[] array)
        {
            if (array == null)
                return null;
            return new DataRelationArray(array);
        }
        /// <summary>
        /// Returns the backing array itself, so writes through the result change this wrapper's
        /// contents.
        /// </summary>
        public static implicit operator System.Data.DataRelation[](DataRelationArray array)
        {
            if (array == null)
                return null;
            return array._array;
        }
        /// <summary>
        /// A null ClrObject yields a null wrapper rather than one built by the constructor.
        /// </summary>
        public static implicit operator DataRelationArray(ClrObject array)
        {
            if (array == (ClrObject)null)
                return null;
            return new DataRelationArray(array);
        }
        public static implicit operator ClrObject(DataRelationArray array)
        {
            if (array == null)
                return null;
            return new ClrObject((object)array);
        }
        /// <summary>
        /// Always true for a CLR array, since its length is fixed once allocated.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool IsFixedSize
        {
            get
            {
                return _array.IsFixedSize;
            }
        }
        /// <summary>
        /// Always false for a CLR array; elements can be replaced through SetValue.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public bool IsReadOnly
        {
            get
            {
                return _array.IsReadOnly;
            }
        }
        /// <summary>
        /// Always false for a CLR array; callers that share it across threads must lock on SyncRoot
        /// themselves.
        /// </summary>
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
        /// <summary>
        /// Reports the int Length widened to long.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public long LongLength
        {
            get
            {
                return _array.Length;
            }
        }
        /// <summary>
        /// The backing array is one-dimensional, so this is 1.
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
        /// Returns the same object as SyncRoot, converted through ClrUtils.AsClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject SyncRoot_
        {
            get
            {
                return VallaRel.Common.ClrUtils.AsClrObject(_array.SyncRoot);
            }
        }
        /// <summary>
        /// Routes through GetValue and SetValue; note that SetValue takes the value before the
        /// index.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public DataRelation this[int Index]
        {
            get
            {
                return this.GetValue(Index);
            }
            set
            {
                this.SetValue(value, Index);
            }
        }
        /// <summary>
        /// The array must already be sorted by the same ordering, or the result is undefined; a
        /// miss returns the bitwise complement of the insertion point, so -3 means the value
        /// belongs at index 2.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public int BinarySearch(DataRelation value)
        {
            return System.Array.BinarySearch(_array, (System.Data.DataRelation)value);
        }
        /// <summary>
        /// A null comparer stays null, which makes Array.BinarySearch fall back to the default
        /// comparer; the casts select the non-generic overload.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public int BinarySearch(DataRelation value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)_array, (object)(System.Data.DataRelation)value, (comparer == null ? null : comparer.AsObject));
        }
        /// <summary>
        /// Searches only index through index + length - 1, which must lie inside the array and be
        /// sorted.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public int BinarySearch(int index, int length, DataRelation value)
        {
            return System.Array.BinarySearch(_array, index, length, (System.Data.DataRelation)value);
        }
        [System.Runtime.InteropServices.DispId(12)]
        public int BinarySearch(int index, int length, DataRelation value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.Data.DataRelation)value, (comparer == null ? null : comparer.AsObject));
        }
        /// <summary>
        /// Sets length slots starting at index to null; a range past the end throws.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public void Clear(int index, int length)
        {
            System.Array.Clear(_array, index, length);
        }
        [System.Runtime.InteropServices.DispId(14)]
        public DataRelationArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new DataRelationArray((System.Data.DataRelation[])_array?.Clone());
        }
        /// <summary>
        /// Either every element is copied or the destination is left unchanged if the copy fails.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }
        /// <summary>
        /// Copies length elements from index 0 of the backing array to index 0 of the destination.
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
        [System.Runtime.InteropServices.DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }
        /// <summary>
        /// The long overload takes the same range as the int overload; each value must still fit in
        /// an int.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }
        /// <summary>
        /// Writes every element into the destination starting at index, which needs Length free
        /// slots from there.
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
        [System.Runtime.InteropServices.DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
        }
        [System.Runtime.InteropServices.DispId(23)]
        public ICloneable AsICloneable()
        {
            return VallaRel.Common.ClrUtils.Wrap<ICloneable>(_array);
        }
        [System.Runtime.InteropServices.DispId(24)]
        public VallaRel.Collections.IList AsIList()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
        }
        [System.Runtime.InteropServices.DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
        }
        /// <summary>
        /// Only dimension 0 is valid for this one-dimensional array.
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
        /// <summary>
        /// Equals Length - 1, so five elements give 4 and an empty array gives -1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(29)]
        public int GetUpperBound(int dimension)
        {
            return _array.GetUpperBound(dimension);
        }
        /// <summary>
        /// The element read as System.Data.DataRelation is converted to the DataRelation wrapper
        /// type through the cast.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        public DataRelation GetValue(int index)
        {
            return (DataRelation)(System.Data.DataRelation)_array.GetValue(index);
        }
        [System.Runtime.InteropServices.DispId(31)]
        public DataRelation GetValue(long index)
        {
            return (DataRelation)(System.Data.DataRelation)_array.GetValue(index);
        }
        /// <summary>
        /// The index list is converted to int[] and must hold exactly one entry, matching the rank
        /// of 1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public DataRelation GetValue(Int32Array indices)
        {
            return (DataRelation)(System.Data.DataRelation)_array.GetValue((int[])indices);
        }
        [System.Runtime.InteropServices.DispId(33)]
        public DataRelation GetValue(Int64Array indices)
        {
            return (DataRelation)(System.Data.DataRelation)_array.GetValue((long[])indices);
        }
        /// <summary>
        /// The two- and three-index overloads require a matching rank, so on this one-dimensional
        /// array Array.GetValue throws ArgumentException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]
        public DataRelation GetValue(int index1, int index2)
        {
            return (DataRelation)(System.Data.DataRelation)_array.GetValue(index1, index2);
        }
        [System.Runtime.InteropServices.DispId(35)]
        public DataRelation GetValue(long index1, long index2)
        {
            return (DataRelation)(System.Data.DataRelation)_array.GetValue(index1, index2);
        }
        [System.Runtime.InteropServices.DispId(36)]
        public DataRelation GetValue(int index1, int index2, int index3)
        {
            return (DataRelation)(System.Data.DataRelation)_array.GetValue(index1, index2, index3);
        }
        [System.Runtime.InteropServices.DispId(37)]
        public DataRelation GetValue(long index1, long index2, long index3)
        {
            return (DataRelation)(System.Data.DataRelation)_array.GetValue(index1, index2, index3);
        }
        /// <summary>
        /// Compares with Equals after converting value to System.Data.DataRelation, and returns -1
        /// when no element matches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]
        public int IndexOf(DataRelation value)
        {
            return System.Array.IndexOf(_array, (System.Data.DataRelation)value);
        }
        [System.Runtime.InteropServices.DispId(39)]
        public int IndexOf(DataRelation value, int startIndex)
        {
            return System.Array.IndexOf(_array, (System.Data.DataRelation)value, startIndex);
        }
        [System.Runtime.InteropServices.DispId(40)]
        public int IndexOf(DataRelation value, int startIndex, int count)
        {
            return System.Array.IndexOf(_array, (System.Data.DataRelation)value, startIndex, count);
        }
        /// <summary>
        /// Array.Initialize only runs value-type constructors, so it leaves this reference-type
        /// array unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }
        /// <summary>
        /// Searches backward from the last element and returns the highest matching index, or -1.
        /// </summary>
        [System.Runtime.InteropServices.DispId(42)]
        public int LastIndexOf(DataRelation value)
        {
            return System.Array.LastIndexOf(_array, (System.Data.DataRelation)value);
        }
        [System.Runtime.InteropServices.DispId(43)]
        public int LastIndexOf(DataRelation value, int startIndex)
        {
            return System.Array.LastIndexOf(_array, (System.Data.DataRelation)value, startIndex);
        }
        /// <summary>
        /// Searches count elements backward ending at startIndex; startIndex 5 with count 3 checks
        /// indexes 5, 4 and 3.
        /// </summary>
        [System.Runtime.InteropServices.DispId(44)]
        public int LastIndexOf(DataRelation value, int startIndex, int count)
        {
            return System.Array.LastIndexOf(_array, (System.Data.DataRelation)value, startIndex, count);
        }
        [System.Runtime.InteropServices.DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }
        /// <summary>
        /// Reverses only the given range; for [a, b, c, d], Reverse(1, 2) gives [a, c, b, d].
        /// </summary>
        [System.Runtime.InteropServices.DispId(46)]
        public void Reverse(int index, int length)
        {
            System.Array.Reverse(_array, index, length);
        }
        /// <summary>
        /// The value is converted to System.Data.DataRelation before being stored at index.
        /// </summary>
        [System.Runtime.InteropServices.DispId(47)]
        public void SetValue(DataRelation value, int index)
        {
            _array.SetValue((System.Data.DataRelation)value, index);
        }
        [System.Runtime.InteropServices.DispId(48)]
        public void SetValue(DataRelation value, long index)
        {
            _array.SetValue((System.Data.DataRelation)value, index);
        }
        [System.Runtime.InteropServices.DispId(49)]
        public void SetValue(DataRelation value, Int32Array indices)
        {
            _array.SetValue((System.Data.DataRelation)value, (int[])indices);
        }
        [System.Runtime.InteropServices.DispId(50)]
        public void SetValue(DataRelation value, Int64Array indices)
        {
            _array.SetValue((System.Data.DataRelation)value, (long[])indices);
        }
        /// <summary>
        /// Multi-index writes need a matching rank, so they throw ArgumentException on this
        /// one-dimensional array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(51)]
        public void SetValue(DataRelation value, int index1, int index2)
        {
            _array.SetValue((System.Data.DataRelation)value, index1,index2);
        }
        [System.Runtime.InteropServices.DispId(52)]
        public void SetValue(DataRelation value, long index1, long index2)
        {
            _array.SetValue((System.Data.DataRelation)value, index1,index2);
        }
        [System.Runtime.InteropServices.DispId(53)]
        public void SetValue(DataRelation value, int index1, int index2, int index3)
        {
            _array.SetValue((System.Data.DataRelation)value, index1,index2,index3);
        }
        [System.Runtime.InteropServices.DispId(54)]
        public void SetValue(DataRelation value, long index1, long index2, long index3)
        {
            _array.SetValue((System.Data.DataRelation)value, index1,index2,index3);
        }
        /// <summary>
        /// Uses the default comparer and an unstable sort, so elements that compare equal may
        /// change order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(55)]
        public void Sort()
        {
            System.Array.Sort(_array);
        }
        /// <summary>
        /// Sorts only the two arrays passed in, reordering items to follow keys; the backing array
        /// is not involved.
        /// </summary>
        [System.Runtime.InteropServices.DispId(56)]
        public void Sort(Array keys, Array items)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }
        [System.Runtime.InteropServices.DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, (comparer == null ? null : comparer.AsObject));
        }
        [System.Runtime.InteropServices.DispId(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, (comparer == null ? null : comparer.AsObject));
        }
        /// <summary>
        /// Sorts only index through index + length - 1, leaving the other slots in place.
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
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, index, length,  (comparer == null ? null : comparer.AsObject));
        }
        [System.Runtime.InteropServices.DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length,  (comparer == null ? null : comparer.AsObject));
        }
        /// <summary>
        /// Hides object.GetType only for calls through a DataRelationArray reference and reports
        /// the backing array's type, not this wrapper's.
        /// </summary>
        [System.Runtime.InteropServices.DispId(63)]
        public new Type GetType()
        {
            return (Type)_array.GetType();
        }
        /// <summary>
        /// Returns the live backing array, so changes through it show in this wrapper until a
        /// Resize replaces it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(64)]
        public object Unwrap()
        {
            return _array;
        }
        [System.Runtime.InteropServices.DispId(65)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_array);
        }
        [System.Runtime.InteropServices.DispId(66)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_array);
        }
        /// <summary>
        /// Converts the backing array through System.Array into the Array type this namespace
        /// resolves.
        /// </summary>
        [System.Runtime.InteropServices.DispId(67)]
        public Array AsArray()
        {
            return (Array)(System.Array)_array;
        }
        /// <summary>
        /// Allocates a new array, copies the first min(old, new) elements and swaps it in; growing
        /// 3 elements to 5 keeps indexes 0 to 2 and leaves 3 and 4 null. References taken earlier
        /// still point at the old array, and a negative size throws.
        /// </summary>
        [System.Runtime.InteropServices.DispId(68)]
        public void Resize(int newSize)
        { 
            System.Array.Resize<System.Data.DataRelation>(ref _array, newSize);
        }
        /// <summary>
        /// Reports the runtime type of this wrapper object, while GetType reports the backing
        /// array's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(69)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        /// <summary>
        /// Array.AsReadOnly gives a read-only view over the current array that reflects later
        /// SetValue writes but not an array swapped in by Resize.
        /// </summary>
        [System.Runtime.InteropServices.DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }
        /// <summary>
        /// The match argument is unwrapped and cast to Predicate&lt;System.Data.DataRelation&gt;
        /// inside the lambda on every element call; on an empty array the predicate never runs, so
        /// nothing is cast and the result is false.
        /// </summary>
        [System.Runtime.InteropServices.DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            return System.Array.Exists(_array,new System.Predicate<System.Data.DataRelation>((System.Data.DataRelation a) => ((System.Predicate<System.Data.DataRelation>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a)));
        }
        /// <summary>
        /// Returns the first match, or null when none matches, converted to the DataRelation
        /// wrapper type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(72)]
        public DataRelation Find(GenericPredicate match)
        {
            return (DataRelation)System.Array.Find(_array,new System.Predicate<System.Data.DataRelation>((System.Data.DataRelation a) => ((System.Predicate<System.Data.DataRelation>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a)));
        }
        /// <summary>
        /// Returns a new array of all matches, wrapped through the implicit conversion; with no
        /// match it is an empty array, not null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(73)]
        public DataRelationArray FindAll(GenericPredicate match)
        {
            return (DataRelationArray)System.Array.FindAll(_array,new System.Predicate<System.Data.DataRelation>((System.Data.DataRelation a) => ((System.Predicate<System.Data.DataRelation>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a)));
        }
        /// <summary>
        /// Returns the lowest matching index, or -1 when none matches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex(_array,new System.Predicate<System.Data.DataRelation>((System.Data.DataRelation a) => ((System.Predicate<System.Data.DataRelation>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a)));
        }
        [System.Runtime.InteropServices.DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, new System.Predicate<System.Data.DataRelation>((System.Data.DataRelation a) => ((System.Predicate<System.Data.DataRelation>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a)));
        }
        /// <summary>
        /// Checks count elements forward from startIndex; startIndex 2 with count 3 checks indexes
        /// 2, 3 and 4.
        /// </summary>
        [System.Runtime.InteropServices.DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, new System.Predicate<System.Data.DataRelation>((System.Data.DataRelation a) => ((System.Predicate<System.Data.DataRelation>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a)));
        }
        /// <summary>
        /// Scans from the end and returns the last match, or null when none matches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(77)]
        public DataRelation FindLast(GenericPredicate match)
        {
            return (DataRelation)System.Array.FindLast(_array,new System.Predicate<System.Data.DataRelation>((System.Data.DataRelation a) => ((System.Predicate<System.Data.DataRelation>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a)));
        }
        [System.Runtime.InteropServices.DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array,new System.Predicate<System.Data.DataRelation>((System.Data.DataRelation a) => ((System.Predicate<System.Data.DataRelation>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a)));
        }
        [System.Runtime.InteropServices.DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, new System.Predicate<System.Data.DataRelation>((System.Data.DataRelation a) => ((System.Predicate<System.Data.DataRelation>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a)));
        }
        /// <summary>
        /// Checks count elements backward ending at startIndex; startIndex 4 with count 2 checks
        /// indexes 4 and 3.
        /// </summary>
        [System.Runtime.InteropServices.DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, new System.Predicate<System.Data.DataRelation>((System.Data.DataRelation a) => ((System.Predicate<System.Data.DataRelation>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a)));
        }
        /// <summary>
        /// Runs the unwrapped Action&lt;System.Data.DataRelation&gt; on each element from index 0
        /// upward; a cast failure throws on the first element.
        /// </summary>
        [System.Runtime.InteropServices.DispId(81)]
        public void ForEach(GenericAction action)
        {
            System.Array.ForEach(_array,new System.Action<System.Data.DataRelation>((System.Data.DataRelation a) => ((System.Action<System.Data.DataRelation>)VallaRel.Common.ClrUtils.UnwrapObject(action))(a)));
        }
        /// <summary>
        /// On an empty array the predicate never runs, so the result is true.
        /// </summary>
        [System.Runtime.InteropServices.DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            return System.Array.TrueForAll(_array,new System.Predicate<System.Data.DataRelation>((System.Data.DataRelation a) => ((System.Predicate<System.Data.DataRelation>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a)));
        }
    }
}
