/*
 * Wraps a one-dimensional array of System.DirectoryServices.ActiveDirectory.GlobalCatalog so that
 * the operations of System.Array are exposed as numbered dispatch members, with the namespace's
 * own GlobalCatalog type used for values passed in and out. Every member forwards to the single
 * _array field and converts values by casts on the way in and out, so the wrapper holds no state
 * of its own beyond that reference. The constructors and implicit conversions share the caller's
 * array rather than copying it. Writes through the wrapper and through the raw array are therefore
 * seen by both, until Resize swaps in a new array. The generic methods at the end turn a wrapped
 * predicate or action into a framework delegate for the System.Array search helpers.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices.ActiveDirectory;
using System.Linq;
using System.Runtime.InteropServices;
using VallaRel.Collections.ObjectModel;
using VallaRel.Collections;
using VallaRel.Common;


namespace VallaRel.DirectoryServices.ActiveDirectory
{
    public class GlobalCatalogArray : IClrObject
    {
        /// <summary>
        /// The one backing array that every member reads or replaces; it is shared with whoever
        /// passed it in or received it from Unwrap, AsArray or the array conversion.
        /// </summary>
        private System.DirectoryServices.ActiveDirectory.GlobalCatalog[] _array;

        /// <summary>
        /// Casts rather than copies, so the wrapper aliases the given array; an array whose element
        /// type is not GlobalCatalog or derived from it fails here with InvalidCastException.
        /// </summary>
        public GlobalCatalogArray(System.Array array)
        {
            _array = (System.DirectoryServices.ActiveDirectory.GlobalCatalog[])array;
        } 

        public GlobalCatalogArray(System.DirectoryServices.ActiveDirectory.GlobalCatalog[] array)
        {
            _array = array;
        }

        /// <summary>
        /// Creates a fresh array of Capacity slots, all null; a negative Capacity throws
        /// OverflowException from the allocation.
        /// </summary>
        public GlobalCatalogArray(int Capacity)
        {
            _array = new System.DirectoryServices.ActiveDirectory.GlobalCatalog[Capacity];
        }

        /// <summary>
        /// Accepts three shapes of ClrObject: one holding another GlobalCatalogArray, whose backing
        /// array is then shared; one that reports IsArray, whose unwrapped array is cast to
        /// GlobalCatalog[]; and any other, whose single value becomes a one-element array.
        /// </summary>
        public GlobalCatalogArray(ClrObject array)
        {
            if (array.Unwrap() is GlobalCatalogArray)
            {
                _array = (array.Unwrap() as GlobalCatalogArray)._array;
            }
            else if(array.IsArray)
            {
                _array = (System.DirectoryServices.ActiveDirectory.GlobalCatalog[])VallaRel.Common.ClrUtils.UnWrapArray(array);
            }
            else
            {
                // The single value is cast to the framework GlobalCatalog, so a value of any other
                // type throws InvalidCastException here.
                _array = new System.DirectoryServices.ActiveDirectory.GlobalCatalog[] { (System.DirectoryServices.ActiveDirectory.GlobalCatalog)array.Unwrap() };
            }
        }

        ~GlobalCatalogArray() 
        {
            _array = null;
        }

        /// <summary>
        /// Null stays null rather than becoming a wrapper around a null array; otherwise the new
        /// wrapper aliases the given array.
        /// </summary>
        public static implicit operator GlobalCatalogArray(System.DirectoryServices.ActiveDirectory.GlobalCatalog[] array)
        {
            if (array == null)
            {
                return null;
            }
            return new GlobalCatalogArray(array);
        }

        /// <summary>
        /// Hands back the backing array itself, so changes made through the returned array show up
        /// in the wrapper.
        /// </summary>
        public static implicit operator System.DirectoryServices.ActiveDirectory.GlobalCatalog[](GlobalCatalogArray array)
        {
            if (array == null)
            {
                return null;
            }
            return array._array;
        }

        public static implicit operator GlobalCatalogArray(ClrObject array)
        {
            if (array == null)
            {
                return null;
            }

            return new GlobalCatalogArray(array);
        }
        
        /// <summary>
        /// Wraps the wrapper object itself, whereas AsClrObject wraps the raw backing array, so the
        /// two ClrObject values hold different objects.
        /// </summary>
        public static implicit operator ClrObject(GlobalCatalogArray array)
        {
            if (array == null)
            {
                return null;
            }
            return new ClrObject(array);
        }


        /// <summary>
        /// Arrays are always fixed size, so this is always true; Resize changes the length only by
        /// replacing the array.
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
        /// Read from Length, so the value is the int element count widened to long.
        /// </summary>
        [DispId(4)]
        public long LongLength
        {
            get
            {
                return _array.Length;
            }
        }

        /// <summary>
        /// The backing field is a one-dimensional array, so Rank is 1 and the members that take a
        /// dimension accept only 0.
        /// </summary>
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
        /// <summary>
        /// Wraps the same SyncRoot value through ClrUtils.AsClrObject for callers that expect a
        /// ClrObject.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_
        {
            get
            {
                return ClrUtils.AsClrObject(_array.SyncRoot);
            }
        }
        /// <summary>
        /// Routes through GetValue and SetValue with an int index, so the element conversions live
        /// in one place; an index outside 0 to Length - 1 throws IndexOutOfRangeException.
        /// </summary>
        [DispId(8)]
        public GlobalCatalog this[int Index]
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
        /// The array must already be sorted in the same order; a hit returns its index and a miss
        /// returns the bitwise complement of the insertion point, so in a sorted three-element
        /// array a value that belongs between index 0 and 1 returns ~1, which is -2.
        /// </summary>
        [DispId(9)]
        public int BinarySearch(GlobalCatalog value)
        {
            return System.Array.BinarySearch(_array, (System.DirectoryServices.ActiveDirectory.GlobalCatalog)value);
        }
        /// <summary>
        /// A null comparer falls back to the default comparison, which requires the elements to
        /// implement IComparable and otherwise throws InvalidOperationException; a non-null
        /// comparer is passed as its AsObject value.
        /// </summary>
        [DispId(10)]
        public int BinarySearch(GlobalCatalog value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch(_array, (System.DirectoryServices.ActiveDirectory.GlobalCatalog)value, comparer == null ? null : comparer.AsObject);
        }
        /// <summary>
        /// Searches only index through index + length - 1, so index 2 and length 3 search positions
        /// 2, 3 and 4; on a miss the complement is still an absolute index into the whole array.
        /// </summary>
        [DispId(11)]
        public int BinarySearch(int index, int length, GlobalCatalog value)
        {
            return System.Array.BinarySearch(_array, index, length, (System.DirectoryServices.ActiveDirectory.GlobalCatalog)value);
        }
        [DispId(12)]
        public int BinarySearch(int index, int length, GlobalCatalog value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, (System.DirectoryServices.ActiveDirectory.GlobalCatalog)value, comparer == null ? null : comparer.AsObject);
        }
        /// <summary>
        /// Sets length elements from index onward to null; the slots remain, so Length is
        /// unchanged.
        /// </summary>
        [DispId(13)]
        public void Clear(int index, int length)
        {
            System.Array.Clear(_array, index, length);
        }
        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [DispId(14)]
        public GlobalCatalogArray Clone()
        {
            return new GlobalCatalogArray((System.DirectoryServices.ActiveDirectory.GlobalCatalog[])_array?.Clone());
        }
        /// <summary>
        /// Unlike Copy, either every element is copied or the destination is left unchanged, and
        /// the element types must be compatible without casting.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, System.Array destinationArray, int destinationIndex, int length)
        {
            System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }
        /// <summary>
        /// Copies the first length elements of the backing array, starting at index 0, into the
        /// start of destinationArray.
        /// </summary>
        [DispId(16)]
        public void Copy(System.Array destinationArray, int length)
        {
            System.Array.Copy(_array, destinationArray, length);
        }
        [DispId(17)]
        public void Copy(System.Array destinationArray, long length)
        {
            System.Array.Copy(_array, destinationArray, length);
        }
        [DispId(18)]
        public void Copy(int sourceIndex, System.Array destinationArray, int destinationIndex, int length)
        {
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }
        [DispId(19)]
        public void Copy(long sourceIndex, System.Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }
        /// <summary>
        /// index is the start position in the destination, which must have room for all Length
        /// elements from there or ArgumentException is thrown.
        /// </summary>
        [DispId(20)]
        public void CopyTo(System.Array array, int index)
        {
            _array.CopyTo(array, index);
        }
        [DispId(21)]
        public void CopyTo(System.Array array, long index)
        {
            _array.CopyTo(array, index);
        }
        /// <summary>
        /// The array enumerator reads the backing array as it goes, so it sees writes made during
        /// enumeration rather than a snapshot.
        /// </summary>
        [DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
        }
        [DispId(23)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(_array);
        }
        /// <summary>
        /// _array is passed to ClrUtils.Wrap as an IList; arrays are fixed size, so Add, Insert and
        /// Remove on such a list throw NotSupportedException.
        /// </summary>
        [DispId(24)]
        public VallaRel.Collections.IList AsIList()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
        }
        [DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
        }
        /// <summary>
        /// Only dimension 0 is valid for the one-dimensional backing array; any other dimension
        /// throws IndexOutOfRangeException.
        /// </summary>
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
        /// <summary>
        /// The lower bound is 0 and the upper bound is Length - 1, so an empty array reports -1 as
        /// its upper bound.
        /// </summary>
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
        /// The object from Array.GetValue is cast first to the framework GlobalCatalog and then to
        /// the namespace's GlobalCatalog, so a null slot reaches the second cast as null.
        /// </summary>
        [DispId(30)]
        public GlobalCatalog GetValue(int index)
        {
            return (GlobalCatalog)(System.DirectoryServices.ActiveDirectory.GlobalCatalog)(_array.GetValue(index));
        }
        /// <summary>
        /// A long index outside the int range throws ArgumentOutOfRangeException before any element
        /// is read.
        /// </summary>
        [DispId(31)]
        public GlobalCatalog GetValue(long index)
        {
            return (GlobalCatalog)(System.DirectoryServices.ActiveDirectory.GlobalCatalog)(_array.GetValue(index));
        }
        /// <summary>
        /// The Int32Array is cast to int[] and must hold exactly Rank indices, which is one for
        /// this array.
        /// </summary>
        [DispId(32)]
        public GlobalCatalog GetValue(Int32Array indices)
        {
            return (GlobalCatalog)(System.DirectoryServices.ActiveDirectory.GlobalCatalog)(_array.GetValue((int[])indices));
        }
        [DispId(33)]
        public GlobalCatalog GetValue(Int64Array indices)
        {
            return (GlobalCatalog)(System.DirectoryServices.ActiveDirectory.GlobalCatalog)(_array.GetValue((long[])indices));
        }
        /// <summary>
        /// The number of indices must equal Rank, or Array.GetValue throws ArgumentException.
        /// </summary>
        [DispId(34)]
        public GlobalCatalog GetValue(int index1, int index2)
        {
            return (GlobalCatalog)(System.DirectoryServices.ActiveDirectory.GlobalCatalog)(_array.GetValue(index1, index2));
        }
        [DispId(35)]
        public GlobalCatalog GetValue(long index1, long index2)
        {
            return (GlobalCatalog)(System.DirectoryServices.ActiveDirectory.GlobalCatalog)(_array.GetValue(index1, index2));
        }

        [DispId(36)]
        public GlobalCatalog GetValue(int index1, int index2, int index3)
        {
            return (GlobalCatalog)(System.DirectoryServices.ActiveDirectory.GlobalCatalog)(_array.GetValue(index1, index2, index3));
        }
        [DispId(37)]
        public GlobalCatalog GetValue(long index1, long index2, long index3)
        {
            return (GlobalCatalog)(System.DirectoryServices.ActiveDirectory.GlobalCatalog)(_array.GetValue(index1, index2, index3));
        }
        /// <summary>
        /// Compares with the default equality comparer starting at index 0, and returns -1 when
        /// nothing matches, including on an empty array.
        /// </summary>
        [DispId(38)]
        public int IndexOf(GlobalCatalog value)
        {
            return System.Array.IndexOf(_array, (System.DirectoryServices.ActiveDirectory.GlobalCatalog)value);
        }
        [DispId(39)]
        public int IndexOf(GlobalCatalog value, int startIndex)
        {
            return System.Array.IndexOf(_array, (System.DirectoryServices.ActiveDirectory.GlobalCatalog)value, startIndex);
        }
        /// <summary>
        /// Checks count elements starting at startIndex, so startIndex 1 and count 2 look at
        /// positions 1 and 2 only.
        /// </summary>
        [DispId(40)]
        public int IndexOf(GlobalCatalog value, int startIndex, int count)
        {
            return System.Array.IndexOf(_array, (System.DirectoryServices.ActiveDirectory.GlobalCatalog)value, startIndex, count);
        }
        /// <summary>
        /// For an array of reference elements such as this one, Initialize leaves every slot as it
        /// is.
        /// </summary>
        [DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }
        [DispId(42)]
        public int LastIndexOf(GlobalCatalog value)
        {
            return System.Array.LastIndexOf(_array, (System.DirectoryServices.ActiveDirectory.GlobalCatalog)value);
        }
        /// <summary>
        /// Searches backwards from startIndex toward 0, so startIndex 3 checks positions 3, 2, 1
        /// and 0 and returns the highest match.
        /// </summary>
        [DispId(43)]
        public int LastIndexOf(GlobalCatalog value, int startIndex)
        {
            return System.Array.LastIndexOf(_array, (System.DirectoryServices.ActiveDirectory.GlobalCatalog)value, startIndex);
        }
        /// <summary>
        /// Searches the count elements that end at startIndex, so startIndex 4 and count 3 check
        /// positions 4, 3 and 2.
        /// </summary>
        [DispId(44)]
        public int LastIndexOf(GlobalCatalog value, int startIndex, int count)
        {
            return System.Array.LastIndexOf(_array, (System.DirectoryServices.ActiveDirectory.GlobalCatalog)value, startIndex, count);
        }
        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }
        /// <summary>
        /// Reverses only the range, so index 1 and length 3 turn a, b, c, d, e into a, d, c, b, e.
        /// </summary>
        [DispId(46)]
        public void Reverse(int index, int length)
        {
            System.Array.Reverse(_array, index, length);
        }
        /// <summary>
        /// The value comes before the index here, unlike in the indexer, and it is cast to the
        /// framework element type before it is stored.
        /// </summary>
        [DispId(47)]
        public void SetValue(GlobalCatalog value, int index)
        {
            _array.SetValue((System.DirectoryServices.ActiveDirectory.GlobalCatalog)value, index);
        }
        [DispId(48)]
        public void SetValue(GlobalCatalog value, long index)
        {
            _array.SetValue((System.DirectoryServices.ActiveDirectory.GlobalCatalog)value, index);
        }
        [DispId(49)]
        public void SetValue(GlobalCatalog value, Int32Array indices)
        {
            _array.SetValue((System.DirectoryServices.ActiveDirectory.GlobalCatalog)value, (int[])indices);
        }
        [DispId(50)]
        public void SetValue(GlobalCatalog value, Int64Array indices)
        {
            _array.SetValue((System.DirectoryServices.ActiveDirectory.GlobalCatalog)value, (long[])indices);
        }
        [DispId(51)]
        public void SetValue(GlobalCatalog value, int index1, int index2)
        {
            _array.SetValue((System.DirectoryServices.ActiveDirectory.GlobalCatalog)value, index1, index2);
        }
        [DispId(52)]
        public void SetValue(GlobalCatalog value, long index1, long index2)
        {
            _array.SetValue((System.DirectoryServices.ActiveDirectory.GlobalCatalog)value, index1, index2);
        }
        [DispId(53)]
        public void SetValue(GlobalCatalog value, int index1, int index2, int index3)
        {
            _array.SetValue((System.DirectoryServices.ActiveDirectory.GlobalCatalog)value, index1, index2, index3);
        }
        [DispId(54)]
        public void SetValue(GlobalCatalog value, long index1, long index2, long index3)
        {
            _array.SetValue((System.DirectoryServices.ActiveDirectory.GlobalCatalog)value, index1, index2, index3);
        }
        /// <summary>
        /// Sorts in place with the default comparer, which requires IComparable elements; raw
        /// arrays obtained from this wrapper see the new order too.
        /// </summary>
        [DispId(55)]
        public void Sort()
        {
            System.Array.Sort(_array);
        }
        /// <summary>
        /// Sorts the keys array and reorders items to match; the backing array takes part only if
        /// it is passed in as one of the two.
        /// </summary>
        [DispId(56)]
        public void Sort(System.Array keys, System.Array items)
        {
            System.Array.Sort(keys, items);
        }
        [DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
        }
        [DispId(58)]
        public void Sort(System.Array keys, System.Array items, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(keys, items, comparer == null ? null : comparer.AsObject);
        }
        /// <summary>
        /// Sorts only index through index + length - 1; elements outside that range keep their
        /// positions.
        /// </summary>
        [DispId(59)]
        public void Sort(int index, int length)
        {
            System.Array.Sort(_array, index, length);
        }
        [DispId(60)]
        public void Sort(System.Array keys, System.Array items, int index, int length)
        {
            System.Array.Sort(keys, items, index, length);
        }
        [DispId(61)]
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
        }
        [DispId(62)]
        public void Sort(System.Array keys, System.Array items, int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(keys, items, index, length, comparer == null ? null : comparer.AsObject);
        }
        /// <summary>
        /// Hides object.GetType and reports the type of the backing array, whereas GetWrappedType
        /// reports the wrapper's own runtime type.
        /// </summary>
        [DispId(63)]
        public new Type GetType()
        {
            return (Type)(_array.GetType());
        }

        /// <summary>
        /// Returns the backing array itself, the same reference that AsArray and the array
        /// conversion return.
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
        [DispId(66)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_array);
        }
        [DispId(67)]
        public System.Array AsArray()
        {
            return (System.Array)_array;
        }

        /// <summary>
        /// Array.Resize builds a new array, copies across the elements that fit and stores it in
        /// _array. Resize(5) on three elements adds two null slots, Resize(2) drops the last
        /// element, and a negative size throws ArgumentOutOfRangeException. Raw arrays taken
        /// earlier from Unwrap or AsArray keep pointing at the old array.
        /// </summary>
        [DispId(68)]
        public void Resize(int newSize)
        {
            System.Array.Resize<System.DirectoryServices.ActiveDirectory.GlobalCatalog>(ref _array, newSize);
        }

        [DispId(69)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /******************************************************************/
        /*GENERIC ARRAY METHODS                                           */
        /******************************************************************/

        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            // System.Array.AsReadOnly produces a read-only view over the current backing array
            // rather than a copy, and that view is then handed to ClrUtils.Wrap.
            return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly<System.DirectoryServices.ActiveDirectory.GlobalCatalog>(_array));
        }

        /// <summary>
        /// Every element check unwraps match again and casts it to a Predicate of the framework
        /// GlobalCatalog, so a match holding any other delegate type throws InvalidCastException at
        /// the first element; on an empty array the predicate is never touched and Exists returns
        /// false.
        /// </summary>
        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            return System.Array.Exists<System.DirectoryServices.ActiveDirectory.GlobalCatalog>(_array, new Predicate<System.DirectoryServices.ActiveDirectory.GlobalCatalog>((a) => { return ((System.Predicate<System.DirectoryServices.ActiveDirectory.GlobalCatalog>)ClrUtils.UnwrapObject(match)).Invoke(a); }));
        }

        /// <summary>
        /// Returns the first matching element; when nothing matches, Array.Find yields null, and
        /// that null goes through the cast to GlobalCatalog.
        /// </summary>
        [DispId(72)]
        public GlobalCatalog Find(GenericPredicate match)
        {
            return (GlobalCatalog)System.Array.Find<System.DirectoryServices.ActiveDirectory.GlobalCatalog>(_array, new Predicate<System.DirectoryServices.ActiveDirectory.GlobalCatalog>((a) => { return ((System.Predicate<System.DirectoryServices.ActiveDirectory.GlobalCatalog>)ClrUtils.UnwrapObject(match)).Invoke(a); }));
        }

        /// <summary>
        /// Array.FindAll returns a new array of the matches in order, which the implicit conversion
        /// wraps; with no match that array is empty, so the result is a wrapper of length 0 rather
        /// than null, and it never shares the backing array.
        /// </summary>
        [DispId(73)]
        public GlobalCatalogArray FindAll(GenericPredicate match)
        {
            return (GlobalCatalogArray)System.Array.FindAll<System.DirectoryServices.ActiveDirectory.GlobalCatalog>(_array, new Predicate<System.DirectoryServices.ActiveDirectory.GlobalCatalog>((a) => { return ((System.Predicate<System.DirectoryServices.ActiveDirectory.GlobalCatalog>)ClrUtils.UnwrapObject(match)).Invoke(a); }));
        }

        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex<System.DirectoryServices.ActiveDirectory.GlobalCatalog>(_array, new Predicate<System.DirectoryServices.ActiveDirectory.GlobalCatalog>((a) => { return ((System.Predicate<System.DirectoryServices.ActiveDirectory.GlobalCatalog>)ClrUtils.UnwrapObject(match)).Invoke(a); }));
        }

        /// <summary>
        /// Searches from startIndex to the end, so startIndex 2 on five elements checks positions
        /// 2, 3 and 4; -1 means no match.
        /// </summary>
        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex<System.DirectoryServices.ActiveDirectory.GlobalCatalog>(_array, startIndex, new Predicate<System.DirectoryServices.ActiveDirectory.GlobalCatalog>((a) => { return ((System.Predicate<System.DirectoryServices.ActiveDirectory.GlobalCatalog>)ClrUtils.UnwrapObject(match)).Invoke(a); }));
        }

        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex<System.DirectoryServices.ActiveDirectory.GlobalCatalog>(_array, startIndex, count, new Predicate<System.DirectoryServices.ActiveDirectory.GlobalCatalog>((a) => { return ((System.Predicate<System.DirectoryServices.ActiveDirectory.GlobalCatalog>)ClrUtils.UnwrapObject(match)).Invoke(a); }));
        }

        [DispId(77)]
        public GlobalCatalog FindLast(GenericPredicate match)
        {
            return (GlobalCatalog)System.Array.FindLast<System.DirectoryServices.ActiveDirectory.GlobalCatalog>(_array, new Predicate<System.DirectoryServices.ActiveDirectory.GlobalCatalog>((a) => { return ((System.Predicate<System.DirectoryServices.ActiveDirectory.GlobalCatalog>)ClrUtils.UnwrapObject(match)).Invoke(a); }));

        }

        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex<System.DirectoryServices.ActiveDirectory.GlobalCatalog>(_array, new Predicate<System.DirectoryServices.ActiveDirectory.GlobalCatalog>((a) => { return ((System.Predicate<System.DirectoryServices.ActiveDirectory.GlobalCatalog>)ClrUtils.UnwrapObject(match)).Invoke(a); }));
        }

        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex<System.DirectoryServices.ActiveDirectory.GlobalCatalog>(_array, startIndex, new Predicate<System.DirectoryServices.ActiveDirectory.GlobalCatalog>((a) => { return ((System.Predicate<System.DirectoryServices.ActiveDirectory.GlobalCatalog>)ClrUtils.UnwrapObject(match)).Invoke(a); }));
        }

        /// <summary>
        /// Searches backwards over the count elements that end at startIndex, so startIndex 4 and
        /// count 3 check positions 4, 3 and 2.
        /// </summary>
        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex<System.DirectoryServices.ActiveDirectory.GlobalCatalog>(_array, startIndex, count, new Predicate<System.DirectoryServices.ActiveDirectory.GlobalCatalog>((a) => { return ((System.Predicate<System.DirectoryServices.ActiveDirectory.GlobalCatalog>)ClrUtils.UnwrapObject(match)).Invoke(a); }));
        }

        /// <summary>
        /// Runs the unwrapped action once for each element from index 0 upward, unwrapping and
        /// casting action again on every call; an empty array runs nothing.
        /// </summary>
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            System.Array.ForEach<System.DirectoryServices.ActiveDirectory.GlobalCatalog>(_array, new Action<System.DirectoryServices.ActiveDirectory.GlobalCatalog>((a) => { ((System.Action<System.DirectoryServices.ActiveDirectory.GlobalCatalog>)ClrUtils.UnwrapObject(action)).Invoke(a); }));
        }

        /// <summary>
        /// Stops at the first element the predicate rejects; on an empty array it returns true
        /// without calling the predicate.
        /// </summary>
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            return System.Array.TrueForAll<System.DirectoryServices.ActiveDirectory.GlobalCatalog>(_array, new Predicate<System.DirectoryServices.ActiveDirectory.GlobalCatalog>((a) => { return ((System.Predicate<System.DirectoryServices.ActiveDirectory.GlobalCatalog>)ClrUtils.UnwrapObject(match)).Invoke(a); }));
        }
    }
}
