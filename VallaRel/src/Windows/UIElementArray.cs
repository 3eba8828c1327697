/*
 * Wraps a WPF UIElement array so it can be used through members with fixed DispId numbers and
 * through ClrObject conversions. Every member works on the single _array field, so the
 * constructors and implicit conversions decide whether that field shares a caller's array or holds
 * a new one. Elements cross the boundary as the unqualified UIElement type and are cast to and
 * from System.Windows.UIElement on each read and write. Predicate and action arguments are
 * unwrapped on every element call. Resize replaces _array, so arrays handed out earlier keep the
 * old storage.
 */
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel.Windows
{
    public class UIElementArray : IClrObject
    {
        /// <summary>
        /// The wrapped array. Most constructors store the caller's reference rather than a copy, so
        /// writes made through this wrapper are visible to every other holder of the same array.
        /// </summary>
        private System.Windows.UIElement[] _array;

        public UIElementArray(System.Array array)
        {
            // The cast throws InvalidCastException unless the argument is a UIElement array. A
            // null argument passes through and leaves _array null, and most members then throw
            // NullReferenceException.
            _array = (System.Windows.UIElement[])array;
        }

        public UIElementArray(System.Windows.UIElement[] array)
        {
            // Stores the reference without copying, so the caller and this wrapper share one
            // array.
            _array = array;
        }

        public UIElementArray(int Capacity)
        {
            // Every element starts as null. A negative capacity makes the array creation throw
            // OverflowException.
            _array = new System.Windows.UIElement[Capacity];
        }

        public UIElementArray(ClrObject array)
        {
            // When the ClrObject holds another wrapper, both wrappers end up sharing one inner
            // array instead of nesting one wrapper in another.
            if (array.Unwrap() is UIElementArray)
            {
                _array = (array.Unwrap() as UIElementArray)._array;
            }
            else if (array.IsArray)
            {
                // The unwrapped array must be a UIElement array, or the cast throws.
                _array = (System.Windows.UIElement[])ClrUtils.UnWrapArray(array);
            }
            else
            {
                // A lone object becomes a one-element array. The cast throws if that object is not
                // a UIElement.
                _array = new System.Windows.UIElement[] { (System.Windows.UIElement)array.Unwrap() };
            }
        }

        ~UIElementArray()
        {
            _array = null;
        }

        /// <summary>
        /// Mapping null to null avoids producing a wrapper whose inner array is null.
        /// </summary>
        static public implicit operator UIElementArray(System.Windows.UIElement[] array)
        {
            return array == null ? null : new UIElementArray(array);
        }

        /// <summary>
        /// Returns the live inner array, not a copy.
        /// </summary>
        static public implicit operator System.Windows.UIElement[](UIElementArray array)
        {
            return array == null ? null : array._array;
        }

        static public implicit operator UIElementArray(ClrObject array)
        {
            return array == null ? null : new UIElementArray(array);
        }

        /// <summary>
        /// Wraps this wrapper itself, so the constructor taking a ClrObject later recognises it and
        /// shares its array.
        /// </summary>
        static public implicit operator ClrObject(UIElementArray array)
        {
            return array == null ? null : new ClrObject(array);
        }


        #region Method Properties
        /// <summary>
        /// For a System.Array this is always true: elements can be replaced but the length cannot
        /// change in place. Resize gets round this by swapping in a new array.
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
        /// False for a plain array. AsReadOnly is the way to get a view that refuses writes.
        /// </summary>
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
                return _array.LongLength;
            }
        }

        /// <summary>
        /// Always 1 because _array is typed as a single-dimensional array. The dimension argument
        /// of GetLength, GetLowerBound and the related methods can therefore only be 0.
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
        /// Returns the same object as SyncRoot, wrapped as a ClrObject for callers that only handle
        /// wrapped values.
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
        /// Routes through GetValue and SetValue so that the indexer and those methods apply the
        /// same casts.
        /// </summary>
        [DispId(8)]
        public UIElement this[int Index]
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
        /// <summary>
        /// The array must already be sorted by the same ordering, for example by Sort(). A miss
        /// returns the bitwise complement of the insertion point: -3 means the value would go at
        /// index 2. With no comparer, elements must implement IComparable or
        /// InvalidOperationException is thrown.
        /// </summary>
        [DispId(9)]
        public int BinarySearch(UIElement value)
        {
            return System.Array.BinarySearch(_array, (System.Windows.UIElement)value);
        }

        [DispId(10)]
        public int BinarySearch(UIElement value, IComparer comparer)
        {
            // A null comparer stays null, which makes System.Array use the default comparison.
            // Otherwise AsObject supplies the comparer that is actually passed on.
            return System.Array.BinarySearch(_array, (System.Windows.UIElement)value, comparer == null ? null : comparer.AsObject);
        }

        [DispId(11)]
        public int BinarySearch(int index, int length, UIElement value)
        {
            return System.Array.BinarySearch(_array, index, length, (System.Windows.UIElement)value);
        }

        [DispId(12)]
        public int BinarySearch(int index, int length, UIElement value, IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, (System.Windows.UIElement)value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sets the range to null; the array length does not change.
        /// </summary>
        [DispId(13)]
        public void Clear(int index, int length)
        {
            System.Array.Clear(_array, index, length);
        }

        /// <summary>
        /// A null _array produces a wrapper around null, because of the null-conditional call.
        /// </summary>
        [DispId(14)]
        public UIElementArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new UIElementArray((System.Windows.UIElement[])_array?.Clone());
        }

        /// <summary>
        /// Unlike Copy, either the whole range is copied or the destination is left unchanged when
        /// an exception occurs.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies from index 0 of this array into index 0 of the destination.
        /// </summary>
        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            System.Array.Copy(_array, destinationArray, length);
        }

        [DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy(_array, destinationArray, length);
        }

        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        [DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// index is the starting position in the destination, not in this array.
        /// </summary>
        [DispId(20)]
        public void CopyTo(Array array, int index)
        {
            _array.CopyTo(array, index);
        }

        [DispId(21)]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo(array, index);
        }

        [DispId(22)]
        public IEnumerator AsIEnumerator()
        {
            // The enumerator walks the live array, not a snapshot.
            return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());
        }

        [DispId(23)]
        public ICloneable AsICloneable()
        {
            // Each As… method hands out the same array under a different interface, so every view
            // shares storage with this wrapper.
            return ClrUtils.Wrap<ICloneable>(_array);
        }

        [DispId(24)]
        public IList AsIList()
        {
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

        /// <summary>
        /// The element is read as System.Windows.UIElement and then converted by the cast to the
        /// wrapper UIElement type that callers receive.
        /// </summary>
        [DispId(30)]
        public UIElement GetValue(int index)
        {
            return (UIElement)(System.Windows.UIElement)_array.GetValue(index);
        }

        [DispId(31)]
        public UIElement GetValue(long index)
        {
            return (UIElement)(System.Windows.UIElement)_array.GetValue(index);
        }

        /// <summary>
        /// The indices array must have one entry per rank, which means exactly one for this array.
        /// </summary>
        [DispId(32)]
        public UIElement GetValue(Int32Array indices)
        {
            return (UIElement)(System.Windows.UIElement)_array.GetValue((int[])indices);
        }

        [DispId(33)]
        public UIElement GetValue(Int64Array indices)
        {
            return (UIElement)(System.Windows.UIElement)_array.GetValue((long[])indices);
        }

        [DispId(34)]
        public UIElement GetValue(int index1, int index2)
        {
            return (UIElement)(System.Windows.UIElement)_array.GetValue(index1, index2);
        }

        [DispId(35)]
        public UIElement GetValue(long index1, long index2)
        {
            return (UIElement)(System.Windows.UIElement)_array.GetValue(index1, index2);
        }

        [DispId(36)]
        public UIElement GetValue(int index1, int index2, int index3)
        {
            return (UIElement)(System.Windows.UIElement)_array.GetValue(index1, index2, index3);
        }

        [DispId(37)]
        public UIElement GetValue(long index1, long index2, long index3)
        {
            return (UIElement)(System.Windows.UIElement)_array.GetValue(index1, index2, index3);
        }

        /// <summary>
        /// Matches by Equals and returns -1 when the value is absent.
        /// </summary>
        [DispId(38)]
        public int IndexOf(UIElement value)
        {
            return System.Array.IndexOf(_array, (System.Windows.UIElement)value);
        }

        [DispId(39)]
        public int IndexOf(UIElement value, int startIndex)
        {
            return System.Array.IndexOf(_array, (System.Windows.UIElement)value, startIndex);
        }

        [DispId(40)]
        public int IndexOf(UIElement value, int startIndex, int count)
        {
            return System.Array.IndexOf(_array, (System.Windows.UIElement)value, startIndex, count);
        }

        /// <summary>
        /// For arrays of reference types such as this one, Array.Initialize does nothing; existing
        /// elements stay as they are.
        /// </summary>
        [DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }

        [DispId(42)]
        public int LastIndexOf(UIElement value)
        {
            return System.Array.LastIndexOf(_array, (System.Windows.UIElement)value);
        }

        [DispId(43)]
        public int LastIndexOf(UIElement value, int startIndex)
        {
            return System.Array.LastIndexOf(_array, (System.Windows.UIElement)value, startIndex);
        }

        /// <summary>
        /// Searches backward: startIndex 5 with count 3 checks indices 5, 4 and 3.
        /// </summary>
        [DispId(44)]
        public int LastIndexOf(UIElement value, int startIndex, int count)
        {
            return System.Array.LastIndexOf(_array, (System.Windows.UIElement)value, startIndex, count);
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
        /// The value comes before the index, matching System.Array.SetValue.
        /// </summary>
        [DispId(47)]
        public void SetValue(UIElement value, int index)
        {
            _array.SetValue((System.Windows.UIElement)value, index);
        }

        [DispId(48)]
        public void SetValue(UIElement value, long index)
        {
            _array.SetValue((System.Windows.UIElement)value, index);
        }

        [DispId(49)]
        public void SetValue(UIElement value, Int32Array indices)
        {
            _array.SetValue((System.Windows.UIElement)value, (int[])indices);
        }

        [DispId(50)]
        public void SetValue(UIElement value, Int64Array indices)
        {
            _array.SetValue((System.Windows.UIElement)value, (long[])indices);
        }

        [DispId(51)]
        public void SetValue(UIElement value, int index1, int index2)
        {
            _array.SetValue((System.Windows.UIElement)value, index1, index2);
        }

        [DispId(52)]
        public void SetValue(UIElement value, long index1, long index2)
        {
            _array.SetValue((System.Windows.UIElement)value, index1, index2);
        }

        [DispId(53)]
        public void SetValue(UIElement value, int index1, int index2, int index3)
        {
            _array.SetValue((System.Windows.UIElement)value, index1, index2, index3);
        }

        [DispId(54)]
        public void SetValue(UIElement value, long index1, long index2, long index3)
        {
            _array.SetValue((System.Windows.UIElement)value, index1, index2, index3);
        }

        /// <summary>
        /// Uses the default comparer, so elements must implement IComparable or
        /// InvalidOperationException is thrown.
        /// </summary>
        [DispId(55)]
        public void Sort()
        {
            System.Array.Sort(_array);
        }

        /// <summary>
        /// Sorts only the two arrays passed in, reordering items to match keys. _array is not
        /// touched.
        /// </summary>
        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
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

        /// <summary>
        /// Sorts length elements starting at index and leaves the rest in place.
        /// </summary>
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
            System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
        }

        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Hides object.GetType, so callers see the type of the inner array rather than of this
        /// wrapper.
        /// </summary>
        [DispId(63)]
        public new Type GetType()
        {
            return _array.GetType();
        }

        /// <summary>
        /// Returns the live array. After a Resize, any reference obtained here earlier no longer
        /// follows this wrapper.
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
        public Array AsArray()
        {
            return (System.Array)_array;
        }

        /// <summary>
        /// Allocates a new array and copies as many elements as fit. Going from 5 to 3 keeps the
        /// first three; going from 3 to 5 adds two nulls. Wrappers sharing the old array, and
        /// references from Unwrap or the conversions, keep the old array. A negative size throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [DispId(68)]
        public void Resize(int newSize)
        {
            System.Array.Resize(ref _array, newSize);
        }

        /// <summary>
        /// Calls object.GetType through base, giving the wrapper's own runtime type and not the
        /// array's type.
        /// </summary>
        [DispId(69)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// The read-only view is backed by the current array, so later writes through this wrapper
        /// show up in it.
        /// </summary>
        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }

        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // The match argument is unwrapped and cast to Predicate<System.Windows.UIElement> on
            // every element. The cast throws InvalidCastException if it wraps another delegate
            // type. This holds for each predicate method below.
            return System.Array.Exists(_array, (System.Windows.UIElement a) => { return ((Predicate<System.Windows.UIElement>)ClrUtils.UnwrapObject(match))(a); });
        }

        [DispId(72)]
        public UIElement Find(GenericPredicate match)
        {
            // When nothing matches, Array.Find returns null, and the cast is then applied to that
            // null.
            return (UIElement)System.Array.Find(_array, (System.Windows.UIElement a) => { return ((Predicate<System.Windows.UIElement>)ClrUtils.UnwrapObject(match))(a); });
        }

        [DispId(73)]
        public UIElementArray FindAll(GenericPredicate match)
        {
            // The result is a new array wrapped by the implicit conversion. It is empty, not null,
            // when nothing matches.
            return (UIElementArray)System.Array.FindAll(_array, (System.Windows.UIElement a) => { return ((Predicate<System.Windows.UIElement>)ClrUtils.UnwrapObject(match))(a); });
        }

        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            // Returns -1 when no element matches.
            return System.Array.FindIndex(_array, (System.Windows.UIElement a) => { return ((Predicate<System.Windows.UIElement>)ClrUtils.UnwrapObject(match))(a); });
        }

        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            // Searches from startIndex through the end of the array.
            return System.Array.FindIndex(_array, startIndex, (System.Windows.UIElement a) => { return ((Predicate<System.Windows.UIElement>)ClrUtils.UnwrapObject(match))(a); });
        }

        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, (System.Windows.UIElement a) => { return ((Predicate<System.Windows.UIElement>)ClrUtils.UnwrapObject(match))(a); });
        }

        [DispId(77)]
        public UIElement FindLast(GenericPredicate match)
        {
            // Scans from the end, so this is the match with the highest index.
            return (UIElement)System.Array.FindLast(_array, (System.Windows.UIElement a) => { return ((Predicate<System.Windows.UIElement>)ClrUtils.UnwrapObject(match))(a); });
        }

        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, (System.Windows.UIElement a) => { return ((Predicate<System.Windows.UIElement>)ClrUtils.UnwrapObject(match))(a); });
        }

        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            // Searches backward from startIndex toward index 0.
            return System.Array.FindLastIndex(_array, startIndex, (System.Windows.UIElement a) => { return ((Predicate<System.Windows.UIElement>)ClrUtils.UnwrapObject(match))(a); });
        }

        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, (System.Windows.UIElement a) => { return ((Predicate<System.Windows.UIElement>)ClrUtils.UnwrapObject(match))(a); });
        }

        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // Calls the action in index order. An exception it throws stops the loop at that
            // element.
            System.Array.ForEach(_array, (System.Windows.UIElement a) => { ((Action<System.Windows.UIElement>)ClrUtils.UnwrapObject(action))(a); });
        }

        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // Returns true for an empty array, since no element fails the test.
            return System.Array.TrueForAll(_array, (System.Windows.UIElement a) => { return ((Predicate<System.Windows.UIElement>)ClrUtils.UnwrapObject(match))(a); });
        }
        #endregion
    }
}
