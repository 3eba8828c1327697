/*
 * Wraps a System.Reflection.Emit.Label[] for COM callers and forwards nearly every member to
 * System.Array, acting on the single field _array. Elements cross the boundary as Label wrappers.
 * Reads unbox the element and wrap it, and writes go through the implicit conversion back to the
 * struct. Several constructors and Unwrap share the caller's array reference instead of copying
 * it, while Resize replaces that reference, so aliasing lasts only until the first resize.
 * Predicate and action members unwrap a delegate from its wrapper inside the per-element lambda.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection.Emit;
using VallaRel.Collections;
using VallaRel.Common;
using System.Collections.Generic;
using VallaRel.Collections.ObjectModel;

namespace VallaRel.Reflection.Emit
{
    [ClassInterface(ClassInterfaceType.AutoDual), global::System.Serializable, ComVisible(true)]
    [ProgId("LabelArray")]
    public class LabelArray : IClrObject
    {
        /// <summary>
        /// This is the only state: every member reads or replaces this reference.
        /// </summary>
        private System.Reflection.Emit.Label[] _array;

        public LabelArray(System.Array array)
        {
            // A null argument stores null, and any array that is not a Label[] fails this cast
            // with InvalidCastException.
            this._array = (System.Reflection.Emit.Label[])array;
        }

        public LabelArray(System.Reflection.Emit.Label[] array)
        {
            // Stores the caller's reference without copying, so writes through this wrapper show
            // up in the caller's array and the reverse.
            _array = array;
        }

        public LabelArray(int Capacity)
        {
            // Elements start as default labels, and a negative capacity throws OverflowException.
            _array = new System.Reflection.Emit.Label[Capacity];
        }

        public LabelArray(ClrObject array)
        {
            // A null argument fails here with NullReferenceException; the implicit operator below
            // returns null before it ever reaches this constructor.
            object obj = array.Unwrap();
            // There are three cases. Another LabelArray shares that wrapper's array, any other
            // array is unwrapped and cast, and a single value becomes a one-element array, so a
            // ClrObject holding one label gives Length 1.
            if (obj is LabelArray)
            {
                this._array = ((LabelArray)obj)._array;
            }
            else if (array.IsArray)
            {
                this._array = (System.Reflection.Emit.Label[])ClrUtils.UnWrapArray(array);
            }
            else
            {
                this._array = new System.Reflection.Emit.Label[] { (System.Reflection.Emit.Label)(array.Unwrap()) };
            }
        }

        ~LabelArray()
        {
            _array = null;
        }

        public static implicit operator LabelArray(System.Reflection.Emit.Label[] array)
        {
            if (array == null)
            {
                return null;
            }
            return new LabelArray(array);
        }

        public static implicit operator System.Reflection.Emit.Label[](LabelArray array)
        {
            if (array == null)
            {
                return null;
            }
            return array._array;
        }

        public static implicit operator LabelArray(ClrObject array)
        {
            if (array == null)
            {
                return null;
            }
            return new LabelArray(array);
        }

        public static implicit operator ClrObject(LabelArray array)
        {
            if (array == null)
            {
                return null;
            }
            // Wraps this LabelArray object itself, whereas AsClrObject wraps the inner array; the
            // first branch of the ClrObject constructor handles input that unwraps to a
            // LabelArray.
            return new ClrObject((object)array);
        }

        #region Data members

        [DispId(0)]
        public bool IsFixedSize
        {
            // A System.Array is always fixed-size, so elements can be replaced but only Resize
            // changes the count.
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
        public long LongLength
        {
            get { return _array.Length; }
        }

        [DispId(5)]
        public int Rank
        {
            // The field is a one-dimensional Label[], so this is 1, and only dimension 0 is
            // accepted by GetLength, GetLowerBound and GetUpperBound.
            get { return _array.Rank; }
        }

        [DispId(6)]
        public object SyncRoot
        {
            get { return _array.SyncRoot; }
        }

        [DispId(7)]
        public ClrObject SyncRoot_
        {
            get { return ClrUtils.AsClrObject(_array.SyncRoot); }
        }

        #region Inline Methods
        [DispId(8)]
        public Label this[int Index]
        {
            get
            {
                // Indexing routes through GetValue and SetValue; note that SetValue takes the
                // value before the index.
                return GetValue(Index);
            }
            set
            {
                SetValue(value, Index);
            }
        }

        #endregion

        #endregion

        #region Methods

        [DispId(9)]
        public int BinarySearch(Label value)
        {
            // The array must already be sorted in the order being searched. A miss returns the
            // bitwise complement of the insertion point, so a value that belongs before index 2
            // gives -3.
            return System.Array.BinarySearch(_array, (System.Reflection.Emit.Label)value);
        }

        [DispId(10)]
        public int BinarySearch(Label value, IComparer comparer)
        {
            // A null comparer passes null to Array.BinarySearch, which then falls back to the
            // default comparison.
            return System.Array.BinarySearch(_array, (System.Reflection.Emit.Label)value, comparer == null ? null : comparer.AsObject);
        }

        [DispId(11)]
        public int BinarySearch(int index, int length, Label value)
        {
            // Only length elements starting at index are searched, so index 2 with length 3 covers
            // elements 2 to 4.
            return System.Array.BinarySearch(_array, index, length, (System.Reflection.Emit.Label)value);
        }

        [DispId(12)]
        public int BinarySearch(int index, int length, Label value, IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, (System.Reflection.Emit.Label)value, comparer == null ? null : comparer.AsObject);
        }

        [DispId(13)]
        public void Clear(int index, int length)
        {
            // Resets the range to default labels without changing Length.
            System.Array.Clear(_array, index, length);
        }

        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [DispId(14)]
        public LabelArray Clone()
        {
            // A null inner array yields a clone that wraps null instead of throwing.
            return new LabelArray((System.Reflection.Emit.Label[])_array?.Clone());
        }

        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Unlike Copy, a failure partway through leaves the destination unchanged.
            System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            // Copies from index 0 of this array into index 0 of the destination.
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
            // These pass the inner array itself, not a copy, to ClrUtils.Wrap.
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
            // This equals Length minus one, so it is 4 for five labels and -1 for an empty array.
            return _array.GetUpperBound(dimension);
        }

        [DispId(30)]
        public Label GetValue(int index)
        {
            // Each read unboxes a copy of the element and wraps it in a new Label, so the result
            // is detached from the array.
            return (System.Reflection.Emit.Label)_array.GetValue(index);
        }

        [DispId(31)]
        public Label GetValue(long index)
        {
            return (System.Reflection.Emit.Label)_array.GetValue(index);
        }

        [DispId(32)]
        public Label GetValue(Int32Array indices)
        {
            return (System.Reflection.Emit.Label)_array.GetValue((int[])indices);
        }

        [DispId(33)]
        public Label GetValue(Int64Array indices)
        {
            return (System.Reflection.Emit.Label)_array.GetValue((long[])indices);
        }

        [DispId(34)]
        public Label GetValue(int index1, int index2)
        {
            // Array.GetValue with two or three indices requires an array of that rank, so on this
            // one-dimensional field it throws ArgumentException.
            return (System.Reflection.Emit.Label)_array.GetValue(index1, index2);
        }

        [DispId(35)]
        public Label GetValue(long index1, long index2)
        {
            return (System.Reflection.Emit.Label)_array.GetValue(index1, index2);
        }

        [DispId(36)]
        public Label GetValue(int index1, int index2, int index3)
        {
            return (System.Reflection.Emit.Label)_array.GetValue(index1, index2, index3);
        }

        [DispId(37)]
        public Label GetValue(long index1, long index2, long index3)
        {
            return (System.Reflection.Emit.Label)_array.GetValue(index1, index2, index3);
        }

        [DispId(38)]
        public int IndexOf(Label value)
        {
            // Matching uses the label's equality, and a miss returns -1.
            return System.Array.IndexOf(_array, (System.Reflection.Emit.Label)value);
        }

        [DispId(39)]
        public int IndexOf(Label value, int startIndex)
        {
            return System.Array.IndexOf(_array, (System.Reflection.Emit.Label)value, startIndex);
        }

        [DispId(40)]
        public int IndexOf(Label value, int startIndex, int count)
        {
            return System.Array.IndexOf(_array, (System.Reflection.Emit.Label)value, startIndex, count);
        }

        [DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }

        [DispId(42)]
        public int LastIndexOf(Label value)
        {
            return System.Array.LastIndexOf(_array, (System.Reflection.Emit.Label)value);
        }

        [DispId(43)]
        public int LastIndexOf(Label value, int startIndex)
        {
            // The search runs backward from startIndex toward 0.
            return System.Array.LastIndexOf(_array, (System.Reflection.Emit.Label)value, startIndex);
        }

        [DispId(44)]
        public int LastIndexOf(Label value, int startIndex, int count)
        {
            // count is taken backward from startIndex, so startIndex 5 with count 3 examines
            // elements 5, 4 and 3.
            return System.Array.LastIndexOf(_array, (System.Reflection.Emit.Label)value, startIndex, count);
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
        public void SetValue(Label value, int index)
        {
            // The implicit conversion turns a null wrapper into the default label, so assigning
            // null stores the default instead of failing.
            _array.SetValue((System.Reflection.Emit.Label)value, index);
        }

        [DispId(48)]
        public void SetValue(Label value, long index)
        {
            _array.SetValue((System.Reflection.Emit.Label)value, index);
        }

        [DispId(49)]
        public void SetValue(Label value, Int32Array indices)
        {
            _array.SetValue((System.Reflection.Emit.Label)value, (int[])indices);
        }

        [DispId(50)]
        public void SetValue(Label value, Int64Array indices)
        {
            _array.SetValue((System.Reflection.Emit.Label)value, (long[])indices);
        }

        [DispId(51)]
        public void SetValue(Label value, int index1, int index2)
        {
            _array.SetValue((System.Reflection.Emit.Label)value, index1, index2);
        }

        [DispId(52)]
        public void SetValue(Label value, long index1, long index2)
        {
            _array.SetValue((System.Reflection.Emit.Label)value, index1, index2);
        }

        [DispId(53)]
        public void SetValue(Label value, int index1, int index2, int index3)
        {
            _array.SetValue((System.Reflection.Emit.Label)value, index1, index2, index3);
        }

        [DispId(54)]
        public void SetValue(Label value, long index1, long index2, long index3)
        {
            _array.SetValue((System.Reflection.Emit.Label)value, index1, index2, index3);
        }

        [DispId(55)]
        public void Sort()
        {
            System.Array.Sort(_array);
        }

        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // The keys-and-items overloads sort the two passed arrays together: keys set the order
            // and items move to match. _array itself is left untouched.
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        [DispId(57)]
        public void Sort(IComparer comparer)
        {
            // As with BinarySearch, a null comparer makes Array.Sort use the default comparison.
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

        #endregion

        #region IClrObject implementation

        [DispId(63)]
        public Type GetType()
        {
            return _array.GetType();
        }

        [DispId(64)]
        public object Unwrap()
        {
            // Returns the live reference, not a copy, so changes made through the result are seen
            // here.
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

        [DispId(68)]
        public void Resize(int newSize)
        {
            // Array.Resize allocates a new array, copies the overlapping elements and replaces
            // _array, so growing 3 labels to 5 keeps elements 0 to 2 and adds two defaults. A
            // caller or another LabelArray still holding the old reference no longer sees changes
            // made here. A negative size throws ArgumentOutOfRangeException.
            System.Array.Resize(ref _array, newSize);
        }

        [DispId(69)]
        public Type GetWrappedType()
        {
            // base.GetType reports LabelArray, while GetType above reports Label[].
            return base.GetType();
        }

        #endregion

        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            // Array.AsReadOnly wraps the current array instead of copying it.
            return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }

        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // match is unwrapped and cast to a Predicate of the emitted label inside the lambda,
            // once for each element. A delegate of the wrong type throws InvalidCastException on
            // the first element. An empty array never runs the lambda, so Exists returns false
            // without trying the cast.
            return System.Array.Exists(_array, a => ((System.Predicate<System.Reflection.Emit.Label>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(72)]
        public Label Find(GenericPredicate match)
        {
            // When nothing matches, Array.Find returns the default label, which is still wrapped,
            // so the result is never null.
            return System.Array.Find(_array, a => ((System.Predicate<System.Reflection.Emit.Label>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(73)]
        public LabelArray FindAll(GenericPredicate match)
        {
            // Array.FindAll returns a new array, so the resulting LabelArray does not share
            // storage with this one.
            return System.Array.FindAll(_array, a => ((System.Predicate<System.Reflection.Emit.Label>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            // Returns -1 when nothing matches.
            return System.Array.FindIndex(_array, a => ((System.Predicate<System.Reflection.Emit.Label>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, a => ((System.Predicate<System.Reflection.Emit.Label>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, a => ((System.Predicate<System.Reflection.Emit.Label>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(77)]
        public Label FindLast(GenericPredicate match)
        {
            return System.Array.FindLast(_array, a => ((System.Predicate<System.Reflection.Emit.Label>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, a => ((System.Predicate<System.Reflection.Emit.Label>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            // The search runs backward from startIndex toward 0.
            return System.Array.FindLastIndex(_array, startIndex, a => ((System.Predicate<System.Reflection.Emit.Label>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, a => ((System.Predicate<System.Reflection.Emit.Label>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // action is unwrapped for each element in the same way and must be an Action of the
            // emitted label.
            System.Array.ForEach(_array, a => ((System.Action<System.Reflection.Emit.Label>)ClrUtils.UnwrapObject(action))(a));
        }

        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // An empty array returns true without invoking or casting match.
            return System.Array.TrueForAll(_array, a => ((System.Predicate<System.Reflection.Emit.Label>)ClrUtils.UnwrapObject(match))(a));
        }
    }
}
