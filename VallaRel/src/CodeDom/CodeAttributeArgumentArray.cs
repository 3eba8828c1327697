/*
 * Wraps a one-dimensional System.CodeDom.CodeAttributeArgument array behind IClrObject and
 * re-exposes most System.Array operations on it, each forwarding to the single private array
 * field. Elements cross the boundary as CodeAttributeArgument wrappers, converted by that type's
 * implicit operators on every read and write. Comparers, predicates and actions arrive as VallaRel
 * objects and are unwrapped to their .NET form at call time. Constructors adopt, and Unwrap,
 * AsArray and the array conversion hand out, the live array reference, so all holders see each
 * other's writes until Resize swaps in a new array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Permissions;
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.CodeDom
{
    /// <summary>
    /// The array may be shared with other wrappers or raw callers, so in-place members such as
    /// Sort, Reverse, Clear and SetValue change it for every holder of that reference.
    /// </summary>
    public class CodeAttributeArgumentArray : IClrObject
    {
        /// <summary>
        /// This is a rank-1 array, so Rank is 1, and the two- and three-index GetValue and SetValue
        /// overloads fail inside System.Array with ArgumentException.
        /// </summary>
        private System.CodeDom.CodeAttributeArgument[] _array;
        
        /// <summary>
        /// Casts rather than copies, so the wrapper shares the caller's array, and an array of an
        /// unrelated element type throws InvalidCastException.
        /// </summary>
        public CodeAttributeArgumentArray(System.Array array)
        {
            _array = (System.CodeDom.CodeAttributeArgument[])array;
        }
        
        public CodeAttributeArgumentArray(System.CodeDom.CodeAttributeArgument[] array)
        {
            _array = array;
        }
        
        /// <summary>
        /// Every slot starts as null, so new CodeAttributeArgumentArray(3)[0] reads back as null; a
        /// negative Capacity throws OverflowException at allocation.
        /// </summary>
        public CodeAttributeArgumentArray(int Capacity)
        {
            _array = new System.CodeDom.CodeAttributeArgument[Capacity];
        }
        
        /// <summary>
        /// Handles three shapes in order. A ClrObject holding another CodeAttributeArgumentArray,
        /// as the ClrObject operator below produces, shares that wrapper's array. A ClrObject
        /// reporting IsArray is converted with ClrUtils.UnWrapArray and cast. Anything else is cast
        /// and placed in a one-element array. A null argument throws here, which the implicit
        /// operator avoids by checking first.
        /// </summary>
        public CodeAttributeArgumentArray(ClrObject array)
        {
            if (array.Unwrap() is CodeAttributeArgumentArray)
                _array = (array.Unwrap() as CodeAttributeArgumentArray)._array;
            else if (array.IsArray)
                _array = (System.CodeDom.CodeAttributeArgument[])ClrUtils.UnWrapArray((object)array);
            else
                _array = new[] { (System.CodeDom.CodeAttributeArgument)array.Unwrap() };
        }
        
        ~CodeAttributeArgumentArray()
        {
            _array = null;
        }
        
        public static implicit operator CodeAttributeArgumentArray(System.CodeDom.CodeAttributeArgument[] array)
        {
            if (array == null)
                return null;
            return new CodeAttributeArgumentArray(array);
        }
        
        /// <summary>
        /// Returns the live inner array, so writes through it show up in this wrapper.
        /// </summary>
        public static implicit operator System.CodeDom.CodeAttributeArgument[](CodeAttributeArgumentArray array)
        {
            if (array == null)
                return null;
            return array._array;
        }
        
        public static implicit operator CodeAttributeArgumentArray(ClrObject array)
        {
            if (array == null)
                return null;
            return new CodeAttributeArgumentArray(array);
        }
        
        public static implicit operator ClrObject(CodeAttributeArgumentArray array)
        {
            if (array == null)
                return null;
            // Wraps this wrapper object itself, whereas AsClrObject wraps the inner array. The
            // ClrObject constructor's first case turns such a value back into a wrapper sharing
            // the same array.
            return new ClrObject((object)array);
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
        public new int Length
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
        
        [DispId(7)]
        public ClrObject SyncRoot_
        {
            get
            {
                return ClrUtils.AsClrObject(_array.SyncRoot);
            }
        }
        
        /// <summary>
        /// Goes through GetValue and SetValue. Each read builds a fresh wrapper, or null for an
        /// empty slot, and each write stores the unwrapped CodeDom object. Out-of-range indices
        /// throw IndexOutOfRangeException.
        /// </summary>
        [DispId(8)]
        public CodeAttributeArgument this[int Index]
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
        /// Uses the default comparer, so the elements must be comparable and already sorted in that
        /// order. A miss returns the bitwise complement of the insertion point, for example -3 when
        /// the value belongs at index 2.
        /// </summary>
        [DispId(9)]
        public int BinarySearch(CodeAttributeArgument value)
        {
            return System.Array.BinarySearch<System.CodeDom.CodeAttributeArgument>(_array, value);
        }
        
        /// <summary>
        /// A null comparer falls back to the default comparer; otherwise comparer.AsObject supplies
        /// the .NET comparer, which must match the order the array was sorted in.
        /// </summary>
        [DispId(10)]
        public int BinarySearch(CodeAttributeArgument value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch(_array, (System.CodeDom.CodeAttributeArgument)value, comparer == null ? null : comparer.AsObject);
        }
        
        /// <summary>
        /// Searches only length slots starting at index: index 2 with length 3 covers slots 2 to 4.
        /// </summary>
        [DispId(11)]
        public int BinarySearch(int index, int length, CodeAttributeArgument value)
        {
            return System.Array.BinarySearch<System.CodeDom.CodeAttributeArgument>(_array, index, length, value);
        }
        
        [DispId(12)]
        public int BinarySearch(int index, int length, CodeAttributeArgument value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, (System.CodeDom.CodeAttributeArgument)value, comparer == null ? null : comparer.AsObject);
        }
        
        /// <summary>
        /// Sets the range to null: Clear(1, 2) on four slots empties slots 1 and 2 and leaves slots
        /// 0 and 3.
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
        public new CodeAttributeArgumentArray Clone()
        {
            return new CodeAttributeArgumentArray((System.CodeDom.CodeAttributeArgument[])_array?.Clone());
        }
        
        /// <summary>
        /// System.Array.ConstrainedCopy either completes the whole copy or leaves the destination
        /// unchanged; destinationArray is converted to System.Array first.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }
        
        /// <summary>
        /// Copies length elements from the start of this array to the start of the destination.
        /// </summary>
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
        
        /// <summary>
        /// Copy(1, dest, 0, 2) copies slots 1 and 2 into dest[0] and dest[1].
        /// </summary>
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
        
        /// <summary>
        /// index is where slot 0 lands in the destination, so the destination needs at least index
        /// plus Length slots.
        /// </summary>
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
        
        /// <summary>
        /// The As methods pass the inner array, or here its enumerator, through Wrap to present it
        /// as the named VallaRel interface.
        /// </summary>
        [DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            return _array.GetEnumerator().Wrap<VallaRel.Collections.IEnumerator>();
        }
        
        [DispId(23)]
        public ICloneable AsICloneable()
        {
            return _array.Wrap<ICloneable>();
        }
        
        [DispId(24)]
        public VallaRel.Collections.IList AsIList()
        {
            return _array.Wrap<VallaRel.Collections.IList>();
        }
        
        [DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return _array.Wrap<VallaRel.Collections.ICollection>();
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
        /// The as-cast yields null for an empty slot, and the implicit operator then returns a null
        /// wrapper rather than a wrapper around null.
        /// </summary>
        [DispId(30)]
        public CodeAttributeArgument GetValue(int index)
        {
            return _array.GetValue(index) as System.CodeDom.CodeAttributeArgument;
        }
        
        [DispId(31)]
        public CodeAttributeArgument GetValue(long index)
        {
            return _array.GetValue(index) as System.CodeDom.CodeAttributeArgument;
        }
        
        /// <summary>
        /// indices must hold exactly one entry, matching the array's single dimension.
        /// </summary>
        [DispId(32)]
        public CodeAttributeArgument GetValue(Int32Array indices)
        {
            return _array.GetValue((int[])indices) as System.CodeDom.CodeAttributeArgument;
        }
        
        [DispId(33)]
        public CodeAttributeArgument GetValue(Int64Array indices)
        {
            return _array.GetValue((long[])indices) as System.CodeDom.CodeAttributeArgument;
        }
        
        [DispId(34)]
        public CodeAttributeArgument GetValue(int index1, int index2)
        {
            return _array.GetValue(index1, index2) as System.CodeDom.CodeAttributeArgument;
        }
        
        [DispId(35)]
        public CodeAttributeArgument GetValue(long index1, long index2)
        {
            return _array.GetValue(index1, index2) as System.CodeDom.CodeAttributeArgument;
        }
        
        [DispId(36)]
        public CodeAttributeArgument GetValue(int index1, int index2, int index3)
        {
            return _array.GetValue(index1, index2, index3) as System.CodeDom.CodeAttributeArgument;
        }
        
        [DispId(37)]
        public CodeAttributeArgument GetValue(long index1, long index2, long index3)
        {
            return _array.GetValue(index1, index2, index3) as System.CodeDom.CodeAttributeArgument;
        }
        
        /// <summary>
        /// The value is converted to its CodeDom object first, so a null wrapper searches for a
        /// null slot. The search uses the element type's default equality and returns -1 when the
        /// value is absent.
        /// </summary>
        [DispId(38)]
        public int IndexOf(CodeAttributeArgument value)
        {
            return System.Array.IndexOf<System.CodeDom.CodeAttributeArgument>(_array, value);
        }
        
        [DispId(39)]
        public int IndexOf(CodeAttributeArgument value, int startIndex)
        {
            return System.Array.IndexOf<System.CodeDom.CodeAttributeArgument>(_array, value, startIndex);
        }
        
        [DispId(40)]
        public int IndexOf(CodeAttributeArgument value, int startIndex, int count)
        {
            return System.Array.IndexOf<System.CodeDom.CodeAttributeArgument>(_array, value, startIndex, count);
        }
        
        /// <summary>
        /// Array.Initialize only runs value-type constructors, so the reference-type slots of this
        /// array are left as they are.
        /// </summary>
        [DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }
        
        [DispId(42)]
        public int LastIndexOf(CodeAttributeArgument value)
        {
            return System.Array.LastIndexOf<System.CodeDom.CodeAttributeArgument>(_array, value);
        }
        
        [DispId(43)]
        public int LastIndexOf(CodeAttributeArgument value, int startIndex)
        {
            return System.Array.LastIndexOf<System.CodeDom.CodeAttributeArgument>(_array, value, startIndex);
        }
        
        /// <summary>
        /// Searches backward from startIndex over count slots: LastIndexOf(v, 5, 3) checks slots 5,
        /// 4 and 3.
        /// </summary>
        [DispId(44)]
        public int LastIndexOf(CodeAttributeArgument value, int startIndex, int count)
        {
            return System.Array.LastIndexOf<System.CodeDom.CodeAttributeArgument>(_array, value, startIndex, count);
        }
        
        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }
        
        /// <summary>
        /// Reverse(1, 2) on [a, b, c, d] gives [a, c, b, d].
        /// </summary>
        [DispId(46)]
        public void Reverse(int index, int length)
        {
            System.Array.Reverse(_array, index, length);
        }
        
        /// <summary>
        /// The wrapper is unwrapped by its implicit operator, so a null wrapper stores null in the
        /// slot.
        /// </summary>
        [DispId(47)]
        public void SetValue(CodeAttributeArgument value, int index)
        {
            _array.SetValue((System.CodeDom.CodeAttributeArgument)value, index);
        }
        
        [DispId(48)]
        public void SetValue(CodeAttributeArgument value, long index)
        {
            _array.SetValue((System.CodeDom.CodeAttributeArgument)value, index);
        }
        
        [DispId(49)]
        public void SetValue(CodeAttributeArgument value, Int32Array indices)
        {
            _array.SetValue((System.CodeDom.CodeAttributeArgument)value, (int[])indices);
        }
        
        [DispId(50)]
        public void SetValue(CodeAttributeArgument value, Int64Array indices)
        {
            _array.SetValue((System.CodeDom.CodeAttributeArgument)value, (long[])indices);
        }
        
        [DispId(51)]
        public void SetValue(CodeAttributeArgument value, int index1, int index2)
        {
            _array.SetValue((System.CodeDom.CodeAttributeArgument)value, index1, index2);
        }
        
        [DispId(52)]
        public void SetValue(CodeAttributeArgument value, long index1, long index2)
        {
            _array.SetValue((System.CodeDom.CodeAttributeArgument)value, index1, index2);
        }
        
        [DispId(53)]
        public void SetValue(CodeAttributeArgument value, int index1, int index2, int index3)
        {
            _array.SetValue((System.CodeDom.CodeAttributeArgument)value, index1, index2, index3);
        }
        
        [DispId(54)]
        public void SetValue(CodeAttributeArgument value, long index1, long index2, long index3)
        {
            _array.SetValue((System.CodeDom.CodeAttributeArgument)value, index1, index2, index3);
        }
        
        /// <summary>
        /// Sorts in place with the default comparer, so the elements must be comparable; other
        /// holders of the array see the new order.
        /// </summary>
        [DispId(55)]
        public void Sort()
        {
            System.Array.Sort(_array);
        }
        
        /// <summary>
        /// Works only on the caller's keys and items arrays, reordering items to follow keys; the
        /// wrapped array is not touched, and the same holds for the other keys and items overloads.
        /// </summary>
        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }
        
        [DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
        }
        
        [DispId(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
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
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
        }
        
        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }
        
        /// <summary>
        /// Returns the inner array's type; GetWrappedType returns this wrapper's type.
        /// </summary>
        [DispId(63)]
        public new Type GetType()
        {
            return _array.GetType();
        }
        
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
            return (Array)_array;
        }
        
        /// <summary>
        /// System.Array.Resize builds a new array when the size changes, copies the overlapping
        /// elements and stores it in _array. Growing from 3 slots to 5 adds two null slots;
        /// shrinking to 2 drops the last slot. Holders of the old reference, from Unwrap, AsArray
        /// or a sharing wrapper, keep the old array and stop seeing this wrapper's writes.
        /// </summary>
        [DispId(68)]
        public void Resize(int newSize)
        {
            System.Array.Resize(ref _array, newSize);
        }
        
        [DispId(69)]
        public new Type GetWrappedType()
        {
            return base.GetType();
        }
        
        /// <summary>
        /// Array.AsReadOnly gives a read-only view over the same array, so later writes through
        /// this wrapper show through the view before it is passed through Wrap.
        /// </summary>
        [DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            return System.Array.AsReadOnly(_array).Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>();
        }
        
        /// <summary>
        /// The predicate is unwrapped and cast to
        /// Predicate&lt;System.CodeDom.CodeAttributeArgument&gt; for each element, so a value of
        /// another type fails with InvalidCastException on the first element. On an empty array it
        /// never runs, and the result is false.
        /// </summary>
        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            return System.Array.Exists(_array, a => ((Predicate<System.CodeDom.CodeAttributeArgument>)match.UnwrapObject()).Invoke(a));
        }
        
        /// <summary>
        /// Returns null when nothing matches, because the element default is null and the implicit
        /// operator keeps it null.
        /// </summary>
        [DispId(72)]
        public CodeAttributeArgument Find(GenericPredicate match)
        {
            return System.Array.Find(_array, a => ((Predicate<System.CodeDom.CodeAttributeArgument>)match.UnwrapObject()).Invoke(a));
        }
        
        /// <summary>
        /// Matches go into a new array, which the implicit operator wraps; no match gives an empty
        /// wrapper, not null.
        /// </summary>
        [DispId(73)]
        public CodeAttributeArgumentArray FindAll(GenericPredicate match)
        {
            return System.Array.FindAll(_array, a => ((Predicate<System.CodeDom.CodeAttributeArgument>)match.UnwrapObject()).Invoke(a));
        }
        
        /// <summary>
        /// Returns -1 when no element matches.
        /// </summary>
        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex(_array, a => ((Predicate<System.CodeDom.CodeAttributeArgument>)match.UnwrapObject()).Invoke(a));
        }
        
        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, a => ((Predicate<System.CodeDom.CodeAttributeArgument>)match.UnwrapObject()).Invoke(a));
        }
        
        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, a => ((Predicate<System.CodeDom.CodeAttributeArgument>)match.UnwrapObject()).Invoke(a));
        }
        
        [DispId(77)]
        public CodeAttributeArgument FindLast(GenericPredicate match)
        {
            return System.Array.FindLast(_array, a => ((Predicate<System.CodeDom.CodeAttributeArgument>)match.UnwrapObject()).Invoke(a));
        }
        
        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, a => ((Predicate<System.CodeDom.CodeAttributeArgument>)match.UnwrapObject()).Invoke(a));
        }
        
        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, a => ((Predicate<System.CodeDom.CodeAttributeArgument>)match.UnwrapObject()).Invoke(a));
        }
        
        /// <summary>
        /// Searches backward from startIndex: startIndex 4 with count 2 checks slots 4 and 3.
        /// </summary>
        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, a => ((Predicate<System.CodeDom.CodeAttributeArgument>)match.UnwrapObject()).Invoke(a));
        }
        
        /// <summary>
        /// action must unwrap to Action&lt;System.CodeDom.CodeAttributeArgument&gt;. It receives
        /// raw CodeDom objects, not wrappers, and runs once per slot, including null slots.
        /// </summary>
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            System.Array.ForEach(_array, a => {
                ((Action<System.CodeDom.CodeAttributeArgument>)action.UnwrapObject()).Invoke(a);
            });
        }
        
        /// <summary>
        /// Stops at the first false result. An empty array returns true without ever unwrapping
        /// match.
        /// </summary>
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            return System.Array.TrueForAll(_array, a => ((Predicate<System.CodeDom.CodeAttributeArgument>)match.UnwrapObject()).Invoke(a));
        }
    }
}
