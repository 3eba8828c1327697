/*
 * Wraps one System.Windows.Input.TouchPoint[] so that System.Array's instance and static
 * operations can be called on it through the IClrObject dispatch surface, where every public
 * member carries a DispId. Elements are cast between this namespace's TouchPoint and the WPF
 * TouchPoint at each read and write. Comparers, predicates and actions arrive as library wrappers
 * and are unwrapped to their System types before the call. Constructors and conversions share the
 * given array instead of copying it. After construction only Resize and the finalizer assign
 * _array, so every other member works on the same storage.
 */
using System;
using VallaRel;
using VallaRel.Common;
using System.Runtime.InteropServices;
using System.Security.Permissions;
namespace VallaRel.Windows.Input
{
    /// <summary>
    /// DispId values run 0 through 82 in member order; a member added later needs an id not already
    /// taken, since dispatch callers address members by these numbers.
    /// </summary>
    public class TouchPointArray : IClrObject
    {
        
        /// <summary>
        /// The only state. It can be null, for instance when a null System.Array is passed to the
        /// constructor; members that use it then throw.
        /// </summary>
        private System.Windows.Input.TouchPoint[] _array;
        /// <summary>
        /// The cast throws InvalidCastException when the argument is not a TouchPoint[]; the array
        /// is stored, not copied.
        /// </summary>
        public TouchPointArray(System.Array array)
        {
            _array = (System.Windows.Input.TouchPoint[])array;
        }
        /// <summary>
        /// Stores the caller's array by reference, so later writes through either side are seen by
        /// both.
        /// </summary>
        public TouchPointArray(System.Windows.Input.TouchPoint[] array)
        {
            _array = array;
        }
        
        /// <summary>
        /// Every slot starts as null; a negative capacity throws OverflowException from the array
        /// allocation.
        /// </summary>
        public TouchPointArray(int Capacity)
        {
            _array = new System.Windows.Input.TouchPoint[Capacity];
        }
        /// <summary>
        /// Checks three shapes in order. Another TouchPointArray shares that wrapper's array, and
        /// the two see each other's writes until one of them calls Resize. A wrapped array goes
        /// through ClrUtils.UnWrapArray and must cast to TouchPoint[]. Anything else becomes a
        /// single element, so a lone TouchPoint gives an array of length 1 and any other object
        /// throws InvalidCastException.
        /// </summary>
        public TouchPointArray(ClrObject array)
        {
            if ((array.Unwrap() is TouchPointArray ))
            {
                _array = ((array.Unwrap() as TouchPointArray ))._array;
                return;
            }
            else if (array.IsArray)
            {
                _array = (System.Windows.Input.TouchPoint[])ClrUtils.UnWrapArray(array);
                return;
            }
            _array = new System.Windows.Input.TouchPoint[] { (System.Windows.Input.TouchPoint)array.Unwrap() };
        }
        
        ~TouchPointArray()
        {
            _array = null;
        }
        
        /// <summary>
        /// Null maps to null rather than to a wrapper holding null; otherwise the array is shared,
        /// not copied.
        /// </summary>
        public static implicit operator TouchPointArray(System.Windows.Input.TouchPoint[] array)
        {
            if (array == null)
            {
                return null;
            }
            return new TouchPointArray(array);
        }
        /// <summary>
        /// Hands back the wrapped array itself, so the caller can change elements that the wrapper
        /// sees.
        /// </summary>
        public static implicit operator System.Windows.Input.TouchPoint[](TouchPointArray array)
        {
            if (array == null)
            {
                return null;
            }
            return array._array;
        }
        public static implicit operator TouchPointArray(ClrObject array)
        {
            // Typing the null as ClrObject makes both operands ClrObject, so the comparison is
            // resolved against ClrObject rather than through this class's conversions.
            if (array == null as ClrObject )
            {
                return null;
            }
            return new TouchPointArray(array);
        }
        public static implicit operator ClrObject(TouchPointArray array)
        {
            // Both operands are TouchPointArray, which declares no == operator, so this is a plain
            // reference check and does not call the conversion being defined.
            if (array == null as TouchPointArray )
            {
                return null;
            }
            // Wraps this wrapper object, not _array; AsClrObject further down passes the raw array
            // to ClrUtils instead.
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
                // Reads the int Length and widens it, so the result always equals Length.
                return _array.Length;
            }
        }
        [DispId(5)]
        public int Rank
        {
            get
            {
                // Always 1, because _array's static type is a single-dimension array. GetLength,
                // GetLowerBound and GetUpperBound therefore accept only dimension 0, and
                // GetLowerBound(0) returns 0.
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
        /// Returns the same object as SyncRoot, passed through ClrUtils.AsClrObject so that
        /// dispatch callers receive a ClrObject.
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
        /// Routes through the int overloads of GetValue and SetValue, so the TouchPoint conversions
        /// happen there; an index outside 0 to Length-1 throws IndexOutOfRangeException.
        /// </summary>
        [DispId(8)]
        public TouchPoint this[int Index]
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
        /// The array must already be sorted by the same ordering; with no comparer, the elements'
        /// IComparable is used. A miss returns the bitwise complement of the insertion point, e.g.
        /// a value greater than all 3 elements gives ~3 = -4.
        /// </summary>
        [DispId(9)]
        public int BinarySearch(TouchPoint value)
        {
            return System.Array.BinarySearch(_array, (System.Windows.Input.TouchPoint) value);
        }
        [DispId(10)]
        public int BinarySearch(TouchPoint value, VallaRel.Collections.IComparer comparer)
        {
            // A null wrapper becomes a null System comparer, which selects the default comparison;
            // if AsObject is not a System.Collections.IComparer, the cast throws
            // InvalidCastException.
            return System.Array.BinarySearch(_array, (System.Windows.Input.TouchPoint) value, ((System.Collections.IComparer) ( comparer == null   ? null: comparer.AsObject)));
        }
        [DispId(11)]
        public int BinarySearch(int index, int length, TouchPoint value)
        {
            // Searches only index through index+length-1, but the returned index, or its
            // complement, counts from the start of the whole array.
            return System.Array.BinarySearch(_array, index, length, (System.Windows.Input.TouchPoint) value);
        }
        [DispId(12)]
        public int BinarySearch(int index, int length, TouchPoint value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, (System.Windows.Input.TouchPoint) value, ((System.Collections.IComparer) ( comparer == null   ? null: comparer.AsObject)));
        }
        [DispId(13)]
        public void Clear(int index, int length)
        {
            // Sets slots index through index+length-1 to null; the array's length does not change.
            System.Array.Clear(_array, index, length);
        }
        /// <summary>
        /// A null _array yields a new wrapper that also holds null, because of the ?. operator.
        /// </summary>
        [DispId(14)]
        public TouchPointArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new TouchPointArray((System.Windows.Input.TouchPoint[])_array?.Clone());
        }
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Either copies the whole range or leaves destinationArray untouched. It throws
            // ArrayTypeMismatchException when the element types would need a downcast or boxing,
            // where Copy would convert them.
            System.Array.ConstrainedCopy(_array, sourceIndex, ((System.Array) destinationArray), destinationIndex, length);
        }
        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            // Copies from index 0 of _array into index 0 of destinationArray.
            System.Array.Copy(_array, ((System.Array) destinationArray), length);
        }
        [DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy(_array, ((System.Array) destinationArray), length);
        }
        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Overlapping ranges are allowed when destinationArray is _array itself; the copy
            // behaves as if the source were buffered first.
            System.Array.Copy(_array, sourceIndex, ((System.Array) destinationArray), destinationIndex, length);
        }
        [DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy(_array, sourceIndex, ((System.Array) destinationArray), destinationIndex, length);
        }
        [DispId(20)]
        public void CopyTo(Array array, int index)
        {
            // index is the start position in the destination, which must have room for all Length
            // elements from there on.
            _array.CopyTo(((System.Array) array), index);
        }
        [DispId(21)]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo(((System.Array) array), index);
        }
        [DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            // Each call gets a fresh enumerator over the live array, positioned before the first
            // element.
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
        }
        [DispId(23)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(_array);
        }
        [DispId(24)]
        public VallaRel.Collections.IList AsIList()
        {
            // _array itself, not a copy, is passed to ClrUtils.Wrap. As an IList, an array allows
            // setting by index, but Add and Remove throw NotSupportedException because its size is
            // fixed.
            return ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
        }
        [DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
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
        [DispId(30)]
        public TouchPoint GetValue(int index)
        {
            // The first cast unboxes the object from Array.GetValue to the WPF TouchPoint; the
            // second converts it to this namespace's TouchPoint.
            return (TouchPoint)(System.Windows.Input.TouchPoint)_array.GetValue(index);
            
        }
        [DispId(31)]
        public TouchPoint GetValue(long index)
        {
            return (TouchPoint)(System.Windows.Input.TouchPoint)_array.GetValue(index);
            
        }
        [DispId(32)]
        public TouchPoint GetValue(Int32Array indices)
        {
            // Int32Array is converted to int[] first; because Rank is 1, it must hold exactly one
            // index.
            return (TouchPoint)(System.Windows.Input.TouchPoint)_array.GetValue(((int[]) indices));
            
        }
        [DispId(33)]
        public TouchPoint GetValue(Int64Array indices)
        {
            return (TouchPoint)(System.Windows.Input.TouchPoint)_array.GetValue(((long[]) indices));
            
        }
        /// <summary>
        /// The array has rank 1, so this two-index form and the three-index forms, of both GetValue
        /// and SetValue, throw ArgumentException.
        /// </summary>
        [DispId(34)]
        public TouchPoint GetValue(int index1, int index2)
        {
            return (TouchPoint)(System.Windows.Input.TouchPoint)_array.GetValue(index1, index2);
            
        }
        [DispId(35)]
        public TouchPoint GetValue(long index1, long index2)
        {
            return (TouchPoint)(System.Windows.Input.TouchPoint)_array.GetValue(index1, index2);
            
        }
        [DispId(36)]
        public TouchPoint GetValue(int index1, int index2, int index3)
        {
            return (TouchPoint)(System.Windows.Input.TouchPoint)_array.GetValue(index1, index2, index3);
            
        }
        [DispId(37)]
        public TouchPoint GetValue(long index1, long index2, long index3)
        {
            return (TouchPoint)(System.Windows.Input.TouchPoint)_array.GetValue(index1, index2, index3);
            
        }
        [DispId(38)]
        public int IndexOf(TouchPoint value)
        {
            // Matches by Equals and returns -1 when no element matches.
            return System.Array.IndexOf(_array, (System.Windows.Input.TouchPoint) value);
        }
        [DispId(39)]
        public int IndexOf(TouchPoint value, int startIndex)
        {
            return System.Array.IndexOf(_array, (System.Windows.Input.TouchPoint) value, startIndex);
        }
        [DispId(40)]
        public int IndexOf(TouchPoint value, int startIndex, int count)
        {
            // Covers startIndex through startIndex+count-1; e.g. startIndex 2 and count 3 checks
            // slots 2, 3 and 4.
            return System.Array.IndexOf(_array, (System.Windows.Input.TouchPoint) value, startIndex, count);
        }
        [DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }
        [DispId(42)]
        public int LastIndexOf(TouchPoint value)
        {
            return System.Array.LastIndexOf(_array, (System.Windows.Input.TouchPoint) value);
        }
        [DispId(43)]
        public int LastIndexOf(TouchPoint value, int startIndex)
        {
            // Searches backward from startIndex down to index 0.
            return System.Array.LastIndexOf(_array, (System.Windows.Input.TouchPoint) value, startIndex);
        }
        [DispId(44)]
        public int LastIndexOf(TouchPoint value, int startIndex, int count)
        {
            // Runs backward over count slots ending at startIndex; e.g. startIndex 4 and count 3
            // checks slots 4, 3 and 2.
            return System.Array.LastIndexOf(_array, (System.Windows.Input.TouchPoint) value, startIndex, count);
        }
        [DispId(45)]
        public void Reverse()
        {
            // Reverses in place, so every holder of the same array sees the new order.
            System.Array.Reverse(_array);
        }
        [DispId(46)]
        public void Reverse(int index, int length)
        {
            System.Array.Reverse(_array, index, length);
        }
        [DispId(47)]
        public void SetValue(TouchPoint value, int index)
        {
            // Converts the incoming wrapper to the WPF TouchPoint before storing it.
            _array.SetValue((System.Windows.Input.TouchPoint) value, index);
        }
        [DispId(48)]
        public void SetValue(TouchPoint value, long index)
        {
            _array.SetValue((System.Windows.Input.TouchPoint) value, index);
        }
        [DispId(49)]
        public void SetValue(TouchPoint value, Int32Array indices)
        {
            _array.SetValue((System.Windows.Input.TouchPoint) value, ((int[]) indices));
        }
        [DispId(50)]
        public void SetValue(TouchPoint value, Int64Array indices)
        {
            _array.SetValue((System.Windows.Input.TouchPoint) value, ((long[]) indices));
        }
        [DispId(51)]
        public void SetValue(TouchPoint value, int index1, int index2)
        {
            _array.SetValue((System.Windows.Input.TouchPoint) value, index1, index2);
        }
        [DispId(52)]
        public void SetValue(TouchPoint value, long index1, long index2)
        {
            _array.SetValue((System.Windows.Input.TouchPoint) value, index1, index2);
        }
        [DispId(53)]
        public void SetValue(TouchPoint value, int index1, int index2, int index3)
        {
            _array.SetValue((System.Windows.Input.TouchPoint) value, index1, index2, index3);
        }
        [DispId(54)]
        public void SetValue(TouchPoint value, long index1, long index2, long index3)
        {
            _array.SetValue((System.Windows.Input.TouchPoint) value, index1, index2, index3);
        }
        [DispId(55)]
        public void Sort()
        {
            // Sorts by the elements' IComparable, and Array.Sort throws InvalidOperationException
            // when they do not implement it. The sort is not stable, so equal elements may change
            // their relative order.
            System.Array.Sort(_array);
        }
        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // Works only on the two arrays passed in and never reads _array. items is reordered to
            // follow keys, and a null items sorts keys alone.
            System.Array.Sort(((System.Array) keys), ((System.Array) items));
        }
        [DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(_array, ((System.Collections.IComparer) ( comparer == null   ? null: comparer.AsObject)));
        }
        [DispId(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(((System.Array) keys), ((System.Array) items), ((System.Collections.IComparer) ( comparer == null   ? null: comparer.AsObject)));
        }
        [DispId(59)]
        public void Sort(int index, int length)
        {
            // Sorts only index through index+length-1, leaving the other slots in place.
            System.Array.Sort(_array, index, length);
        }
        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort(((System.Array) keys), ((System.Array) items), index, length);
        }
        [DispId(61)]
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(_array, index, length, ((System.Collections.IComparer) ( comparer == null   ? null: comparer.AsObject)));
        }
        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(((System.Array) keys), ((System.Array) items), index, length, ((System.Collections.IComparer) ( comparer == null   ? null: comparer.AsObject)));
        }
        [DispId(63)]
        public Type GetType()
        {
            // Returns the type of the wrapped array, hiding object.GetType; GetWrappedType further
            // down returns the wrapper's own type.
            return _array.GetType();
        }
        [DispId(64)]
        public object Unwrap()
        {
            // Returns the same reference as AsArray and the implicit TouchPoint[] conversion.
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
        public Array AsArray()
        {
            return _array;
        }
        [DispId(68)]
        public void Resize(int newSize)
        {
            // Array.Resize allocates a new array, copies the first min(old, new) elements and
            // assigns it to _array; e.g. growing 3 to 5 leaves slots 3 and 4 null. Anyone still
            // holding the old array, from the TouchPoint[] constructor, a conversion, Unwrap or a
            // sharing wrapper, no longer sees this wrapper's changes. A null _array becomes a
            // fresh array of newSize, and a negative newSize throws ArgumentOutOfRangeException.
            System.Array.Resize(ref _array, newSize);
        }
        [DispId(69)]
        public Type GetWrappedType()
        {
            // base.GetType() is object.GetType, so this returns the runtime type of the wrapper
            // itself: TouchPointArray or a subclass.
            return base.GetType();
        }
        [DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            // The read-only collection is a view over the current array. Element writes through
            // this wrapper show through it, but after Resize it still shows the old array.
            return  ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }
        [DispId(71)]
        public bool Exists(VallaRel.GenericPredicate match)
        {
            // match is unwrapped and cast inside the lambda, so this happens once per element
            // visited. A delegate of another type throws InvalidCastException at the first
            // element; on an empty array it is never checked, and Exists returns false.
            return System.Array.Exists(_array, a => ((System.Predicate<System.Windows.Input.TouchPoint>)ClrUtils.UnwrapObject(match)).Invoke(a));
            
        }
        [DispId(72)]
        public TouchPoint Find(VallaRel.GenericPredicate match)
        {
            // Array.Find yields null when nothing matches, and that null goes through the cast to
            // TouchPoint.
            return (TouchPoint)System.Array.Find(_array, a => ((System.Predicate<System.Windows.Input.TouchPoint>)ClrUtils.UnwrapObject(match)).Invoke(a));
            
        }
        [DispId(73)]
        public TouchPointArray FindAll(VallaRel.GenericPredicate match)
        {
            // FindAll builds a new array, which the implicit conversion wraps, so the result never
            // shares storage with this wrapper; no match gives an empty wrapper rather than null.
            return (TouchPointArray)System.Array.FindAll(_array, a => ((System.Predicate<System.Windows.Input.TouchPoint>)ClrUtils.UnwrapObject(match)).Invoke(a));
            
        }
        [DispId(74)]
        public int FindIndex(VallaRel.GenericPredicate match)
        {
            return System.Array.FindIndex(_array, a => ((System.Predicate<System.Windows.Input.TouchPoint>)ClrUtils.UnwrapObject(match)).Invoke(a));
            
        }
        [DispId(75)]
        public int FindIndex(int startIndex, VallaRel.GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, a => ((System.Predicate<System.Windows.Input.TouchPoint>)ClrUtils.UnwrapObject(match)).Invoke(a));
            
        }
        [DispId(76)]
        public int FindIndex(int startIndex, int count, VallaRel.GenericPredicate match)
        {
            // Searches startIndex through startIndex+count-1 and returns an index into the whole
            // array, or -1.
            return System.Array.FindIndex(_array, startIndex, count, a => ((System.Predicate<System.Windows.Input.TouchPoint>)ClrUtils.UnwrapObject(match)).Invoke(a));
            
        }
        [DispId(77)]
        public TouchPoint FindLast(VallaRel.GenericPredicate match)
        {
            // Scans from the end, so with several matches the one with the highest index is
            // returned.
            return (TouchPoint)System.Array.FindLast(_array, a => ((System.Predicate<System.Windows.Input.TouchPoint>)ClrUtils.UnwrapObject(match)).Invoke(a));
            
        }
        [DispId(78)]
        public int FindLastIndex(VallaRel.GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, a => ((System.Predicate<System.Windows.Input.TouchPoint>)ClrUtils.UnwrapObject(match)).Invoke(a));
            
        }
        [DispId(79)]
        public int FindLastIndex(int startIndex, VallaRel.GenericPredicate match)
        {
            // Searches backward from startIndex down to index 0.
            return System.Array.FindLastIndex(_array, startIndex, a => ((System.Predicate<System.Windows.Input.TouchPoint>)ClrUtils.UnwrapObject(match)).Invoke(a));
            
        }
        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, VallaRel.GenericPredicate match)
        {
            // Searches backward over count slots ending at startIndex; e.g. startIndex 5 and count
            // 3 covers slots 5, 4 and 3.
            return System.Array.FindLastIndex(_array, startIndex, count, a => ((System.Predicate<System.Windows.Input.TouchPoint>)ClrUtils.UnwrapObject(match)).Invoke(a));
            
        }
        [DispId(81)]
        public void ForEach(VallaRel.GenericAction action)
        {
            // action must unwrap to an Action over the WPF TouchPoint; it runs once per element in
            // index order, null slots included.
            System.Array.ForEach(_array, a => ((System.Action<System.Windows.Input.TouchPoint>)ClrUtils.UnwrapObject(action)).Invoke(a));
            
        }
        [DispId(82)]
        public bool TrueForAll(VallaRel.GenericPredicate match)
        {
            // Returns true for an empty array without calling match; otherwise it stops at the
            // first element for which match is false.
            return System.Array.TrueForAll(_array, a => ((System.Predicate<System.Windows.Input.TouchPoint>)ClrUtils.UnwrapObject(match)).Invoke(a));
            
        }

    }

}
