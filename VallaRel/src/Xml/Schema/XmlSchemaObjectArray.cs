/*
 * Wraps a System.Xml.Schema.XmlSchemaObject[] so that its System.Array members and its search,
 * sort and copy helpers can be called through DispId-numbered members, with elements passed in and
 * out as this library's XmlSchemaObject type. Every member forwards to the one private array. That
 * array is shared with whoever supplied it rather than copied, so writes, sorts and reversals also
 * show up in the caller's array. Implicit operators convert between the wrapper, the raw array and
 * ClrObject. The ClrObject constructor decides whether the incoming value is a held wrapper, an
 * array or a single element. Predicate and action arguments are unwrapped into delegates for each
 * element inside lambdas passed to the System.Array generic methods.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;

namespace VallaRel.Xml.Schema
{
    public class XmlSchemaObjectArray : IClrObject
    {
        public XmlSchemaObjectArray(System.Array array)
        {
            // The cast throws InvalidCastException unless the array is an XmlSchemaObject[] or,
            // through array covariance, an array of a type derived from it. A null argument casts
            // to null.
            _array = (System.Xml.Schema.XmlSchemaObject[]) array;
        }
        public XmlSchemaObjectArray(System.Xml.Schema.XmlSchemaObject[] array)
        {
            _array = array;
        }
        public XmlSchemaObjectArray(int Capacity)
        {
            // All Capacity slots start as null. A negative Capacity makes the array creation throw
            // OverflowException.
            _array = new System.Xml.Schema.XmlSchemaObject[Capacity];
        }
        public XmlSchemaObjectArray(ClrObject array)
        {
            // A held wrapper is checked first, and its array is reused as is, so both wrappers
            // then alias the same storage. Only after that is IsArray tried.
            if (array.Unwrap() is XmlSchemaObjectArray) { _array = (array.Unwrap() as XmlSchemaObjectArray)._array; return; }
            else if (array.IsArray) { _array = (global::System.Xml.Schema.XmlSchemaObject[])ClrUtils.UnWrapArray(array); return; }
            // Any other value becomes a one-element array. For example, a ClrObject holding a
            // single schema element yields an array with Length 1 that holds that element.
            _array = new global::System.Xml.Schema.XmlSchemaObject[] {(global::System.Xml.Schema.XmlSchemaObject)array.Unwrap()};
        }

        ~XmlSchemaObjectArray()
        {
            _array = null;
        }

        /// <summary>
        /// This is the only state of the wrapper. It is the same reference that callers passed in
        /// or received from Unwrap and the implicit operator, and it is replaced only by Resize.
        /// </summary>
        private System.Xml.Schema.XmlSchemaObject[] _array;

        #region Operator

        /// <summary>
        /// Implicitly wrap a nullable System.Xml.Schema.XmlSchemaObject[] array
        /// in a XmlSchemaObjectArray (CLR Wrapper object).
        /// </summary>
        /// <param name="array">The nullable System.Xml.Schema.XmlSchemaObject[] array to wrap.</param>
        public static implicit operator XmlSchemaObjectArray(System.Xml.Schema.XmlSchemaObject[] array)
        {
            // A null array maps to a null wrapper, so this conversion never produces a wrapper
            // around null.
            if (array == null) { return null; }
            return new XmlSchemaObjectArray(array);
        }
            
        /// <summary>
        /// Implicitly extract the underlying nullable System.Xml.Schema.XmlSchemaObject[] array
        /// from a XmlSchemaObjectArray (CLR Wrapper object).
        /// </summary>
        /// <param name="array">The wrapper object from which to extract the nullable System.Xml.Schema.XmlSchemaObject[] array.</param>
        /// <returns>The nullable System.Xml.Schema.XmlSchemaObject[] array object extracted from the wrapper object.</returns>
        public static implicit operator System.Xml.Schema.XmlSchemaObject[](XmlSchemaObjectArray array)
        {
            if (array == null) { return null; }
            // Returns the wrapped reference itself, not a copy, so later changes through either
            // side are visible to both.
            return array._array;
        }

        /// <summary>
        /// Implicitly convert a ClrObject holding a XmlSchemaObjectArray, a System.Xml.Schema.XmlSchemaObject[] array
        /// or a single System.Xml.Schema.XmlSchemaObject into a XmlSchemaObjectArray (CLR Wrapper object).
        /// </summary>
        /// <param name="array">The ClrObject to convert.</param>
        public static implicit operator XmlSchemaObjectArray(ClrObject array)
        {
            if (array == (ClrObject)null) { return null; }
            // The three-way decision between a wrapper, an array and a single element is made in
            // the ClrObject constructor.
            return new XmlSchemaObjectArray(array);
        }
    
        /// <summary>
            /// Implicitly wrap a XmlSchemaObjectArray (CLR Wrapper object) in a ClrObject.
            /// </summary>
            /// <param name="array">The wrapper object to hold in the ClrObject.</param>
            /// <returns>The ClrObject holding the wrapper object.</returns>
        public static implicit operator ClrObject(XmlSchemaObjectArray array)
            {
            if (array == null) { return null; }
            // This puts the wrapper itself into the ClrObject, which differs from AsClrObject
            // below, where the inner array is converted instead. The first branch of the ClrObject
            // constructor checks for a held wrapper of this type.
            return new ClrObject(array);
            }

        #endregion

        #region Properties

        [DispId(0)]
        public bool IsFixedSize
        {
            // A System.Array always reports a fixed size, so Length changes only through Resize,
            // which replaces the array.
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
        public Int64 LongLength
        {
            get { return _array.Length; }
        }

        [DispId(5)]
        public int Rank
        {
            get { return _array.Rank; }
        }

        [DispId(6)]
        public object SyncRoot
        {
            // For a System.Array, SyncRoot is the array itself, so locking on it locks the shared
            // array.
            get { return _array.SyncRoot; }
        }

        [DispId(7)]
        public ClrObject SyncRoot_
        {
            get { return _array.SyncRoot.AsClrObject(); }
        }

        /// <summary>
        /// The indexer goes through GetValue and SetValue, so it has the same casts and range
        /// checks. An index outside 0 to Length-1 throws IndexOutOfRangeException.
        /// </summary>
        [DispId(8)]
        public XmlSchemaObject this[int Index]
        {
            get { return GetValue(Index); }
            set { SetValue(value, Index); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// The array must already be sorted in the order the comparison uses. With no comparer,
        /// elements are compared through IComparable. A miss returns the bitwise complement of the
        /// insertion point: if the value belongs at index 2, the result is -3.
        /// </summary>
        [DispId(9)]
        public int BinarySearch(XmlSchemaObject value)
        {
            return global::System.Array.BinarySearch(_array, (global::System.Xml.Schema.XmlSchemaObject)value);
        }

        [DispId(10)]
        public int BinarySearch(XmlSchemaObject value, IComparer comparer)
        {
            // A null comparer is passed on as null, which makes Array.BinarySearch use its default
            // comparison.
            return global::System.Array.BinarySearch(_array, (global::System.Xml.Schema.XmlSchemaObject)value, comparer == null ? null : comparer.AsObject);
        }

        [DispId(11)]
        public int BinarySearch(int index, int length, XmlSchemaObject value)
        {
            // Only the slice starting at index and spanning length elements is searched, and index
            // plus length must not exceed Length. A found position is still counted from the start
            // of the whole array.
            return global::System.Array.BinarySearch(_array, index, length, (global::System.Xml.Schema.XmlSchemaObject)value);
        }

        [DispId(12)]
        public int BinarySearch(int index, int length, XmlSchemaObject value, IComparer comparer)
        {
            return global::System.Array.BinarySearch(_array, index, length, (global::System.Xml.Schema.XmlSchemaObject)value, comparer == null ? null : comparer.AsObject);
        }

        [DispId(13)]
        public void Clear(int index, int length)
        {
            // Sets the slice to null without changing Length. For example, Clear(1, 2) on four
            // elements nulls indexes 1 and 2.
            global::System.Array.Clear(_array, index, length);
        }

        /// <summary>
        /// When the field is null, the null-conditional operator yields null and the new wrapper
        /// holds a null array.
        /// </summary>
        [DispId(14)]
        public XmlSchemaObjectArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new XmlSchemaObjectArray((System.Xml.Schema.XmlSchemaObject[])_array?.Clone());
        }

        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Either every element is copied or the destination is left unchanged. A destination
            // whose element type is not compatible throws instead of being partly written.
            global::System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            // Copies the first length elements of the wrapped array into the start of the
            // destination, after converting the destination to System.Array for the call.
            global::System.Array.Copy(_array, (global::System.Array)destinationArray, length);
        }

        [DispId(17)]
        public void Copy(Array destinationArray, Int64 length)
        {
            global::System.Array.Copy(_array, destinationArray, length);
        }

        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Reads from sourceIndex in the wrapped array and writes from destinationIndex in the
            // destination. Both ranges must fit inside their arrays.
            global::System.Array.Copy(_array, sourceIndex, (global::System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(19)]
        public void Copy(Int64 sourceIndex, Array destinationArray, Int64 destinationIndex, Int64 length)
        {
            global::System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        [DispId(20)]
        public void CopyTo(Array array, int index)
        {
            // Writes the whole wrapped array starting at index, so the target needs index plus
            // Length slots. For example, five elements at index 3 need a target of at least 8.
            _array.CopyTo(array, index);
        }

        [DispId(21)]
        public void CopyTo(Array array, Int64 index)
        {
            _array.CopyTo(array, index);
        }

        [DispId(22)]
        public IEnumerator AsIEnumerator()
        {
            // Each call wraps a new enumerator that starts before the first element, so separate
            // calls do not share a position.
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
            // The IList view sees the same array. Because the array has a fixed size, adding or
            // removing through it fails, while setting an item writes into the shared storage.
            return _array.Wrap<IList>();
        }

        [DispId(25)]
        public ICollection AsICollection()
        {
            return _array.Wrap<ICollection>();
        }

        [DispId(26)]
        public int GetLength(int dimension)
        {
            // This array has one dimension, so only dimension 0 is valid, and it returns Length.
            // Any other dimension throws IndexOutOfRangeException.
            return _array.GetLength(dimension);
        }

        [DispId(27)]
        public Int64 GetLongLength(int dimension)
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
            // The lower bound is 0, so the upper bound is Length-1. For example, five elements
            // give 4, and an empty array gives -1.
            return _array.GetUpperBound(dimension);
        }

        [DispId(30)]
        public XmlSchemaObject GetValue(int index)
        {
            // The first cast turns the object returned by GetValue back into the System schema
            // type. The second produces the XmlSchemaObject type that this class exposes.
            return (XmlSchemaObject)(global::System.Xml.Schema.XmlSchemaObject)_array.GetValue(index);
        }

        [DispId(31)]
        public XmlSchemaObject GetValue(Int64 index)
        {
            return (XmlSchemaObject)(global::System.Xml.Schema.XmlSchemaObject)_array.GetValue(index);
        }

        [DispId(32)]
        public XmlSchemaObject GetValue(Int32Array indices)
        {
            return (XmlSchemaObject)(global::System.Xml.Schema.XmlSchemaObject)_array.GetValue(indices);
        }

        [DispId(33)]
        public XmlSchemaObject GetValue(Int64Array indices)
        {
            return (XmlSchemaObject)(global::System.Xml.Schema.XmlSchemaObject)_array.GetValue(indices);
        }

        [DispId(34)]
        public XmlSchemaObject GetValue(int index1, int index2)
        {
            // The two- and three-index overloads need a multi-dimensional array. On this
            // one-dimensional array, Rank is 1 and only the single-index forms succeed.
            return (XmlSchemaObject)(global::System.Xml.Schema.XmlSchemaObject)_array.GetValue(index1, index2);
        }

        [DispId(35)]
        public XmlSchemaObject GetValue(Int64 index1, Int64 index2)
        {
            return (XmlSchemaObject)(global::System.Xml.Schema.XmlSchemaObject)_array.GetValue(index1, index2);
        }

        [DispId(36)]
        public XmlSchemaObject GetValue(int index1, int index2, int index3)
        {
            return (XmlSchemaObject)(global::System.Xml.Schema.XmlSchemaObject)_array.GetValue(index1, index2, index3);
        }

        [DispId(37)]
        public XmlSchemaObject GetValue(Int64 index1, Int64 index2, Int64 index3)
        {
            return (XmlSchemaObject)(global::System.Xml.Schema.XmlSchemaObject)_array.GetValue(index1, index2, index3);
        }

        [DispId(38)]
        public int IndexOf(XmlSchemaObject value)
        {
            // Matches are found with Equals, and the method returns -1 when nothing matches.
            return global::System.Array.IndexOf(_array, (global::System.Xml.Schema.XmlSchemaObject)value);
        }

        [DispId(39)]
        public int IndexOf(XmlSchemaObject value, int startIndex)
        {
            return global::System.Array.IndexOf(_array, (global::System.Xml.Schema.XmlSchemaObject)value, startIndex);
        }

        [DispId(40)]
        public int IndexOf(XmlSchemaObject value, int startIndex, int count)
        {
            // Searches forward over count elements starting at startIndex. For example, startIndex
            // 2 with count 3 checks indexes 2, 3 and 4.
            return global::System.Array.IndexOf(_array, (global::System.Xml.Schema.XmlSchemaObject)value, startIndex, count);
        }

        [DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }

        [DispId(42)]
        public int LastIndexOf(XmlSchemaObject value)
        {
            return global::System.Array.LastIndexOf(_array, (global::System.Xml.Schema.XmlSchemaObject)value);
        }

        [DispId(43)]
        public int LastIndexOf(XmlSchemaObject value, int startIndex)
        {
            // Searches backward from startIndex down to index 0.
            return global::System.Array.LastIndexOf(_array, (global::System.Xml.Schema.XmlSchemaObject)value, startIndex);
        }

        [DispId(44)]
        public int LastIndexOf(XmlSchemaObject value, int startIndex, int count)
        {
            // Searches backward over count elements ending at startIndex. For example, startIndex
            // 5 with count 3 checks indexes 5, 4 and 3.
            return global::System.Array.LastIndexOf(_array, (global::System.Xml.Schema.XmlSchemaObject)value, startIndex, count);
        }

        [DispId(45)]
        public void Reverse()
        {
            global::System.Array.Reverse(_array);
        }

        [DispId(46)]
        public void Reverse(int index, int length)
        {
            // Reverses only the slice, in place. For example, [a,b,c,d] with Reverse(1, 2) becomes
            // [a,c,b,d].
            global::System.Array.Reverse(_array, index, length);
        }

        [DispId(47)]
        public void SetValue(XmlSchemaObject value, int index)
        {
            // If the wrapped array is really an array of a derived schema type, storing an element
            // of another type throws ArrayTypeMismatchException.
            _array.SetValue((global::System.Xml.Schema.XmlSchemaObject)value, index);
        }

        [DispId(48)]
        public void SetValue(XmlSchemaObject value, Int64 index)
        {
            _array.SetValue((global::System.Xml.Schema.XmlSchemaObject)value, index);
        }

        [DispId(49)]
        public void SetValue(XmlSchemaObject value, Int32Array indices)
        {
            _array.SetValue((global::System.Xml.Schema.XmlSchemaObject)value, indices);
        }

        [DispId(50)]
        public void SetValue(XmlSchemaObject value, Int64Array indices)
        {
            _array.SetValue((global::System.Xml.Schema.XmlSchemaObject)value, indices);
        }

        [DispId(51)]
        public void SetValue(XmlSchemaObject value, int index1, int index2)
        {
            _array.SetValue((global::System.Xml.Schema.XmlSchemaObject)value, index1, index2);
        }

        [DispId(52)]
        public void SetValue(XmlSchemaObject value, Int64 index1, Int64 index2)
        {
            _array.SetValue((global::System.Xml.Schema.XmlSchemaObject)value, index1, index2);
        }

        [DispId(53)]
        public void SetValue(XmlSchemaObject value, int index1, int index2, int index3)
        {
            _array.SetValue((global::System.Xml.Schema.XmlSchemaObject)value, index1, index2, index3);
        }

        [DispId(54)]
        public void SetValue(XmlSchemaObject value, Int64 index1, Int64 index2, Int64 index3)
        {
            _array.SetValue((global::System.Xml.Schema.XmlSchemaObject)value, index1, index2, index3);
        }

        [DispId(55)]
        public void Sort()
        {
            // Sorts in place, and the sort is not stable, so equal elements may change their
            // relative order. With no comparer, elements are compared through IComparable.
            global::System.Array.Sort(_array);
        }

        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // Sorts the two passed arrays and moves each item to follow its key. The wrapped array
            // changes only if it is one of those arguments.
            global::System.Array.Sort(keys, items);
        }

        [DispId(57)]
        public void Sort(IComparer comparer)
        {
            global::System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
        }

        [DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            global::System.Array.Sort(keys, items, comparer == null ? null : comparer.AsObject);
        }

        [DispId(59)]
        public void Sort(int index, int length)
        {
            // Sorts only the slice starting at index and spanning length elements, and leaves the
            // rest untouched.
            global::System.Array.Sort(_array, index, length);
        }

        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            global::System.Array.Sort(keys, items, index, length);
        }

        [DispId(61)]
        public void Sort(int index, int length, IComparer comparer)
        {
            global::System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
        }

        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
        {
            global::System.Array.Sort(keys, items, index, length, comparer == null ? null : comparer.AsObject);
        }

        [DispId(63)]
        public new Type GetType()
        {
            // Hides object.GetType and returns the type of the wrapped array, converted to this
            // library's Type.
            return _array.GetType();
        }

        [DispId(64)]
        public object Unwrap()
        {
            return this._array;
        }

        [DispId(65)]
        public IntPtr AsPointer()
        {
            // Converts the inner array, not the wrapper, just as AsClrObject does below.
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
            return (Array)(System.Array)_array;
        }

        [DispId(68)]
        public void Resize(int newSize)
        {
            // Allocates a new array, copies the elements that fit and replaces the field. Arrays
            // obtained earlier no longer alias this wrapper. For example, three elements resized
            // to 5 gain two null slots, and resized to 2 lose the last one. A negative size
            // throws.
            global::System.Array.Resize(ref _array, newSize);
        }

        [DispId(69)]
        public System.Type GetWrappedType()
        {
            // Unlike GetType above, this returns the System.Type of the wrapper object itself.
            return base.GetType();
        }

        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            // The read-only collection is a view over the same array, so later SetValue calls show
            // through it.
            return global::System.Array.AsReadOnly<System.Xml.Schema.XmlSchemaObject>(_array).Wrap<GenericReadOnlyCollection>();
        }

        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // The delegate is unwrapped and cast for each element it is called on. A match that
            // does not hold a Predicate of the System schema type throws InvalidCastException on
            // the first element. An empty array never runs the predicate and returns false.
            return global::System.Array.Exists<System.Xml.Schema.XmlSchemaObject>(_array, a => ((System.Predicate<System.Xml.Schema.XmlSchemaObject>)match.UnwrapObject())(a));
        }

        [DispId(72)]
        public XmlSchemaObject Find(GenericPredicate match)
        {
            // Array.Find returns null, before the cast, when no element matches.
            return (XmlSchemaObject)global::System.Array.Find<System.Xml.Schema.XmlSchemaObject>(_array, a => ((System.Predicate<System.Xml.Schema.XmlSchemaObject>)match.UnwrapObject())(a));
        }

        [DispId(73)]
        public XmlSchemaObjectArray FindAll(GenericPredicate match)
        {
            // The matches go into a new array that does not alias the wrapped one, and that array
            // is wrapped through the array operator above. No matches gives an empty array, so the
            // result is still a non-null wrapper.
            return (XmlSchemaObjectArray)global::System.Array.FindAll<System.Xml.Schema.XmlSchemaObject>(_array, a => ((System.Predicate<System.Xml.Schema.XmlSchemaObject>)match.UnwrapObject())(a));
        }

        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            return global::System.Array.FindIndex<System.Xml.Schema.XmlSchemaObject>(_array, a => ((System.Predicate<System.Xml.Schema.XmlSchemaObject>)match.UnwrapObject())(a));
        }

        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            // Searches from startIndex to the end and returns -1 when nothing matches.
            return global::System.Array.FindIndex<System.Xml.Schema.XmlSchemaObject>(_array, startIndex, a => ((System.Predicate<System.Xml.Schema.XmlSchemaObject>)match.UnwrapObject())(a));
        }
        
        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            // Checks count elements starting at startIndex. For example, startIndex 1 with count 2
            // tests indexes 1 and 2.
            return global::System.Array.FindIndex<System.Xml.Schema.XmlSchemaObject>(_array, startIndex, count, a => ((System.Predicate<System.Xml.Schema.XmlSchemaObject>)match.UnwrapObject())(a));
        }
        
        [DispId(77)]
        public XmlSchemaObject FindLast(GenericPredicate match)
        {
            return (XmlSchemaObject)global::System.Array.FindLast<System.Xml.Schema.XmlSchemaObject>(_array, a => ((System.Predicate<System.Xml.Schema.XmlSchemaObject>)match.UnwrapObject())(a));
        }

        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return global::System.Array.FindLastIndex<System.Xml.Schema.XmlSchemaObject>(_array, a => ((System.Predicate<System.Xml.Schema.XmlSchemaObject>)match.UnwrapObject())(a));
        }
        
        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            // Searches backward from startIndex down to index 0.
            return global::System.Array.FindLastIndex<System.Xml.Schema.XmlSchemaObject>(_array, startIndex, a => ((System.Predicate<System.Xml.Schema.XmlSchemaObject>)match.UnwrapObject())(a));
        }
        
        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            // Checks count elements ending at startIndex, going backward. For example, startIndex
            // 4 with count 2 tests indexes 4 and 3.
            return global::System.Array.FindLastIndex<System.Xml.Schema.XmlSchemaObject>(_array, startIndex, count, a => ((System.Predicate<System.Xml.Schema.XmlSchemaObject>)match.UnwrapObject())(a));
        }
        
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // The action must hold an Action of the System schema type. It runs once per element
            // in index order, including for null elements.
            global::System.Array.ForEach<System.Xml.Schema.XmlSchemaObject>(_array, a => ((System.Action<System.Xml.Schema.XmlSchemaObject>)action.UnwrapObject())(a));
        }

        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // An empty array returns true without evaluating the predicate.
            return global::System.Array.TrueForAll<System.Xml.Schema.XmlSchemaObject>(_array, a => ((System.Predicate<System.Xml.Schema.XmlSchemaObject>)match.UnwrapObject())(a));
        }

        #endregion
    }
}
