using System;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Runtime.InteropServices;
namespace VallaRel.Linq.Expressions
{
    /// <summary>
    /// Wraps a System.Linq.Expressions.SwitchCase[] so COM clients can reach array operations
    /// through fixed DispIds. Every member forwards to the one wrapped array, and that array can be
    /// replaced only by Resize.
    /// </summary>
    public class SwitchCaseArray : IClrObject
    {
        System.Linq.Expressions.SwitchCase[] _array;

        public SwitchCaseArray(System.Array array)
        {
            // Throws InvalidCastException unless the array's runtime type is a SwitchCase[] (or,
            // by array covariance, an array of a type derived from SwitchCase). A null array
            // passes through and leaves the wrapper holding null.
            this._array = (System.Linq.Expressions.SwitchCase[])array;
        }

        public SwitchCaseArray(System.Linq.Expressions.SwitchCase[] array)
        {
            // Keeps the caller's array reference, so changes made through this wrapper and through
            // the caller's array are seen by both.
            this._array = array;
        }

        public SwitchCaseArray(int Capacity)
        {
            // Every slot starts as null. A negative Capacity throws OverflowException.
            this._array = new System.Linq.Expressions.SwitchCase[Capacity];
        }

        public SwitchCaseArray(ClrObject array)
        {
            // The ClrObject is checked in this order: an existing wrapper (its array is shared,
            // not copied), then any array, and last a single element that becomes a one-item
            // array. If the single element is not a SwitchCase, the cast throws.
            if (array.Unwrap() is SwitchCaseArray)
                this._array = (array.Unwrap() as SwitchCaseArray)._array;
            else if (array.IsArray)
                this._array = (System.Linq.Expressions.SwitchCase[])ClrUtils.UnWrapArray(array);
            else
                this._array = new System.Linq.Expressions.SwitchCase[] { ((System.Linq.Expressions.SwitchCase)array.Unwrap()) };
        }

        ~SwitchCaseArray()
        {
            // Clears the reference when the wrapper is finalized. The array itself stays alive as
            // long as other references to it exist.
            this._array = null;
        }
        
        public static implicit operator SwitchCaseArray(System.Linq.Expressions.SwitchCase[] array)
        {
            // Null maps to null so a missing array reaches COM as null, not as a wrapper around
            // nothing.
            if (array == null)
                return null;
            return new SwitchCaseArray(array);
        }
        
        public static implicit operator System.Linq.Expressions.SwitchCase[](SwitchCaseArray array)
        {
            if (array == null)
                return null;
            // Returns the live inner array, not a copy.
            return array._array;
        }

        public static implicit operator SwitchCaseArray(ClrObject array)
        {
            // Null maps to null here, and the constructor below is never reached with a null
            // ClrObject.
            if (array == null)
                return null;
            return new SwitchCaseArray(array);
        }
        
        public static implicit operator ClrObject(SwitchCaseArray array)
        {
            if (array == null)
                return null;
            // Wraps the wrapper itself, not the inner array.
            return new ClrObject(array);
        }
    
        [DispId(0)]
        public bool IsFixedSize
        {
            get { return this._array.IsFixedSize; }
        }

        [DispId(1)]
        public bool IsReadOnly
        {
            get { return this._array.IsReadOnly; }
        }

        [DispId(2)]
        public bool IsSynchronized
        {
            get { return this._array.IsSynchronized; }
        }

        [DispId(3)]
        public int Length
        {
            get { return this._array.Length; }
        }

        [DispId(4)]
        public long LongLength
        {
            // Reports the 32-bit Length widened to long.
            get { return this._array.Length; }
        }

        [DispId(5)]
        public int Rank
        {
            get { return this._array.Rank; }
        }

        [DispId(6)]
        public object SyncRoot
        {
            get { return this._array.SyncRoot; }
        }

        [DispId(7)]
        public ClrObject SyncRoot_
        {
            // The same lock object as SyncRoot, wrapped as a ClrObject for callers that need one.
            get { return ClrUtils.AsClrObject(this._array.SyncRoot); }
        }

        [DispId(8)]
        public SwitchCase this[int Index]
        {
            // The indexer goes through GetValue and SetValue, so it has the same bounds checks and
            // conversions as those methods.
            get { return this.GetValue(Index); }
            set { this.SetValue(value, Index); }
        }
    
        [DispId(9)]
        public int BinarySearch(SwitchCase value)
        {
            // The array must already be sorted by the default comparer of SwitchCase. If it is
            // not, the result is undefined. When the value is not found, the result is the bitwise
            // complement of the insertion point: for an insertion point of 2 it returns -3.
            return System.Array.BinarySearch<System.Linq.Expressions.SwitchCase>(this._array, (System.Linq.Expressions.SwitchCase)value);
        }

        [DispId(10)]
        public int BinarySearch(SwitchCase value, IComparer comparer)
        {
            // A null comparer is passed on as null, so the default comparer is used.
            return System.Array.BinarySearch(this._array, (System.Linq.Expressions.SwitchCase)value, comparer == null ? null : comparer.AsObject);
        }

        [DispId(11)]
        public int BinarySearch(int index, int length, SwitchCase value)
        {
            // Searches only index to index+length-1, and that range must already be sorted.
            return System.Array.BinarySearch<System.Linq.Expressions.SwitchCase>(this._array, index, length, (System.Linq.Expressions.SwitchCase)value);
        }

        [DispId(12)]
        public int BinarySearch(int index, int length, SwitchCase value, IComparer comparer)
        {
            // A null comparer falls back to the default comparer. The range rules of the overload
            // above also apply.
            return System.Array.BinarySearch(this._array, index, length, (System.Linq.Expressions.SwitchCase)value, comparer == null ? null : comparer.AsObject);
        }
    
        [DispId(13)]
        public void Clear(int index, int length)
        {
            // Sets the range to null. The length does not change.
            System.Array.Clear(this._array, index, length);
        }

        [DispId(14)]
        public SwitchCaseArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new SwitchCaseArray((System.Linq.Expressions.SwitchCase[])_array?.Clone());
        }
    
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Either the whole copy succeeds or, on failure, the destination is left unchanged.
            // Element types must be compatible without any downcast.
            System.Array.ConstrainedCopy(this._array, sourceIndex, destinationArray, destinationIndex, length);
        }

        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            // Copies from index 0 of both arrays. The destination must have room for at least
            // length elements.
            System.Array.Copy(this._array, destinationArray, length);
        }

        [DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy(this._array, destinationArray, length);
        }

        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.Copy(this._array, sourceIndex, destinationArray, destinationIndex, length);
        }

        [DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy(this._array, sourceIndex, destinationArray, destinationIndex, length);
        }
    
        [DispId(20)]
        public void CopyTo(Array array, int index)
        {
            // Copying starts at index in the destination array, not in the source.
            this._array.CopyTo(array, index);
        }

        [DispId(21)]
        public void CopyTo(Array array, long index)
        {
            this._array.CopyTo(array, index);
        }

        /// <summary>
        /// Wraps the enumerator as it is at this moment. It stays tied to the array reference held
        /// when it was created.
        /// </summary>
        [DispId(22)]
        public IEnumerator AsIEnumerator() { return this._array.GetEnumerator().Wrap<IEnumerator>(); }

        [DispId(23)]
        public ICloneable AsICloneable() { return _array.Wrap<ICloneable>(); }
        
        [DispId(24)]
        public IList AsIList() { return _array.Wrap<IList>(); }
        
        [DispId(25)]
        public ICollection AsICollection() { return _array.Wrap<ICollection>(); }
        
        [DispId(26)]
        public int GetLength(int dimension)
        {
            return this._array.GetLength(dimension);
        }

        [DispId(27)]
        public long GetLongLength(int dimension)
        {
            return this._array.GetLongLength(dimension);
        }

        [DispId(28)]
        public int GetLowerBound(int dimension)
        {
            return this._array.GetLowerBound(dimension);
        }

        [DispId(29)]
        public int GetUpperBound(int dimension)
        {
            return this._array.GetUpperBound(dimension);
        }

        [DispId(30)]
        public SwitchCase GetValue(int index)
        {
            // A one-dimensional array cannot use the multi-index overloads below, so they throw
            // ArgumentException at run time.
            return (SwitchCase)(System.Linq.Expressions.SwitchCase)this._array.GetValue(index);
        }

        [DispId(31)]
        public SwitchCase GetValue(long index)
        {
            return (SwitchCase)(System.Linq.Expressions.SwitchCase)this._array.GetValue(index);
        }

        [DispId(32)]
        public SwitchCase GetValue(Int32Array indices)
        {
            // The number of indices must equal Rank, which is always 1 for the wrapped array.
            return (SwitchCase)(System.Linq.Expressions.SwitchCase)this._array.GetValue((int[])indices);
        }

        [DispId(33)]
        public SwitchCase GetValue(Int64Array indices)
        {
            return (SwitchCase)(System.Linq.Expressions.SwitchCase)this._array.GetValue((long[])indices);
        }

        [DispId(34)]
        public SwitchCase GetValue(int index1, int index2)
        {
            return (SwitchCase)(System.Linq.Expressions.SwitchCase)this._array.GetValue(index1, index2);
        }

        [DispId(35)]
        public SwitchCase GetValue(long index1, long index2)
        {
            return (SwitchCase)(System.Linq.Expressions.SwitchCase)this._array.GetValue(index1, index2);
        }

        [DispId(36)]
        public SwitchCase GetValue(int index1, int index2, int index3)
        {
            return (SwitchCase)(System.Linq.Expressions.SwitchCase)this._array.GetValue(index1, index2, index3);
        }

        [DispId(37)]
        public SwitchCase GetValue(long index1, long index2, long index3)
        {
            return (SwitchCase)(System.Linq.Expressions.SwitchCase)this._array.GetValue(index1, index2, index3);
        }
    
        [DispId(38)]
        public int IndexOf(SwitchCase value)
        {
            return System.Array.IndexOf<System.Linq.Expressions.SwitchCase>(this._array, (System.Linq.Expressions.SwitchCase)value);
        }

        [DispId(39)]
        public int IndexOf(SwitchCase value, int startIndex)
        {
            return System.Array.IndexOf<System.Linq.Expressions.SwitchCase>(this._array, (System.Linq.Expressions.SwitchCase)value, startIndex);
        }

        [DispId(40)]
        public int IndexOf(SwitchCase value, int startIndex, int count)
        {
            return System.Array.IndexOf<System.Linq.Expressions.SwitchCase>(this._array, (System.Linq.Expressions.SwitchCase)value, startIndex, count);
        }

        [DispId(41)]
        public void Initialize()
        {
            // For reference-type elements this has no effect, and the contents are not cleared.
            this._array.Initialize();
        }
    
        [DispId(42)]
        public int LastIndexOf(SwitchCase value)
        {
            return System.Array.LastIndexOf<System.Linq.Expressions.SwitchCase>(this._array, (System.Linq.Expressions.SwitchCase)value);
        }

        [DispId(43)]
        public int LastIndexOf(SwitchCase value, int startIndex)
        {
            // Searches backward from startIndex toward index 0.
            return System.Array.LastIndexOf<System.Linq.Expressions.SwitchCase>(this._array, (System.Linq.Expressions.SwitchCase)value, startIndex);
        }

        [DispId(44)]
        public int LastIndexOf(SwitchCase value, int startIndex, int count)
        {
            // Searches count elements backward, ending at startIndex, so startIndex - count + 1
            // must be 0 or more.
            return System.Array.LastIndexOf<System.Linq.Expressions.SwitchCase>(this._array, (System.Linq.Expressions.SwitchCase)value, startIndex, count);
        }
    
        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(this._array);
        }

        [DispId(46)]
        public void Reverse(int index, int length)
        {
            System.Array.Reverse(this._array, index, length);
        }
    
        [DispId(47)]
        public void SetValue(SwitchCase value, int index)
        {
            this._array.SetValue((System.Linq.Expressions.SwitchCase)value, index);
        }

        [DispId(48)]
        public void SetValue(SwitchCase value, long index)
        {
            this._array.SetValue((System.Linq.Expressions.SwitchCase)value, index);
        }

        [DispId(49)]
        public void SetValue(SwitchCase value, Int32Array indices)
        {
            this._array.SetValue((System.Linq.Expressions.SwitchCase)value, (int[])indices);
        }

        [DispId(50)]
        public void SetValue(SwitchCase value, Int64Array indices)
        {
            this._array.SetValue((System.Linq.Expressions.SwitchCase)value, (long[])indices);
        }

        [DispId(51)]
        public void SetValue(SwitchCase value, int index1, int index2)
        {
            this._array.SetValue((System.Linq.Expressions.SwitchCase)value, index1, index2);
        }

        [DispId(52)]
        public void SetValue(SwitchCase value, long index1, long index2)
        {
            this._array.SetValue((System.Linq.Expressions.SwitchCase)value, index1, index2);
        }

        [DispId(53)]
        public void SetValue(SwitchCase value, int index1, int index2, int index3)
        {
            this._array.SetValue((System.Linq.Expressions.SwitchCase)value, index1, index2, index3);
        }

        [DispId(54)]
        public void SetValue(SwitchCase value, long index1, long index2, long index3)
        {
            this._array.SetValue((System.Linq.Expressions.SwitchCase)value, index1, index2, index3);
        }
    
        [DispId(55)]
        public void Sort()
        {
            // Every element must be comparable by the default comparer, otherwise
            // InvalidOperationException is thrown. The sort is not stable.
            System.Array.Sort<System.Linq.Expressions.SwitchCase>(this._array);
        }
    
        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // Sorts the two given arrays only. The wrapped array is not touched.
            System.Array.Sort(keys, items);
        }

        [DispId(57)]
        public void Sort(IComparer comparer)
        {
            System.Array.Sort(this._array, comparer == null ? null : comparer.AsObject);
        }

        [DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            // Sorts keys and reorders items to match. The wrapped array is not used.
            System.Array.Sort(keys, items, comparer == null ? null : comparer.AsObject);
        }

        [DispId(59)]
        public void Sort(int index, int length)
        {
            System.Array.Sort<System.Linq.Expressions.SwitchCase>(this._array, index, length);
        }

        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            // Works on the given arrays only, not the wrapped one.
            System.Array.Sort(keys, items, index, length);
        }

        [DispId(61)]
        public void Sort(int index, int length, IComparer comparer)
        {
            System.Array.Sort(this._array, index, length, comparer == null ? null : comparer.AsObject);
        }

        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
        {
            System.Array.Sort(keys, items, index, length, comparer == null ? null : comparer.AsObject);
        }

        [DispId(63)]
        public new Type GetType()
        { return this._array.GetType(); }

        [DispId(64)]
        public object Unwrap() { return this._array; }

        [DispId(65)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(this._array); }

        [DispId(66)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(this._array); }

        [DispId(67)]
        public Array AsArray() { return (Array)this._array; }
        
        /// <summary>
        /// Resize always puts a new array in place. Any wrapper, clone or caller that still holds
        /// the old array keeps the old contents. Growing pads the end with null, and a size of 0
        /// gives an empty array.
        /// </summary>
        [DispId(68)]
        public void Resize(int newSize) { System.Array.Resize<System.Linq.Expressions.SwitchCase>(ref this._array, newSize); }
        
        [DispId(69)]
        public Type GetWrappedType()
        { return base.GetType(); }

        [DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            // Returns a read-only view over the current array. It does not follow a later Resize.
            return System.Array.AsReadOnly<System.Linq.Expressions.SwitchCase>(this._array).Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>();
        }
        /// <summary>
        /// Gets a value indicating whether the {{T[]}} contains
        /// elements that match the conditions defined by the generic_match(predicate).
        /// </summary>
        /// <param name="match">
/// The generic_match(predicate).
/// </param>
        /// <returns>
/// {{true}} if the {{T[]}} contains elements that
/// match the generic_match(predicate); otherwise, {{false}}.
/// </returns>
        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // The predicate is unwrapped again for every element. An unwrapped object that is not
            // a Predicate<SwitchCase> throws InvalidCastException on the first element, and with
            // an empty array it never throws.
            return System.Array.Exists<System.Linq.Expressions.SwitchCase>(this._array, (a) => { return ((Predicate<System.Linq.Expressions.SwitchCase>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }

        /// <summary>
        /// Searches the {{T[]}} for an element that
        /// matches the conditions defined by the generic_match(predicate).
        /// </summary>
        /// <param name="match">
/// The generic_match(predicate).
/// </param>
        /// <returns>
/// The first {@link SwitchCase } that matches the
/// conditions defined by the generic_match(predicate), if found; otherwise, the default value for
/// type {{T}}.
/// </returns>
        [DispId(72)]
        public SwitchCase Find(GenericPredicate match)
        {
            return System.Array.Find<System.Linq.Expressions.SwitchCase>(this._array, (a) => { return ((Predicate<System.Linq.Expressions.SwitchCase>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }

        /// <summary>
        /// Retrieves all the elements that match the conditions
        /// defined by the generic_match(predicate).
        /// </summary>
        /// <param name="match">
/// The generic_match(predicate).
/// </param>
        /// <returns>
        /// <see cref="SwitchCaseArray"> That
/// contains all the elements that match the conditions defined by the
/// generic_match(predicate), if found; otherwise, an empty {{Array{T}}}.</see>
        /// </returns>
        [DispId(73)]
        public SwitchCaseArray FindAll(GenericPredicate match)
        {
            // The result is a new array, wrapped through the implicit conversion, and it is empty
            // when nothing matches.
            return System.Array.FindAll<System.Linq.Expressions.SwitchCase>(this._array, (a) => { return ((Predicate<System.Linq.Expressions.SwitchCase>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }

        /// <summary>
        /// Searches the {{T[]}} for an element that
        /// matches the conditions defined by the generic_match(predicate).
        /// </summary>
        /// <param name="match">
/// The generic_match(predicate).
/// </param>
        /// <returns>
/// The zero-based index of the first occurrence of an element that
/// matches the conditions defined by the generic_match(predicate), if found; otherwise, -1.
/// </returns>
        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex<System.Linq.Expressions.SwitchCase>(this._array, (a) => { return ((Predicate<System.Linq.Expressions.SwitchCase>)ClrUtils.UnwrapObject(match)).Invoke(a); });            
        }

        /// <summary>
        /// Searches the {{T[]}} for an element that
        /// matches the conditions defined by the generic_match(predicate),
        /// and returns the zero-based index of the first
        /// occurrence within the range of elements in the
        /// {{T}} that extends from the
        /// specified index to the last element.
        /// </summary>
        /// <param name="startIndex">
/// The zero-based starting index of the search.
/// </param>
        /// <param name="match">
/// The generic_match(predicate).
/// </param>
        /// <returns>
/// The zero-based index of the first occurrence of an element that
/// matches the conditions defined by the generic_match(predicate), if found; otherwise, -1.
/// </returns>
        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex<System.Linq.Expressions.SwitchCase>(this._array, startIndex, (a) => { return ((Predicate<System.Linq.Expressions.SwitchCase>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }

        /// <summary>
        /// Searches the {{T[]}} for an element that
        /// matches the conditions defined by the generic_match(predicate),
        /// and returns the zero-based index of the first
        /// occurrence within the range of elements in the
        /// {{T}} that starts at the
        /// specified index and contains the specified number of
        /// elements.
        /// </summary>
        /// <param name="startIndex">
/// The zero-based starting index of the search.
/// </param>
        /// <param name="match">
/// The generic_match(predicate).
/// </param>
        /// <param name="count">
/// The number of elements in the section to search.
/// </param>
        /// <returns>
/// The zero-based index of the first occurrence of an element that
/// matches the conditions defined by the generic_match(predicate), if found; otherwise, -1.
/// </returns>
        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex<System.Linq.Expressions.SwitchCase>(this._array, startIndex, count, (a) => { return ((Predicate<System.Linq.Expressions.SwitchCase>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the generic_match(predicate),
        /// and returns the last occurrence
        /// within the {{T[]}}.
        /// </summary>
        /// <param name="match">
/// The generic_match(predicate).
/// </param>
        /// <returns>
/// The last {@link SwitchCase } element that matches the
/// conditions defined by the generic_match(predicate), if found; otherwise, the default value for
/// type {{T}}.
/// </returns>
        [DispId(77)]
        public SwitchCase FindLast(GenericPredicate match)
        {
            return System.Array.FindLast<System.Linq.Expressions.SwitchCase>(this._array, (a) => { return ((Predicate<System.Linq.Expressions.SwitchCase>)ClrUtils.UnwrapObject(match)).Invoke(a); });            
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the generic_match(predicate),
        /// and returns the zero-based index of the last occurrence
        /// within the {{T[]}}.
        /// </summary>
        /// <param name="match">
/// The generic_match(predicate).
/// </param>
        /// <returns>
/// The zero-based index of the last occurrence of an element that
/// matches the conditions defined by the generic_match(predicate), if found; otherwise, -1.
/// </returns>
        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex<System.Linq.Expressions.SwitchCase>(this._array, (a) => { return ((Predicate<System.Linq.Expressions.SwitchCase>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the generic_match(predicate),
        /// and returns the zero-based index of the last occurrence
        /// within the range of elements in the {{T[]}}
        /// that extends from the first element to the specified index.
        /// </summary>
        /// <param name="startIndex">
/// The zero-based starting index of the backward search.
/// </param>
        /// <param name="match">
/// The generic_match(predicate).
/// </param>
        /// <returns>
/// The zero-based index of the last occurrence of an element that
/// matches the conditions defined by the generic_match(predicate), if found; otherwise, -1.
/// </returns>
        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex<System.Linq.Expressions.SwitchCase>(this._array, startIndex, (a) => { return ((Predicate<System.Linq.Expressions.SwitchCase>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the generic_match(predicate),
        /// and returns the zero-based index of the last occurrence
        /// within the range of elements in the {{T[]}}
        /// that contains the specified number of elements and ends at the specified index.
        /// </summary>
        /// <param name="startIndex">
/// The zero-based starting index of the backward search.
/// </param>
        /// <param name="match">
/// The generic_match(predicate).
/// </param>
        /// <param name="count">
/// The number of elements in the section to search.
/// </param>
        /// <returns>
/// The zero-based index of the last occurrence of an element that
/// matches the conditions defined by the generic_match(predicate), if found; otherwise, -1.
/// </returns>
        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex<System.Linq.Expressions.SwitchCase>(this._array, startIndex, count, (a) => { return ((Predicate<System.Linq.Expressions.SwitchCase>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }

        /// <summary>
        /// Performs the specified generic_action(predicate) on each element of the {{T[]}}.
        /// </summary>
        /// <param name="action">
/// The generic_action(predicate) to perform on each element of the {{T[]}}.
/// </param>
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // The action must unwrap to an Action<SwitchCase>. Each element is passed in index
            // order.
            System.Array.ForEach<System.Linq.Expressions.SwitchCase>(this._array, (a) => { ((Action<System.Linq.Expressions.SwitchCase>)ClrUtils.UnwrapObject(action)).Invoke(a); });
        }

        /// <summary>
        /// Determines whether every element in the {{T[]}}
        /// matches the conditions defined by the specified generic_match(predicate).
        /// </summary>
        /// <param name="match">
/// The generic_match(predicate).
/// </param>
        /// <returns>
/// {{true}} if every element in the {{T[]}} matches
/// the conditions defined by the specified generic_match(predicate); otherwise, {{false}}. If the
/// array has no elements, the return value is {{true}}.
/// </returns>
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // With an empty array this returns true without calling the predicate.
            return System.Array.TrueForAll<System.Linq.Expressions.SwitchCase>(this._array, (a) => { return ((Predicate<System.Linq.Expressions.SwitchCase>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }
    };
}
