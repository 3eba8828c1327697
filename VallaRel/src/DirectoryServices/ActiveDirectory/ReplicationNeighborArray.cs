/*
 * Wraps a framework ReplicationNeighbor[] so its Array operations can be called as instance
 * members with fixed dispatch identifiers, and each member forwards to the one field _array. The
 * constructors and implicit conversions accept a typed array, an untyped Array, a capacity or a
 * ClrObject. When given an array they store its reference rather than a copy, so the wrapper and
 * its source see each other's writes. Values cross between the VallaRel ReplicationNeighbor type
 * and the framework type by casts, and predicate and action arguments are unwrapped through
 * ClrUtils into framework delegates. Apart from the finalizer, Resize is the only member that
 * replaces _array after construction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Runtime.InteropServices;
using System.Collections;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Data;
using VallaRel.Reflection;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.DirectoryServices.ActiveDirectory
{
    public class ReplicationNeighborArray : IClrObject
    {
        #region Variables
        /// <summary>
        /// The single piece of state that every member reads. After Resize it points to a different
        /// array than any reference handed out earlier by Unwrap, AsArray or the implicit
        /// conversion.
        /// </summary>
        private System.DirectoryServices.ActiveDirectory.ReplicationNeighbor[] _array;
        #endregion

        #region Constructors
        /// <summary>
        /// The cast throws InvalidCastException unless the argument is a ReplicationNeighbor[] or a
        /// covariantly compatible array. A null argument passes through, which leaves _array null.
        /// </summary>
        public ReplicationNeighborArray(System.Array array)
        {
            _array = (System.DirectoryServices.ActiveDirectory.ReplicationNeighbor[])array;
        }

        /// <summary>
        /// Keeps the caller's array by reference, so later writes through either side are visible
        /// to both.
        /// </summary>
        public ReplicationNeighborArray(System.DirectoryServices.ActiveDirectory.ReplicationNeighbor[] array)
        {
            _array = array;
        }

        /// <summary>
        /// Every slot starts as null. A negative capacity makes the array creation throw
        /// OverflowException.
        /// </summary>
        public ReplicationNeighborArray(int Capacity)
        {
            _array = new System.DirectoryServices.ActiveDirectory.ReplicationNeighbor[Capacity];
        }

        /// <summary>
        /// Three cases are tried in order. Another wrapper of this type shares that wrapper's
        /// array. A ClrObject reporting IsArray is unwrapped and cast to the typed array. Anything
        /// else is treated as one element, which gives a new array of length 1.
        /// </summary>
        public ReplicationNeighborArray(ClrObject array)
        {
            if (array.Unwrap() is VallaRel.DirectoryServices.ActiveDirectory.ReplicationNeighborArray)
            {
                _array = (array.Unwrap() as VallaRel.DirectoryServices.ActiveDirectory.ReplicationNeighborArray)._array;
                return;
            }
            // The cast after UnWrapArray throws InvalidCastException if the unwrapped array's
            // element type is not compatible with ReplicationNeighbor.
            if (array.IsArray)
            {
                _array = (System.DirectoryServices.ActiveDirectory.ReplicationNeighbor[])VallaRel.Common.ClrUtils.UnWrapArray(array);
                return;
            }
            // A single non-array value becomes a length-1 array. A value that is not a framework
            // ReplicationNeighbor makes the cast throw.
            _array = new System.DirectoryServices.ActiveDirectory.ReplicationNeighbor[]{ (System.DirectoryServices.ActiveDirectory.ReplicationNeighbor)array.Unwrap() };
        }

        ~ReplicationNeighborArray()
        {
            _array = null;
        }
        #endregion
        #region Operators

        /// <summary>
        /// Null maps to null instead of a wrapper around a null array. This keeps null-ness intact
        /// across the conversion.
        /// </summary>
        public static implicit operator ReplicationNeighborArray(System.DirectoryServices.ActiveDirectory.ReplicationNeighbor[] array)
        {
            if(array == null)
                return null;
            return new ReplicationNeighborArray(array);
        }

        /// <summary>
        /// Returns the wrapped array itself, not a copy, so callers can mutate the wrapper's
        /// contents through it.
        /// </summary>
        public static implicit operator System.DirectoryServices.ActiveDirectory.ReplicationNeighbor[] (ReplicationNeighborArray array)
        {
            if(array == null)
                return null;
            return array._array;
        }

        public static implicit operator ReplicationNeighborArray(ClrObject array)
        {
            // Typing the null as ClrObject makes this a comparison between two ClrObject values.
            if(array == (VallaRel.ClrObject)null)
                return null;
            return new ReplicationNeighborArray(array);
        }

        public static implicit operator ClrObject(ReplicationNeighborArray array)
        {
            if(array == null)
                return null;
            return new ClrObject(array);
        }
        #endregion

        #region Properties
        /// <summary>
        /// The DispId values give each member a fixed dispatch identifier for late-bound callers.
        /// Renumbering or reusing one changes which member such a caller reaches.
        /// </summary>
        [DispId(0)]
        public bool IsFixedSize
        {
            get
            {
                // A framework array always reports a fixed size, which is why growing or shrinking
                // goes through Resize.
                return _array.IsFixedSize;
            }
        }
        
        [DispId(1)]
        public bool IsReadOnly
        {
            get
            {
                // Arrays report false here; element writes are allowed even though the size is
                // fixed.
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
                // Throws NullReferenceException when the wrapper was built from a null array; this
                // holds for every member that dereferences _array.
                return _array.Length;
            }
        }
        
        [DispId(4)]
        public long LongLength
        {
            get
            {
                // The int Length is widened to long, so this matches Length for every array this
                // wrapper can hold.
                return _array.Length;
            }
        }
        
        [DispId(5)]
        public int Rank
        {
            get
            {
                // The field is typed as a one-dimensional array, so this is 1. GetValue and
                // SetValue overloads taking two or three indices are forwarded to Array, which
                // throws ArgumentException for a rank mismatch.
                return _array.Rank;
            }
        }
        
        [DispId(6)]
        public object SyncRoot
        {
            get
            {
                // For a framework array this is the array object itself, so locking on it locks
                // the same object that Unwrap returns.
                return _array.SyncRoot;
            }
        }
        
        [DispId(7)]
        public VallaRel.ClrObject SyncRoot_
        {
            get
            {
                // Exposes the same SyncRoot object wrapped as a ClrObject, for callers that work
                // only with ClrObject.
                return VallaRel.Common.ClrUtils.AsClrObject(_array.SyncRoot);
            }
        }

        /// <summary>
        /// Routes through GetValue(int) and SetValue(value, int), so index checks and element
        /// conversions match those overloads. Note that SetValue takes the value before the index.
        /// </summary>
        [DispId(8)]
	public ReplicationNeighbor this[int Index]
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
        [DispId(9)]
        public int BinarySearch(ReplicationNeighbor value)
        {
            
            // The array must already be sorted by the default comparer. A miss returns the bitwise
            // complement of the insertion point: in a sorted array of two where the value belongs
            // between them, the result is ~1, which is -2.
            return System.Array.BinarySearch<System.DirectoryServices.ActiveDirectory.ReplicationNeighbor>(_array, (System.DirectoryServices.ActiveDirectory.ReplicationNeighbor)value);
        }

        [DispId(10)]
        public int BinarySearch(ReplicationNeighbor value, VallaRel.Collections.IComparer comparer)
        {
            
            // A null comparer is passed on as null, which makes Array fall back to the default
            // comparison. That requires the elements to implement IComparable, or an
            // InvalidOperationException is thrown.
            return System.Array.BinarySearch(_array, (System.DirectoryServices.ActiveDirectory.ReplicationNeighbor)value, (comparer == null ? (System.Collections.IComparer)null : comparer.AsObject));
        }

        [DispId(11)]
        public int BinarySearch(int index, int length, ReplicationNeighbor value)
        {
            
            // Searches only positions index through index+length-1, and that slice must be sorted.
            // A negative result still encodes an insertion point relative to the whole array.
            return System.Array.BinarySearch<System.DirectoryServices.ActiveDirectory.ReplicationNeighbor>(_array, index, length, (System.DirectoryServices.ActiveDirectory.ReplicationNeighbor)value);
        }

        [DispId(12)]
        public int BinarySearch(int index, int length, ReplicationNeighbor value, VallaRel.Collections.IComparer comparer)
        {
            
            return System.Array.BinarySearch(_array, index, length, (System.DirectoryServices.ActiveDirectory.ReplicationNeighbor)value, (comparer == null ? (System.Collections.IComparer)null : comparer.AsObject));
        }

        [DispId(13)]
        public void Clear(int index, int length)
        {
            
            // Sets each slot in the range to null; the array length does not change. For example,
            // Clear(1, 2) on a length-4 array nulls positions 1 and 2.
            System.Array.Clear(_array, index, length);
        }

        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [DispId(14)]
        public ReplicationNeighborArray Clone()
        {
            
            // The null-conditional keeps a wrapper around a null array cloneable, giving another
            // wrapper around null.
            return new ReplicationNeighborArray((System.DirectoryServices.ActiveDirectory.ReplicationNeighbor[])_array?.Clone());
        }

        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            
            // Unlike Copy, a failure part-way leaves the destination unchanged. The destination's
            // element type must accept ReplicationNeighbor without any conversion.
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            
            // Copies the first length elements into the start of destinationArray.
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
            
            // Reads from sourceIndex in the wrapped array and writes from destinationIndex in the
            // destination. Array copies overlapping ranges correctly when the destination is the
            // same array.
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
            
            // Writes every element starting at index in the destination, which must have Length
            // free slots from that index.
            _array.CopyTo((System.Array)array, index);
        }

        [DispId(21)]
        public void CopyTo(Array array, long index)
        {
            
            _array.CopyTo((System.Array)array, index);
        }

        [DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            
            // The enumerator comes from the wrapped array itself. Writes made through SetValue
            // during enumeration are seen by it.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
        }

        [DispId(23)]
        public ICloneable AsICloneable()
        {
            
            // Hands the array itself, not a copy, to ClrUtils.Wrap; AsIList and AsICollection do
            // the same.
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
            
            // With rank 1, dimension 0 is the only valid argument, and it gives the same value as
            // Length.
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
            
            // Returns Length - 1 for dimension 0, so an empty array yields -1. A loop from
            // GetLowerBound to GetUpperBound then runs zero times.
            return _array.GetUpperBound(dimension);
        }

        [DispId(30)]
        public ReplicationNeighbor GetValue(int index)
        {
            
            // The element is read as a framework ReplicationNeighbor and then converted to the
            // VallaRel type. A null slot goes through that conversion as null.
            return (ReplicationNeighbor)(System.DirectoryServices.ActiveDirectory.ReplicationNeighbor)_array.GetValue(index);
        }

        [DispId(31)]
        public ReplicationNeighbor GetValue(long index)
        {
            
            return (ReplicationNeighbor)(System.DirectoryServices.ActiveDirectory.ReplicationNeighbor)_array.GetValue(index);
        }

        [DispId(32)]
        public ReplicationNeighbor GetValue(Int32Array indices)
        {
            
            // The Int32Array is converted to int[] to supply one index per dimension, so it must
            // hold exactly one entry here.
            return (ReplicationNeighbor)(System.DirectoryServices.ActiveDirectory.ReplicationNeighbor)_array.GetValue((int[])indices);
        }

        [DispId(33)]
        public ReplicationNeighbor GetValue(Int64Array indices)
        {
            
            return (ReplicationNeighbor)(System.DirectoryServices.ActiveDirectory.ReplicationNeighbor)_array.GetValue((long[])indices);
        }

        [DispId(34)]
        public ReplicationNeighbor GetValue(int index1, int index2)
        {
            
            return (ReplicationNeighbor)(System.DirectoryServices.ActiveDirectory.ReplicationNeighbor)_array.GetValue(index1, index2);
        }

        [DispId(35)]
        public ReplicationNeighbor GetValue(long index1, long index2)
        {
            
            return (ReplicationNeighbor)(System.DirectoryServices.ActiveDirectory.ReplicationNeighbor)_array.GetValue(index1, index2);
        }

        [DispId(36)]
        public ReplicationNeighbor GetValue(int index1, int index2, int index3)
        {
            
            return (ReplicationNeighbor)(System.DirectoryServices.ActiveDirectory.ReplicationNeighbor)_array.GetValue(index1, index2, index3);
        }

        [DispId(37)]
        public ReplicationNeighbor GetValue(long index1, long index2, long index3)
        {
            
            return (ReplicationNeighbor)(System.DirectoryServices.ActiveDirectory.ReplicationNeighbor)_array.GetValue(index1, index2, index3);
        }

        [DispId(38)]
        public int IndexOf(ReplicationNeighbor value)
        {
            
            // Uses the default equality for the framework type and returns -1 when the value is
            // absent.
            return System.Array.IndexOf<System.DirectoryServices.ActiveDirectory.ReplicationNeighbor>(_array, (System.DirectoryServices.ActiveDirectory.ReplicationNeighbor)value);
        }

        [DispId(39)]
        public int IndexOf(ReplicationNeighbor value, int startIndex)
        {
            
            // Searches forward from startIndex to the end; a startIndex equal to Length is allowed
            // and returns -1.
            return System.Array.IndexOf<System.DirectoryServices.ActiveDirectory.ReplicationNeighbor>(_array, (System.DirectoryServices.ActiveDirectory.ReplicationNeighbor)value, startIndex);
        }

        [DispId(40)]
        public int IndexOf(ReplicationNeighbor value, int startIndex, int count)
        {
            
            return System.Array.IndexOf<System.DirectoryServices.ActiveDirectory.ReplicationNeighbor>(_array, (System.DirectoryServices.ActiveDirectory.ReplicationNeighbor)value, startIndex, count);
        }

        [DispId(41)]
        public void Initialize()
        {
            
            // Array.Initialize only runs value-type constructors, so for this reference-element
            // array it leaves every slot as it is.
            _array.Initialize();
        }

        [DispId(42)]
        public int LastIndexOf(ReplicationNeighbor value)
        {
            
            return System.Array.LastIndexOf<System.DirectoryServices.ActiveDirectory.ReplicationNeighbor>(_array, (System.DirectoryServices.ActiveDirectory.ReplicationNeighbor)value);
        }

        [DispId(43)]
        public int LastIndexOf(ReplicationNeighbor value, int startIndex)
        {
            
            // Searches backward from startIndex toward position 0. For example, with Length 5 and
            // startIndex 2, only positions 2, 1 and 0 are checked.
            return System.Array.LastIndexOf<System.DirectoryServices.ActiveDirectory.ReplicationNeighbor>(_array, (System.DirectoryServices.ActiveDirectory.ReplicationNeighbor)value, startIndex);
        }

        [DispId(44)]
        public int LastIndexOf(ReplicationNeighbor value, int startIndex, int count)
        {
            
            // Covers count elements ending at startIndex, so startIndex - count + 1 must not fall
            // below 0.
            return System.Array.LastIndexOf<System.DirectoryServices.ActiveDirectory.ReplicationNeighbor>(_array, (System.DirectoryServices.ActiveDirectory.ReplicationNeighbor)value, startIndex, count);
        }

        [DispId(45)]
        public void Reverse()
        {
            
            System.Array.Reverse(_array);
        }

        [DispId(46)]
        public void Reverse(int index, int length)
        {
            
            // Reverses only the slice. For example, Reverse(1, 3) on [a,b,c,d,e] gives
            // [a,d,c,b,e].
            System.Array.Reverse(_array, index, length);
        }

        [DispId(47)]
        public void SetValue(ReplicationNeighbor value, int index)
        {
            
            // The VallaRel value is cast to the framework type before storing; the index must lie
            // in 0..Length-1.
            _array.SetValue((System.DirectoryServices.ActiveDirectory.ReplicationNeighbor)value, index);
        }

        [DispId(48)]
        public void SetValue(ReplicationNeighbor value, long index)
        {
            
            _array.SetValue((System.DirectoryServices.ActiveDirectory.ReplicationNeighbor)value, index);
        }

        [DispId(49)]
        public void SetValue(ReplicationNeighbor value, Int32Array indices)
        {
            
            _array.SetValue((System.DirectoryServices.ActiveDirectory.ReplicationNeighbor)value, (int[])indices);
        }

        [DispId(50)]
        public void SetValue(ReplicationNeighbor value, Int64Array indices)
        {
            
            _array.SetValue((System.DirectoryServices.ActiveDirectory.ReplicationNeighbor)value, (long[])indices);
        }

        [DispId(51)]
        public void SetValue(ReplicationNeighbor value, int index1, int index2)
        {
            
            _array.SetValue((System.DirectoryServices.ActiveDirectory.ReplicationNeighbor)value, index1, index2);
        }

        [DispId(52)]
        public void SetValue(ReplicationNeighbor value, long index1, long index2)
        {
            
            _array.SetValue((System.DirectoryServices.ActiveDirectory.ReplicationNeighbor)value, index1, index2);
        }

        [DispId(53)]
        public void SetValue(ReplicationNeighbor value, int index1, int index2, int index3)
        {
            
            _array.SetValue((System.DirectoryServices.ActiveDirectory.ReplicationNeighbor)value, index1, index2, index3);
        }

        [DispId(54)]
        public void SetValue(ReplicationNeighbor value, long index1, long index2, long index3)
        {
            
            _array.SetValue((System.DirectoryServices.ActiveDirectory.ReplicationNeighbor)value, index1, index2, index3);
        }

        [DispId(55)]
        public void Sort()
        {
            
            // Uses the default comparer for the framework type, so elements must be comparable or
            // the sort throws InvalidOperationException. The sort is not stable.
            System.Array.Sort<System.DirectoryServices.ActiveDirectory.ReplicationNeighbor>(_array);
        }

        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            
            // Sorts the two passed arrays, reordering items to follow keys. The wrapped array is
            // not touched unless it is passed in as one of them.
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        [DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        {
            
            // A null comparer falls back to the default comparison, as in BinarySearch.
            System.Array.Sort(_array, (comparer == null ? (System.Collections.IComparer)null : comparer.AsObject));
        }

        [DispId(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
        {
            
            System.Array.Sort((System.Array)keys, (System.Array)items, (comparer == null ? (System.Collections.IComparer)null : comparer.AsObject));
        }

        [DispId(59)]
        public void Sort(int index, int length)
        {
            
            // Sorts only positions index through index+length-1 and leaves the rest in place.
            System.Array.Sort<System.DirectoryServices.ActiveDirectory.ReplicationNeighbor>(_array, index, length);
        }

        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

        [DispId(61)]
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
        {
            
            System.Array.Sort(_array, index, length, (comparer == null ? (System.Collections.IComparer)null : comparer.AsObject));
        }

        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
        {
            
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, (comparer == null ? (System.Collections.IComparer)null : comparer.AsObject));
        }

        [DispId(63)]
        public new Type GetType()
        {
            
            // Hides object.GetType and reports the wrapped array's type rather than this wrapper's
            // type; GetWrappedType gives the wrapper's type.
            return _array.GetType();
        }

        [DispId(64)]
        public new object Unwrap()
        {
            // Returns the live array reference, so changes made by the caller show up in this
            // wrapper until Resize replaces the field.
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
            
            // Returns the same array as Unwrap, typed as System.Array.
            return (System.Array)_array;
        }

        [DispId(68)]
        public void Resize(int newSize)
        {
            
            // Array.Resize allocates a new array, copies min(old, new) elements and assigns it
            // back through ref. For example, growing 3 to 5 keeps the 3 elements and adds 2 nulls,
            // while shrinking to 2 drops the last one. A negative size throws
            // ArgumentOutOfRangeException, and references taken earlier still see the old array.
            System.Array.Resize(ref _array, newSize);
        }

        [DispId(69)]
        public Type GetWrappedType()
        {
            // base.GetType is object's GetType, so this reports the runtime type of the wrapper
            // itself.
            return base.GetType();
        }

        [DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            
            // Array.AsReadOnly builds a view over the same array rather than a copy. Later
            // SetValue calls through this wrapper show through the read-only collection.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly<System.DirectoryServices.ActiveDirectory.ReplicationNeighbor>(_array));
        }

        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            
            // ClrUtils.UnwrapObject is called once per element, inside the delegate. The unwrapped
            // object must be a Predicate of the framework type, or the cast throws
            // InvalidCastException on the first element. Exists stops at the first match and
            // returns false for an empty array.
            return System.Array.Exists<System.DirectoryServices.ActiveDirectory.ReplicationNeighbor>(_array, delegate(System.DirectoryServices.ActiveDirectory.ReplicationNeighbor a){
                return (((System.Predicate<System.DirectoryServices.ActiveDirectory.ReplicationNeighbor>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
            });
        }

        [DispId(72)]
        public ReplicationNeighbor Find(GenericPredicate match)
        {
            
            // Returns the first match, or null when none matches, since null is the default for
            // this reference type.
            return (ReplicationNeighbor)System.Array.Find<System.DirectoryServices.ActiveDirectory.ReplicationNeighbor>(_array, delegate(System.DirectoryServices.ActiveDirectory.ReplicationNeighbor a){
                return (((System.Predicate<System.DirectoryServices.ActiveDirectory.ReplicationNeighbor>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
            });
        }

        [DispId(73)]
        public VallaRel.DirectoryServices.ActiveDirectory.ReplicationNeighborArray FindAll(GenericPredicate match)
        {
            
            // The framework FindAll returns a new array, and the implicit conversion wraps it. The
            // result therefore does not share storage with this wrapper, though the elements
            // themselves are the same objects.
            return System.Array.FindAll<System.DirectoryServices.ActiveDirectory.ReplicationNeighbor>(_array, delegate(System.DirectoryServices.ActiveDirectory.ReplicationNeighbor a){
                return (((System.Predicate<System.DirectoryServices.ActiveDirectory.ReplicationNeighbor>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
            });
        }

        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            
            // Returns the index of the first match, or -1 when none matches.
            return System.Array.FindIndex<System.DirectoryServices.ActiveDirectory.ReplicationNeighbor>(_array, delegate(System.DirectoryServices.ActiveDirectory.ReplicationNeighbor a){
                return (((System.Predicate<System.DirectoryServices.ActiveDirectory.ReplicationNeighbor>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
            });
        }

        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            
            // Checks from startIndex to the end of the array.
            return System.Array.FindIndex<System.DirectoryServices.ActiveDirectory.ReplicationNeighbor>(_array, startIndex, delegate(System.DirectoryServices.ActiveDirectory.ReplicationNeighbor a){
                return (((System.Predicate<System.DirectoryServices.ActiveDirectory.ReplicationNeighbor>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
            });
        }

        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            
            return System.Array.FindIndex<System.DirectoryServices.ActiveDirectory.ReplicationNeighbor>(_array, startIndex, count, delegate(System.DirectoryServices.ActiveDirectory.ReplicationNeighbor a){
                return (((System.Predicate<System.DirectoryServices.ActiveDirectory.ReplicationNeighbor>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
            });
        }

        [DispId(77)]
        public ReplicationNeighbor FindLast(GenericPredicate match)
        {
            
            // Scans from the last element backward and returns the first match found that way, or
            // null.
            return (ReplicationNeighbor)System.Array.FindLast<System.DirectoryServices.ActiveDirectory.ReplicationNeighbor>(_array, delegate(System.DirectoryServices.ActiveDirectory.ReplicationNeighbor a){
                return (((System.Predicate<System.DirectoryServices.ActiveDirectory.ReplicationNeighbor>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
            });
        }

        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            
            return System.Array.FindLastIndex<System.DirectoryServices.ActiveDirectory.ReplicationNeighbor>(_array, delegate(System.DirectoryServices.ActiveDirectory.ReplicationNeighbor a){
                return (((System.Predicate<System.DirectoryServices.ActiveDirectory.ReplicationNeighbor>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
            });
        }

        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            
            // Searches backward from startIndex down to position 0.
            return System.Array.FindLastIndex<System.DirectoryServices.ActiveDirectory.ReplicationNeighbor>(_array, startIndex, delegate(System.DirectoryServices.ActiveDirectory.ReplicationNeighbor a){
                return (((System.Predicate<System.DirectoryServices.ActiveDirectory.ReplicationNeighbor>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
            });
        }

        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            
            // Covers count elements ending at startIndex and moving backward, the same range rule
            // as LastIndexOf with a count.
            return System.Array.FindLastIndex<System.DirectoryServices.ActiveDirectory.ReplicationNeighbor>(_array, startIndex, count, delegate(System.DirectoryServices.ActiveDirectory.ReplicationNeighbor a){
                return (((System.Predicate<System.DirectoryServices.ActiveDirectory.ReplicationNeighbor>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
            });
        }

        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            
            // The action must unwrap to an Action of the framework type. It runs on each element
            // in index order, and an exception it throws stops the loop.
            System.Array.ForEach<System.DirectoryServices.ActiveDirectory.ReplicationNeighbor>(_array, delegate(System.DirectoryServices.ActiveDirectory.ReplicationNeighbor a){
                ((System.Action<System.DirectoryServices.ActiveDirectory.ReplicationNeighbor>)VallaRel.Common.ClrUtils.UnwrapObject(action))(a);
            });
        }

        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            
            // Stops at the first element that fails the predicate. An empty array returns true,
            // because there is nothing to fail.
            return System.Array.TrueForAll<System.DirectoryServices.ActiveDirectory.ReplicationNeighbor>(_array, delegate(System.DirectoryServices.ActiveDirectory.ReplicationNeighbor a){
                return (((System.Predicate<System.DirectoryServices.ActiveDirectory.ReplicationNeighbor>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
            });
        }
        #endregion
    }
}
