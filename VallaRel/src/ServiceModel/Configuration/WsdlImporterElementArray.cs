/*
 * Wraps a single-dimensional System.ServiceModel.Configuration.WsdlImporterElement array and
 * exposes System.Array operations over it as members tagged with DispId numbers. Every member
 * reads or writes the one _array field. Mutating calls such as SetValue, Sort, Reverse, Clear and
 * Resize act on that shared array, so their effects are visible through any other reference to it.
 * Implicit conversions move between the wrapper, the raw array and VallaRel.ClrObject. A cast
 * converts each element between the System element type and the WsdlImporterElement type used in
 * the signatures, while predicates and actions arrive as wrapped objects and are unwrapped to
 * delegates on each element visit.
 */
using VallaRel.Collections;
using VallaRel.Common;
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;

namespace VallaRel.ServiceModel.Configuration
{
    public class WsdlImporterElementArray : IClrObject
    {
        /// <summary>
        /// The one piece of state. If a constructor stores null here, members that dereference it
        /// throw NullReferenceException, but Clone uses a null-conditional call. Resize replaces
        /// this reference with a new array.
        /// </summary>
        private  System.ServiceModel.Configuration.WsdlImporterElement[] _array;


        /// <summary>
        /// The cast throws InvalidCastException unless the argument is a WsdlImporterElement array,
        /// or an array of a derived element type through array covariance. A null argument passes
        /// the cast and is stored as is. The reference is stored, not copied.
        /// </summary>
        public WsdlImporterElementArray(System.Array array)
        {
            _array = (System.ServiceModel.Configuration.WsdlImporterElement[])array;
        }

        /// <summary>
        /// Stores the caller's reference, so later writes through either the caller's array or this
        /// wrapper are seen by both.
        /// </summary>
        public WsdlImporterElementArray(System.ServiceModel.Configuration.WsdlImporterElement[] array)
        {
            _array = array;
        }

        /// <summary>
        /// Allocates Capacity slots, each null, and a negative Capacity throws OverflowException.
        /// Example: Capacity 3 gives Length 3 with three null elements.
        /// </summary>
        public WsdlImporterElementArray(int Capacity)
        {
            _array = new System.ServiceModel.Configuration.WsdlImporterElement[Capacity];
        }
        
        public WsdlImporterElementArray(VallaRel.ClrObject array)
        {
            // A ClrObject that already holds a wrapper shares that wrapper's array instead of
            // copying it, so both wrappers then see the same writes.
            if (array.Unwrap() is WsdlImporterElementArray)
            {
                _array = (array.Unwrap() as WsdlImporterElementArray)._array;

                return;
            }

            // An array-valued ClrObject is unwrapped by ClrUtils.UnWrapArray and cast, and an
            // array of a non-matching element type throws InvalidCastException.
            if (array.IsArray)
            {
                _array = (System.ServiceModel.Configuration.WsdlImporterElement[])VallaRel.Common.ClrUtils.UnWrapArray((object)array);

                return;
            }

            // Any other value is treated as one element, so the result has Length 1. A value that
            // is not a WsdlImporterElement throws InvalidCastException.
            _array = new System.ServiceModel.Configuration.WsdlImporterElement[] {
                (System.ServiceModel.Configuration.WsdlImporterElement)(array.Unwrap())
            };
        }
        

        ~WsdlImporterElementArray()
        {
            _array = null;
        }

        /// <summary>
        /// null maps to null rather than to a wrapper around null; otherwise the new wrapper shares
        /// the given array.
        /// </summary>
        public static implicit operator WsdlImporterElementArray(System.ServiceModel.Configuration.WsdlImporterElement[] array)
        {
            if (array == null)
            {
                return null;
            }

            return new WsdlImporterElementArray(array);
        }

        /// <summary>
        /// Returns the very array held in _array, so writes to the result change this wrapper's
        /// contents. A later Resize is not reflected in a result taken before it.
        /// </summary>
        public static implicit operator System.ServiceModel.Configuration.WsdlImporterElement[](WsdlImporterElementArray array)
        {
            if (array == null)
            {
                return null;
            }

            return array._array;
        }

        /// <summary>
        /// Goes through the ClrObject constructor, so its three-way resolution applies: an existing
        /// wrapper, then an array, then a single element.
        /// </summary>
        public static implicit operator WsdlImporterElementArray(VallaRel.ClrObject array)
        {
            if (array == null)
            {
                return null;
            }

            return new WsdlImporterElementArray(array);
        }

        /// <summary>
        /// Wraps the wrapper object itself, not the raw array. The first branch of the ClrObject
        /// constructor handles a ClrObject whose unwrapped value is a WsdlImporterElementArray.
        /// </summary>
        public static implicit operator VallaRel.ClrObject(WsdlImporterElementArray array)
        {
            if (array == null)
            {
                return null;
            }

            return new VallaRel.ClrObject((object)array);
        }

        /// <summary>
        /// Always true for an array; the length changes only through Resize, which swaps in a new
        /// array.
        /// </summary>
        [DispId(0)]
        public bool IsFixedSize
        {
            get
            {
                return _array.IsFixedSize;
            }
        }

        /// <summary>
        /// False for an ordinary array, so elements stay writable.
        /// </summary>
        [DispId(1)]
        public bool IsReadOnly
        {
            get
            {
                return _array.IsReadOnly;
            }
        }

        /// <summary>
        /// False for an array; SyncRoot gives the object to lock on.
        /// </summary>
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
        /// Reads the int Length and widens it to long.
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
        /// The wrapped type is a single-dimensional array, so this is 1.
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
        /// The same lock object as SyncRoot, converted by ClrUtils.AsClrObject.
        /// </summary>
        [DispId(7)]
        public VallaRel.ClrObject SyncRoot_
        {
            get
            {
                return  VallaRel.Common.ClrUtils.AsClrObject(_array.SyncRoot);
            }
        }

        /// <summary>
        /// Delegates to the int overloads of GetValue and SetValue, so an index outside 0 to
        /// Length-1 throws IndexOutOfRangeException. The setter passes value first, matching
        /// SetValue's parameter order.
        /// </summary>
        [DispId(8)]
        public WsdlImporterElement this[int Index]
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
        /// Requires the array sorted by the default ordering, and the default comparer needs
        /// elements implementing IComparable or it throws InvalidOperationException. Returns the
        /// match index, or the bitwise complement of the insertion point: searching for b in sorted
        /// [a, c, d] returns ~1, which is -2.
        /// </summary>
        [DispId(9)]
        public int BinarySearch(WsdlImporterElement value)
        {
            return System.Array.BinarySearch<System.ServiceModel.Configuration.WsdlImporterElement>(_array, (System.ServiceModel.Configuration.WsdlImporterElement)value);
        }

        /// <summary>
        /// A null comparer is passed on as null, which makes the search fall back to the default
        /// ordering; otherwise comparer.AsObject supplies the comparer.
        /// </summary>
        [DispId(10)]
        public int BinarySearch(WsdlImporterElement value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch(_array, (System.ServiceModel.Configuration.WsdlImporterElement)value, (comparer == null) ? null : (comparer.AsObject));
        }

        /// <summary>
        /// Searches only index through index+length-1, and a range outside the array throws. A
        /// negative result is the complement of an insertion point inside that range.
        /// </summary>
        [DispId(11)]
        public int BinarySearch(int index, int length, WsdlImporterElement value)
        {
            return System.Array.BinarySearch<System.ServiceModel.Configuration.WsdlImporterElement>(_array, index, length, (System.ServiceModel.Configuration.WsdlImporterElement)value);
        }

        [DispId(12)]
        public int BinarySearch(int index, int length, WsdlImporterElement value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, (System.ServiceModel.Configuration.WsdlImporterElement)value, (comparer == null) ? null : (comparer.AsObject));
        }

        /// <summary>
        /// Sets the range to null and leaves the length unchanged. Example: Clear(1, 2) on five
        /// elements nulls indices 1 and 2.
        /// </summary>
        [DispId(13)]
        public void Clear(int index, int length)
        {
            System.Array.Clear(_array, index, length);
        }

        /// <summary>
        /// A shallow copy: a new array holding the same element references, so changes inside an
        /// element object show through both, but SetValue on one does not. If _array is null, the
        /// null-conditional yields a wrapper around null.
        /// </summary>
        [DispId(14)]
        public WsdlImporterElementArray Clone()
        {
            return new WsdlImporterElementArray((System.ServiceModel.Configuration.WsdlImporterElement[])_array?.Clone());
        }

        /// <summary>
        /// Unlike Copy, either all elements are copied or the destination is left unchanged.
        /// Element types that would need a cast or boxing throw ArrayTypeMismatchException.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, VallaRel.Array destinationArray, int destinationIndex, int length)
        {
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies the first length elements into the start of the destination.
        /// </summary>
        [DispId(16)]
        public void Copy(VallaRel.Array destinationArray, int length)
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        [DispId(17)]
        public void Copy(VallaRel.Array destinationArray, long length)
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        /// <summary>
        /// Source and destination may be the same array; overlapping ranges are copied as if
        /// through a temporary buffer.
        /// </summary>
        [DispId(18)]
        public void Copy(int sourceIndex, VallaRel.Array destinationArray, int destinationIndex, int length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(19)]
        public void Copy(long sourceIndex, VallaRel.Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// index is the position in the destination, which must have room for all Length elements
        /// from there.
        /// </summary>
        [DispId(20)]
        public void CopyTo(VallaRel.Array array, int index)
        {
            _array.CopyTo((System.Array)array, index);
        }

        [DispId(21)]
        public void CopyTo(VallaRel.Array array, long index)
        {
            _array.CopyTo((System.Array)array, index);
        }

        /// <summary>
        /// The enumerator walks the current array from index 0, and ClrUtils.Wrap converts it to
        /// the VallaRel interface.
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
        public WsdlImporterElement GetValue(int index)
        {
            return (WsdlImporterElement)(System.ServiceModel.Configuration.WsdlImporterElement)(_array.GetValue(index));
        }

        [DispId(31)]
        public WsdlImporterElement GetValue(long index)
        {
            return (WsdlImporterElement)(System.ServiceModel.Configuration.WsdlImporterElement)(_array.GetValue(index));
        }

        [DispId(32)]
        public WsdlImporterElement GetValue(VallaRel.Int32Array indices)
        {
            return (WsdlImporterElement)(System.ServiceModel.Configuration.WsdlImporterElement)(_array.GetValue((int[])indices));
        }

        [DispId(33)]
        public WsdlImporterElement GetValue(VallaRel.Int64Array indices)
        {
            return (WsdlImporterElement)(System.ServiceModel.Configuration.WsdlImporterElement)(_array.GetValue((long[])indices));
        }

        /// <summary>
        /// The array has rank 1, so the two- and three-index GetValue overloads throw
        /// ArgumentException, and the indices-array overloads succeed only with exactly one index.
        /// </summary>
        [DispId(34)]
        public WsdlImporterElement GetValue(int index1, int index2)
        {
            return (WsdlImporterElement)(System.ServiceModel.Configuration.WsdlImporterElement)(_array.GetValue(index1, index2));
        }

        [DispId(35)]
        public WsdlImporterElement GetValue(long index1, long index2)
        {
            return (WsdlImporterElement)(System.ServiceModel.Configuration.WsdlImporterElement)(_array.GetValue(index1, index2));
        }

        [DispId(36)]
        public WsdlImporterElement GetValue(int index1, int index2, int index3)
        {
            return (WsdlImporterElement)(System.ServiceModel.Configuration.WsdlImporterElement)(_array.GetValue(index1, index2, index3));
        }

        [DispId(37)]
        public WsdlImporterElement GetValue(long index1, long index2, long index3)
        {
            return (WsdlImporterElement)(System.ServiceModel.Configuration.WsdlImporterElement)(_array.GetValue(index1, index2, index3));
        }

        /// <summary>
        /// Uses the default equality comparer, so matching is by Equals. Returns -1 when the value
        /// is absent, including on an empty array.
        /// </summary>
        [DispId(38)]
        public int IndexOf(WsdlImporterElement value)
        {
            return System.Array.IndexOf<System.ServiceModel.Configuration.WsdlImporterElement>(_array, (System.ServiceModel.Configuration.WsdlImporterElement)value);
        }

        [DispId(39)]
        public int IndexOf(WsdlImporterElement value, int startIndex)
        {
            return System.Array.IndexOf<System.ServiceModel.Configuration.WsdlImporterElement>(_array, (System.ServiceModel.Configuration.WsdlImporterElement)value, startIndex);
        }

        [DispId(40)]
        public int IndexOf(WsdlImporterElement value, int startIndex, int count)
        {
            return System.Array.IndexOf<System.ServiceModel.Configuration.WsdlImporterElement>(_array, (System.ServiceModel.Configuration.WsdlImporterElement)value, startIndex, count);
        }

        /// <summary>
        /// The elements are a reference type, so this leaves the array unchanged; Array.Initialize
        /// only runs constructors of value-type elements.
        /// </summary>
        [DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }

        [DispId(42)]
        public int LastIndexOf(WsdlImporterElement value)
        {
            return System.Array.LastIndexOf<System.ServiceModel.Configuration.WsdlImporterElement>(_array, (System.ServiceModel.Configuration.WsdlImporterElement)value);
        }

        /// <summary>
        /// Searches backward from startIndex toward index 0.
        /// </summary>
        [DispId(43)]
        public int LastIndexOf(WsdlImporterElement value, int startIndex)
        {
            return System.Array.LastIndexOf<System.ServiceModel.Configuration.WsdlImporterElement>(_array, (System.ServiceModel.Configuration.WsdlImporterElement)value, startIndex);
        }

        /// <summary>
        /// Searches count elements backward, ending at startIndex: on five elements, LastIndexOf(v,
        /// 3, 2) examines indices 3 and 2 only.
        /// </summary>
        [DispId(44)]
        public int LastIndexOf(WsdlImporterElement value, int startIndex, int count)
        {
            return System.Array.LastIndexOf<System.ServiceModel.Configuration.WsdlImporterElement>(_array, (System.ServiceModel.Configuration.WsdlImporterElement)value, startIndex, count);
        }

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
        /// The value comes before the index, as in Array.SetValue.
        /// </summary>
        [DispId(47)]
        public void SetValue(WsdlImporterElement value, int index)
        {
            _array.SetValue((System.ServiceModel.Configuration.WsdlImporterElement)value, index);
        }

        [DispId(48)]
        public void SetValue(WsdlImporterElement value, long index)
        {
            _array.SetValue((System.ServiceModel.Configuration.WsdlImporterElement)value, index);
        }

        [DispId(49)]
        public void SetValue(WsdlImporterElement value, VallaRel.Int32Array indices)
        {
            _array.SetValue((System.ServiceModel.Configuration.WsdlImporterElement)value, (int[])indices);
        }

        [DispId(50)]
        public void SetValue(WsdlImporterElement value, VallaRel.Int64Array indices)
        {
            _array.SetValue((System.ServiceModel.Configuration.WsdlImporterElement)value, (long[])indices);
        }

        /// <summary>
        /// As with GetValue, the multi-index SetValue overloads throw ArgumentException on this
        /// rank-1 array.
        /// </summary>
        [DispId(51)]
        public void SetValue(WsdlImporterElement value, int index1, int index2)
        {
            _array.SetValue((System.ServiceModel.Configuration.WsdlImporterElement)value, index1, index2);
        }

        [DispId(52)]
        public void SetValue(WsdlImporterElement value, long index1, long index2)
        {
            _array.SetValue((System.ServiceModel.Configuration.WsdlImporterElement)value, index1, index2);
        }

        [DispId(53)]
        public void SetValue(WsdlImporterElement value, int index1, int index2, int index3)
        {
            _array.SetValue((System.ServiceModel.Configuration.WsdlImporterElement)value, index1, index2, index3);
        }

        [DispId(54)]
        public void SetValue(WsdlImporterElement value, long index1, long index2, long index3)
        {
            _array.SetValue((System.ServiceModel.Configuration.WsdlImporterElement)value, index1, index2, index3);
        }

        /// <summary>
        /// Sorts in place by the default ordering, which needs IComparable elements. The sort is
        /// not stable, so equal elements may change order.
        /// </summary>
        [DispId(55)]
        public void Sort()
        {
            System.Array.Sort<System.ServiceModel.Configuration.WsdlImporterElement>(_array);
        }

        /// <summary>
        /// Sorts the two passed arrays, keys and items, in step; the wrapped array is involved only
        /// if passed in as one of them.
        /// </summary>
        [DispId(56)]
        public void Sort(VallaRel.Array keys, VallaRel.Array items)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        /// <summary>
        /// _array is passed as System.Array to reach the non-generic overload. comparer.AsObject
        /// must cast to System.Collections.IComparer or the call throws InvalidCastException, and a
        /// null comparer selects the default ordering.
        /// </summary>
        [DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, (System.Collections.IComparer)((comparer == null) ? (null) : (comparer.AsObject)));
        }

        [DispId(58)]
        public void Sort(VallaRel.Array keys, VallaRel.Array items, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, (System.Collections.IComparer)((comparer == null) ? (null) : (comparer.AsObject)));
        }

        /// <summary>
        /// Sorts only index through index+length-1 in place; elements outside that range keep their
        /// positions.
        /// </summary>
        [DispId(59)]
        public void Sort(int index, int length)
        {
            System.Array.Sort<System.ServiceModel.Configuration.WsdlImporterElement>(_array, index, length);
        }

        [DispId(60)]
        public void Sort(VallaRel.Array keys, VallaRel.Array items, int index, int length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

        [DispId(61)]
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, index, length, (System.Collections.IComparer)((comparer == null) ? (null) : (comparer.AsObject)));
        }

        [DispId(62)]
        public void Sort(VallaRel.Array keys, VallaRel.Array items, int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, (System.Collections.IComparer)((comparer == null) ? (null) : (comparer.AsObject)));
        }

        /// <summary>
        /// Hides object.GetType and reports the wrapped array's type, not the wrapper's.
        /// </summary>
        [DispId(63)]
        public new Type GetType()
        {
            return (Type)(_array.GetType());
        }

        /// <summary>
        /// Returns the held reference, not a copy.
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

        /// <summary>
        /// The same array reference, converted to VallaRel.Array through System.Array.
        /// </summary>
        [DispId(67)]
        public VallaRel.Array AsArray()
        {
            return (VallaRel.Array)(System.Array)(_array);
        }

        /// <summary>
        /// When the size differs, Array.Resize allocates a new array, copies what fits and stores
        /// it in _array. Resizing three elements to 5 keeps them at 0 to 2 and leaves slots 3 and 4
        /// null, while resizing to 2 drops the last element. A negative size throws
        /// ArgumentOutOfRangeException. References taken earlier still point to the old array.
        /// </summary>
        [DispId(68)]
        public void Resize(int newSize)
        {
            System.Array.Resize(ref _array, newSize);
        }

        /// <summary>
        /// Returns the wrapper's own type, since base.GetType bypasses the hiding GetType above.
        /// </summary>
        [DispId(69)]
        public new Type GetWrappedType()
        {
            return (Type)(base.GetType());
        }

        /// <summary>
        /// A read-only view over the current array: later SetValue calls show through it, but after
        /// a Resize it still views the old array.
        /// </summary>
        [DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }

        /// <summary>
        /// Each visit calls ClrUtils.UnwrapObject on match and casts the result to a Predicate over
        /// the System element type. A match that is not such a predicate throws
        /// InvalidCastException at the first element, while an empty array never calls it, and
        /// Exists returns false.
        /// </summary>
        [DispId(71)]
        public bool Exists(VallaRel.GenericPredicate match)
        {
            return System.Array.Exists(_array, delegate (System.ServiceModel.Configuration.WsdlImporterElement a)
            {
                return ((System.Predicate<System.ServiceModel.Configuration.WsdlImporterElement>)(VallaRel.Common.ClrUtils.UnwrapObject(match)))(a);
            });
        }

        /// <summary>
        /// Returns the first match, or null when none matches, so a null result does not tell a
        /// missing match from a null element that matched.
        /// </summary>
        [DispId(72)]
        public WsdlImporterElement Find(VallaRel.GenericPredicate match)
        {
            return (WsdlImporterElement)(System.Array.Find(_array, delegate (System.ServiceModel.Configuration.WsdlImporterElement a)
            {
                return ((System.Predicate<System.ServiceModel.Configuration.WsdlImporterElement>)(VallaRel.Common.ClrUtils.UnwrapObject(match)))(a);
            }));
        }

        /// <summary>
        /// Collects the matches into a new array in their original order and wraps it. No matches
        /// give a zero-length array, not null.
        /// </summary>
        [DispId(73)]
        public WsdlImporterElementArray FindAll(VallaRel.GenericPredicate match)
        {
            return (WsdlImporterElementArray)(System.Array.FindAll(_array, delegate (System.ServiceModel.Configuration.WsdlImporterElement a)
            {
                return ((System.Predicate<System.ServiceModel.Configuration.WsdlImporterElement>)(VallaRel.Common.ClrUtils.UnwrapObject(match)))(a);
            }));
        }

        /// <summary>
        /// Returns -1 when no element matches.
        /// </summary>
        [DispId(74)]
        public int FindIndex(VallaRel.GenericPredicate match)
        {
            return System.Array.FindIndex(_array, delegate (System.ServiceModel.Configuration.WsdlImporterElement a)
            {
                return ((System.Predicate<System.ServiceModel.Configuration.WsdlImporterElement>)(VallaRel.Common.ClrUtils.UnwrapObject(match)))(a);
            });
        }

        /// <summary>
        /// Searches from startIndex to the end. A startIndex equal to Length is allowed and returns
        /// -1.
        /// </summary>
        [DispId(75)]
        public int FindIndex(int startIndex, VallaRel.GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, delegate (System.ServiceModel.Configuration.WsdlImporterElement a)
            {
                return ((System.Predicate<System.ServiceModel.Configuration.WsdlImporterElement>)(VallaRel.Common.ClrUtils.UnwrapObject(match)))(a);
            });
        }

        /// <summary>
        /// Checks only count elements starting at startIndex.
        /// </summary>
        [DispId(76)]
        public int FindIndex(int startIndex, int count, VallaRel.GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, delegate (System.ServiceModel.Configuration.WsdlImporterElement a)
            {
                return ((System.Predicate<System.ServiceModel.Configuration.WsdlImporterElement>)(VallaRel.Common.ClrUtils.UnwrapObject(match)))(a);
            });
        }

        /// <summary>
        /// Scans from the end, so among several matches the one with the highest index is returned.
        /// </summary>
        [DispId(77)]
        public WsdlImporterElement FindLast(VallaRel.GenericPredicate match)
        {
            return (WsdlImporterElement)(System.Array.FindLast(_array, delegate (System.ServiceModel.Configuration.WsdlImporterElement a)
            {
                return ((System.Predicate<System.ServiceModel.Configuration.WsdlImporterElement>)(VallaRel.Common.ClrUtils.UnwrapObject(match)))(a);
            }));
        }

        [DispId(78)]
        public int FindLastIndex(VallaRel.GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, delegate (System.ServiceModel.Configuration.WsdlImporterElement a)
            {
                return ((System.Predicate<System.ServiceModel.Configuration.WsdlImporterElement>)(VallaRel.Common.ClrUtils.UnwrapObject(match)))(a);
            });
        }

        /// <summary>
        /// Searches backward from startIndex down to index 0.
        /// </summary>
        [DispId(79)]
        public int FindLastIndex(int startIndex, VallaRel.GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, delegate (System.ServiceModel.Configuration.WsdlImporterElement a)
            {
                return ((System.Predicate<System.ServiceModel.Configuration.WsdlImporterElement>)(VallaRel.Common.ClrUtils.UnwrapObject(match)))(a);
            });
        }

        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, VallaRel.GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, delegate (System.ServiceModel.Configuration.WsdlImporterElement a)
            {
                return ((System.Predicate<System.ServiceModel.Configuration.WsdlImporterElement>)(VallaRel.Common.ClrUtils.UnwrapObject(match)))(a);
            });
        }

        /// <summary>
        /// Calls action on each element in index order. The action is unwrapped and cast on every
        /// visit, as the predicates are.
        /// </summary>
        [DispId(81)]
        public void ForEach(VallaRel.GenericAction action)
        {
            System.Array.ForEach(_array, delegate (System.ServiceModel.Configuration.WsdlImporterElement a)
            {
                ((System.Action<System.ServiceModel.Configuration.WsdlImporterElement>)(VallaRel.Common.ClrUtils.UnwrapObject(action)))(a);
            });
        }

        /// <summary>
        /// Returns true on an empty array and stops at the first element that fails the predicate.
        /// </summary>
        [DispId(82)]
        public bool TrueForAll(VallaRel.GenericPredicate match)
        {
            return System.Array.TrueForAll(_array, delegate (System.ServiceModel.Configuration.WsdlImporterElement a)
            {
                return ((System.Predicate<System.ServiceModel.Configuration.WsdlImporterElement>)(VallaRel.Common.ClrUtils.UnwrapObject(match)))(a);
            });
        }
    }
}
