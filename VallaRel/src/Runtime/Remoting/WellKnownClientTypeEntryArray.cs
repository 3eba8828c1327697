/*
 * Wraps a one-dimensional array of framework WellKnownClientTypeEntry objects behind IClrObject,
 * exposing the System.Array surface member by member. The private array field is the only state.
 * The constructors and the implicit operator from a raw array adopt the caller's array rather than
 * copying it, so writes through SetValue, Sort, Reverse or Clear show up in every other holder of
 * that array, while Resize and Clone produce new arrays. Element access converts between the
 * framework entry and this library's WellKnownClientTypeEntry at every call, and the predicate and
 * action methods unwrap the caller's delegate on each element visit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Runtime.Serialization;
using VallaRel.Reflection;

namespace VallaRel.Runtime.Remoting
{
    public class WellKnownClientTypeEntryArray : IClrObject
    {
        #region helper

        /// <summary>
        /// The single backing array; apart from the constructors and the finalizer, only Resize
        /// replaces it, so references taken earlier through AsArray or Unwrap keep pointing at the
        /// old array after a resize.
        /// </summary>
        private System.Runtime.Remoting.WellKnownClientTypeEntry[] _array;

        #endregion


        #region constructors

        /// <summary>
        /// The cast is the only check on the argument; the resulting array is stored by reference,
        /// not copied.
        /// </summary>
        public WellKnownClientTypeEntryArray(Array array)
        {
            _array = (System.Runtime.Remoting.WellKnownClientTypeEntry[])array;
        }

        public WellKnownClientTypeEntryArray(System.Runtime.Remoting.WellKnownClientTypeEntry[] array)
        {
            _array = array;
        }

        /// <summary>
        /// Creates Capacity slots that all start as null; a negative Capacity makes the array
        /// creation throw OverflowException.
        /// </summary>
        public WellKnownClientTypeEntryArray(int Capacity)
        {
            _array = new System.Runtime.Remoting.WellKnownClientTypeEntry[Capacity];
        }

        /// <summary>
        /// The checks run in a fixed order: an object that already is this wrapper shares its
        /// backing array, an array is unwrapped through ClrUtils.UnWrapArray, and anything else is
        /// treated as a single entry. The wrapper check comes first so a wrapper is never cast to a
        /// lone entry at the end.
        /// </summary>
        public WellKnownClientTypeEntryArray(ClrObject array)
        {

            if (array.Unwrap() is WellKnownClientTypeEntryArray)
            {
                // The two wrappers then share one array, so a change through either is visible to
                // both until one of them is resized.
                _array = (array.Unwrap() as WellKnownClientTypeEntryArray)._array;
                return;
            }
            if (array.IsArray)
            {
                _array = (System.Runtime.Remoting.WellKnownClientTypeEntry[])ClrUtils.UnWrapArray(array);
                return;
            }

            // Fallback for a single object: the cast throws InvalidCastException unless it unwraps
            // to a framework WellKnownClientTypeEntry, and success yields a wrapper of length 1.
            _array = new System.Runtime.Remoting.WellKnownClientTypeEntry[] { (System.Runtime.Remoting.WellKnownClientTypeEntry)array.Unwrap() };
        }

        ~WellKnownClientTypeEntryArray()
        {
            _array = null;
        }

        #endregion


        #region operator

        public static implicit operator WellKnownClientTypeEntryArray(System.Runtime.Remoting.WellKnownClientTypeEntry[] array)
        {
            if (array == null)
            {
                return null;
            }
            // Wraps the caller's array by reference, so the raw array and the wrapper see the same
            // elements.
            return new WellKnownClientTypeEntryArray(array);
        }

        public static implicit operator System.Runtime.Remoting.WellKnownClientTypeEntry[](WellKnownClientTypeEntryArray array)
        {
            if (array == null)
            {
                return null;
            }
            // Returns the backing array itself, the same object AsArray and Unwrap give.
            return array._array;
        }

        public static implicit operator WellKnownClientTypeEntryArray(ClrObject array)
        {
            if (array == null)
            {
                return null;
            }
            return new WellKnownClientTypeEntryArray(array);
        }

        public static implicit operator ClrObject(WellKnownClientTypeEntryArray array)
        {
            if (array == null)
            {
                return null;
            }

            // Wraps this wrapper object in a new ClrObject, whereas AsClrObject passes the bare
            // backing array to the library's conversion.
            return new ClrObject(array);
        }

        #endregion


        #region properties

        /// <summary>
        /// For any array IsFixedSize is true and IsReadOnly and IsSynchronized are false: elements
        /// can be replaced, but the length cannot change in place.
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

        [DispId(4)]
        public long LongLength
        {
            get
            {
                // Widened from the int Length, so the value never exceeds int.MaxValue.
                return _array.Length;
            }
        }

        [DispId(5)]
        public int Rank
        {
            get
            {
                // Always 1, since the field's type is a single-dimension array, so the two- and
                // three-index GetValue and SetValue overloads throw ArgumentException and the
                // Int32Array or Int64Array forms must carry exactly one index.
                return _array.Rank;
            }

        }

        [DispId(6)]
        public Object SyncRoot
        {
            get
            {
                // Array.SyncRoot returns the array itself, so locking on it serializes against any
                // other code that locks the same array; SyncRoot_ gives that object converted
                // through AsClrObject.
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
        /// The getter and setter route through GetValue(int) and SetValue(value, int); SetValue
        /// takes the value before the index.
        /// </summary>
        [DispId(8)]
        public WellKnownClientTypeEntry this[int Index]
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

        #region methods

        [DispId(9)]
        public int BinarySearch(WellKnownClientTypeEntry value)
        {
            // Requires the array to be sorted by the same ordering; on a miss it returns the
            // bitwise complement of the insertion point, so searching an empty array returns ~0,
            // which is -1.
            return System.Array.BinarySearch<System.Runtime.Remoting.WellKnownClientTypeEntry>(_array, (System.Runtime.Remoting.WellKnownClientTypeEntry)value);
        }


        [DispId(10)]
        public int BinarySearch(WellKnownClientTypeEntry value, VallaRel.Collections.IComparer comparer)
        {
            // A null comparer is passed on as null, and Array.BinarySearch then falls back to the
            // elements' own IComparable ordering; otherwise comparer.AsObject supplies the
            // underlying comparer object.
            return System.Array.BinarySearch((System.Array)_array, (object)(System.Runtime.Remoting.WellKnownClientTypeEntry)value, comparer == null ? null : comparer.AsObject);
        }


        [DispId(11)]
        public int BinarySearch(int index, int length, WellKnownClientTypeEntry value)
        {
            // Searches only index through index + length - 1; index 2 and length 3 examine
            // positions 2, 3 and 4, and the insertion point on a miss is still counted from the
            // start of the whole array.
            return System.Array.BinarySearch<System.Runtime.Remoting.WellKnownClientTypeEntry>(_array, index, length, (System.Runtime.Remoting.WellKnownClientTypeEntry)value);
        }


        [DispId(12)]
        public int BinarySearch(int index, int length, WellKnownClientTypeEntry value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.Runtime.Remoting.WellKnownClientTypeEntry)value, comparer == null ? null : comparer.AsObject);
        }


        [DispId(13)]
        public void Clear(int index,int length)
        {
            // Sets length entries starting at index back to null; the array keeps its size.
            System.Array.Clear(_array, index, length);
        }

        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [DispId(14)]
        public WellKnownClientTypeEntryArray Clone()
        {
            return new WellKnownClientTypeEntryArray((System.Runtime.Remoting.WellKnownClientTypeEntry[])_array?.Clone());
        }

        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Unlike Copy, ConstrainedCopy leaves the destination untouched if any element fails
            // to copy.
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            // Copies the first length entries of the backing array into the start of the
            // destination.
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
            // Copies every entry into the destination starting at index, which needs at least
            // Length slots from there on; element references are copied, not the entries
            // themselves.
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
            // The enumerator walks the backing array as it stands; array enumerators do not track
            // versions, so writes during enumeration do not throw.
            return _array.GetEnumerator().Wrap<VallaRel.Collections.IEnumerator>();
        }

        [DispId(23)]
        public ICloneable AsICloneable()
        {
            return _array.Wrap<ICloneable>();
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
            // Equals Length - 1 for dimension 0, so an empty array gives -1; GetLowerBound(0) is
            // always 0 here.
            return _array.GetUpperBound(dimension);
        }

        [DispId(30)]
        public WellKnownClientTypeEntry GetValue(int index)
        {
            // Reads the framework entry and converts it to this library's WellKnownClientTypeEntry
            // through the second cast; an index outside 0 to Length - 1 throws
            // IndexOutOfRangeException.
            return (WellKnownClientTypeEntry)(System.Runtime.Remoting.WellKnownClientTypeEntry)_array.GetValue(index);
        }


        [DispId(31)]
        public WellKnownClientTypeEntry GetValue(long index)
        {
            return (WellKnownClientTypeEntry)(System.Runtime.Remoting.WellKnownClientTypeEntry)_array.GetValue(index);
        }


        [DispId(32)]
        public WellKnownClientTypeEntry GetValue(Int32Array indices)
        {
            // Int32Array is cast to a plain int array before it reaches Array.GetValue.
            return (WellKnownClientTypeEntry)(System.Runtime.Remoting.WellKnownClientTypeEntry)_array.GetValue((int[])indices);
        }

        [DispId(33)]
        public WellKnownClientTypeEntry GetValue(Int64Array indices)
        {
            return (WellKnownClientTypeEntry)(System.Runtime.Remoting.WellKnownClientTypeEntry)_array.GetValue((long[])indices);
        }

        [DispId(34)]
        public WellKnownClientTypeEntry GetValue(int index1, int index2)
        {
            return (WellKnownClientTypeEntry)(System.Runtime.Remoting.WellKnownClientTypeEntry)_array.GetValue(index1, index2);
        }

        [DispId(35)]
        public WellKnownClientTypeEntry GetValue(long index1, long index2)
        {
            return (WellKnownClientTypeEntry)(System.Runtime.Remoting.WellKnownClientTypeEntry)_array.GetValue(index1, index2);
        }

        [DispId(36)]
        public WellKnownClientTypeEntry GetValue(int index1, int index2, int index3)
        {
            return (WellKnownClientTypeEntry)(System.Runtime.Remoting.WellKnownClientTypeEntry)_array.GetValue(index1, index2, index3);
        }

        [DispId(37)]
        public WellKnownClientTypeEntry GetValue(long index1, long index2, long index3)
        {
            return (WellKnownClientTypeEntry)(System.Runtime.Remoting.WellKnownClientTypeEntry)_array.GetValue(index1, index2, index3);
        }

        [DispId(38)]
        public int IndexOf(WellKnownClientTypeEntry value)
        {
            // Returns the first matching position, or -1 when nothing matches.
            return System.Array.IndexOf<System.Runtime.Remoting.WellKnownClientTypeEntry>(_array, (System.Runtime.Remoting.WellKnownClientTypeEntry)value);
        }

        [DispId(39)]
        public int IndexOf(WellKnownClientTypeEntry value, int startIndex)
        {
            return System.Array.IndexOf<System.Runtime.Remoting.WellKnownClientTypeEntry>(_array, (System.Runtime.Remoting.WellKnownClientTypeEntry)value, startIndex);
        }

        [DispId(40)]
        public int IndexOf(WellKnownClientTypeEntry value, int startIndex, int count)
        {
            // Examines count entries from startIndex forward; startIndex 1 and count 2 look at
            // positions 1 and 2 only.
            return System.Array.IndexOf<System.Runtime.Remoting.WellKnownClientTypeEntry>(_array, (System.Runtime.Remoting.WellKnownClientTypeEntry)value, startIndex, count);
        }

        [DispId(41)]
        public void Initialize()
        {
            // Array.Initialize runs value-type constructors only, so for these reference-type
            // entries it leaves the array unchanged.
            _array.Initialize();
        }

        [DispId(42)]
        public int LastIndexOf(WellKnownClientTypeEntry value)
        {
            return System.Array.LastIndexOf<System.Runtime.Remoting.WellKnownClientTypeEntry>(_array, (System.Runtime.Remoting.WellKnownClientTypeEntry)value);
        }

        [DispId(43)]
        public int LastIndexOf(WellKnownClientTypeEntry value,int startIndex)
        {
            // Searches backward from startIndex down to 0, so LastIndexOf(value, 4) can only find
            // positions 0 through 4.
            return System.Array.LastIndexOf<System.Runtime.Remoting.WellKnownClientTypeEntry>(_array, (System.Runtime.Remoting.WellKnownClientTypeEntry)value, startIndex);
        }

        [DispId(44)]
        public int LastIndexOf(WellKnownClientTypeEntry value, int startIndex, int count)
        {
            // count runs backward: startIndex 4 and count 3 examine positions 4, 3 and 2.
            return System.Array.LastIndexOf<System.Runtime.Remoting.WellKnownClientTypeEntry>(_array, (System.Runtime.Remoting.WellKnownClientTypeEntry)value, startIndex, count);
        }

        [DispId(45)]
        public void Reverse()
        {
             System.Array.Reverse(_array);
        }

        [DispId(46)]
        public void Reverse(int index,int length)
        {
            // Reverses only the given span in place; for entries a, b, c, d, Reverse(1, 2) gives
            // a, c, b, d.
            System.Array.Reverse(_array,index,length);        
        }

        [DispId(47)]
        public void SetValue(WellKnownClientTypeEntry value,int index)
        {
            // The entry is converted back to the framework type before storage; since the wrapper
            // shares the array, the write is visible to any holder of the raw array.
            _array.SetValue((System.Runtime.Remoting.WellKnownClientTypeEntry)value, index);
        }

        [DispId(48)]
        public void SetValue(WellKnownClientTypeEntry value, long index)
        {
            _array.SetValue((System.Runtime.Remoting.WellKnownClientTypeEntry)value, index);
        }

        [DispId(49)]
        public void SetValue(WellKnownClientTypeEntry value, Int32Array indices)
        {
            _array.SetValue((System.Runtime.Remoting.WellKnownClientTypeEntry)value, (int[])indices);
        }

        [DispId(50)]
        public void SetValue(WellKnownClientTypeEntry value, Int64Array indices)
        {
            _array.SetValue((System.Runtime.Remoting.WellKnownClientTypeEntry)value, (long[])indices);
        }

        [DispId(51)]
        public void SetValue(WellKnownClientTypeEntry value, int index1, int index2)
        {
            _array.SetValue((System.Runtime.Remoting.WellKnownClientTypeEntry)value, index1, index2);
        }

        [DispId(52)]
        public void SetValue(WellKnownClientTypeEntry value, long index1, long index2)
        {
            _array.SetValue((System.Runtime.Remoting.WellKnownClientTypeEntry)value, index1, index2);
        }

        [DispId(53)]
        public void SetValue(WellKnownClientTypeEntry value, int index1, int index2, int index3)
        {
            _array.SetValue((System.Runtime.Remoting.WellKnownClientTypeEntry)value, index1, index2, index3);
        }

        [DispId(54)]
        public void SetValue(WellKnownClientTypeEntry value, long index1, long index2, long index3)
        {
            _array.SetValue((System.Runtime.Remoting.WellKnownClientTypeEntry)value, index1, index2, index3);
        }

        [DispId(55)]
        public void Sort()
        {
            // Sorts in place with the entries' default ordering; Array.Sort throws
            // InvalidOperationException if the entries cannot be compared that way.
            System.Array.Sort(_array);
        }

        [DispId(56)]
        public void Sort(Array keys,Array items)
        {
            // Both arrays come from the caller and the backing array takes no part: items is
            // reordered to follow the sort of keys.
            System.Array.Sort((System.Array)keys, (System.Array)items);    
        }

        [DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        {
            // A null comparer falls back to default ordering, as in the BinarySearch overloads.
            System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject);
        }

        [DispId(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        }

        [DispId(59)]
        public void Sort(int index,int length)
        {
            // Sorts only length entries starting at index; the rest keep their positions.
            System.Array.Sort(_array,index,length);    
        }

        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

        [DispId(61)]
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject);
        }

        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }

        [DispId(63)]
        public Type GetType()
        {
            // Hides object.GetType and reports the backing array's type, converted to this
            // library's Type.
            return _array.GetType().Wrap<Type>();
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
            return _array;
        }

        [DispId(68)]
        public void Resize(int newSize)
        {
            // Array.Resize allocates a new array, copies the entries that fit and stores it in the
            // field: growing from 3 to 5 keeps the 3 entries and adds two null slots, and
            // shrinking to 2 drops the last one. Holders of the old array, including wrappers that
            // shared it, keep the old one.
            System.Array.Resize(ref _array, newSize);
        }

        [DispId(69)]
        public Type GetWrappedType()
        {
            // base.GetType reports the wrapper class, unlike the hiding GetType above.
            return base.GetType().Wrap<Type>();
        }

        #endregion

        #region Array methods

        [DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            // The read-only collection is a view over the current backing array, so later SetValue
            // or Sort calls show through it, though a Resize does not.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly<System.Runtime.Remoting.WellKnownClientTypeEntry>(_array));
        }

        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // Each visit unwraps match again through ClrUtils.UnwrapObject and casts it to a
            // Predicate over the framework entry, so the caller's object must unwrap to that
            // delegate type or the cast throws InvalidCastException on the first element; an empty
            // array never invokes it.
            return System.Array.Exists<System.Runtime.Remoting.WellKnownClientTypeEntry>(_array, new System.Predicate<System.Runtime.Remoting.WellKnownClientTypeEntry>(a =>
            {
                return ((System.Predicate<System.Runtime.Remoting.WellKnownClientTypeEntry>)ClrUtils.UnwrapObject(match)).Invoke(a);
            }));
        }

        [DispId(72)]
        public WellKnownClientTypeEntry Find(GenericPredicate match)
        {
            // Array.Find returns null when no entry matches, and that null goes through the
            // conversion to WellKnownClientTypeEntry.
            return (WellKnownClientTypeEntry)System.Array.Find<System.Runtime.Remoting.WellKnownClientTypeEntry>(_array, new System.Predicate<System.Runtime.Remoting.WellKnownClientTypeEntry>(a =>
            {
               return ((System.Predicate<System.Runtime.Remoting.WellKnownClientTypeEntry>)ClrUtils.UnwrapObject(match)).Invoke(a);
            }));
        }

        [DispId(73)]
        public WellKnownClientTypeEntryArray FindAll(GenericPredicate match)
        {
            // Array.FindAll always builds a new array, empty when nothing matches, and the cast
            // wraps that new array, so the result does not share storage with this wrapper.
            return (WellKnownClientTypeEntryArray)System.Array.FindAll<System.Runtime.Remoting.WellKnownClientTypeEntry>(_array, new System.Predicate<System.Runtime.Remoting.WellKnownClientTypeEntry>(a =>
            {
                return ((System.Predicate<System.Runtime.Remoting.WellKnownClientTypeEntry>)ClrUtils.UnwrapObject(match)).Invoke(a);
            }));
        }

        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            // Returns -1 when no entry matches.
            return System.Array.FindIndex<System.Runtime.Remoting.WellKnownClientTypeEntry>(_array, new System.Predicate<System.Runtime.Remoting.WellKnownClientTypeEntry>(a =>
             {
                 return ((System.Predicate<System.Runtime.Remoting.WellKnownClientTypeEntry>)ClrUtils.UnwrapObject(match)).Invoke(a);
             }));
        }

        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex<System.Runtime.Remoting.WellKnownClientTypeEntry>(_array, startIndex, new System.Predicate<System.Runtime.Remoting.WellKnownClientTypeEntry>(a =>
            {
                return ((System.Predicate<System.Runtime.Remoting.WellKnownClientTypeEntry>)ClrUtils.UnwrapObject(match)).Invoke(a);
            }));
        }

        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            // Checks count entries from startIndex forward, so startIndex 2 and count 0 return -1
            // without calling match.
            return System.Array.FindIndex<System.Runtime.Remoting.WellKnownClientTypeEntry>(_array, startIndex, count, new System.Predicate<System.Runtime.Remoting.WellKnownClientTypeEntry>(a =>
            {
                return ((System.Predicate<System.Runtime.Remoting.WellKnownClientTypeEntry>)ClrUtils.UnwrapObject(match)).Invoke(a);
            }));
        }

        [DispId(77)]
        public WellKnownClientTypeEntry FindLast(GenericPredicate match)
        {
            return (WellKnownClientTypeEntry)System.Array.FindLast<System.Runtime.Remoting.WellKnownClientTypeEntry>(_array, new System.Predicate<System.Runtime.Remoting.WellKnownClientTypeEntry>(a =>
            {
                return ((System.Predicate<System.Runtime.Remoting.WellKnownClientTypeEntry>)ClrUtils.UnwrapObject(match)).Invoke(a);
            }));
        }

        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex<System.Runtime.Remoting.WellKnownClientTypeEntry>(_array, new System.Predicate<System.Runtime.Remoting.WellKnownClientTypeEntry>(a =>
            {
                return ((System.Predicate<System.Runtime.Remoting.WellKnownClientTypeEntry>)ClrUtils.UnwrapObject(match)).Invoke(a);
            }));
        }

        [DispId(79)]
        public int FindLastIndex(int startIndex,GenericPredicate match)
        {
            return System.Array.FindLastIndex<System.Runtime.Remoting.WellKnownClientTypeEntry>(_array, startIndex, new System.Predicate<System.Runtime.Remoting.WellKnownClientTypeEntry>(a =>
            {
                return ((System.Predicate<System.Runtime.Remoting.WellKnownClientTypeEntry>)ClrUtils.UnwrapObject(match)).Invoke(a);
            }));
        }

        [DispId(80)]
        public int FindLastIndex(int startIndex,int count,GenericPredicate match)
        {
            // Runs backward: startIndex 5 and count 2 test positions 5 and 4.
            return System.Array.FindLastIndex<System.Runtime.Remoting.WellKnownClientTypeEntry>(_array, startIndex, count, new System.Predicate<System.Runtime.Remoting.WellKnownClientTypeEntry>(a =>
            {
                return ((System.Predicate<System.Runtime.Remoting.WellKnownClientTypeEntry>)ClrUtils.UnwrapObject(match)).Invoke(a);
            }));
        }

        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // The action is unwrapped and cast once per element, in index order from 0.
            System.Array.ForEach<System.Runtime.Remoting.WellKnownClientTypeEntry>(_array, new System.Action<System.Runtime.Remoting.WellKnownClientTypeEntry>(a =>
            {
                ((System.Action<System.Runtime.Remoting.WellKnownClientTypeEntry>)ClrUtils.UnwrapObject(action)).Invoke(a);
            }));
        }

        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // Returns true for an empty array without calling match, and stops at the first entry
            // for which match returns false.
            return System.Array.TrueForAll<System.Runtime.Remoting.WellKnownClientTypeEntry>(_array, new System.Predicate<System.Runtime.Remoting.WellKnownClientTypeEntry>(a =>
            {
                return ((System.Predicate<System.Runtime.Remoting.WellKnownClientTypeEntry>)ClrUtils.UnwrapObject(match)).Invoke(a);
            }));
        }

        #endregion
    }
}
