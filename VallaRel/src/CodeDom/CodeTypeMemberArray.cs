/*
 * Exposes a CodeTypeMember[] to COM and scripting clients by DispId, passing each property and
 * method on to System.Array or to the array itself. All reads, writes, searches and sorts act in
 * place on the array held in _array. Constructors and implicit operators move between the raw
 * array, this wrapper and ClrObject, and a wrapper built from an array or from another wrapper
 * takes that same array reference. Predicates and actions arrive wrapped and are turned into
 * delegates inside each callback. Resize and FindAll produce new arrays; Resize stores its result
 * in _array.
 */
using System;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using System.CodeDom;
using System.Runtime.InteropServices;
namespace VallaRel.CodeDom
{
    /// <summary>
    /// Wraps a CodeTypeMember[] so scripting and COM clients can call the System.Array operations
    /// on it by DispId. Every member reads or writes the one array held in _array, and apart from
    /// Clone nothing here copies it.
    /// </summary>
    public class CodeTypeMemberArray : IClrObject
    {
    
        /// <summary>
        /// A wrapper built from a raw array or by conversion holds the caller's reference, so
        /// writes through either side are seen by both until Resize stores a new array here.
        /// </summary>
        private System.CodeDom.CodeTypeMember[] _array;
    
        public CodeTypeMemberArray(System.Array array)
        {
            // Throws InvalidCastException unless array is a CodeTypeMember[] or, by array
            // covariance, an array of a derived member type such as CodeMemberMethod[]. In that
            // covariant case, SetValue with a member of another kind throws
            // ArrayTypeMismatchException.
            _array = (System.CodeDom.CodeTypeMember[])array;
        }
    
    
        public CodeTypeMemberArray(System.CodeDom.CodeTypeMember[] array)
        {
            _array = array;
        }
    
    
        public CodeTypeMemberArray(int Capacity)
        {
            // Every slot starts null. A negative Capacity throws OverflowException.
            _array = new System.CodeDom.CodeTypeMember[Capacity];
        }
    
        public CodeTypeMemberArray(ClrObject array)
        {
            // There are three cases. Another wrapper hands over its own array, so both wrappers
            // then share it. An array-valued object is cast, which throws unless it is a
            // CodeTypeMember[]. Anything else is taken as a single member.
            if (array.Unwrap() is CodeTypeMemberArray)
            {
                _array =  (array.Unwrap() as CodeTypeMemberArray)._array;
            }
            else if (array.IsArray)
            {
                _array = (System.CodeDom.CodeTypeMember[])array.UnWrapArray();
            }
            else
            {
                // A value that is not a System.CodeDom.CodeTypeMember throws InvalidCastException
                // here. If Unwrap gives null, the result is a one-element array holding null.
                _array = new System.CodeDom.CodeTypeMember[] {(System.CodeDom.CodeTypeMember) array.Unwrap()};
            }
        
        }
    
        ~CodeTypeMemberArray()
        {
            _array = null;
        }
    
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        public static implicit operator CodeTypeMemberArray(System.CodeDom.CodeTypeMember[] array)
        {
            // Null maps to null in all four conversions, so an absent array stays absent rather
            // than becoming an empty wrapper.
            if (array == null)
            {
                return  null;
            }
            // Each conversion builds a new wrapper over the same array. Two conversions of one
            // array therefore give wrappers that are not reference-equal yet share their slots.
            return new CodeTypeMemberArray(array);
        }
    
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        public static implicit operator System.CodeDom.CodeTypeMember[](CodeTypeMemberArray array)
        {
            if (array == null)
            {
                return null;
            }
            // Hands back the field itself, so a caller's writes to the returned array are seen
            // through this wrapper.
            return array._array;
        }
    
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        public static implicit operator CodeTypeMemberArray(ClrObject array)
        {
            if (array == null)
            {
                return  null;
            }
            return new CodeTypeMemberArray(array);
        }
    
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        public static implicit operator ClrObject(CodeTypeMemberArray array)
        {
            if (array == null)
            {
    
                return null;
            }
            // Wraps this wrapper object, whereas AsClrObject wraps the raw array. Converting such
            // a ClrObject back through the ClrObject constructor takes its first branch and shares
            // _array.
            return new ClrObject((object)array);
        }
    
    
        #region Properties
    
        /// <summary>
        /// These values follow from _array being a one-dimensional array: IsFixedSize is true,
        /// IsReadOnly and IsSynchronized are false, and Rank is 1.
        /// </summary>
        [DispId(0)]
        public bool IsFixedSize => _array.IsFixedSize;
    
        [DispId(1)]
        public bool IsReadOnly => _array.IsReadOnly;
    
        [DispId(2)]
        public bool IsSynchronized => _array.IsSynchronized;
    
        [DispId(3)]
        public int Length => _array.Length;
    
        [DispId(4)]
        public long LongLength => _array.Length;
    
        [DispId(5)]
        public int Rank => _array.Rank;
    
        [DispId(6)]
        public object SyncRoot => _array.SyncRoot;
    
        /// <summary>
        /// Same object as SyncRoot, since an array's SyncRoot is the array itself, but returned as
        /// a ClrObject.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_ => _array.SyncRoot.AsClrObject();
    
        [System.Runtime.CompilerServices.IndexerName("Item")]
        [DispId(8)]
        
        public CodeTypeMember this[int Index]
        {
            // Both accessors go through GetValue and SetValue, so an index outside 0..Length-1
            // throws IndexOutOfRangeException. SetValue takes the value before the index.
            get => GetValue(Index); 
            set => SetValue(value,Index);
        } 
        #endregion
    
        #region Methods
    
        /// <summary>
        /// Requires _array to be sorted in the order this comparison uses; without a comparer, the
        /// elements must implement IComparable. A miss returns the bitwise complement of the
        /// insertion point, e.g. -4 when the value belongs before slot 3.
        /// </summary>
        [DispId(9)]
        public int BinarySearch(CodeTypeMember value)
        {
            return System.Array.BinarySearch(_array, (System.CodeDom.CodeTypeMember)value);
        }
    
        [DispId(10)]
        public int BinarySearch(CodeTypeMember value, IComparer comparer)
        {
            // A null comparer passes null, which makes System.Array use the default comparison, as
            // the comparer-less overload does.
            return System.Array.BinarySearch(_array, (object)(System.CodeDom.CodeTypeMember)value, comparer == null ? null : comparer.AsObject);
        }
    
        [DispId(11)]
        public int BinarySearch(int index, int length, CodeTypeMember value)
        {
            // Searches only slots index..index+length-1. A returned insertion point is still
            // relative to the whole array, not to index.
            return System.Array.BinarySearch(_array, index, length, (System.CodeDom.CodeTypeMember)value);
        }
    
        [DispId(12)]
        public int BinarySearch(int index, int length, CodeTypeMember value, IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, (object)(System.CodeDom.CodeTypeMember)value, comparer == null ? null : comparer.AsObject);
        }
    
        [DispId(13)]
        public void Clear(int index, int length)
        {
            // Sets the elements in range to null without changing Length; Clear(1, 2) on five
            // elements nulls slots 1 and 2.
            System.Array.Clear(_array, index, length);
        }
    
        /// <summary>
        /// The copy gets its own shallow copy of _array, so changes made through one wrapper do
        /// not show in the other. The elements themselves are still shared.
        /// </summary>
        [DispId(14)]
        public  CodeTypeMemberArray Clone()
        {
            return new CodeTypeMemberArray((System.CodeDom.CodeTypeMember[])_array.Clone());
        }
    
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Unlike Copy, either every element is copied or the destination is left as it was.
            // The destination's element type must be CodeTypeMember or a base type of it, because
            // no downcasting is allowed.
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }
    
        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            // Copies the first length elements to the start of destinationArray. A length beyond
            // either array's size throws ArgumentException.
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
            // Copies _array[sourceIndex..sourceIndex+length-1] into destinationArray from
            // destinationIndex on; e.g. (2, dest, 0, 3) copies slots 2, 3 and 4 to dest slots 0 to
            // 2.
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
            // Copies all of _array into array from index on, so array.Length - index must be at
            // least Length.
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
        public int GetLength(int dimension)
        {
            // With rank 1, dimension 0 is the only valid dimension; any other throws
            // IndexOutOfRangeException.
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
            // For dimension 0 this is Length - 1, so an empty array gives -1.
            return _array.GetUpperBound(dimension);
        }
    
        [DispId(30)]
        public CodeTypeMember GetValue(int index)
        {
            // The element is cast to System.CodeDom.CodeTypeMember first, because a conversion to
            // the return type cannot be applied to a value typed object.
            return (CodeTypeMember)(System.CodeDom.CodeTypeMember) _array.GetValue(index);
        }
    
        [DispId(31)]
        public CodeTypeMember GetValue(long index)
        {
            return (CodeTypeMember)(System.CodeDom.CodeTypeMember) _array.GetValue(index);
        }
    
        [DispId(32)]
        public CodeTypeMember GetValue(
            Int32Array indices)
        {
            // indices needs one entry per rank, so for this one-dimensional array only a
            // one-element Int32Array fits; other lengths throw ArgumentException.
            return (CodeTypeMember)(System.CodeDom.CodeTypeMember) _array.GetValue((int[]) indices);
        }
    
        [DispId(33)]
        public CodeTypeMember GetValue(
            Int64Array indices)
        {
            return (CodeTypeMember)(System.CodeDom.CodeTypeMember) _array.GetValue((long[]) indices);
        }
    
        [DispId(34)]
        public CodeTypeMember GetValue(int index1, int index2)
        {
            return (CodeTypeMember)(System.CodeDom.CodeTypeMember) _array.GetValue(index1, index2);
        }
    
        [DispId(35)]
        public CodeTypeMember GetValue(long index1, long index2)
        {
            return (CodeTypeMember)(System.CodeDom.CodeTypeMember) _array.GetValue(index1, index2);
        }
    
        [DispId(36)]
        public CodeTypeMember GetValue(int index1, int index2, int index3)
        {
            return (CodeTypeMember)(System.CodeDom.CodeTypeMember) _array.GetValue(index1, index2, index3);
        }
    
        [DispId(37)]
        public CodeTypeMember GetValue(long index1, long index2, long index3)
        {
            return (CodeTypeMember)(System.CodeDom.CodeTypeMember) _array.GetValue(index1, index2, index3);
        }
    
        [DispId(38)]
        public int IndexOf(CodeTypeMember value)
        {
            // Matches by Equals and returns -1 when nothing matches, since the lower bound is 0.
            return System.Array.IndexOf(_array, (System.CodeDom.CodeTypeMember)value);
        }
    
        [DispId(39)]
        public int IndexOf(CodeTypeMember value, int startIndex)
        {
            // Searches from startIndex to the end.
            return System.Array.IndexOf(_array,(System.CodeDom.CodeTypeMember)value, startIndex);
        }
    
        [DispId(40)]
        public int IndexOf(
            CodeTypeMember value, int startIndex, int count)
        {
            // IndexOf(x, 2, 3) looks at slots 2, 3 and 4 only.
            return System.Array.IndexOf(_array, (System.CodeDom.CodeTypeMember)value, startIndex, count);
        }
    
        [DispId(41)]
        public void Initialize()
        {
            // Array.Initialize only runs constructors of value-type elements, so for this array of
            // references it changes nothing.
            _array.Initialize();
        }
    
        [DispId(42)]
        public int LastIndexOf(CodeTypeMember value)
        {
            return System.Array.LastIndexOf(_array,(System.CodeDom.CodeTypeMember)value);
        }
    
        [DispId(43)]
        public int LastIndexOf(CodeTypeMember value, int startIndex)
        {
            // Searches backward from startIndex down to slot 0.
            return System.Array.LastIndexOf(_array, (System.CodeDom.CodeTypeMember)value, startIndex);
        }
    
        [DispId(44)]
        public int LastIndexOf(
            CodeTypeMember value, int startIndex, int count)
        {
            // Searches backward over count slots ending at startIndex: LastIndexOf(x, 4, 3) looks
            // at slots 4, 3 and 2.
            return System.Array.LastIndexOf(_array, (System.CodeDom.CodeTypeMember)value, startIndex, count);
        }
    
        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }
    
        [DispId(46)]
        public void Reverse(int index, int length)
        {
            // Reverse(1, 3) turns [a, b, c, d, e] into [a, d, c, b, e].
            System.Array.Reverse(_array, index, length);
        }
    
        [DispId(47)]
        public void SetValue(CodeTypeMember value, int index)
        {
            // The conversion to System.CodeDom.CodeTypeMember has to come before the object cast,
            // since a conversion is not applied to a value typed object.
            _array.SetValue((object)(System.CodeDom.CodeTypeMember)value, index);
        }
    
        [DispId(48)]
        public void SetValue(CodeTypeMember value, long index)
        {
            _array.SetValue((object)(System.CodeDom.CodeTypeMember)value, index);
        }
    
        [DispId(49)]
        public void SetValue(CodeTypeMember value,
            Int32Array indices)
        {
            _array.SetValue((object)(System.CodeDom.CodeTypeMember)value, (int[]) indices);
        }
    
        [DispId(50)]
        public void SetValue(CodeTypeMember value,
            Int64Array indices)
        {
            _array.SetValue((object)(System.CodeDom.CodeTypeMember)value, (long[]) indices);
        }
    
        [DispId(51)]
        public void SetValue(CodeTypeMember value, int index1, int index2)
        {
            _array.SetValue((object)(System.CodeDom.CodeTypeMember)value, index1, index2);
        }
    
        [DispId(52)]
        public void SetValue(CodeTypeMember value, long index1, long index2)
        {
            _array.SetValue((object)(System.CodeDom.CodeTypeMember)value, index1, index2);
        }
    
        [DispId(53)]
        public void SetValue(
            CodeTypeMember value, int index1, int index2, int index3)
        {
            _array.SetValue((object)(System.CodeDom.CodeTypeMember)value, index1, index2, index3);
        }
    
        [DispId(54)]
        public void SetValue(CodeTypeMember value,
            long index1, long index2, long index3)
        {
            _array.SetValue((object)(System.CodeDom.CodeTypeMember)value, index1, index2, index3);
        }
    
        [DispId(55)]
        public void Sort()
        {
            // Sorts _array in place with an unstable sort, so equal members may change order.
            // Without a comparer, the elements must implement IComparable.
            System.Array.Sort(_array);
        }
    
        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // Sorts items by the matching entries in keys; _array itself takes no part.
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }
    
        [DispId(57)]
        public void Sort(
            IComparer comparer)
        {
            System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
        }
    
        [DispId(58)]
        public void Sort(Array keys, Array items,
            IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        }
    
        [DispId(59)]
        public void Sort(int index, int length)
        {
            // Sorts only slots index..index+length-1 and leaves the rest where they are.
            System.Array.Sort(_array,index, length);
        }
    
        [DispId(60)]
        public void Sort(Array keys, Array items,
            int index, int length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }
    
        [DispId(61)]
        public void Sort(int index, int length,
            IComparer comparer)
        {
            System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
        }
    
        [DispId(62)]
        public void Sort(Array keys, Array items,
            int index, int length, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length,comparer == null ? null:comparer.AsObject);
        }
    
        [DispId(63)]
        public Type GetType()
        {
            // Returns the type of the held array, not of this wrapper.
            return _array.GetType();
        }
    
    #endregion

    [DispId(64)]
    public object Unwrap()
    {
        // The same reference the implicit conversion to CodeTypeMember[] returns.
        return _array;
    }
    
    [DispId(65)]
    public IntPtr AsPointer()
    {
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
        return (System.Array)_array;
    }
    
    [DispId(68)]
    public void Resize(int newSize)
    {
        // Array.Resize allocates a new array, copies the kept slots into it and stores it in
        // _array. Arrays handed out earlier by Unwrap, by the conversion or to another wrapper
        // that shared this one stop seeing changes. Growing from 3 to 5 adds two null slots;
        // shrinking drops the tail; a negative size throws ArgumentOutOfRangeException.
        System.Array.Resize(ref _array, newSize);
    }
    
    [DispId(69)]
    public Type GetWrappedType()
    {
        // base.GetType() is Object.GetType, so this yields the wrapper's runtime type and bypasses
        // the GetType above, which reports the array's type.
        return base.GetType();
    }
    
    #region Methods
    
        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            // Array.AsReadOnly gives a read-only view over the current _array, so later SetValue
            // changes show through it, but after a Resize the view keeps the old array.
            return System.Array.AsReadOnly(_array).Wrap<GenericReadOnlyCollection>();
        }
    
        [DispId(71)]
        public bool Exists(
            GenericPredicate match)
        {
            // match is unwrapped and cast to Predicate<System.CodeDom.CodeTypeMember> inside the
            // callback, once per element. A wrapper around another delegate type throws
            // InvalidCastException on the first element, while an empty array returns false
            // without touching match.
            return System.Array.Exists(_array, delegate (System.CodeDom.CodeTypeMember a) { return ((Predicate<System.CodeDom.CodeTypeMember>)match.UnwrapObject()).Invoke(a); });
        }
    
        [DispId(72)]
        public CodeTypeMember Find(
            GenericPredicate match)
        {
            return (CodeTypeMember)System.Array.Find(_array, delegate (System.CodeDom.CodeTypeMember a) { return ((Predicate<System.CodeDom.CodeTypeMember>)match.UnwrapObject()).Invoke(a); });
        }
    
        [DispId(73)]
        public CodeTypeMemberArray FindAll(
            GenericPredicate match)
        {
            // Array.FindAll returns a new array, empty rather than null when nothing matches, and
            // the cast wraps it. The result shares elements with this wrapper but not its array.
            return (CodeTypeMemberArray)System.Array.FindAll(_array, delegate (System.CodeDom.CodeTypeMember a) { return ((Predicate<System.CodeDom.CodeTypeMember>)match.UnwrapObject()).Invoke(a); });
        }
    
        [DispId(74)]
        public int FindIndex(
            GenericPredicate match)
        {
            // Returns -1 when no element matches.
            return System.Array.FindIndex(_array, delegate (System.CodeDom.CodeTypeMember a) { return ((Predicate<System.CodeDom.CodeTypeMember>)match.UnwrapObject()).Invoke(a); });
        }
    
        [DispId(75)]
        public int FindIndex(int startIndex,
            GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, delegate (System.CodeDom.CodeTypeMember a) { return ((Predicate<System.CodeDom.CodeTypeMember>)match.UnwrapObject()).Invoke(a); });
        }
    
        [DispId(76)]
        public int FindIndex(int startIndex,
            int count, GenericPredicate match)
        {
            // Checks slots startIndex..startIndex+count-1 in order.
            return System.Array.FindIndex(_array, startIndex, count, delegate (System.CodeDom.CodeTypeMember a) { return ((Predicate<System.CodeDom.CodeTypeMember>)match.UnwrapObject()).Invoke(a); });
        }
    
        [DispId(77)]
        public CodeTypeMember FindLast(
            GenericPredicate match)
        {
            return (CodeTypeMember)System.Array.FindLast(_array, delegate (System.CodeDom.CodeTypeMember a) { return ((Predicate<System.CodeDom.CodeTypeMember>)match.UnwrapObject()).Invoke(a); });
        }
    
        [DispId(78)]
        public int FindLastIndex(
            GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, delegate (System.CodeDom.CodeTypeMember a) { return ((Predicate<System.CodeDom.CodeTypeMember>)match.UnwrapObject()).Invoke(a); });
        }
    
        [DispId(79)]
        public int FindLastIndex(int startIndex,
            GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, delegate (System.CodeDom.CodeTypeMember a) { return ((Predicate<System.CodeDom.CodeTypeMember>)match.UnwrapObject()).Invoke(a); });
        }
    
        [DispId(80)]
        public int FindLastIndex(int startIndex,
            int count, GenericPredicate match)
        {
            // Walks backward over count slots ending at startIndex.
            return System.Array.FindLastIndex(_array, startIndex, count, delegate (System.CodeDom.CodeTypeMember a) { return ((Predicate<System.CodeDom.CodeTypeMember>)match.UnwrapObject()).Invoke(a); });
        }
    
        [DispId(81)]
        public void ForEach(
            GenericAction action)
        {
            // Calls action on each element from slot 0 upward; null slots are passed as null.
            System.Array.ForEach(_array, delegate (System.CodeDom.CodeTypeMember a) { ((Action<System.CodeDom.CodeTypeMember>)action.UnwrapObject()).Invoke(a); });
        }
    
        [DispId(82)]
        public bool TrueForAll(
            GenericPredicate match)
        {
            // Stops at the first false; an empty array returns true without calling match.
            return System.Array.TrueForAll(_array, delegate (System.CodeDom.CodeTypeMember a) { return ((Predicate<System.CodeDom.CodeTypeMember>)match.UnwrapObject()).Invoke(a); });
        }
    
    #endregion
    }
}
