/*
 * Wraps a one-dimensional array of System.ServiceModel.Configuration BehaviorExtensionElement
 * objects in a class that implements VallaRel.IClrObject. Each public property and method carries
 * a DispId and passes its work to System.Array or to the held array. The field _array is the only
 * state, and most methods read or change that array in place. As a result, every view handed out
 * (Unwrap, the implicit conversion back to an array, AsIList, AsReadOnly, and wrappers built from
 * another wrapper) sees the changes until Resize swaps in a new array. Comparer and delegate
 * arguments arrive as VallaRel wrappers and are unwrapped to their System types just before each
 * call.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.ServiceModel.Configuration;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Collections.ObjectModel;
namespace VallaRel.ServiceModel.Configuration
{
    
    
    public class BehaviorExtensionElementArray : VallaRel.IClrObject
    {
        
        /// <summary>
        /// The held array. Its declared type makes it rank 1. It is null only when a constructor or
        /// Clone was given null, and most members then throw.
        /// </summary>
        private System.ServiceModel.Configuration.BehaviorExtensionElement[] _array;
        
        /// <summary>
        /// The cast succeeds only for a BehaviorExtensionElement[] or an array of a derived element
        /// type; any other array throws InvalidCastException, and null passes through. For a
        /// derived-type array, a later SetValue with a base-type element throws
        /// ArrayTypeMismatchException because of array covariance.
        /// </summary>
        public BehaviorExtensionElementArray(System.Array array)
        {
            _array = ((System.ServiceModel.Configuration.BehaviorExtensionElement[])(array));
        }
        
        /// <summary>
        /// Keeps the caller's array by reference, so the caller and this wrapper change the same
        /// slots.
        /// </summary>
        public BehaviorExtensionElementArray(System.ServiceModel.Configuration.BehaviorExtensionElement[] array)
        {
            _array = array;
        }
        
        /// <summary>
        /// Allocates Capacity slots, all null. Capacity 0 gives an empty array, and a negative
        /// Capacity throws OverflowException.
        /// </summary>
        public BehaviorExtensionElementArray(int Capacity)
        {
            _array = new System.ServiceModel.Configuration.BehaviorExtensionElement[Capacity];
        }
        
        /// <summary>
        /// Tries three sources in order. If Unwrap yields another wrapper of this type, the new
        /// wrapper shares that wrapper's array instead of copying it. If the ClrObject holds an
        /// array, ClrUtils.UnWrapArray supplies it, and the cast needs a matching element type.
        /// </summary>
        public BehaviorExtensionElementArray(ClrObject array)
        {
            BehaviorExtensionElementArray behaviorExtensionElementArray = (array.Unwrap() as BehaviorExtensionElementArray);
            if ((behaviorExtensionElementArray != null))
            {
                _array = behaviorExtensionElementArray._array;
                return;
            }
            if (array.IsArray)
            {
                _array = ((System.ServiceModel.Configuration.BehaviorExtensionElement[])(VallaRel.Common.ClrUtils.UnWrapArray(array)));
                return;
            }
            // Any other value becomes a one-element array. For example, a ClrObject around a
            // single element gives Length 1, with that element at index 0.
            _array = new System.ServiceModel.Configuration.BehaviorExtensionElement[] {
                    ((System.ServiceModel.Configuration.BehaviorExtensionElement)(array.Unwrap()))};
        }
        
        ~BehaviorExtensionElementArray()
        {
            _array = null;
        }
        
        /// <summary>
        /// Null maps to null rather than to a wrapper around null; any other array is shared, not
        /// copied.
        /// </summary>
        public static implicit operator BehaviorExtensionElementArray(System.ServiceModel.Configuration.BehaviorExtensionElement[] array)
        {
            if ((array == null))
            {
                return null;
            }
            return new BehaviorExtensionElementArray(array);
        }
        
        /// <summary>
        /// Returns the held array itself, so writes made through the result show up in this
        /// wrapper.
        /// </summary>
        public static implicit operator System.ServiceModel.Configuration.BehaviorExtensionElement[](BehaviorExtensionElementArray array)
        {
            if ((array == null))
            {
                return null;
            }
            return array._array;
        }
        
        public static implicit operator BehaviorExtensionElementArray(ClrObject array)
        {
            if ((array == null))
            {
                return null;
            }
            return new BehaviorExtensionElementArray(array);
        }
        
        /// <summary>
        /// Wraps this wrapper object. SyncRoot_ and AsClrObject, by contrast, wrap the inner array.
        /// </summary>
        public static implicit operator ClrObject(BehaviorExtensionElementArray array)
        {
            if ((array == null))
            {
                return null;
            }
            return new ClrObject(array);
        }
        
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
        
        /// <summary>
        /// For a System.Array, SyncRoot is the array itself, so locking on it locks the same object
        /// that Unwrap returns.
        /// </summary>
        [DispId(6)]
        public object SyncRoot
        {
            get
            {
                return _array.SyncRoot;
            }
        }
        
        [DispId(7)]
        public VallaRel.ClrObject SyncRoot_
        {
            get
            {
                return VallaRel.Common.ClrUtils.AsClrObject(_array.SyncRoot);
            }
        }

        /// <summary>
        /// Routes through GetValue and SetValue with one int index. SetValue takes the value first
        /// and the index second. An index outside 0..Length-1 throws IndexOutOfRangeException.
        /// </summary>
        [DispId(8)]
        public BehaviorExtensionElement this[int Index]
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
        /// The array must already be sorted in default-comparer order, and each element must
        /// implement IComparable. On a hit the result is the index. On a miss it is the bitwise
        /// complement of the first larger element's index. For example, with four elements and a
        /// value between items 1 and 2, the result is ~2 = -3; a value above all four gives ~4 =
        /// -5.
        /// </summary>
        [DispId(9)]
        public int BinarySearch(BehaviorExtensionElement value)
        {
            return System.Array.BinarySearch(_array, ((System.ServiceModel.Configuration.BehaviorExtensionElement)(value)));
        }
        
        /// <summary>
        /// A null comparer stays null, which selects default comparison. Otherwise AsObject must be
        /// a System.Collections.IComparer, or the cast throws InvalidCastException.
        /// </summary>
        [DispId(10)]
        public int BinarySearch(BehaviorExtensionElement value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch(_array, ((System.ServiceModel.Configuration.BehaviorExtensionElement)(value)), ((System.Collections.IComparer)(comparer == null ? null : comparer.AsObject)));
        }
        
        /// <summary>
        /// Only index..index+length-1 is searched, so (2, 3, v) looks at slots 2, 3 and 4. The
        /// returned index still counts from the start of the whole array.
        /// </summary>
        [DispId(11)]
        public int BinarySearch(int index, int length, BehaviorExtensionElement value)
        {
            return System.Array.BinarySearch(_array, index, length, ((System.ServiceModel.Configuration.BehaviorExtensionElement)(value)));
        }
        
        [DispId(12)]
        public int BinarySearch(int index, int length, BehaviorExtensionElement value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, ((System.ServiceModel.Configuration.BehaviorExtensionElement)(value)), ((System.Collections.IComparer)(comparer == null ? null : comparer.AsObject)));
        }
        
        /// <summary>
        /// Sets the range to null without changing Length. For example, Clear(1, 2) on five
        /// elements empties slots 1 and 2. A range past the end throws ArgumentException.
        /// </summary>
        [DispId(13)]
        public void Clear(int index, int length)
        {
            System.Array.Clear(_array, index, length);
        }
        
        /// <summary>
        /// A wrapper holding null yields a clone that also holds null, because of the ?. operator.
        /// </summary>
        [DispId(14)]
        public BehaviorExtensionElementArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new BehaviorExtensionElementArray((System.ServiceModel.Configuration.BehaviorExtensionElement[])_array?.Clone());
        }
        
        /// <summary>
        /// Either copies the whole range or, if it fails, leaves the destination unchanged. Unlike
        /// Copy, it allows no boxing or casting between element types.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, VallaRel.Array destinationArray, int destinationIndex, int length)
        {
            System.Array.ConstrainedCopy(_array, sourceIndex, ((System.Array)(destinationArray)), destinationIndex, length);
        }
        
        /// <summary>
        /// Copies the first length elements, starting at index 0 in both arrays.
        /// </summary>
        [DispId(16)]
        public void Copy(VallaRel.Array destinationArray, int length)
        {
            System.Array.Copy(_array, ((System.Array)(destinationArray)), length);
        }
        
        [DispId(17)]
        public void Copy(VallaRel.Array destinationArray, long length)
        {
            System.Array.Copy(_array, ((System.Array)(destinationArray)), length);
        }
        
        /// <summary>
        /// Copy(1, dest, 0, 2) puts elements 1 and 2 into dest[0] and dest[1]. When the destination
        /// is this same array, overlapping ranges still copy correctly.
        /// </summary>
        [DispId(18)]
        public void Copy(int sourceIndex, VallaRel.Array destinationArray, int destinationIndex, int length)
        {
            System.Array.Copy(_array, sourceIndex, ((System.Array)(destinationArray)), destinationIndex, length);
        }
        
        [DispId(19)]
        public void Copy(long sourceIndex, VallaRel.Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy(_array, sourceIndex, ((System.Array)(destinationArray)), destinationIndex, length);
        }
        
        /// <summary>
        /// The first element lands at index. The destination needs room for Length elements from
        /// there, or ArgumentException is thrown.
        /// </summary>
        [DispId(20)]
        public void CopyTo(VallaRel.Array array, int index)
        {
            _array.CopyTo(((System.Array)(array)), index);
        }
        
        [DispId(21)]
        public void CopyTo(VallaRel.Array array, long index)
        {
            _array.CopyTo(((System.Array)(array)), index);
        }
        
        [DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
        }
        
        [DispId(23)]
        public VallaRel.ICloneable AsICloneable()
        {
            // The wrapped ICloneable is the array itself, so Clone on it gives a new array.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ICloneable>(_array);
        }
        
        /// <summary>
        /// The IList is the array itself. Indexer writes go through to it, while Add, Insert and
        /// Remove throw NotSupportedException because an array's size is fixed.
        /// </summary>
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
        
        /// <summary>
        /// Rank is 1, so 0 is the only valid dimension; any other throws IndexOutOfRangeException.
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
        
        [DispId(28)]
        public int GetLowerBound(int dimension)
        {
            return _array.GetLowerBound(dimension);
        }
        
        /// <summary>
        /// For dimension 0 this is Length-1: 4 for five elements, and -1 for an empty array.
        /// </summary>
        [DispId(29)]
        public int GetUpperBound(int dimension)
        {
            return _array.GetUpperBound(dimension);
        }
        
        /// <summary>
        /// System.Array.GetValue returns object, so the result is cast back to the element type. An
        /// empty slot gives null.
        /// </summary>
        [DispId(30)]
        public BehaviorExtensionElement GetValue(int index)
        {
            return ((BehaviorExtensionElement)((System.ServiceModel.Configuration.BehaviorExtensionElement)(_array.GetValue(index))));
        }
        
        [DispId(31)]
        public BehaviorExtensionElement GetValue(long index)
        {
            return ((BehaviorExtensionElement)((System.ServiceModel.Configuration.BehaviorExtensionElement)(_array.GetValue(index))));
        }
        
        /// <summary>
        /// The indices array needs one entry per rank, which here means exactly one; {3} reads slot
        /// 3.
        /// </summary>
        [DispId(32)]
        public BehaviorExtensionElement GetValue(VallaRel.Int32Array indices)
        {
            return ((BehaviorExtensionElement)((System.ServiceModel.Configuration.BehaviorExtensionElement)(_array.GetValue(((int[])(indices))))));
        }
        
        [DispId(33)]
        public BehaviorExtensionElement GetValue(VallaRel.Int64Array indices)
        {
            return ((BehaviorExtensionElement)((System.ServiceModel.Configuration.BehaviorExtensionElement)(_array.GetValue(((long[])(indices))))));
        }
        
        [DispId(34)]
        public BehaviorExtensionElement GetValue(int index1, int index2)
        {
            return ((BehaviorExtensionElement)((System.ServiceModel.Configuration.BehaviorExtensionElement)(_array.GetValue(index1, index2))));
        }
        
        [DispId(35)]
        public BehaviorExtensionElement GetValue(long index1, long index2)
        {
            return ((BehaviorExtensionElement)((System.ServiceModel.Configuration.BehaviorExtensionElement)(_array.GetValue(index1, index2))));
        }
        
        [DispId(36)]
        public BehaviorExtensionElement GetValue(int index1, int index2, int index3)
        {
            return ((BehaviorExtensionElement)((System.ServiceModel.Configuration.BehaviorExtensionElement)(_array.GetValue(index1, index2, index3))));
        }
        
        [DispId(37)]
        public BehaviorExtensionElement GetValue(long index1, long index2, long index3)
        {
            return ((BehaviorExtensionElement)((System.ServiceModel.Configuration.BehaviorExtensionElement)(_array.GetValue(index1, index2, index3))));
        }
        
        /// <summary>
        /// Compares with Equals and returns the first matching slot, or -1 when none matches.
        /// </summary>
        [DispId(38)]
        public int IndexOf(BehaviorExtensionElement value)
        {
            return System.Array.IndexOf(_array, ((System.ServiceModel.Configuration.BehaviorExtensionElement)(value)));
        }
        
        [DispId(39)]
        public int IndexOf(BehaviorExtensionElement value, int startIndex)
        {
            return System.Array.IndexOf(_array, ((System.ServiceModel.Configuration.BehaviorExtensionElement)(value)), startIndex);
        }
        
        /// <summary>
        /// Searches count slots from startIndex, so (v, 2, 3) checks slots 2, 3 and 4.
        /// </summary>
        [DispId(40)]
        public int IndexOf(BehaviorExtensionElement value, int startIndex, int count)
        {
            return System.Array.IndexOf(_array, ((System.ServiceModel.Configuration.BehaviorExtensionElement)(value)), startIndex, count);
        }
        
        [DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }
        
        /// <summary>
        /// Searches backward from the end and returns the last matching slot, or -1.
        /// </summary>
        [DispId(42)]
        public int LastIndexOf(BehaviorExtensionElement value)
        {
            return System.Array.LastIndexOf(_array, ((System.ServiceModel.Configuration.BehaviorExtensionElement)(value)));
        }
        
        [DispId(43)]
        public int LastIndexOf(BehaviorExtensionElement value, int startIndex)
        {
            return System.Array.LastIndexOf(_array, ((System.ServiceModel.Configuration.BehaviorExtensionElement)(value)), startIndex);
        }
        
        /// <summary>
        /// The search runs backward from startIndex over count slots, so (v, 5, 3) checks slots 5,
        /// 4 and 3.
        /// </summary>
        [DispId(44)]
        public int LastIndexOf(BehaviorExtensionElement value, int startIndex, int count)
        {
            return System.Array.LastIndexOf(_array, ((System.ServiceModel.Configuration.BehaviorExtensionElement)(value)), startIndex, count);
        }
        
        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }
        
        /// <summary>
        /// Reverses only the range in place; Reverse(1, 2) on [a, b, c, d] gives [a, c, b, d].
        /// </summary>
        [DispId(46)]
        public void Reverse(int index, int length)
        {
            System.Array.Reverse(_array, index, length);
        }
        
        /// <summary>
        /// Writes straight into the held array, so every holder of it sees the new value. Passing
        /// null empties the slot.
        /// </summary>
        [DispId(47)]
        public void SetValue(BehaviorExtensionElement value, int index)
        {
            _array.SetValue(((System.ServiceModel.Configuration.BehaviorExtensionElement)(value)), index);
        }
        
        [DispId(48)]
        public void SetValue(BehaviorExtensionElement value, long index)
        {
            _array.SetValue(((System.ServiceModel.Configuration.BehaviorExtensionElement)(value)), index);
        }
        
        [DispId(49)]
        public void SetValue(BehaviorExtensionElement value, VallaRel.Int32Array indices)
        {
            _array.SetValue(((System.ServiceModel.Configuration.BehaviorExtensionElement)(value)), ((int[])(indices)));
        }
        
        [DispId(50)]
        public void SetValue(BehaviorExtensionElement value, VallaRel.Int64Array indices)
        {
            _array.SetValue(((System.ServiceModel.Configuration.BehaviorExtensionElement)(value)), ((long[])(indices)));
        }
        
        [DispId(51)]
        public void SetValue(BehaviorExtensionElement value, int index1, int index2)
        {
            _array.SetValue(((System.ServiceModel.Configuration.BehaviorExtensionElement)(value)), index1, index2);
        }
        
        [DispId(52)]
        public void SetValue(BehaviorExtensionElement value, long index1, long index2)
        {
            _array.SetValue(((System.ServiceModel.Configuration.BehaviorExtensionElement)(value)), index1, index2);
        }
        
        [DispId(53)]
        public void SetValue(BehaviorExtensionElement value, int index1, int index2, int index3)
        {
            _array.SetValue(((System.ServiceModel.Configuration.BehaviorExtensionElement)(value)), index1, index2, index3);
        }
        
        [DispId(54)]
        public void SetValue(BehaviorExtensionElement value, long index1, long index2, long index3)
        {
            _array.SetValue(((System.ServiceModel.Configuration.BehaviorExtensionElement)(value)), index1, index2, index3);
        }
        
        /// <summary>
        /// Uses each element's IComparable and throws InvalidOperationException if one lacks it.
        /// The sort is not stable, so equal elements may change order.
        /// </summary>
        [DispId(55)]
        public void Sort()
        {
            System.Array.Sort(_array);
        }
        
        /// <summary>
        /// Sorts the keys array and moves the items array's entries to match, position by position.
        /// </summary>
        [DispId(56)]
        public void Sort(VallaRel.Array keys, VallaRel.Array items)
        {
            System.Array.Sort(((System.Array)(keys)), ((System.Array)(items)));
        }

        [DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(_array, ((System.Collections.IComparer)(comparer == null ? null : comparer.AsObject)));
        }
        
        [DispId(58)]
        public void Sort(VallaRel.Array keys, VallaRel.Array items, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(((System.Array)(keys)), ((System.Array)(items)), ((System.Collections.IComparer)(comparer == null ? null : comparer.AsObject)));
        }
        
        /// <summary>
        /// Sorts only that range; Sort(0, 3) orders the first three slots and leaves the rest as
        /// they are.
        /// </summary>
        [DispId(59)]
        public void Sort(int index, int length)
        {
            System.Array.Sort(_array, index, length);
        }
        
        [DispId(60)]
        public void Sort(VallaRel.Array keys, VallaRel.Array items, int index, int length)
        {
            System.Array.Sort(((System.Array)(keys)), ((System.Array)(items)), index, length);
        }
        
        [DispId(61)]
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(_array, index, length, ((System.Collections.IComparer)(comparer == null ? null : comparer.AsObject)));
        }
        
        [DispId(62)]
        public void Sort(VallaRel.Array keys, VallaRel.Array items, int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(((System.Array)(keys)), ((System.Array)(items)), index, length, ((System.Collections.IComparer)(comparer == null ? null : comparer.AsObject)));
        }
        
        [DispId(63)]
        public VallaRel.Type GetType()
        {
            return ((Type)(_array.GetType()));
        }
        
        /// <summary>
        /// Returns the live array, not a copy.
        /// </summary>
        [DispId(64)]
        public object Unwrap()
        {
            return _array;
        }
        
        [DispId(65)]
        public VallaRel.IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_array);
        }
        
        [DispId(66)]
        public VallaRel.ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_array);
        }
        
        [DispId(67)]
        public VallaRel.Array AsArray()
        {
            return ((VallaRel.Array)(_array));
        }
        
        /// <summary>
        /// Array.Resize allocates a new array, copies min(old, new) elements, and stores it back
        /// through ref. Growing from 3 to 5 adds two null slots; shrinking from 3 to 2 drops the
        /// last element. Anything that already held the old array keeps that old array, including
        /// Unwrap results, AsIList views and wrappers sharing it. A null _array becomes a fresh
        /// array of newSize, and a negative size throws ArgumentOutOfRangeException.
        /// </summary>
        [DispId(68)]
        public void Resize(int newSize)
        {
            System.Array.Resize(ref _array, newSize);
        }
        
        [DispId(69)]
        public System.Type GetWrappedType()
        {
            return ((Type)(base.GetType()));
        }
        
        /// <summary>
        /// The read-only view sits over the current array, so later SetValue writes show through
        /// it. After a Resize it still reflects the old array.
        /// </summary>
        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }
        
        /// <summary>
        /// Every predicate call unwraps match again and casts it to Predicate of the System element
        /// type. A delegate of another type throws InvalidCastException at the first element. On an
        /// empty array the predicate never runs, so the result is false without any cast.
        /// </summary>
        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            return System.Array.Exists(_array, a => ((System.Predicate<System.ServiceModel.Configuration.BehaviorExtensionElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }
        
        /// <summary>
        /// Returns the first element that matches, or null when none does.
        /// </summary>
        [DispId(72)]
        public BehaviorExtensionElement Find(GenericPredicate match)
        {
            return ((BehaviorExtensionElement)(System.Array.Find(_array, a => ((System.Predicate<System.ServiceModel.Configuration.BehaviorExtensionElement>)ClrUtils.UnwrapObject(match)).Invoke(a))));
        }
        
        /// <summary>
        /// Array.FindAll returns a new array, which the implicit operator turns into a new wrapper
        /// that does not share storage with this one. No match gives Length 0.
        /// </summary>
        [DispId(73)]
        public BehaviorExtensionElementArray FindAll(GenericPredicate match)
        {
            return System.Array.FindAll(_array, a => ((System.Predicate<System.ServiceModel.Configuration.BehaviorExtensionElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }
        
        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex(_array, a => ((System.Predicate<System.ServiceModel.Configuration.BehaviorExtensionElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }
        
        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, a => ((System.Predicate<System.ServiceModel.Configuration.BehaviorExtensionElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }
        
        /// <summary>
        /// Tests count slots from startIndex, so (2, 3, match) tests slots 2, 3 and 4. No match
        /// returns -1.
        /// </summary>
        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, a => ((System.Predicate<System.ServiceModel.Configuration.BehaviorExtensionElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }
        
        [DispId(77)]
        public BehaviorExtensionElement FindLast(GenericPredicate match)
        {
            return ((BehaviorExtensionElement)(System.Array.FindLast(_array, a => ((System.Predicate<System.ServiceModel.Configuration.BehaviorExtensionElement>)ClrUtils.UnwrapObject(match)).Invoke(a))));
        }
        
        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, a => ((System.Predicate<System.ServiceModel.Configuration.BehaviorExtensionElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }
        
        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, a => ((System.Predicate<System.ServiceModel.Configuration.BehaviorExtensionElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }
        
        /// <summary>
        /// Runs backward from startIndex, so (5, 3, match) tests slots 5, 4 and 3.
        /// </summary>
        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, a => ((System.Predicate<System.ServiceModel.Configuration.BehaviorExtensionElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }
        
        /// <summary>
        /// Calls the action on each slot in index order. An exception thrown by the action stops
        /// the loop at that element.
        /// </summary>
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            System.Array.ForEach(_array, a => ((System.Action<System.ServiceModel.Configuration.BehaviorExtensionElement>)ClrUtils.UnwrapObject(action)).Invoke(a));
        }
        
        /// <summary>
        /// Returns true for an empty array, because no element fails.
        /// </summary>
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            return System.Array.TrueForAll(_array, a => ((System.Predicate<System.ServiceModel.Configuration.BehaviorExtensionElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }
    }
}
