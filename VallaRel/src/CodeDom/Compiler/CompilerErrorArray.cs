/*
 * Exposes a one-dimensional System.CodeDom CompilerError array to callers through members with
 * fixed dispatch IDs, converting each element between the CodeDom type and the CompilerError
 * wrapper type on every read and write. The constructors and implicit conversions accept a raw
 * array, a System.Array, a ClrObject or a capacity, so the different kinds of argument end up
 * holding one array. Nearly every member forwards to a System.Array static or instance method on
 * the single array field. Resize is the only public member that replaces that field. Predicate and
 * action members unwrap their delegate lazily, once per element visited.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel.Collections;
using VallaRel.Common;

namespace VallaRel.CodeDom.Compiler
{
    /// <summary>
    /// Wraps a one-dimensional CompilerError array; the instance shares the array it was given, so
    /// element writes are visible through every other holder of that array.
    /// </summary>
    public class CompilerErrorArray : IClrObject
    {
        /// <summary>
        /// The one array every member reads; a null handed to the array constructors is stored as
        /// is, so most later calls then throw.
        /// </summary>
        private System.CodeDom.Compiler.CompilerError[] _array;

        /// <summary>
        /// A null System.Array casts to null without throwing, which leaves the field null.
        /// </summary>
        public CompilerErrorArray(System.Array array)
        {
            // Throws InvalidCastException unless the array really is a CompilerError array.
            _array = (System.CodeDom.Compiler.CompilerError[])array;
        }

        /// <summary>
        /// No copy is made, so writes through this wrapper and through the caller's array reach the
        /// same elements.
        /// </summary>
        public CompilerErrorArray(System.CodeDom.Compiler.CompilerError[] array)
        {
            _array = array;
        }

        public CompilerErrorArray(int Capacity)
        {
            // The elements start as null; a negative capacity throws.
            _array = new System.CodeDom.Compiler.CompilerError[Capacity];
        }

        /// <summary>
        /// Accepts three shapes: a ClrObject holding this wrapper type (its array is shared, not
        /// copied), a ClrObject holding an array, or one holding a single error, which becomes a
        /// one-element array.
        /// </summary>
        public CompilerErrorArray(ClrObject array)
        {
            // The wrapper check comes first, so a ClrObject holding another wrapper shares that
            // wrapper's array instead of falling into the array or single-element branches.
            if (array.Unwrap() is CompilerErrorArray)
            {
                _array = (array.Unwrap() as CompilerErrorArray)._array;
            }
            else
            {
                // The unwrapped array must be a CompilerError array or the cast throws; in the
                // single-element branch, an Unwrap result of null becomes a one-element array
                // holding null.
                if (array.IsArray)
                    _array = (System.CodeDom.Compiler.CompilerError[])ClrUtils.UnWrapArray(array);
                else
                    _array = new[] { (System.CodeDom.Compiler.CompilerError)array.Unwrap() };
            }
        }

        /// <summary>
        /// Clearing the field affects only this instance; other holders of the shared array keep
        /// it.
        /// </summary>
        ~CompilerErrorArray()
        {
            _array = null;
        }

        #region Static operators
        /// <summary>
        /// Null maps to null instead of a wrapper around a null array, so this conversion never
        /// produces a wrapper whose members would throw on first use.
        /// </summary>
        public static implicit operator CompilerErrorArray(System.CodeDom.Compiler.CompilerError[] array)
        {
            return array == null ? null : new CompilerErrorArray(array);
        }

        /// <summary>
        /// Returns the wrapped array itself, not a copy, so element writes through the result are
        /// seen here.
        /// </summary>
        public static implicit operator System.CodeDom.Compiler.CompilerError[](CompilerErrorArray array)
        {
            return array == null ? null : array._array;
        }

        public static implicit operator CompilerErrorArray(ClrObject array)
        {
            return array == null ? null : new CompilerErrorArray(array);
        }

        /// <summary>
        /// Wraps the wrapper object, not its array; the ClrObject constructor's first branch
        /// handles a ClrObject whose Unwrap gives a wrapper back.
        /// </summary>
        public static implicit operator ClrObject(CompilerErrorArray array)
        {
            return array == null ? null : new ClrObject(array);
        }
        #endregion

        #region Public members
        /// <summary>
        /// A CLR array never changes length in place, so this reports true; growing or shrinking
        /// goes through Resize, which swaps in a new array.
        /// </summary>
        [DispId(0)]
        public bool IsFixedSize
        {
            get { return _array.IsFixedSize; }
        }

        /// <summary>
        /// Plain CLR arrays report false here, so element writes through the indexer and SetValue
        /// are allowed.
        /// </summary>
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

        /// <summary>
        /// Length and LongLength give the same count; LongLength only matters when the count does
        /// not fit an int.
        /// </summary>
        [DispId(3)]
        public int Length
        {
            get { return _array.Length; }
        }

        [DispId(4)]
        public long LongLength
        {
            get { return _array.LongLength; }
        }

        /// <summary>
        /// Always 1 for this wrapper, since the field is typed as a one-dimensional array.
        /// </summary>
        [DispId(5)]
        public int Rank
        {
            get { return _array.Rank; }
        }

        /// <summary>
        /// For a CLR array the sync root is the array itself, so locking on it also serializes with
        /// other holders of the shared array.
        /// </summary>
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

        /// <summary>
        /// Reads and writes go through the int overloads of GetValue and SetValue, so an
        /// out-of-range index throws IndexOutOfRangeException from the array.
        /// </summary>
        [DispId(8)]
        public CompilerError this[int Index]
        {
            get { return GetValue(Index); }
            set { SetValue(value, Index); }
        }

        /// <summary>
        /// The array must already be sorted by the same ordering; a miss returns the bitwise
        /// complement of the insertion point, so a value belonging at index 2 gives -3.
        /// </summary>
        [DispId(9)]
        public int BinarySearch(CompilerError value)
        {
            return System.Array.BinarySearch(_array, (System.CodeDom.Compiler.CompilerError)value);
        }

        [DispId(10)]
        public int BinarySearch(CompilerError value, VallaRel.Collections.IComparer comparer)
        {
            // A null comparer, or one whose AsObject is not a System.Collections.IComparer,
            // reaches Array.BinarySearch as null and the default ordering is used.
            return System.Array.BinarySearch(_array, (System.CodeDom.Compiler.CompilerError)value, (comparer == null ? null : comparer.AsObject) as System.Collections.IComparer);
        }

        /// <summary>
        /// Searches only index through index plus length minus one; that range must lie inside the
        /// array or ArgumentException or ArgumentOutOfRangeException is thrown.
        /// </summary>
        [DispId(11)]
        public int BinarySearch(int index, int length, CompilerError value)
        {
            return System.Array.BinarySearch(_array, index, length, (System.CodeDom.Compiler.CompilerError)value);
        }

        [DispId(12)]
        public int BinarySearch(int index, int length, CompilerError value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)_array, index, length, (System.CodeDom.Compiler.CompilerError)value, (comparer == null ? null : comparer.AsObject) as System.Collections.IComparer);
        }

        [DispId(13)]
        public void Clear(int index, int length)
        {
            // Sets the range to null without changing Length; Clear(1, 2) on five elements nulls
            // positions 1 and 2.
            System.Array.Clear(_array, index, length);
        }

        [DispId(14)]
        public CompilerErrorArray Clone()
        {
            // The clone gets its own array holding the same element references, so sorting,
            // clearing or setting elements through one is not seen by the other.
            return new CompilerErrorArray((System.CodeDom.Compiler.CompilerError[])_array.Clone());
        }

        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Unlike Copy, ConstrainedCopy leaves the destination unchanged if the copy cannot
            // finish completely.
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies from position 0 of this array into the start of the destination; a length larger
        /// than either array throws.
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
        /// Copy(2, dest, 0, 3) copies elements 2, 3 and 4 into destination positions 0, 1 and 2.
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
        /// The destination needs room for every element from index onward, so a destination of
        /// length 5 with index 2 takes at most 3 elements.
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
        /// The enumerator comes from the live array, so it reflects element writes made while
        /// enumerating.
        /// </summary>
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
            return ClrUtils.Wrap<IList>(_array);
        }

        [DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
        }

        /// <summary>
        /// Only dimension 0 is valid on this array; any other value throws
        /// IndexOutOfRangeException.
        /// </summary>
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

        /// <summary>
        /// Equals Length minus one, so a five-element array gives 4 and an empty one gives -1.
        /// </summary>
        [DispId(29)]
        public int GetUpperBound(int dimension)
        {
            return _array.GetUpperBound(dimension);
        }

        [DispId(30)]
        public CompilerError GetValue(int index)
        {
            // The double cast goes through the CodeDom type first so that the implicit conversion
            // to the wrapper applies; a null element comes back as null.
            return (CompilerError)(System.CodeDom.Compiler.CompilerError)_array.GetValue(index);
        }

        /// <summary>
        /// The long index must still fall within the array's bounds; the long form only changes the
        /// parameter type.
        /// </summary>
        [DispId(31)]
        public CompilerError GetValue(long index)
        {
            return (CompilerError)(System.CodeDom.Compiler.CompilerError)_array.GetValue(index);
        }

        [DispId(32)]
        public CompilerError GetValue(Int32Array indices)
        {
            // Multi-index overloads exist for interface completeness; on this one-dimensional
            // array, any index count other than one throws ArgumentException.
            return (CompilerError)(System.CodeDom.Compiler.CompilerError)_array.GetValue((int[])indices);
        }

        [DispId(33)]
        public CompilerError GetValue(Int64Array indices)
        {
            return (CompilerError)(System.CodeDom.Compiler.CompilerError)_array.GetValue((long[])indices);
        }

        [DispId(34)]
        public CompilerError GetValue(int index1, int index2)
        {
            return (CompilerError)(System.CodeDom.Compiler.CompilerError)_array.GetValue(index1, index2);
        }

        [DispId(35)]
        public CompilerError GetValue(long index1, long index2)
        {
            return (CompilerError)(System.CodeDom.Compiler.CompilerError)_array.GetValue(index1, index2);
        }

        [DispId(36)]
        public CompilerError GetValue(int index1, int index2, int index3)
        {
            return (CompilerError)(System.CodeDom.Compiler.CompilerError)_array.GetValue(index1, index2, index3);
        }

        [DispId(37)]
        public CompilerError GetValue(long index1, long index2, long index3)
        {
            return (CompilerError)(System.CodeDom.Compiler.CompilerError)_array.GetValue(index1, index2, index3);
        }

        /// <summary>
        /// Returns the first matching position, or -1 when the value is absent.
        /// </summary>
        [DispId(38)]
        public int IndexOf(CompilerError value)
        {
            return System.Array.IndexOf(_array, (System.CodeDom.Compiler.CompilerError)value);
        }

        [DispId(39)]
        public int IndexOf(CompilerError value, int startIndex)
        {
            return System.Array.IndexOf(_array, (System.CodeDom.Compiler.CompilerError)value, startIndex);
        }

        [DispId(40)]
        public int IndexOf(CompilerError value, int startIndex, int count)
        {
            // Searches count elements starting at startIndex, so startIndex 2 with count 3 looks
            // at positions 2, 3 and 4.
            return System.Array.IndexOf(_array, (System.CodeDom.Compiler.CompilerError)value, startIndex, count);
        }

        /// <summary>
        /// Array.Initialize acts only on value-type elements, so on this reference-type array it
        /// leaves every element as it was.
        /// </summary>
        [DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }

        [DispId(42)]
        public int LastIndexOf(CompilerError value)
        {
            return System.Array.LastIndexOf(_array, (System.CodeDom.Compiler.CompilerError)value);
        }

        /// <summary>
        /// The search runs backward from startIndex toward position 0.
        /// </summary>
        [DispId(43)]
        public int LastIndexOf(CompilerError value, int startIndex)
        {
            return System.Array.LastIndexOf(_array, (System.CodeDom.Compiler.CompilerError)value, startIndex);
        }

        /// <summary>
        /// Count runs backward too: startIndex 4 with count 3 looks at positions 4, 3 and 2.
        /// </summary>
        [DispId(44)]
        public int LastIndexOf(CompilerError value, int startIndex, int count)
        {
            return System.Array.LastIndexOf(_array, (System.CodeDom.Compiler.CompilerError)value, startIndex, count);
        }

        /// <summary>
        /// Reverses in place, so every holder of the shared array sees the new order.
        /// </summary>
        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }

        /// <summary>
        /// Reverse(1, 3) on a, b, c, d, e gives a, d, c, b, e.
        /// </summary>
        [DispId(46)]
        public void Reverse(int index, int length)
        {
            System.Array.Reverse(_array, index, length);
        }

        /// <summary>
        /// Takes the value before the index, matching the order the indexer setter passes them in.
        /// </summary>
        [DispId(47)]
        public void SetValue(CompilerError value, int index)
        {
            _array.SetValue((System.CodeDom.Compiler.CompilerError)value, index);
        }

        [DispId(48)]
        public void SetValue(CompilerError value, long index)
        {
            _array.SetValue((System.CodeDom.Compiler.CompilerError)value, index);
        }

        [DispId(49)]
        public void SetValue(CompilerError value, Int32Array indices)
        {
            _array.SetValue((System.CodeDom.Compiler.CompilerError)value, (int[])indices);
        }

        [DispId(50)]
        public void SetValue(CompilerError value, Int64Array indices)
        {
            _array.SetValue((System.CodeDom.Compiler.CompilerError)value, (long[])indices);
        }

        [DispId(51)]
        public void SetValue(CompilerError value, int index1, int index2)
        {
            _array.SetValue((System.CodeDom.Compiler.CompilerError)value, index1, index2);
        }

        [DispId(52)]
        public void SetValue(CompilerError value, long index1, long index2)
        {
            _array.SetValue((System.CodeDom.Compiler.CompilerError)value, index1, index2);
        }

        [DispId(53)]
        public void SetValue(CompilerError value, int index1, int index2, int index3)
        {
            _array.SetValue((System.CodeDom.Compiler.CompilerError)value, index1, index2, index3);
        }

        [DispId(54)]
        public void SetValue(CompilerError value, long index1, long index2, long index3)
        {
            _array.SetValue((System.CodeDom.Compiler.CompilerError)value, index1, index2, index3);
        }

        /// <summary>
        /// Sorts in place with the default ordering, which needs the elements to be comparable;
        /// Array.Sort is not stable, so equal elements may change order.
        /// </summary>
        [DispId(55)]
        public void Sort()
        {
            System.Array.Sort(_array);
        }

        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // Sorts the two given arrays and does not touch the wrapped array.
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        [DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, (comparer == null ? null : comparer.AsObject) as System.Collections.IComparer);
        }

        /// <summary>
        /// Orders keys and moves each items element with its key; the comparer falls back to the
        /// default just as in BinarySearch.
        /// </summary>
        [DispId(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, (comparer == null ? null : comparer.AsObject) as System.Collections.IComparer);
        }

        /// <summary>
        /// Sorts only positions index through index plus length minus one, in place.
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
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, index, length, (comparer == null ? null : comparer.AsObject) as System.Collections.IComparer);
        }

        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, (comparer == null ? null : comparer.AsObject) as System.Collections.IComparer);
        }

        /// <summary>
        /// Hides the inherited GetType so callers get the type of the wrapped array, converted to
        /// the library's Type; GetWrappedType returns the wrapper's own runtime type.
        /// </summary>
        [DispId(63)]
        public new Type GetType()
        {
            return (Type)_array.GetType();
        }
        #endregion

        #region IClrObject
        /// <summary>
        /// Hands out the live array, not a copy.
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
        #endregion

        #region Internal members
        /// <summary>
        /// Casts through System.Array to reach the library's Array type; the same array object is
        /// returned.
        /// </summary>
        [DispId(67)]
        public Array AsArray()
        {
            return (Array)(System.Array)_array;
        }

        /// <summary>
        /// Shrinking drops trailing elements and growing pads with null, so resizing three elements
        /// to five leaves positions 3 and 4 null.
        /// </summary>
        [DispId(68)]
        public void Resize(int newSize)
        {
            // Array.Resize puts a new array in place, so anything that earlier took the array
            // through Unwrap or a conversion keeps the old one and no longer sees changes made
            // here.
            System.Array.Resize(ref _array, newSize);
        }

        [DispId(69)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            // The read-only view still tracks changes made through this wrapper until Resize swaps
            // the array.
            return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }

        /// <summary>
        /// Stops at the first element the predicate accepts; an empty array returns false without
        /// unwrapping the predicate, so a wrong predicate goes unnoticed there.
        /// </summary>
        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // The predicate is unwrapped again for every element and must unwrap to a Predicate of
            // CompilerError, otherwise each call throws InvalidCastException. The same applies to
            // every Find and TrueForAll overload below.
            return System.Array.Exists(_array, a => ((System.Predicate<System.CodeDom.Compiler.CompilerError>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Array.Find yields null when no element matches, and that null is what gets converted to
        /// the wrapper type.
        /// </summary>
        [DispId(72)]
        public CompilerError Find(GenericPredicate match)
        {
            return (CompilerError)System.Array.Find(_array, a => ((System.Predicate<System.CodeDom.Compiler.CompilerError>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(73)]
        public CompilerErrorArray FindAll(GenericPredicate match)
        {
            // FindAll returns a new array, so the result does not share storage with this one; no
            // match gives an empty array, not null.
            return (CompilerErrorArray)System.Array.FindAll(_array, a => ((System.Predicate<System.CodeDom.Compiler.CompilerError>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Returns the first accepted position, or -1 when none matches.
        /// </summary>
        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex(_array, a => ((System.Predicate<System.CodeDom.Compiler.CompilerError>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, a => ((System.Predicate<System.CodeDom.Compiler.CompilerError>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Checks count elements from startIndex onward; the range must lie inside the array.
        /// </summary>
        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, a => ((System.Predicate<System.CodeDom.Compiler.CompilerError>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Scans from the end, so with several matches the one at the highest position is returned;
        /// null if none.
        /// </summary>
        [DispId(77)]
        public CompilerError FindLast(GenericPredicate match)
        {
            return (CompilerError)System.Array.FindLast(_array, a => ((System.Predicate<System.CodeDom.Compiler.CompilerError>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, a => ((System.Predicate<System.CodeDom.Compiler.CompilerError>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Scans backward from startIndex toward position 0.
        /// </summary>
        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, a => ((System.Predicate<System.CodeDom.Compiler.CompilerError>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Count runs backward from startIndex, so startIndex 5 with count 2 checks positions 5 and
        /// 4.
        /// </summary>
        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, a => ((System.Predicate<System.CodeDom.Compiler.CompilerError>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // The action must unwrap to an Action of CompilerError.
            System.Array.ForEach(_array, a => ((System.Action<System.CodeDom.Compiler.CompilerError>)ClrUtils.UnwrapObject(action)).Invoke(a));
        }

        /// <summary>
        /// Stops at the first element the predicate rejects; an empty array returns true.
        /// </summary>
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            return System.Array.TrueForAll(_array, a => ((System.Predicate<System.CodeDom.Compiler.CompilerError>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }
        #endregion
    }
}
