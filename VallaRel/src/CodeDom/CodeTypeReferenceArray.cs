/*
 * Wraps a single-dimensional System.CodeDom.CodeTypeReference[] for late-bound COM clients and
 * exposes System.Array's instance and static operations as instance methods on that one array. The
 * array is held by reference, so writes through this object show up for every other holder of the
 * same array. Elements cross the boundary as CodeTypeReference wrappers and are cast on each read
 * and write. Comparers, predicates and actions arrive as COM-side wrappers and are unwrapped
 * before the framework call. Several sort overloads work only on arrays passed in and never touch
 * the held array.
 */
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using System;
using System.CodeDom;
using System.Runtime.InteropServices;

namespace VallaRel.CodeDom
{
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    [Guid("ce3204aa-f80b-4be1-8e8d-8d4b7124c98b")]
    [ComVisible(true)]
    public class CodeTypeReferenceArray : IClrObject
    {
        /// <summary>
        /// Besides construction and finalization, only Resize reassigns this field. Otherwise the
        /// array can be shared with callers and other wrappers.
        /// </summary>
        private System.CodeDom.CodeTypeReference[] _array;

        /// <summary>
        /// The generic Array wrapper is converted to System.Array and then cast, so a wrapped array
        /// whose element type does not fit throws InvalidCastException.
        /// </summary>
        public CodeTypeReferenceArray(Array array)
        {
            _array = (System.CodeDom.CodeTypeReference[])(System.Array)array;
        }
        public CodeTypeReferenceArray(System.CodeDom.CodeTypeReference[] array)
        {
            _array = array;
        }

        /// <summary>
        /// Every slot starts as null. A negative Capacity throws OverflowException, as any negative
        /// array size does.
        /// </summary>
        public CodeTypeReferenceArray(int Capacity)
        {
            _array = new System.CodeDom.CodeTypeReference[Capacity];
        }

        /// <summary>
        /// Three cases apply. A wrapped CodeTypeReferenceArray gives up its backing array, which is
        /// then shared rather than copied. Any other wrapped array is unwrapped. A lone object
        /// becomes the only element, so a ClrObject holding one CodeTypeReference yields Length 1.
        /// </summary>
        public CodeTypeReferenceArray(ClrObject array)
        {
            if (array.Unwrap() is CodeTypeReferenceArray)
                _array = ((CodeTypeReferenceArray)array.Unwrap())._array;
            else if (array.IsArray)
                _array = (System.CodeDom.CodeTypeReference[])array.UnWrapArray();
            else
                _array = new System.CodeDom.CodeTypeReference[] { (System.CodeDom.CodeTypeReference)array.Unwrap() };
        }

        ~CodeTypeReferenceArray()
        {
            _array = null;
        }
        public static implicit operator CodeTypeReferenceArray(System.CodeDom.CodeTypeReference[] array)
        {
            if (array == null) return null;
            return new CodeTypeReferenceArray(array);
        }

        public static implicit operator System.CodeDom.CodeTypeReference[](CodeTypeReferenceArray array)
        {
            if (array == null) return null;
            // Hands out the backing array itself, so writes through the result land here until a
            // later Resize replaces the field.
            return array._array;
        }

        public static implicit operator CodeTypeReferenceArray(ClrObject array)
        {
            if (array == null) return null;
            return new CodeTypeReferenceArray(array);
        }

        public static implicit operator ClrObject(CodeTypeReferenceArray array)
        {
            if (array == null) return null;
            // Wraps this wrapper object, not the inner array. This differs from AsClrObject, and
            // the ClrObject constructor above recognises it and shares the array again on the way
            // back.
            return new ClrObject(array);
        }

        /// <summary>
        /// For a plain array IsFixedSize is true and IsReadOnly and IsSynchronized are false;
        /// elements can be replaced, but the length changes only through Resize.
        /// </summary>
        [DispId(0)]
        public bool IsFixedSize => _array.IsFixedSize;

        [DispId(1)]
        public bool IsReadOnly => _array.IsReadOnly;

        [DispId(2)]
        public bool IsSynchronized => _array.IsSynchronized;

        [DispId(3)]
        public int Length => _array.Length;

        /// <summary>
        /// Widens Length to long rather than reading LongLength; the two agree for every length an
        /// int can hold.
        /// </summary>
        [DispId(4)]
        public long LongLength => _array.Length;

        /// <summary>
        /// Always 1, because the field's type is a single-dimensional array.
        /// </summary>
        [DispId(5)]
        public int Rank => _array.Rank;

        [DispId(6)]
        public object SyncRoot => _array.SyncRoot;

        /// <summary>
        /// The same SyncRoot object, wrapped as a ClrObject for callers that need that form.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_ => _array.SyncRoot.AsClrObject();

        /// <summary>
        /// Goes through GetValue and SetValue with an int index, so an index outside 0 to Length -
        /// 1 throws IndexOutOfRangeException.
        /// </summary>
        [DispId(8)]
        public CodeTypeReference this[int Index]
        {
            get => GetValue(Index);
            set => SetValue(value, Index);
        }

        [DispId(9)]
        public int BinarySearch(CodeTypeReference value)
        {
            // The array must already be sorted in the order the comparison uses. A miss returns
            // the bitwise complement of the insertion point: in a sorted three-element array, a
            // value above every element gives ~3, which is -4.
            return System.Array.BinarySearch(_array, (System.CodeDom.CodeTypeReference)value);
        }

        [DispId(10)]
        public int BinarySearch(CodeTypeReference value, IComparer comparer)
        {
            // A null comparer passes null, which selects the default comparer. Otherwise AsObject
            // supplies the framework comparer behind the wrapper.
            return System.Array.BinarySearch(_array, (object)(System.CodeDom.CodeTypeReference)value, comparer == null ? null : comparer.AsObject);
        }

        [DispId(11)]
        public int BinarySearch(int index, int length, CodeTypeReference value)
        {
            return System.Array.BinarySearch(_array, index, length, (System.CodeDom.CodeTypeReference)value);
        }

        [DispId(12)]
        public int BinarySearch(int index, int length, CodeTypeReference value, IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, (object)(System.CodeDom.CodeTypeReference)value, comparer == null ? null : comparer.AsObject);
        }

        [DispId(13)]
        public void Clear(int index, int length)
        {
            // Sets elements index through index + length - 1 to null; Length does not change.
            System.Array.Clear(_array, index, length);
        }

        [DispId(14)]
        public CodeTypeReferenceArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new CodeTypeReferenceArray((System.CodeDom.CodeTypeReference[])_array?.Clone());
        }

        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Unlike Copy, ConstrainedCopy either copies the whole range or leaves the destination
            // as it was, and it rejects element types that would need a cast.
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            // Copies the first length elements into the destination, starting at index 0 on both
            // sides.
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
            // The index is the start position in the destination array, not in this one.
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
            // These As... methods pass the live backing array, or its enumerator, to Wrap under
            // the named interface type.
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
            return _array.Wrap<IList>();
        }

        [DispId(25)]
        public ICollection AsICollection()
        {
            return _array.Wrap<ICollection>();
        }

        [DispId(26)]
        public new int GetLength(int dimension)
        {
            // Only dimension 0 exists, so GetLength(0) equals Length and any other dimension
            // throws IndexOutOfRangeException.
            return _array.GetLength(dimension);
        }

        [DispId(27)]
        public new long GetLongLength(int dimension)
        {
            return _array.GetLongLength(dimension);
        }

        [DispId(28)]
        public new int GetLowerBound(int dimension)
        {
            return _array.GetLowerBound(dimension);
        }

        [DispId(29)]
        public new int GetUpperBound(int dimension)
        {
            // For this zero-based array the upper bound is Length - 1, so an empty array reports
            // -1.
            return _array.GetUpperBound(dimension);
        }

        [DispId(30)]
        public CodeTypeReference GetValue(int index)
        {
            // The first cast turns the boxed element back into the framework type, and the second
            // converts it to the wrapper.
            return (CodeTypeReference)(System.CodeDom.CodeTypeReference)_array.GetValue(index);
        }

        [DispId(31)]
        public CodeTypeReference GetValue(long index)
        {
            return (CodeTypeReference)(System.CodeDom.CodeTypeReference)_array.GetValue(index);
        }

        [DispId(32)]
        public CodeTypeReference GetValue(Int32Array indices)
        {
            // The Int32Array wrapper is converted to int[] before the framework lookup.
            return (CodeTypeReference)(System.CodeDom.CodeTypeReference)_array.GetValue((int[])indices);
        }

        [DispId(33)]
        public CodeTypeReference GetValue(Int64Array indices)
        {
            return (CodeTypeReference)(System.CodeDom.CodeTypeReference)_array.GetValue((long[])indices);
        }

        [DispId(34)]
        public CodeTypeReference GetValue(int index1, int index2)
        {
            return (CodeTypeReference)(System.CodeDom.CodeTypeReference)_array.GetValue(index1, index2);
        }

        [DispId(35)]
        public CodeTypeReference GetValue(long index1, long index2)
        {
            return (CodeTypeReference)(System.CodeDom.CodeTypeReference)_array.GetValue(index1, index2);
        }

        [DispId(36)]
        public CodeTypeReference GetValue(int index1, int index2, int index3)
        {
            return (CodeTypeReference)(System.CodeDom.CodeTypeReference)_array.GetValue(index1, index2, index3);
        }

        [DispId(37)]
        public CodeTypeReference GetValue(long index1, long index2, long index3)
        {
            return (CodeTypeReference)(System.CodeDom.CodeTypeReference)_array.GetValue(index1, index2, index3);
        }

        [DispId(38)]
        public int IndexOf(CodeTypeReference value)
        {
            // Matches elements by Equals and returns -1 when nothing matches.
            return System.Array.IndexOf(_array, (System.CodeDom.CodeTypeReference)value);
        }

        [DispId(39)]
        public int IndexOf(CodeTypeReference value, int startIndex)
        {
            return System.Array.IndexOf(_array, (System.CodeDom.CodeTypeReference)value, startIndex);
        }

        [DispId(40)]
        public int IndexOf(CodeTypeReference value, int startIndex, int count)
        {
            // Searches count elements forward from startIndex. For example, startIndex 2 and count
            // 3 covers indices 2 through 4.
            return System.Array.IndexOf(_array, (System.CodeDom.CodeTypeReference)value, startIndex, count);
        }

        [DispId(41)]
        public void Initialize()
        {
            // Array.Initialize only runs value-type constructors, so for these reference elements
            // it leaves the array unchanged.
            _array.Initialize();
        }

        [DispId(42)]
        public int LastIndexOf(CodeTypeReference value)
        {
            return System.Array.LastIndexOf(_array, (System.CodeDom.CodeTypeReference)value);
        }

        [DispId(43)]
        public int LastIndexOf(CodeTypeReference value, int startIndex)
        {
            return System.Array.LastIndexOf(_array, (System.CodeDom.CodeTypeReference)value, startIndex);
        }

        [DispId(44)]
        public int LastIndexOf(CodeTypeReference value, int startIndex, int count)
        {
            // Searches backward from startIndex over count elements. For example, startIndex 4 and
            // count 3 covers indices 4, 3 and 2.
            return System.Array.LastIndexOf(_array, (System.CodeDom.CodeTypeReference)value, startIndex, count);
        }

        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }

        [DispId(46)]
        public void Reverse(int index, int length)
        {
            // Reverses only the range index through index + length - 1, in place.
            System.Array.Reverse(_array, index, length);
        }

        [DispId(47)]
        public void SetValue(CodeTypeReference value, int index)
        {
            // The wrapper value is converted to the framework type before storing, and an
            // out-of-range index throws IndexOutOfRangeException.
            _array.SetValue((System.CodeDom.CodeTypeReference)value, index);
        }

        [DispId(48)]
        public void SetValue(CodeTypeReference value, long index)
        {
            _array.SetValue((System.CodeDom.CodeTypeReference)value, index);
        }

        [DispId(49)]
        public void SetValue(CodeTypeReference value, Int32Array indices)
        {
            _array.SetValue((System.CodeDom.CodeTypeReference)value, (int[])indices);
        }

        [DispId(50)]
        public void SetValue(CodeTypeReference value, Int64Array indices)
        {
            _array.SetValue((System.CodeDom.CodeTypeReference)value, (long[])indices);
        }

        [DispId(51)]
        public void SetValue(CodeTypeReference value, int index1, int index2)
        {
            _array.SetValue((System.CodeDom.CodeTypeReference)value, index1, index2);
        }

        [DispId(52)]
        public void SetValue(CodeTypeReference value, long index1, long index2)
        {
            _array.SetValue((System.CodeDom.CodeTypeReference)value, index1, index2);
        }

        [DispId(53)]
        public void SetValue(CodeTypeReference value, int index1, int index2, int index3)
        {
            _array.SetValue((System.CodeDom.CodeTypeReference)value, index1, index2, index3);
        }

        [DispId(54)]
        public void SetValue(CodeTypeReference value, long index1, long index2, long index3)
        {
            _array.SetValue((System.CodeDom.CodeTypeReference)value, index1, index2, index3);
        }

        [DispId(55)]
        public void Sort()
        {
            // With no comparer, the sort relies on the elements comparing themselves and throws
            // InvalidOperationException when they cannot.
            System.Array.Sort(_array);
        }

        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // Sorts the keys array and reorders items to match; the held array is not involved in
            // this overload or in the other keys/items overloads.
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
            // Sorts only elements index through index + length - 1.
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

        [DispId(63)]
        public new Type GetType()
        {
            // Hides object.GetType to report the backing array's type; GetWrappedType further down
            // reports the wrapper's own type.
            return (Type)_array.GetType();
        }

        [DispId(64)]
        public object Unwrap()
        {
            return _array;
        }

        [DispId(65)]
        public IntPtr AsPointer()
        {
            // AsPointer and AsClrObject act on the backing array, while the implicit ClrObject
            // operator wraps this wrapper object instead.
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
            // Allocates a new array, copies the first min(old, new) elements and points the field
            // at it. Resizing from 3 to 5 keeps elements 0 to 2 and leaves 3 and 4 null. Holders
            // of the previous array, such as results of the framework-array operator, keep the old
            // one and stop seeing changes made here. A negative newSize throws
            // ArgumentOutOfRangeException.
            System.Array.Resize(ref _array, newSize);
        }

        [DispId(69)]
        public new Type GetWrappedType()
        {
            return (Type)base.GetType();
        }
        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            // The read-only collection is a view over the same array, not a copy, so later writes
            // through this wrapper appear in it.
            return System.Array.AsReadOnly(_array).Wrap<GenericReadOnlyCollection>();
        }
        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // Each element check unwraps match again and casts it to Predicate<CodeTypeReference>.
            // A delegate of another type throws InvalidCastException at the first element, while
            // an empty array never unwraps it and returns false.
            return System.Array.Exists(_array, a => ((System.Predicate<System.CodeDom.CodeTypeReference>)match.UnwrapObject()).Invoke(a));
        }
        [DispId(72)]
        public new CodeTypeReference Find(GenericPredicate match)
        {
            // Returns the first matching element converted to the wrapper; when nothing matches,
            // the framework call yields null before that conversion.
            return (CodeTypeReference)System.Array.Find(_array, a => ((System.Predicate<System.CodeDom.CodeTypeReference>)match.UnwrapObject()).Invoke(a));
        }
        [DispId(73)]
        public new CodeTypeReferenceArray FindAll(GenericPredicate match)
        {
            // FindAll builds a new array holding the matches in their original order, possibly
            // empty, and the implicit operator wraps it.
            return (CodeTypeReferenceArray)System.Array.FindAll(_array, a => ((System.Predicate<System.CodeDom.CodeTypeReference>)match.UnwrapObject()).Invoke(a));
        }
        [DispId(74)]
        public new int FindIndex(GenericPredicate match)
        {
            // Returns -1 when no element matches.
            return System.Array.FindIndex(_array, a => ((System.Predicate<System.CodeDom.CodeTypeReference>)match.UnwrapObject()).Invoke(a));
        }
        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, a => ((System.Predicate<System.CodeDom.CodeTypeReference>)match.UnwrapObject()).Invoke(a));
        }
        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, a => ((System.Predicate<System.CodeDom.CodeTypeReference>)match.UnwrapObject()).Invoke(a));
        }
        [DispId(77)]
        public new CodeTypeReference FindLast(GenericPredicate match)
        {
            // Searches from the last element toward the first and returns the first match found
            // that way.
            return (CodeTypeReference)System.Array.FindLast(_array, a => ((System.Predicate<System.CodeDom.CodeTypeReference>)match.UnwrapObject()).Invoke(a));
        }
        [DispId(78)]
        public new int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, a => ((System.Predicate<System.CodeDom.CodeTypeReference>)match.UnwrapObject()).Invoke(a));
        }
        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            // Searches backward from startIndex down to index 0.
            return System.Array.FindLastIndex(_array, startIndex, a => ((System.Predicate<System.CodeDom.CodeTypeReference>)match.UnwrapObject()).Invoke(a));
        }
        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, a => ((System.Predicate<System.CodeDom.CodeTypeReference>)match.UnwrapObject()).Invoke(a));
        }
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // Unwraps and casts the action again for each element, in index order.
            System.Array.ForEach(_array, a => ((System.Action<System.CodeDom.CodeTypeReference>)action.UnwrapObject()).Invoke(a));
        }
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // Returns true for an empty array, because no element fails the predicate.
            return System.Array.TrueForAll(_array, a => ((System.Predicate<System.CodeDom.CodeTypeReference>)match.UnwrapObject()).Invoke(a));
        }
    }
}
