/*
 * Wraps a one-dimensional array of WCF ComPersistableTypeElement configuration elements in an
 * IClrObject class whose members carry DispId numbers for dispatch-based callers. Most members
 * forward to System.Array or to the inner array. Incoming ComPersistableTypeElement values are
 * cast to the WCF element type before they reach the array, and elements read back are cast the
 * other way. The single field is the only state. Constructors and implicit conversions store a
 * given array without copying it, so several wrappers and plain arrays can share one backing
 * array. After construction, Resize is the only public member that puts a different array in
 * place.
 */
using VallaRel.Common;
using VallaRel.Collections;
using System.Runtime.InteropServices;
using System;
using System.ServiceModel.Configuration;
using WcfComPersistableTypeElement = System.ServiceModel.Configuration.ComPersistableTypeElement;

namespace VallaRel.ServiceModel.Configuration
{
    public class ComPersistableTypeElementArray : IClrObject
    {
        /// <summary>
        /// Backing array, shared by reference with whoever supplied it. A write through SetValue,
        /// Sort or Reverse is seen by every other holder of the same array, until Resize swaps in a
        /// new one.
        /// </summary>
        WcfComPersistableTypeElement[] _array;

        public ComPersistableTypeElementArray(Array array)
        {
            // The cast takes the wrapped System.Array, so this succeeds only when
            // that is itself an element array at runtime. Anything else throws
            // InvalidCastException.
            _array = (WcfComPersistableTypeElement[])(System.Array)array;
        }

        /// <summary>
        /// Stores the caller's array as is, without copying it. Later changes made through either
        /// reference show up in both.
        /// </summary>
        public ComPersistableTypeElementArray(WcfComPersistableTypeElement[] array)
        {
            _array = array;
        }

        /// <summary>
        /// Creates Capacity empty (null) slots, and the length stays fixed unless Resize is called.
        /// A negative Capacity makes the array creation throw OverflowException.
        /// </summary>
        public ComPersistableTypeElementArray(int Capacity)
        {
            _array = new WcfComPersistableTypeElement[Capacity];
        }

        /// <summary>
        /// Picks one of three cases. Another wrapper of this class shares its backing array. An
        /// array-like ClrObject is unwrapped through ClrUtils.UnWrapArray. Any other object is
        /// treated as a single element and becomes a one-slot array.
        /// </summary>
        public ComPersistableTypeElementArray(ClrObject array)
        {
            if (array.Unwrap() is ComPersistableTypeElementArray)
            {
                // The array is taken by reference, so the two wrappers alias the same elements
                // from here on.
                _array = (array.Unwrap() as ComPersistableTypeElementArray)._array;
                return;
            }
            if (array.IsArray)
            {
                _array = (WcfComPersistableTypeElement[])ClrUtils.UnWrapArray(array);
            } else
            {
                // A lone element ends up as an array of length 1. If the unwrapped object is not
                // the WCF element type, the cast throws InvalidCastException.
                _array = new WcfComPersistableTypeElement[] { (WcfComPersistableTypeElement)array.Unwrap() };
            }
        }

        ~ComPersistableTypeElementArray()
        {
            _array = null;
        }

        /// <summary>
        /// A null array maps to a null wrapper rather than to a wrapper holding null.
        /// </summary>
        public static implicit operator ComPersistableTypeElementArray(WcfComPersistableTypeElement[] array)
        {
            if (array == null)
            {
                return null;
            }
            return new ComPersistableTypeElementArray(array);
        }

        /// <summary>
        /// Hands back the inner array itself, not a copy, so writes to the result change this
        /// wrapper's elements.
        /// </summary>
        public static implicit operator WcfComPersistableTypeElement[] (ComPersistableTypeElementArray array)
        {
            if (array == null)
            {
                return null;
            }
            return array._array;
        }

        public static implicit operator ComPersistableTypeElementArray(ClrObject array)
        {
            if (array == null)
            {
                return null;
            }
            return new ComPersistableTypeElementArray(array);
        }

        /// <summary>
        /// The new ClrObject receives this wrapper itself. AsClrObject instead hands ClrUtils the
        /// inner array.
        /// </summary>
        public static implicit operator ClrObject(ComPersistableTypeElementArray array)
        {
            if (array == null)
            {
                return null;
            }
            return new ClrObject(array);
        }

        /// <summary>
        /// A T[] array always reports a fixed size, so elements can be replaced but the length
        /// changes only through Resize.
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

        /// <summary>
        /// The count of slots, null ones included. For example, new
        /// ComPersistableTypeElementArray(3) reports 3 before anything is stored.
        /// </summary>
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

        /// <summary>
        /// _array has a single-dimension array type, so this is 1.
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
        /// Same lock object as SyncRoot, returned through ClrUtils.AsClrObject for callers that
        /// need a ClrObject rather than a raw object.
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
        /// Reads go to GetValue(int) and writes to SetValue(value, int), so the indexer gets the
        /// same casts and bounds checks as those methods.
        /// </summary>
        [DispId(8)]
        public ComPersistableTypeElement this [int Index]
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
        /// The array must already be sorted by the same default comparison. A miss returns the
        /// bitwise complement of the insertion point. For example, searching for b in sorted [a, c]
        /// gives ~1, which is -2.
        /// </summary>
        [DispId(9)]
        public int BinarySearch(ComPersistableTypeElement value)
        {
            return System.Array.BinarySearch<WcfComPersistableTypeElement>(_array, (WcfComPersistableTypeElement)value);
        }

        [DispId(10)]
        public int BinarySearch(ComPersistableTypeElement value, IComparer comparer)
        {
            // A null comparer passes null on, so System.Array falls back to the default
            // comparison. Otherwise the comparer is unwrapped with AsObject.
            return System.Array.BinarySearch(_array, (WcfComPersistableTypeElement)value, comparer == null ? null : comparer.AsObject);
        }

        [DispId(11)]
        public int BinarySearch(int index, int length, ComPersistableTypeElement value)
        {
            // Searches only the slots index through index+length-1, and that range must lie inside
            // the array.
            return System.Array.BinarySearch<WcfComPersistableTypeElement>(_array, index, length, (WcfComPersistableTypeElement)value);
        }

        [DispId(12)]
        public int BinarySearch(int index, int length, ComPersistableTypeElement value, IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, (WcfComPersistableTypeElement)value, comparer == null ? null : comparer.AsObject);
        }

        [DispId(13)]
        public void Clear(int index, int length)
        {
            // Sets length slots starting at index back to null. The array keeps its length.
            System.Array.Clear(_array, index, length);
        }

        [DispId(14)]
        public ComPersistableTypeElementArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new ComPersistableTypeElementArray((WcfComPersistableTypeElement[])_array?.Clone());
        }

        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Unlike Copy, ConstrainedCopy either copies every element or, on failure, leaves the
            // destination unchanged.
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            // Copies the first length elements into the start of the destination. The destination
            // has to be long enough and able to hold the element type.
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
            // Writes all elements into the destination starting at index, so the destination needs
            // Length free slots from that position.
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
            // Enumerates a snapshot-free view of the live array, wrapped by ClrUtils for callers
            // of this layer.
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
            // The IList view wraps the same array, so writes through it reach this wrapper's
            // elements until Resize replaces the array.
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
            // Only dimension 0 is valid for this one-dimensional array. GetLength(0) equals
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
            // For dimension 0 this is Length - 1. For example, a 4-slot array gives 3, and an
            // empty array gives -1.
            return _array.GetUpperBound(dimension);
        }

        [DispId(30)]
        public ComPersistableTypeElement GetValue(int index)
        {
            // Array.GetValue returns object. It is cast to the WCF element type first and then to
            // the wrapper type.
            return (ComPersistableTypeElement)(WcfComPersistableTypeElement)_array.GetValue(index);
        }

        [DispId(31)]        
        public ComPersistableTypeElement GetValue(long index)
        {
            return (ComPersistableTypeElement)(WcfComPersistableTypeElement)_array.GetValue(index);
        }

        [DispId(32)]
        public ComPersistableTypeElement GetValue(Int32Array indices)
        {
            // Array.GetValue needs as many indices as the array's Rank, which is 1 here.
            return (ComPersistableTypeElement)(WcfComPersistableTypeElement)_array.GetValue((int[])indices);
        }

        [DispId(33)]
        public ComPersistableTypeElement GetValue(Int64Array indices)
        {
            return (ComPersistableTypeElement)(WcfComPersistableTypeElement)_array.GetValue((long[])indices);
        }

        [DispId(34)]
        public ComPersistableTypeElement GetValue(int index1, int index2)
        {
            return (ComPersistableTypeElement)(WcfComPersistableTypeElement)_array.GetValue(index1, index2);
        }

        [DispId(35)]
        public ComPersistableTypeElement GetValue(long index1, long index2)
        {
            return (ComPersistableTypeElement)(WcfComPersistableTypeElement)_array.GetValue(index1, index2);
        }

        [DispId(36)]
        public ComPersistableTypeElement GetValue(int index1, int index2, int index3)
        {
            return (ComPersistableTypeElement)(WcfComPersistableTypeElement)_array.GetValue(index1, index2, index3);
        }

        [DispId(37)]
        public ComPersistableTypeElement GetValue(long index1, long index2, long index3)
        {
            return (ComPersistableTypeElement)(WcfComPersistableTypeElement)_array.GetValue(index1, index2, index3);
        }

        [DispId(38)]
        public int IndexOf(ComPersistableTypeElement value)
        {
            // Returns the first matching slot, or -1 when nothing matches.
            return System.Array.IndexOf<WcfComPersistableTypeElement>(_array, (WcfComPersistableTypeElement)value);
        }

        [DispId(39)]
        public int IndexOf(ComPersistableTypeElement value, int startIndex)
        {
            return System.Array.IndexOf<WcfComPersistableTypeElement>(_array, (WcfComPersistableTypeElement)value, startIndex);
        }

        [DispId(40)]
        public int IndexOf(ComPersistableTypeElement value, int startIndex, int count)
        {
            return System.Array.IndexOf<WcfComPersistableTypeElement>(_array, (WcfComPersistableTypeElement)value, startIndex, count);
        }

        [DispId(41)]
        public void Initialize()
        {
            // For an array of reference-type elements such as this one, Array.Initialize leaves
            // every slot unchanged.
            _array.Initialize();
        }

        [DispId(42)]
        public int LastIndexOf(ComPersistableTypeElement value)
        {
            return System.Array.LastIndexOf<WcfComPersistableTypeElement>(_array, (WcfComPersistableTypeElement)value);
        }

        [DispId(43)]
        public int LastIndexOf(ComPersistableTypeElement value, int startIndex)
        {
            // Searches backwards from startIndex down to slot 0.
            return System.Array.LastIndexOf<WcfComPersistableTypeElement>(_array, (WcfComPersistableTypeElement)value, startIndex);
        }

        [DispId(44)]
        public int LastIndexOf(ComPersistableTypeElement value, int startIndex, int count)
        {
            return System.Array.LastIndexOf<WcfComPersistableTypeElement>(_array, (WcfComPersistableTypeElement)value, startIndex, count);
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
        public void SetValue(ComPersistableTypeElement value, int index)
        {
            // The value is cast to the WCF element type before it is stored. The argument order is
            // value first and then index, the reverse of the indexer's syntax.
            _array.SetValue((WcfComPersistableTypeElement)value, index);
        }

        [DispId(48)]
        public void SetValue(ComPersistableTypeElement value, long index)
        {
            _array.SetValue((WcfComPersistableTypeElement)value, index);
        }

        [DispId(49)]
        public void SetValue(ComPersistableTypeElement value, Int32Array indices)
        {
            _array.SetValue((WcfComPersistableTypeElement)value, (int[])indices);
        }

        [DispId(50)]
        public void SetValue(ComPersistableTypeElement value, Int64Array indices)
        {
            _array.SetValue((WcfComPersistableTypeElement)value, (long[])indices);
        }

        [DispId(51)]
        public void SetValue(ComPersistableTypeElement value, int index1, int index2)
        {
            _array.SetValue((WcfComPersistableTypeElement)value, index1, index2);
        }

        [DispId(52)]
        public void SetValue(ComPersistableTypeElement value, long index1, long index2)
        {
            _array.SetValue((WcfComPersistableTypeElement)value, index1, index2);
        }

        [DispId(53)]
        public void SetValue(ComPersistableTypeElement value, int index1, int index2, int index3)
        {
            _array.SetValue((WcfComPersistableTypeElement)value, index1, index2, index3);
        }

        [DispId(54)]
        public void SetValue(ComPersistableTypeElement value, long index1, long index2, long index3)
        {
            _array.SetValue((WcfComPersistableTypeElement)value, index1, index2, index3);
        }

        [DispId(55)]
        public void Sort()
        {
            // Sorts the backing array in place with the default comparison, and every holder of
            // the shared array sees the new order.
            System.Array.Sort<WcfComPersistableTypeElement>(_array);
        }

        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // Sorts only the two passed arrays, reordering items to follow keys. The wrapped array
            // is not touched.
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        [DispId(57)]
        public void Sort(IComparer comparer)
        {
            System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
        }

        [DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        }

        [DispId(59)]
        public void Sort(int index, int length)
        {
            System.Array.Sort<WcfComPersistableTypeElement>(_array, index, length);
        }

        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

        [DispId(61)]
        public void Sort(int index, int length, IComparer comparer)
        {
            System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
        }

        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }

        [DispId(63)]
        public new Type GetType()
        {
            // Hides object.GetType and reports the inner array's type. GetWrappedType is how a
            // caller gets this wrapper's own type.
            return (Type)_array.GetType();
        }

        [DispId(64)]
        public object Unwrap()
        {
            // Returns the backing array reference itself.
            return (object)_array;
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
            // Array.Resize allocates a new array, copies as many elements as fit, and stores the
            // new reference in _array. For example, going from 3 slots to 5 keeps the 3 elements
            // and adds 2 nulls. Arrays handed out earlier by the implicit conversion or by AsIList
            // still point to the old array.
            System.Array.Resize<WcfComPersistableTypeElement>(ref _array, newSize);
        }

        [DispId(69)]
        public Type GetWrappedType()
        {
            // base.GetType() bypasses the hiding GetType above, so the result is the runtime type
            // of this wrapper class.
            return (Type)base.GetType();
        }

        [DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            // The read-only view wraps the current array, so later SetValue calls show through it.
            // After a Resize it still shows the old array.
            return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly<WcfComPersistableTypeElement>(_array));
        }

        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // On every element, the lambda unwraps match again and casts it to Predicate of the
            // WCF element type. On an empty array the predicate never runs, so no cast happens and
            // the result is false.
            return System.Array.Exists(_array, (a) => { return ((System.Predicate<WcfComPersistableTypeElement>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }

        [DispId(72)]
        public ComPersistableTypeElement Find(GenericPredicate match)
        {
            // System.Array.Find yields null when nothing matches, and that null then goes through
            // the cast to the wrapper type.
            return (ComPersistableTypeElement)System.Array.Find(_array, (a) => { return ((System.Predicate<WcfComPersistableTypeElement>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }

        [DispId(73)]
        public ComPersistableTypeElementArray FindAll(GenericPredicate match)
        {
            // FindAll builds a new array holding only the matches, and the implicit conversion
            // wraps it. The result is never shared with this wrapper, and it is an empty wrapper
            // rather than null when nothing matches.
            return System.Array.FindAll(_array, (a) => { return ((System.Predicate<WcfComPersistableTypeElement>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }

        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            // Returns the first matching slot, or -1 when there is no match.
            return System.Array.FindIndex(_array, (a) => { return ((System.Predicate<WcfComPersistableTypeElement>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }

        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            // Checks from startIndex to the end, and startIndex must lie within the array.
            return System.Array.FindIndex(_array, startIndex, (a) => { return ((System.Predicate<WcfComPersistableTypeElement>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }

        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, (a) => { return ((System.Predicate<WcfComPersistableTypeElement>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }

        [DispId(77)]
        public ComPersistableTypeElement FindLast(GenericPredicate match)
        {
            // Scans from the last slot backwards and returns the first match found there.
            return (ComPersistableTypeElement)System.Array.FindLast(_array, (a) => { return ((System.Predicate<WcfComPersistableTypeElement>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }

        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, (a) => { return ((System.Predicate<WcfComPersistableTypeElement>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }

        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, (a) => { return ((System.Predicate<WcfComPersistableTypeElement>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }

        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, (a) => { return ((System.Predicate<WcfComPersistableTypeElement>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }

        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // The action runs once per slot in index order, null slots included. It is unwrapped
            // on each call, like the predicates.
            System.Array.ForEach(_array, (a) => { ((System.Action<WcfComPersistableTypeElement>)ClrUtils.UnwrapObject(action)).Invoke(a); });
        }

        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // On an empty array the predicate never runs, so the result is true.
            return System.Array.TrueForAll(_array, (a) => { return ((System.Predicate<WcfComPersistableTypeElement>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }
    }
}
