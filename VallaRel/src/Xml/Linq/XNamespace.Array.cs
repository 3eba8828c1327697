/*
 * Wraps one System.Xml.Linq.XNamespace array for COM callers and forwards nearly every member to
 * the matching System.Array instance or static method on that single field. Implicit conversions
 * and constructors move between the wrapper, a raw XNamespace[], a ClrObject and the library Array
 * type. The conversions to and from a raw XNamespace[] hand over the same array instance, so
 * writes through either side are seen by both. Values crossing the boundary are cast between the
 * library XNamespace and the framework XNamespace on every call. Predicate and action arguments
 * arrive as generic wrappers and are unwrapped to framework delegates inside per-element lambdas.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Xml.Linq;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Diagnostics;
using VallaRel.Text;
using VallaRel.Xml;

namespace VallaRel.Xml.Linq
{
    /// <summary>
    /// All state lives in the one array field; the wrapper keeps no length, count or element type
    /// of its own, so every size or bound it reports is the array's.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    public class XNamespaceArray : IClrObject
    {
        #region Implicit Converts

        /// <summary>
        /// Wraps the given array without copying it, so later writes through the wrapper change the
        /// caller's array. A null array converts to a null wrapper rather than a wrapper around
        /// null.
        /// </summary>
        public static implicit operator XNamespaceArray(System.Xml.Linq.XNamespace[] array)
        {
            if (array == null)
            {
                return null;
            }
            return new XNamespaceArray(array);
        }

        /// <summary>
        /// Returns the live inner array, not a copy, so both sides keep editing the same elements
        /// until Resize swaps the field.
        /// </summary>
        public static implicit operator System.Xml.Linq.XNamespace[](XNamespaceArray array)
        {
            if (array == null)
            {
                return null;
            }
            return array._array;
        }

        public static implicit operator XNamespaceArray(ClrObject array)
        {
            if (array == (ClrObject)null)
            {
                return null;
            }
            return new XNamespaceArray(array);
        }

        /// <summary>
        /// Wraps this wrapper object itself rather than its inner array, unlike AsClrObject.
        /// Converting that ClrObject back takes the first branch of the ClrObject constructor when
        /// its Unwrap yields this wrapper, and the new wrapper then shares the same array.
        /// </summary>
        public static implicit operator ClrObject(XNamespaceArray array)
        {
            if (array == null)
            {
                return null;
            }
            return new ClrObject(array);
        }
        #endregion

        #region Private Data Members

        /// <summary>
        /// This field holds null when the wrapper was built from a null array. Clone checks for
        /// that with ?., and Resize allocates a fresh array, but the other members use the field
        /// directly and throw.
        /// </summary>
        private System.Xml.Linq.XNamespace[] _array;

        #endregion

        #region Constructors

        /// <summary>
        /// The library Array is first converted to System.Array and then cast to XNamespace[]. That
        /// cast throws InvalidCastException unless the underlying array really is an XNamespace
        /// array; an object[] holding namespaces does not qualify.
        /// </summary>
        public XNamespaceArray(Array array)
        {
            this._array = (System.Xml.Linq.XNamespace[])(System.Array)array;
        }

        public XNamespaceArray(System.Xml.Linq.XNamespace[] array)
        {
            this._array = array;
        }

        /// <summary>
        /// Allocates a fixed-length array of that many null entries. Zero gives an empty array, a
        /// negative capacity throws OverflowException, and only Resize changes the length
        /// afterwards.
        /// </summary>
        public XNamespaceArray(int Capacity)
        {
            this._array = new System.Xml.Linq.XNamespace[Capacity];
        }

        /// <summary>
        /// Three cases are checked in order. A ClrObject holding another XNamespaceArray shares
        /// that wrapper's array, and one holding a CLR array is unwrapped and cast to XNamespace[].
        /// Anything else is cast to a single namespace and put in a one-element array, so wrapping
        /// one XNamespace gives Length 1, while a non-namespace value throws InvalidCastException.
        /// </summary>
        public XNamespaceArray(ClrObject array)
        {
            if (array.Unwrap() is XNamespaceArray)
            {
                this._array = (array.Unwrap() as XNamespaceArray)._array;
            }
            else
            {
                if (array.IsArray)
                {
                    this._array = (System.Xml.Linq.XNamespace[])ClrUtils.UnWrapArray(array);
                }
                else
                {
                    this._array = new System.Xml.Linq.XNamespace[] { (System.Xml.Linq.XNamespace)array.Unwrap() };
                }
            }
        }

        #endregion

        #region Destructors

        ~XNamespaceArray()
        {
            _array = null;
        }
        #endregion

        #region Array Properties

        [DispId(0)]
        public bool IsFixedSize
        {
            get
            {
                // For a plain array this is always true: elements can be replaced but the length
                // cannot change in place, which is why Resize reallocates.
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
                // Always false for arrays; callers that share the array across threads must lock
                // on SyncRoot themselves.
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
                return (long)_array.Length;
            }
        }

        [DispId(5)]
        public int Rank
        {
            get
            {
                // Always 1, because the field is typed XNamespace[]. For the same reason
                // GetLength, GetLowerBound and GetUpperBound accept only dimension 0, and
                // GetLowerBound(0) is 0.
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

        [DispId(7)]
        public ClrObject SyncRoot_
        {
            get
            {
                // Same object as SyncRoot, which for an array is the array itself, but wrapped as
                // a ClrObject.
                return ClrUtils.AsClrObject(_array.SyncRoot);
            }
        }
        #endregion

        #region Array Public Methods

        [DispId(8)]
        public XNamespace this[int Index]
        {
            get
            {
                // Routes through GetValue and SetValue with an int index, so an index outside 0 to
                // Length - 1 throws IndexOutOfRangeException.
                return GetValue(Index);
            }
            set
            {
                SetValue(value, Index);
            }
        }

        [DispId(9)]
        public int BinarySearch(XNamespace value)
        {
            // The array must already be sorted by the same comparison. A hit returns its index,
            // and a miss returns the bitwise complement of the insertion point, so a value that
            // belongs at index 2 yields -3. XNamespace does not implement IComparable, so this
            // default-comparer overload throws InvalidOperationException once it must compare
            // elements.
            return System.Array.BinarySearch(_array, (System.Xml.Linq.XNamespace)value);
        }

        [DispId(10)]
        public int BinarySearch(XNamespace value, IComparer comparer)
        {
            // A null comparer is passed on as null, which makes System.Array fall back to the
            // default comparer; otherwise AsObject supplies the underlying comparer object.
            return System.Array.BinarySearch((System.Array)_array, (object)(System.Xml.Linq.XNamespace)value, comparer == null ? null : comparer.AsObject);
        }

        [DispId(11)]
        public int BinarySearch(int index, int length, XNamespace value)
        {
            // Searches only length elements starting at index, but the returned index is still
            // relative to the whole array.
            return System.Array.BinarySearch(_array, index, length, (System.Xml.Linq.XNamespace)value);
        }

        [DispId(12)]
        public int BinarySearch(int index, int length, XNamespace value, IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.Xml.Linq.XNamespace)value, comparer == null ? null : comparer.AsObject);
        }

        [DispId(13)]
        public void Clear(int index, int length)
        {
            // Sets the range to null without shrinking the array; Clear(1, 2) on a length-4 array
            // nulls entries 1 and 2, and Length stays 4.
            System.Array.Clear(_array, index, length);
        }

        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [DispId(14)]
        public XNamespaceArray Clone()
        {
            // The ?. lets a wrapper around a null array clone to another wrapper around null
            // instead of throwing.
            return new XNamespaceArray((System.Xml.Linq.XNamespace[])_array?.Clone());
        }

        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Unlike Copy, a copy that fails part way leaves the destination unchanged.
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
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
            _array.CopyTo((System.Array)array, index);
        }

        [DispId(21)]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo((System.Array)array, index);
        }

        [DispId(22)]
        public IEnumerator AsIEnumerator()
        {
            return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());
        }

        [DispId(23)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(_array);
        }

        [DispId(24)]
        public IList AsIList()
        {
            // The IList view is this same array, so writes through its indexer show up here. Add,
            // Insert and Remove throw NotSupportedException because an array has a fixed size.
            return ClrUtils.Wrap<IList>(_array);
        }

        [DispId(25)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(_array);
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
        public XNamespace GetValue(int index)
        {
            // System.Array returns an object, so the value is cast to the framework XNamespace and
            // then converted to the library XNamespace.
            return (XNamespace)(System.Xml.Linq.XNamespace)_array.GetValue(index);
        }

        [DispId(31)]
        public XNamespace GetValue(long index)
        {
            return (XNamespace)(System.Xml.Linq.XNamespace)_array.GetValue(index);
        }

        [DispId(32)]
        public XNamespace GetValue(Int32Array indices)
        {
            // The index array is converted to int[] and must have one entry per dimension, which
            // here means exactly one.
            return (XNamespace)(System.Xml.Linq.XNamespace)_array.GetValue((int[])indices);
        }

        [DispId(33)]
        public XNamespace GetValue(Int64Array indices)
        {
            return (XNamespace)(System.Xml.Linq.XNamespace)_array.GetValue((long[])indices);
        }

        [DispId(34)]
        public XNamespace GetValue(int index1, int index2)
        {
            // The two- and three-index overloads need a multidimensional array, so on this
            // one-dimensional array they throw ArgumentException.
            return (XNamespace)(System.Xml.Linq.XNamespace)_array.GetValue(index1, index2);
        }

        [DispId(35)]
        public XNamespace GetValue(long index1, long index2)
        {
            return (XNamespace)(System.Xml.Linq.XNamespace)_array.GetValue(index1, index2);
        }

        [DispId(36)]
        public XNamespace GetValue(int index1, int index2, int index3)
        {
            return (XNamespace)(System.Xml.Linq.XNamespace)_array.GetValue(index1, index2, index3);
        }

        [DispId(37)]
        public XNamespace GetValue(long index1, long index2, long index3)
        {
            return (XNamespace)(System.Xml.Linq.XNamespace)_array.GetValue(index1, index2, index3);
        }

        [DispId(38)]
        public int IndexOf(XNamespace value)
        {
            // Matches with Equals and returns -1 when nothing matches. XNamespace instances are
            // atomized, so equal names are the same object.
            return System.Array.IndexOf(_array, (System.Xml.Linq.XNamespace)value);
        }

        [DispId(39)]
        public int IndexOf(XNamespace value, int startIndex)
        {
            return System.Array.IndexOf(_array, (System.Xml.Linq.XNamespace)value, startIndex);
        }

        [DispId(40)]
        public int IndexOf(XNamespace value, int startIndex, int count)
        {
            return System.Array.IndexOf(_array, (System.Xml.Linq.XNamespace)value, startIndex, count);
        }

        [DispId(41)]
        public void Initialize()
        {
            // For an array of reference types such as this one, Array.Initialize does nothing, and
            // existing entries are left untouched.
            _array.Initialize();
        }

        [DispId(42)]
        public int LastIndexOf(XNamespace value)
        {
            return System.Array.LastIndexOf(_array, (System.Xml.Linq.XNamespace)value);
        }

        [DispId(43)]
        public int LastIndexOf(XNamespace value, int startIndex)
        {
            return System.Array.LastIndexOf(_array, (System.Xml.Linq.XNamespace)value, startIndex);
        }

        [DispId(44)]
        public int LastIndexOf(XNamespace value, int startIndex, int count)
        {
            // Covers count elements ending at startIndex, searching backward: startIndex 5 with
            // count 3 checks 5, 4 and 3.
            return System.Array.LastIndexOf(_array, (System.Xml.Linq.XNamespace)value, startIndex, count);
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

        [DispId(47)]
        public void SetValue(XNamespace value, int index)
        {
            // The value comes before the index, following System.Array.SetValue, and is converted
            // to the framework XNamespace first.
            _array.SetValue((System.Xml.Linq.XNamespace)value, index);
        }

        [DispId(48)]
        public void SetValue(XNamespace value, long index)
        {
            _array.SetValue((System.Xml.Linq.XNamespace)value, index);
        }

        [DispId(49)]
        public void SetValue(XNamespace value, Int32Array indices)
        {
            _array.SetValue((System.Xml.Linq.XNamespace)value, (int[])indices);
        }

        [DispId(50)]
        public void SetValue(XNamespace value, Int64Array indices)
        {
            _array.SetValue((System.Xml.Linq.XNamespace)value, (long[])indices);
        }

        [DispId(51)]
        public void SetValue(XNamespace value, int index1, int index2)
        {
            _array.SetValue((System.Xml.Linq.XNamespace)value, index1, index2);
        }

        [DispId(52)]
        public void SetValue(XNamespace value, long index1, long index2)
        {
            _array.SetValue((System.Xml.Linq.XNamespace)value, index1, index2);
        }

        [DispId(53)]
        public void SetValue(XNamespace value, int index1, int index2, int index3)
        {
            _array.SetValue((System.Xml.Linq.XNamespace)value, index1, index2, index3);
        }

        [DispId(54)]
        public void SetValue(XNamespace value, long index1, long index2, long index3)
        {
            _array.SetValue((System.Xml.Linq.XNamespace)value, index1, index2, index3);
        }

        [DispId(55)]
        public void Sort()
        {
            // Uses the default comparer, so with two or more elements it throws
            // InvalidOperationException for the same reason as the default BinarySearch; the
            // comparer overloads avoid this.
            System.Array.Sort(_array);
        }

        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // Sorts the passed keys and items arrays together, not this wrapper's array, unless
            // one of them is that same array.
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        [DispId(57)]
        public void Sort(IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject);
        }

        [DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        }

        [DispId(59)]
        public void Sort(int index, int length)
        {
            System.Array.Sort(_array, index, length);
        }

        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

        [DispId(61)]
        public void Sort(int index, int length, IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject);
        }

        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }
        #endregion

        #region Object Methods

        [DispId(63)]
        public Type GetType()
        {
            // Reports the type of the inner array, XNamespace[], not of this wrapper.
            return (Type)_array.GetType();
        }

        [DispId(64)]
        public object Unwrap()
        {
            // Returns the live inner array, so writes through the result change this wrapper.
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
        public Array AsArray()
        {
            return (Array)(System.Array)_array;
        }

        [DispId(68)]
        public void Resize(int newSize)
        {
            // Array.Resize allocates a new array, copies the overlapping entries and stores it in
            // the field through ref. Arrays obtained earlier from Unwrap, the implicit conversion
            // or a sharing wrapper keep pointing at the old one. Growing from 3 to 5 keeps entries
            // 0 to 2 and adds two nulls, shrinking to 2 drops the last entry, and a null field
            // becomes a new array of newSize nulls.
            System.Array.Resize(ref _array, newSize);
        }

        [DispId(69)]
        public Type GetWrappedType()
        {
            // base.GetType() bypasses this class's own GetType, so the result is the runtime type
            // of the wrapper object.
            return (Type)base.GetType();
        }
        #endregion

        #region Public List<T> Methods

        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            // A read-only view over the same array, so later writes through this wrapper are
            // visible through it.
            return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly<System.Xml.Linq.XNamespace>(_array));
        }

        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // The match is unwrapped and cast to Predicate<System.Xml.Linq.XNamespace> inside the
            // lambda, once for each element tested. A match holding any other delegate throws
            // InvalidCastException on the first element, and an empty array never invokes it and
            // returns false.
            return System.Array.Exists<System.Xml.Linq.XNamespace>(_array, delegate (System.Xml.Linq.XNamespace a)
            {
                return ((System.Predicate<System.Xml.Linq.XNamespace>)ClrUtils.UnwrapObject(match))(a);
            });
        }

        [DispId(72)]
        public XNamespace Find(GenericPredicate match)
        {
            return (XNamespace)System.Array.Find<System.Xml.Linq.XNamespace>(_array, delegate (System.Xml.Linq.XNamespace a)
            {
                return ((System.Predicate<System.Xml.Linq.XNamespace>)ClrUtils.UnwrapObject(match))(a);
            });
        }

        [DispId(73)]
        public XNamespaceArray FindAll(GenericPredicate match)
        {
            // The new array that results is wrapped through the implicit conversion, so no match
            // gives a wrapper over an empty array rather than null. The result shares no storage
            // with this array.
            return System.Array.FindAll<System.Xml.Linq.XNamespace>(_array, delegate (System.Xml.Linq.XNamespace a)
            {
                return ((System.Predicate<System.Xml.Linq.XNamespace>)ClrUtils.UnwrapObject(match))(a);
            });
        }

        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex<System.Xml.Linq.XNamespace>(_array, delegate (System.Xml.Linq.XNamespace a)
            {
                return ((System.Predicate<System.Xml.Linq.XNamespace>)ClrUtils.UnwrapObject(match))(a);
            });
        }

        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex<System.Xml.Linq.XNamespace>(_array, startIndex, delegate (System.Xml.Linq.XNamespace a)
            {
                return ((System.Predicate<System.Xml.Linq.XNamespace>)ClrUtils.UnwrapObject(match))(a);
            });
        }

        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            // Tests count elements starting at startIndex; startIndex 2 with count 3 tests indices
            // 2, 3 and 4.
            return System.Array.FindIndex<System.Xml.Linq.XNamespace>(_array, startIndex, count, delegate (System.Xml.Linq.XNamespace a)
            {
                return ((System.Predicate<System.Xml.Linq.XNamespace>)ClrUtils.UnwrapObject(match))(a);
            });
        }

        [DispId(77)]
        public XNamespace FindLast(GenericPredicate match)
        {
            return (XNamespace)System.Array.FindLast<System.Xml.Linq.XNamespace>(_array, delegate (System.Xml.Linq.XNamespace a)
            {
                return ((System.Predicate<System.Xml.Linq.XNamespace>)ClrUtils.UnwrapObject(match))(a);
            });
        }

        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex<System.Xml.Linq.XNamespace>(_array, delegate (System.Xml.Linq.XNamespace a)
            {
                return ((System.Predicate<System.Xml.Linq.XNamespace>)ClrUtils.UnwrapObject(match))(a);
            });
        }

        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            // Searches backward from startIndex down to 0 and returns -1 when nothing matches.
            return System.Array.FindLastIndex<System.Xml.Linq.XNamespace>(_array, startIndex, delegate (System.Xml.Linq.XNamespace a)
            {
                return ((System.Predicate<System.Xml.Linq.XNamespace>)ClrUtils.UnwrapObject(match))(a);
            });
        }

        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex<System.Xml.Linq.XNamespace>(_array, startIndex, count, delegate (System.Xml.Linq.XNamespace a)
            {
                return ((System.Predicate<System.Xml.Linq.XNamespace>)ClrUtils.UnwrapObject(match))(a);
            });
        }

        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // The action is unwrapped and cast to Action<System.Xml.Linq.XNamespace> for each
            // element in index order, and an exception from it stops the loop.
            System.Array.ForEach<System.Xml.Linq.XNamespace>(_array, delegate (System.Xml.Linq.XNamespace a)
            {
                ((System.Action<System.Xml.Linq.XNamespace>)ClrUtils.UnwrapObject(action))(a);
            });
        }

        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // Returns true for an empty array without invoking match, and stops at the first
            // element for which match returns false.
            return System.Array.TrueForAll<System.Xml.Linq.XNamespace>(_array, delegate (System.Xml.Linq.XNamespace a)
            {
                return ((System.Predicate<System.Xml.Linq.XNamespace>)ClrUtils.UnwrapObject(match))(a);
            });
        }
        #endregion
    }
}
