/*
 * Wraps a one-dimensional array of framework CompilerInfo objects and exposes the System.Array
 * surface through fixed dispatch IDs. Each member forwards to the framework Array API on the one
 * field holding the array, casting wrapper arguments such as comparers, predicates and index
 * arrays to framework types and casting results back. Construction from a framework array stores
 * that array without copying it, so changes are shared with anyone else holding it until Resize
 * swaps in a new one. Conversions to and from the framework array and ClrObject map null to null.
 */
namespace VallaRel.CodeDom.Compiler
{
    using System.CodeDom.Compiler;
    using System.Runtime.InteropServices;
    using VallaRel.Collections;
    using VallaRel.Collections.ObjectModel;
    using VallaRel.Common;

    public class CompilerInfoArray : IClrObject
    {
        /// <summary>
        /// Zero-based with rank one because of its declared type; after construction only Resize
        /// and the finalizer assign it.
        /// </summary>
        private System.CodeDom.Compiler.CompilerInfo[] _array;

        public CompilerInfoArray(System.Array array)
        {
            // The cast throws InvalidCastException unless the array's runtime type is
            // CompilerInfo[]; no elements are copied.
            _array = (System.CodeDom.Compiler.CompilerInfo[])array;
        }

        public CompilerInfoArray(System.CodeDom.Compiler.CompilerInfo[] array)
        {
            _array = array;
        }

        public CompilerInfoArray(int Capacity)
        {
            // Creates Capacity null slots; a negative Capacity throws, and after this the length
            // changes only through Resize.
            _array = new System.CodeDom.Compiler.CompilerInfo[Capacity];
        }

        public CompilerInfoArray(ClrObject array)
        {
            // The handle must not be null here, unlike in the implicit conversion below, which
            // checks first. When it holds another wrapper of this type, both wrappers share one
            // array, so writes through either are seen by the other.
            if (array.Unwrap() is CompilerInfoArray)
            {
                _array = (array.Unwrap() as CompilerInfoArray)._array;
                return;
            }

            // Otherwise an array handle is unwrapped and cast, and a single object becomes a
            // one-element array, so a handle around one CompilerInfo gives Length 1.
            if (array.IsArray)
                _array = (System.CodeDom.Compiler.CompilerInfo[])ClrUtils.UnWrapArray((object)array);
            else
                _array = new[] { (System.CodeDom.Compiler.CompilerInfo)array.Unwrap() };
        }

        ~CompilerInfoArray()
        {
            _array = null;
        }

        public static implicit operator CompilerInfoArray(System.CodeDom.Compiler.CompilerInfo[] array)
        {
            if (array == null)
                return null;

            return new CompilerInfoArray(array);
        }

        /// <summary>
        /// Hands out the inner array itself, so writes to it show through this wrapper.
        /// </summary>
        public static implicit operator System.CodeDom.Compiler.CompilerInfo[] (CompilerInfoArray array)
        {
            if (array == null)
                return null;

            return array._array;
        }

        public static implicit operator CompilerInfoArray(ClrObject array)
        {
            if (array == (ClrObject)null)
                return null;

            return new CompilerInfoArray(array);
        }

        public static implicit operator ClrObject(CompilerInfoArray array)
        {
            if (array == null)
                return null;

            // Wraps this wrapper object rather than the inner array, unlike AsClrObject below, so
            // the ClrObject constructor above can recognise it and share the array.
            return new ClrObject((object)array);
        }

        // 
        // ARRAY properties =================
        // 

        [DispId(0)]
        public bool IsFixedSize
        {
            // For any array, IsFixedSize is true, IsReadOnly false and IsSynchronized false.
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
            // Always 1, since the field's type is a single-dimension array.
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
            // The same lock object as SyncRoot, returned through ClrUtils.AsClrObject.
            get { return ClrUtils.AsClrObject(_array.SyncRoot); }
        }

        [DispId(8)]
        public CompilerInfo this[int Index]
        {
            // Access goes through GetValue and SetValue, so an index outside 0 to Length - 1
            // throws IndexOutOfRangeException.
            get { return GetValue(Index); }
            set { SetValue(value, Index); }
        }

        // 
        // ARRAY Functions =================
        // 

        [DispId(9)]
        public int BinarySearch(CompilerInfo value)
        {
            // The array must already be sorted in default-comparer order. A hit returns its index,
            // and a miss returns the bitwise complement of the insertion point, so a value
            // belonging between indexes 1 and 2 gives ~2, which is -3.
            return System.Array.BinarySearch(_array, (System.CodeDom.Compiler.CompilerInfo)value);
        }

        [DispId(10)]
        public int BinarySearch(CompilerInfo value, IComparer comparer)
        {
            // A null comparer is passed on as null, which makes the framework fall back to its
            // default comparer.
            return System.Array.BinarySearch(_array, (object)(System.CodeDom.Compiler.CompilerInfo)value, comparer == null ? null : comparer.AsObject);
        }

        [DispId(11)]
        public int BinarySearch(int index, int length, CompilerInfo value)
        {
            // Searches only length elements from index, but a result, or the complement of one, is
            // still an index into the whole array.
            return System.Array.BinarySearch(_array, index, length, (System.CodeDom.Compiler.CompilerInfo)value);
        }

        [DispId(12)]
        public int BinarySearch(int index, int length, CompilerInfo value, IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, (object)(System.CodeDom.Compiler.CompilerInfo)value, comparer == null ? null : comparer.AsObject);
        }

        [DispId(13)]
        public void Clear(int index, int length)
        {
            // Sets length slots from index to null without changing the array's length; Clear(1,
            // 2) on five elements nulls indexes 1 and 2.
            System.Array.Clear(_array, index, length);
        }

        [DispId(14)]
        public CompilerInfoArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new CompilerInfoArray((System.CodeDom.Compiler.CompilerInfo[])_array?.Clone());
        }

        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Unlike Copy, either every element is copied or the destination is left as it was
            // when the copy fails.
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            // Copies the first length elements into the start of the destination, which must have
            // room for them.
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
            // If the destination is this same array, overlapping ranges still copy correctly, as
            // if through a temporary buffer.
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
            // Copies every element into the destination starting at index, which needs room for
            // Length elements from there.
            _array.CopyTo((System.Array)array, index);
        }

        [DispId(21)]
        public void CopyTo(Array array, long index)
        {
            _array.CopyTo((System.Array)array, index);
        }

        [DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            // The enumerator yields elements in index order.
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
        }

        // 
        // ICloneable Members =================
        // 

        [DispId(23)]
        public ICloneable AsICloneable()
        {
            // Calling Clone on this interface gives a new array.
            return ClrUtils.Wrap<ICloneable>(_array);
        }

        // 
        // IList Members =================
        // 

        [DispId(24)]
        public VallaRel.Collections.IList AsIList()
        {
            // The list is the array itself seen through IList: assignments write through, but
            // adding or removing throws because the size is fixed.
            return ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
        }

        // 
        // ICollection Members =================
        // 

        [DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
        }

        [DispId(26)]
        public int GetLength(int dimension)
        {
            // Only dimension 0 is valid for this one-dimensional array; any other value throws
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
            // Zero for dimension 0, while GetUpperBound gives Length - 1, so an empty array
            // reports -1 there.
            return _array.GetLowerBound(dimension);
        }

        [DispId(29)]
        public int GetUpperBound(int dimension)
        {
            return _array.GetUpperBound(dimension);
        }

        [DispId(30)]
        public CompilerInfo GetValue(int index)
        {
            // The element is read as the framework type and then converted to the wrapper type.
            return (CompilerInfo)(System.CodeDom.Compiler.CompilerInfo)_array.GetValue(index);
        }

        [DispId(31)]
        public CompilerInfo GetValue(long index)
        {
            return (CompilerInfo)(System.CodeDom.Compiler.CompilerInfo)_array.GetValue(index);
        }

        [DispId(32)]
        public CompilerInfo GetValue(Int32Array indices)
        {
            // The indices array needs exactly one entry to match the rank; an Int32Array holding 2
            // reads index 2.
            return (CompilerInfo)(System.CodeDom.Compiler.CompilerInfo)_array.GetValue((int[])indices);
        }

        [DispId(33)]
        public CompilerInfo GetValue(Int64Array indices)
        {
            return (CompilerInfo)(System.CodeDom.Compiler.CompilerInfo)_array.GetValue((long[])indices);
        }

        [DispId(34)]
        public CompilerInfo GetValue(int index1, int index2)
        {
            return (CompilerInfo)(System.CodeDom.Compiler.CompilerInfo)_array.GetValue(index1, index2);
        }

        [DispId(35)]
        public CompilerInfo GetValue(long index1, long index2)
        {
            return (CompilerInfo)(System.CodeDom.Compiler.CompilerInfo)_array.GetValue(index1, index2);
        }

        [DispId(36)]
        public CompilerInfo GetValue(int index1, int index2, int index3)
        {
            return (CompilerInfo)(System.CodeDom.Compiler.CompilerInfo)_array.GetValue(index1, index2, index3);
        }

        [DispId(37)]
        public CompilerInfo GetValue(long index1, long index2, long index3)
        {
            return (CompilerInfo)(System.CodeDom.Compiler.CompilerInfo)_array.GetValue(index1, index2, index3);
        }

        [DispId(38)]
        public int IndexOf(CompilerInfo value)
        {
            // Matches by Equals and returns the first index, or -1 when there is no match,
            // including on an empty array.
            return System.Array.IndexOf(_array, (System.CodeDom.Compiler.CompilerInfo)value);
        }

        [DispId(39)]
        public int IndexOf(CompilerInfo value, int startIndex)
        {
            // Searches from startIndex to the end; startIndex may equal Length, which returns -1,
            // but a larger value throws.
            return System.Array.IndexOf(_array, (System.CodeDom.Compiler.CompilerInfo)value, startIndex);
        }

        [DispId(40)]
        public int IndexOf(CompilerInfo value, int startIndex, int count)
        {
            // Searches count elements from startIndex, so IndexOf(v, 2, 3) looks at indexes 2, 3
            // and 4.
            return System.Array.IndexOf(_array, (System.CodeDom.Compiler.CompilerInfo)value, startIndex, count);
        }

        [DispId(41)]
        public void Initialize()
        {
            // The elements are references, so there is no value-type constructor to run and the
            // array is left unchanged.
            _array.Initialize();
        }

        [DispId(42)]
        public int LastIndexOf(CompilerInfo value)
        {
            // Returns the highest matching index, or -1.
            return System.Array.LastIndexOf(_array, (System.CodeDom.Compiler.CompilerInfo)value);
        }

        [DispId(43)]
        public int LastIndexOf(CompilerInfo value, int startIndex)
        {
            // Searches backward from startIndex down to index 0.
            return System.Array.LastIndexOf(_array, (System.CodeDom.Compiler.CompilerInfo)value, startIndex);
        }

        [DispId(44)]
        public int LastIndexOf(CompilerInfo value, int startIndex, int count)
        {
            // The count elements end at startIndex and are searched backward, so LastIndexOf(v, 5,
            // 3) looks at indexes 5, 4 and 3.
            return System.Array.LastIndexOf(_array, (System.CodeDom.Compiler.CompilerInfo)value, startIndex, count);
        }

        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }

        [DispId(46)]
        public void Reverse(int index, int length)
        {
            // Reverses only the given range in place; Reverse(1, 3) on A B C D E gives A D C B E.
            System.Array.Reverse(_array, index, length);
        }

        [DispId(47)]
        public void SetValue(CompilerInfo value, int index)
        {
            // Writes into an existing slot, and the array never grows, so an index outside 0 to
            // Length - 1 throws IndexOutOfRangeException.
            _array.SetValue((System.CodeDom.Compiler.CompilerInfo)value, index);
        }

        [DispId(48)]
        public void SetValue(CompilerInfo value, long index)
        {
            _array.SetValue((System.CodeDom.Compiler.CompilerInfo)value, index);
        }

        [DispId(49)]
        public void SetValue(CompilerInfo value, Int32Array indices)
        {
            // As with GetValue, the indices array must hold exactly one entry.
            _array.SetValue((System.CodeDom.Compiler.CompilerInfo)value, (int[])indices);
        }

        [DispId(50)]
        public void SetValue(CompilerInfo value, Int64Array indices)
        {
            _array.SetValue((System.CodeDom.Compiler.CompilerInfo)value, (long[])indices);
        }

        [DispId(51)]
        public void SetValue(CompilerInfo value, int index1, int index2)
        {
            _array.SetValue((System.CodeDom.Compiler.CompilerInfo)value, index1, index2);
        }

        [DispId(52)]
        public void SetValue(CompilerInfo value, long index1, long index2)
        {
            _array.SetValue((System.CodeDom.Compiler.CompilerInfo)value, index1, index2);
        }

        [DispId(53)]
        public void SetValue(CompilerInfo value, int index1, int index2, int index3)
        {
            _array.SetValue((System.CodeDom.Compiler.CompilerInfo)value, index1, index2, index3);
        }

        [DispId(54)]
        public void SetValue(CompilerInfo value, long index1, long index2, long index3)
        {
            _array.SetValue((System.CodeDom.Compiler.CompilerInfo)value, index1, index2, index3);
        }

        [DispId(55)]
        public void Sort()
        {
            // Without a comparer, each element must be comparable by the default comparer or the
            // sort throws InvalidOperationException. The sort is not stable, so equal elements may
            // change order.
            System.Array.Sort(_array);
        }

        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // Sorts the two arrays passed in, not the wrapped one: keys are sorted and items move
            // in step, so items[i] stays paired with keys[i].
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        [DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        {
            // A null comparer falls back to the default one.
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
            // Orders only length elements from index, so Sort(2, 3) sorts indexes 2 to 4 and
            // leaves the rest in place.
            System.Array.Sort(_array, index, length);
        }

        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            // As in the other keys-and-items overloads, the range applies to the given arrays, not
            // the wrapped one.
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

        [DispId(63)]
        public new Type GetType()
        {
            // Reports the inner array's type, while GetWrappedType reports this wrapper's own
            // type.
            return (Type)_array.GetType();
        }

        [DispId(64)]
        public object Unwrap()
        {
            // Returns the live array, so changes made through it are seen here until Resize
            // replaces the field.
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
            return (Array)(System.Array)_array;
        }

        [DispId(68)]
        public void Resize(int newSize)
        {
            // Resize allocates a new array, copies the overlapping elements and stores it in the
            // field, so earlier holders of the old array, such as a sharing wrapper or an Unwrap
            // result, keep the old one. Shrinking drops trailing elements, and growing pads with
            // nulls, so Length 3 resized to 5 adds null slots at indexes 3 and 4. A negative size
            // throws.
            System.Array.Resize(ref _array, newSize);
        }

        [DispId(69)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            // The read-only collection is a view over the current array: later writes through this
            // wrapper show in it, but after Resize it still sees the old array.
            return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }

        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // The predicate handle is unwrapped again for each element and must yield a Predicate
            // of the framework CompilerInfo, or the cast throws on the first call. On an empty
            // array it is never called, so Exists returns false without checking it.
            return System.Array.Exists(_array, a => ((System.Predicate<System.CodeDom.Compiler.CompilerInfo>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(72)]
        public CompilerInfo Find(GenericPredicate match)
        {
            // Returns the first element for which the predicate is true, or null when no element
            // matches.
            return (CompilerInfo)System.Array.Find(_array, a => ((System.Predicate<System.CodeDom.Compiler.CompilerInfo>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(73)]
        public CompilerInfoArray FindAll(GenericPredicate match)
        {
            // The matches go into a new array, which the conversion above wraps, so the result
            // shares only the elements with this one.
            return (CompilerInfoArray)System.Array.FindAll(_array, a => ((System.Predicate<System.CodeDom.Compiler.CompilerInfo>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            // Returns -1 when no element matches.
            return System.Array.FindIndex(_array, a => ((System.Predicate<System.CodeDom.Compiler.CompilerInfo>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            // Searches from startIndex to the end.
            return System.Array.FindIndex(_array, startIndex, a => ((System.Predicate<System.CodeDom.Compiler.CompilerInfo>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            // Searches count elements starting at startIndex.
            return System.Array.FindIndex(_array, startIndex, count, a => ((System.Predicate<System.CodeDom.Compiler.CompilerInfo>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(77)]
        public CompilerInfo FindLast(GenericPredicate match)
        {
            // Searches from the end and returns the last matching element, or null.
            return (CompilerInfo)System.Array.FindLast(_array, a => ((System.Predicate<System.CodeDom.Compiler.CompilerInfo>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, a => ((System.Predicate<System.CodeDom.Compiler.CompilerInfo>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            // Searches backward from startIndex toward index 0.
            return System.Array.FindLastIndex(_array, startIndex, a => ((System.Predicate<System.CodeDom.Compiler.CompilerInfo>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            // The count elements end at startIndex and are searched backward, so startIndex 4 with
            // count 2 covers indexes 4 and 3.
            return System.Array.FindLastIndex(_array, startIndex, count, a => ((System.Predicate<System.CodeDom.Compiler.CompilerInfo>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // The action handle is unwrapped for each element and must yield an Action of the
            // framework CompilerInfo; elements are visited in index order.
            System.Array.ForEach(_array, a => ((System.Action<System.CodeDom.Compiler.CompilerInfo>)ClrUtils.UnwrapObject(action)).Invoke(a));
        }

        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // True on an empty array; otherwise it turns false at the first element that fails.
            return System.Array.TrueForAll(_array, a => ((System.Predicate<System.CodeDom.Compiler.CompilerInfo>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }
    }
}
