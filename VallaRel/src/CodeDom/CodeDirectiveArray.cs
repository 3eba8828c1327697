/*
 * Wraps a CodeDirective[] behind the VallaRel IClrObject surface, forwarding most members to the
 * array instance or to the static System.Array methods with the wrapped array as first argument.
 * Elements cross the boundary as CodeDirective wrappers and are cast to the System.CodeDom type
 * before each store or search. The typed-array and System.Array constructors and the conversion
 * operators keep the given array reference, so writes through this wrapper show up in every holder
 * of the same array until Resize swaps in a new one. Predicate and action arguments arrive as
 * VallaRel wrappers and are unwrapped to typed delegates inside each callback.
 */
namespace VallaRel.CodeDom
{
    using System.Runtime.InteropServices;
    using System;
    using System.CodeDom;
    using VallaRel;
    using VallaRel.Common;
    using VallaRel.Collections;
    public class CodeDirectiveArray : IClrObject
    {
        /// <summary>
        /// Can be null when a null array reaches a constructor directly; most members then throw
        /// NullReferenceException or ArgumentNullException, while Clone and Resize accept it.
        /// </summary>
        private System.CodeDom.CodeDirective[] _array;
        public CodeDirectiveArray(System.CodeDom.CodeDirective[] array)
        {
            _array = array;
        }
        /// <summary>
        /// The cast accepts any array whose runtime type converts to CodeDirective[], including
        /// arrays of a derived directive type through array covariance, and throws
        /// InvalidCastException otherwise; the reference is kept, not copied.
        /// </summary>
        public CodeDirectiveArray(System.Array array)
        {
            _array = (System.CodeDom.CodeDirective[])array;
        }
        /// <summary>
        /// Every element starts out null; a negative Capacity throws OverflowException.
        /// </summary>
        public CodeDirectiveArray(int Capacity)
        {
            _array = new System.CodeDom.CodeDirective[Capacity];
        }
        /// <summary>
        /// Handles three shapes: a ClrObject holding a CodeDirectiveArray shares that wrapper's
        /// array, matching the conversion operator below that puts the wrapper itself into a
        /// ClrObject; a ClrObject holding an array is unwrapped and cast to CodeDirective[];
        /// anything else is treated as one directive and placed in a new one-element array. A null
        /// argument throws here, so the conversion operator filters null before calling.
        /// </summary>
        public CodeDirectiveArray(ClrObject array)
        {
            if (array.Unwrap() is CodeDirectiveArray)
                _array = ((CodeDirectiveArray)array.Unwrap())._array;
            else if (array.IsArray)
                _array = (System.CodeDom.CodeDirective[])ClrUtils.UnWrapArray(array);
            else
                _array = new System.CodeDom.CodeDirective[] { (System.CodeDom.CodeDirective)array.Unwrap() };

        }
        /// <summary>
        /// Drops the reference to the array when the wrapper is finalized; nothing else is
        /// released.
        /// </summary>
        ~CodeDirectiveArray()
        {
            _array = null;
        }
        public static implicit operator CodeDirectiveArray(System.CodeDom.CodeDirective[] array)
        {
            if (array == null)
                return null;
            return new CodeDirectiveArray(array);
        }
        /// <summary>
        /// Returns the wrapped array itself, so changes made through the raw array and through this
        /// wrapper are seen by both.
        /// </summary>
        public static implicit operator System.CodeDom.CodeDirective[](CodeDirectiveArray array)
        {
            if (array == null)
                return null;
            return array._array;
        }
        public static implicit operator CodeDirectiveArray(ClrObject array)
        {
            if (array == null)
                return null;
            return new CodeDirectiveArray(array);
        }

        /// <summary>
        /// Puts the wrapper object, not the inner array, into the ClrObject; AsClrObject instead
        /// hands the inner array to ClrUtils.AsClrObject.
        /// </summary>
        public static implicit operator ClrObject(CodeDirectiveArray array)
        {
            if (array == null)
                return null;
            return new ClrObject((object)array);
        }
        /// <summary>
        /// For a single-dimensional array these three report true, false and false: the length is
        /// fixed, elements are writable and access is not synchronized.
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
        /// Widens the int Length, so the value always fits in an int.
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
        /// Always 1, because the wrapped field's type is a single-dimensional array.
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
        /// Same object as SyncRoot, converted through ClrUtils.AsClrObject.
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
        /// Both accessors go through GetValue and SetValue, so an index outside 0 to Length - 1
        /// throws IndexOutOfRangeException.
        /// </summary>
        [DispId(8)]
        public CodeDirective this[int Index]
        {
            get { return GetValue(Index); }
            set { SetValue(value, Index); }
        }
        /// <summary>
        /// The array must already be sorted by the same ordering; a hit returns its index, and a
        /// miss returns the bitwise complement of the insertion point, e.g. a value that belongs
        /// between elements 0 and 1 yields ~1, which is -2.
        /// </summary>
        [DispId(9)]
        public int BinarySearch(CodeDirective value)
        {
            return System.Array.BinarySearch(_array, (System.CodeDom.CodeDirective)value);
        }
        /// <summary>
        /// A null comparer wrapper becomes a null comparer, which System.Array treats as the
        /// default comparer; otherwise the object from the comparer's AsObject does the comparing.
        /// </summary>
        [DispId(10)]
        public int BinarySearch(CodeDirective value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch(_array, (System.CodeDom.CodeDirective)value, comparer == null ? null : comparer.AsObject);
        }
        /// <summary>
        /// Searches only index through index + length - 1, e.g. index 2 and length 3 covers
        /// elements 2, 3 and 4; a range running past the end throws ArgumentException.
        /// </summary>
        [DispId(11)]
        public int BinarySearch(int index, int length, CodeDirective value)
        {
            return System.Array.BinarySearch(_array, index, length, (System.CodeDom.CodeDirective)value);
        }
        [DispId(12)]
        public int BinarySearch(int index, int length, CodeDirective value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, (System.CodeDom.CodeDirective)value, comparer == null ? null : comparer.AsObject);
        }
        /// <summary>
        /// Sets length elements starting at index to null; a range past Length throws rather than
        /// clearing part of it.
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
        public CodeDirectiveArray Clone()
        {
            // A null inner array stays null through the null-conditional, giving a clone that also
            // wraps null.
            return new CodeDirectiveArray((System.CodeDom.CodeDirective[])_array?.Clone());
        }
        /// <summary>
        /// Unlike Copy, either every element is copied or the destination is left unchanged, and
        /// the destination's element type must be CodeDirective or a base of it.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, VallaRel.Array destinationArray, int destinationIndex, int length)
        {
            System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }
        /// <summary>
        /// Copies the first length elements into the start of destinationArray.
        /// </summary>
        [DispId(16)]
        public void Copy(VallaRel.Array destinationArray, int length)
        {
            System.Array.Copy(_array, destinationArray, length);
        }
        [DispId(17)]
        public void Copy(VallaRel.Array destinationArray, long length)
        {
            System.Array.Copy(_array, destinationArray, length);
        }
        [DispId(18)]
        public void Copy(int sourceIndex, VallaRel.Array destinationArray, int destinationIndex, int length)
        {
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }
        [DispId(19)]
        public void Copy(long sourceIndex, VallaRel.Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }
        /// <summary>
        /// index is the destination position where element 0 lands, e.g. three elements with index
        /// 2 fill destination slots 2 to 4, so the destination needs at least five slots.
        /// </summary>
        [DispId(20)]
        public void CopyTo(VallaRel.Array array, int index)
        {
            _array.CopyTo(array, index);
        }
        [DispId(21)]
        public void CopyTo(VallaRel.Array array, long index)
        {
            _array.CopyTo(array, index);
        }
        [DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
        }
        [DispId(23)]
        public VallaRel.ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<VallaRel.ICloneable>(_array);
        }
        [DispId(24)]
        public VallaRel.Collections.IList AsIList()
        {
            return ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
        }
        [DispId(25)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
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
        /// <summary>
        /// Only dimension 0 is valid for this single-dimensional array; for a three-element array
        /// GetLowerBound(0) is 0 and GetUpperBound(0) is 2.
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
        /// The inner cast recovers the CodeDom type from the object System.Array returns, and the
        /// outer cast converts it into the CodeDirective wrapper.
        /// </summary>
        [DispId(30)]
        public CodeDirective GetValue(int index)
        {
            return (CodeDirective)(System.CodeDom.CodeDirective)_array.GetValue(index);
        }
        [DispId(31)]
        public CodeDirective GetValue(long index)
        {
            return (CodeDirective)(System.CodeDom.CodeDirective)_array.GetValue(index);
        }
        /// <summary>
        /// indices converts to int[] and must hold one entry per dimension, which here means
        /// exactly one.
        /// </summary>
        [DispId(32)]
        public CodeDirective GetValue(Int32Array indices)
        {
            return (CodeDirective)(System.CodeDom.CodeDirective)_array.GetValue((int[])indices);
        }
        [DispId(33)]
        public CodeDirective GetValue(Int64Array indices)
        {
            return (CodeDirective)(System.CodeDom.CodeDirective)_array.GetValue((long[])indices);
        }
        [DispId(34)]
        public CodeDirective GetValue(int index1, int index2)
        {
            return (CodeDirective)(System.CodeDom.CodeDirective)_array.GetValue(index1, index2);
        }
        [DispId(35)]
        public CodeDirective GetValue(long index1, long index2)
        {
            return (CodeDirective)(System.CodeDom.CodeDirective)_array.GetValue(index1, index2);
        }
        [DispId(36)]
        public CodeDirective GetValue(int index1, int index2, int index3)
        {
            return (CodeDirective)(System.CodeDom.CodeDirective)_array.GetValue(index1, index2, index3);
        }
        [DispId(37)]
        public CodeDirective GetValue(long index1, long index2, long index3)
        {
            return (CodeDirective)(System.CodeDom.CodeDirective)_array.GetValue(index1, index2, index3);
        }
        /// <summary>
        /// Compares elements with their Equals and returns -1 when none matches; the overloads
        /// below narrow the search to startIndex onward, or to count elements from startIndex.
        /// </summary>
        [DispId(38)]
        public int IndexOf(CodeDirective value)
        {
            return System.Array.IndexOf(_array, (System.CodeDom.CodeDirective)value);
        }
        [DispId(39)]
        public int IndexOf(CodeDirective value, int startIndex)
        {
            return System.Array.IndexOf(_array, (System.CodeDom.CodeDirective)value, startIndex);
        }
        [DispId(40)]
        public int IndexOf(CodeDirective value, int startIndex, int count)
        {
            return System.Array.IndexOf(_array, (System.CodeDom.CodeDirective)value, startIndex, count);
        }
        /// <summary>
        /// Array.Initialize only runs value-type constructors, so the elements of this
        /// reference-type array stay as they are.
        /// </summary>
        [DispId(41)]
        public void Initialize()
        {
           _array.Initialize();
        }
        [DispId(42)]
        public int LastIndexOf(CodeDirective value)
        {
            return System.Array.LastIndexOf(_array, (System.CodeDom.CodeDirective)value);
        }
        /// <summary>
        /// Searches backward from startIndex toward index 0; with count it examines count elements
        /// ending at startIndex, e.g. startIndex 5 and count 3 checks 5, 4 and 3.
        /// </summary>
        [DispId(43)]
        public int LastIndexOf(CodeDirective value, int startIndex)
        {
            return System.Array.LastIndexOf(_array, (System.CodeDom.CodeDirective)value, startIndex);
        }
        [DispId(44)]
        public int LastIndexOf(CodeDirective value, int startIndex, int count)
        {
            return System.Array.LastIndexOf(_array, (System.CodeDom.CodeDirective)value, startIndex, count);
        }
        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }
        /// <summary>
        /// Reverses only the given range in place, e.g. [a, b, c, d] with index 1 and length 2
        /// becomes [a, c, b, d].
        /// </summary>
        [DispId(46)]
        public void Reverse(int index, int length)
        {
            System.Array.Reverse(_array, index, length);
        }
        /// <summary>
        /// The wrapper value is cast to the CodeDom type before storing; if the array's runtime
        /// element type is a derived directive type, storing a directive it can't hold throws.
        /// </summary>
        [DispId(47)]
        public void SetValue(CodeDirective value, int index)
        {
            _array.SetValue((System.CodeDom.CodeDirective)value, index);
        }
        [DispId(48)]
        public void SetValue(CodeDirective value, long index)
        {
            _array.SetValue((System.CodeDom.CodeDirective)value, index);
        }
        [DispId(49)]
        public void SetValue(CodeDirective value, Int32Array indices)
        {
            _array.SetValue((System.CodeDom.CodeDirective)value, (int[])indices);
        }
        [DispId(50)]
        public void SetValue(CodeDirective value, Int64Array indices)
        {
            _array.SetValue((System.CodeDom.CodeDirective)value, (long[])indices);
        }
        [DispId(51)]
        public void SetValue(CodeDirective value, int index1, int index2)
        {
            _array.SetValue((System.CodeDom.CodeDirective)value, index1, index2);
        }
        [DispId(52)]
        public void SetValue(CodeDirective value, long index1, long index2)
        {
            _array.SetValue((System.CodeDom.CodeDirective)value, index1, index2);
        }
        [DispId(53)]
        public void SetValue(CodeDirective value, int index1, int index2, int index3)
        {
            _array.SetValue((System.CodeDom.CodeDirective)value, index1, index2, index3);
        }
        [DispId(54)]
        public void SetValue(CodeDirective value, long index1, long index2, long index3)
        {
            _array.SetValue((System.CodeDom.CodeDirective)value, index1, index2, index3);
        }
        /// <summary>
        /// With no comparer, System.Array compares elements through their IComparable
        /// implementation and throws InvalidOperationException if they lack one.
        /// </summary>
        [DispId(55)]
        public void Sort()
        {
            System.Array.Sort(_array);
        }
        /// <summary>
        /// Sorts the passed keys array and reorders items to match; the wrapped array takes no
        /// part, and the same holds for every keys and items overload.
        /// </summary>
        [DispId(56)]
        public void Sort(VallaRel.Array keys, VallaRel.Array items)
        {
            System.Array.Sort(keys, items);
        }
        [DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
        }
        [DispId(58)]
        public void Sort(VallaRel.Array keys, VallaRel.Array items,VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(keys, items, comparer == null ? null : comparer.AsObject);
        }
        [DispId(59)]
        public void Sort(int index, int length)
        {
            System.Array.Sort(_array, index, length);
        }
        [DispId(60)]
        public void Sort(VallaRel.Array keys, VallaRel.Array items, int index, int length)
        {
            System.Array.Sort(keys, items, index, length);
        }
        [DispId(61)]
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
        }
        [DispId(62)]
        public void Sort(VallaRel.Array keys, VallaRel.Array items, int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(keys, items, index, length, comparer == null ? null : comparer.AsObject);
        }
        /// <summary>
        /// Hides object.GetType and reports the runtime type of the wrapped array, which can be an
        /// array of a derived directive type; GetWrappedType returns CodeDirectiveArray's own type.
        /// </summary>
        [DispId(63)]
        public new VallaRel.Type GetType()
        {
            return _array.GetType() as System.Type;
        }
        [DispId(64)]
        public object Unwrap()
        {
            return _array;
        }
        [DispId(65)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_array);
        }
        [DispId(66)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_array);
        }
        [DispId(67)]
        public VallaRel.Array AsArray()
        {
            return (VallaRel.Array)(System.Array)_array;
        }
        /// <summary>
        /// Array.Resize builds a new array, copies the first min(old, new) elements and stores it
        /// back into _array through ref; e.g. three elements resized to 5 keeps elements 0 to 2 and
        /// leaves 3 and 4 null. Holders of the old array, from Unwrap or the conversion operators,
        /// keep the old one. A null inner array is replaced by a new array of newSize, and a
        /// negative size throws.
        /// </summary>
        [DispId(68)]
        public void Resize(int newSize)
        {
           System.Array.Resize(ref _array, newSize);
        }
        [DispId(69)]
        public new System.Type GetWrappedType()
        {
            return base.GetType() as System.Type;
        }
        
        /// <summary>
        /// Array.AsReadOnly returns a view over this same array, so later writes here show through
        /// it.
        /// </summary>
        [DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }
        /// <summary>
        /// Each callback unwraps match and casts it to Predicate&lt;CodeDirective&gt; on every
        /// element visited, throwing InvalidCastException if it holds another delegate type; an
        /// empty array never calls it, so Exists gives false, TrueForAll gives true and FindIndex
        /// gives -1.
        /// </summary>
        [DispId(71)]
        public bool Exists(VallaRel.GenericPredicate match)
        {
            return System.Array.Exists(_array, a => ((System.Predicate<System.CodeDom.CodeDirective>)ClrUtils.UnwrapObject(match))(a));
        }
        [DispId(72)]
        public CodeDirective Find(VallaRel.GenericPredicate match)
        {
            return System.Array.Find(_array, a => ((System.Predicate<System.CodeDom.CodeDirective>)ClrUtils.UnwrapObject(match))(a));
        }
        /// <summary>
        /// The matches land in a new array, which the implicit conversion wraps; no match gives a
        /// zero-length array rather than null.
        /// </summary>
        [DispId(73)]
        public CodeDirectiveArray FindAll(VallaRel.GenericPredicate match)
        {
            return System.Array.FindAll(_array, a => ((System.Predicate<System.CodeDom.CodeDirective>)ClrUtils.UnwrapObject(match))(a));
        }
        [DispId(74)]
        public int FindIndex(VallaRel.GenericPredicate match)
        {
            return System.Array.FindIndex(_array, a => ((System.Predicate<System.CodeDom.CodeDirective>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(75)]
        public int FindIndex(int startIndex, VallaRel.GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, a => ((System.Predicate<System.CodeDom.CodeDirective>)ClrUtils.UnwrapObject(match))(a));
        }
        /// <summary>
        /// Examines elements startIndex to startIndex + count - 1, e.g. startIndex 2 and count 3
        /// checks 2, 3 and 4, and returns -1 when none matches.
        /// </summary>
        [DispId(76)]
        public int FindIndex(int startIndex, int count, VallaRel.GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, a => ((System.Predicate<System.CodeDom.CodeDirective>)ClrUtils.UnwrapObject(match))(a));
        }
        [DispId(77)]
        public CodeDirective FindLast(VallaRel.GenericPredicate match)
        {
            return System.Array.FindLast(_array, a => ((System.Predicate<System.CodeDom.CodeDirective>)ClrUtils.UnwrapObject(match))(a));
        }
        [DispId(78)]
        public int FindLastIndex(VallaRel.GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, a => ((System.Predicate<System.CodeDom.CodeDirective>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(79)]
        public int FindLastIndex(int startIndex, VallaRel.GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, a => ((System.Predicate<System.CodeDom.CodeDirective>)ClrUtils.UnwrapObject(match))(a));
        }
        /// <summary>
        /// Walks backward over count elements ending at startIndex, e.g. startIndex 4 and count 2
        /// checks 4 and then 3.
        /// </summary>
        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, VallaRel.GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, a => ((System.Predicate<System.CodeDom.CodeDirective>)ClrUtils.UnwrapObject(match))(a));
        }

        /// <summary>
        /// action is unwrapped and cast to Action&lt;CodeDirective&gt; once per element, with
        /// elements visited in index order.
        /// </summary>
        [DispId(81)]
        public void ForEach(VallaRel.GenericAction action)
        {
            System.Array.ForEach(_array, a => ((Action<System.CodeDom.CodeDirective>)ClrUtils.UnwrapObject(action))(a));
        }
        [DispId(82)]
        public bool TrueForAll(VallaRel.GenericPredicate match)
        {
            return System.Array.TrueForAll(_array, a => ((System.Predicate<System.CodeDom.CodeDirective>)ClrUtils.UnwrapObject(match))(a));
        }
    } // class CodeDirectiveArray

} // namespace VallaRel.CodeDom
