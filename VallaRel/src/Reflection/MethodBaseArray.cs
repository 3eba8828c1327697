/*
 * Wraps a one-dimensional System.Reflection.MethodBase array so it can be used through the
 * VallaRel object model, with a COM dispatch id on each member. The single private field holds the
 * array. Nearly every member passes it to the matching System.Array static or instance method,
 * converting VallaRel wrapper arguments and results by casts and unwrapping comparers and
 * delegates on the way. The array is held by reference, not copied. The conversions, Unwrap and
 * the ClrObject constructor share it, so writes through one view are seen by all until Resize
 * swaps in a new array.
 */
namespace VallaRel.Reflection
{
    public class MethodBaseArray : VallaRel.IClrObject
    {
        /// <summary>
        /// The wrapped array; apart from the finalizer, Resize is the only member that replaces it
        /// after construction, and all others read or write its elements in place.
        /// </summary>
        private System.Reflection.MethodBase[] _array;
        /// <summary>
        /// Casts the general array to MethodBase[]: a non-MethodBase array throws
        /// InvalidCastException. A more derived array such as ConstructorInfo[] passes through
        /// array covariance, and then rejects stores of other MethodBase kinds with
        /// ArrayTypeMismatchException.
        /// </summary>
        public MethodBaseArray(System.Array array)
        { this._array = ((System.Reflection.MethodBase[])(array)); }
        public MethodBaseArray(System.Reflection.MethodBase[] array)
        { this._array = array; }
        /// <summary>
        /// Allocates Capacity slots, all null; a negative Capacity throws OverflowException.
        /// </summary>
        public MethodBaseArray(int Capacity)
        { this._array = ((System.Reflection.MethodBase[])(new System.Reflection.MethodBase[Capacity])); }
        /// <summary>
        /// Takes one of three paths by what the ClrObject holds. Another MethodBaseArray has its
        /// array shared rather than copied. When IsArray is true, the value is unwrapped by
        /// ClrUtils.UnWrapArray and cast. A single object is placed in a new one-element array, so
        /// a lone MethodBase gives Length 1, and a non-MethodBase throws InvalidCastException. A
        /// null argument throws NullReferenceException; the implicit conversion from ClrObject
        /// checks for null first.
        /// </summary>
        public MethodBaseArray(VallaRel.ClrObject array)
        {
            if ((array.Unwrap() is MethodBaseArray))
            { this._array = ((MethodBaseArray)array.Unwrap())._array; }
            else if ((array.IsArray))
            { this._array = ((System.Reflection.MethodBase[])(VallaRel.Common.ClrUtils.UnWrapArray(array))); }
            else
            { this._array = ((System.Reflection.MethodBase[])(((System.Reflection.MethodBase[])new System.Reflection.MethodBase[] { ((System.Reflection.MethodBase)(array.Unwrap())) }))); }
        }
        ~MethodBaseArray()
        { this._array = null; }
        /// <summary>
        /// Both conversions with MethodBase[] keep the same array instance, so the wrapper and the
        /// raw array stay in sync; null maps to null.
        /// </summary>
        public static implicit operator MethodBaseArray(System.Reflection.MethodBase[] array)
        {
            if ((array == null))
            { return null; }
            else
            { return new MethodBaseArray(array); }
        }
        public static implicit operator System.Reflection.MethodBase[](MethodBaseArray array)
        {
            if ((array == null))
            { return null; }
            else
            { return array._array; }
        }
        public static implicit operator MethodBaseArray(VallaRel.ClrObject array)
        {
            if ((array == null))
            { return null; }
            else
            { return new MethodBaseArray(array); }
        }
        /// <summary>
        /// Passes the wrapper itself to the ClrObject constructor, unlike AsClrObject, which hands
        /// ClrUtils the raw array; the ClrObject constructor above checks for a wrapped
        /// MethodBaseArray first and shares its array.
        /// </summary>
        public static implicit operator VallaRel.ClrObject(MethodBaseArray array)
        {
            if ((array == null))
            { return null; }
            else
            { return new VallaRel.ClrObject(((object)(array))); }
        }
        /// <summary>
        /// These flags come from System.Array: a plain array reports fixed size true, read-only
        /// false and synchronized false.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public bool IsFixedSize
        {
            [System.Runtime.InteropServices.DispId(0)]
            get { return this._array.IsFixedSize; }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public bool IsReadOnly
        {
            [System.Runtime.InteropServices.DispId(1)]
            get { return this._array.IsReadOnly; }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public bool IsSynchronized
        {
            [System.Runtime.InteropServices.DispId(2)]
            get { return this._array.IsSynchronized; }
        }
        [System.Runtime.InteropServices.DispId(3)]
        public int Length
        {
            [System.Runtime.InteropServices.DispId(3)]
            get { return this._array.Length; }
        }
        /// <summary>
        /// Computed from the int Length rather than Array.LongLength, so it never exceeds
        /// int.MaxValue.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        public long LongLength
        {
            [System.Runtime.InteropServices.DispId(4)]
            get { return ((long)(this._array.Length)); }
        }
        /// <summary>
        /// Always 1, since the field is a single-dimension MethodBase[]; the dimension argument of
        /// GetLength, GetLongLength, GetLowerBound and GetUpperBound therefore accepts only 0.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        public int Rank
        {
            [System.Runtime.InteropServices.DispId(5)]
            get { return this._array.Rank; }
        }
        [System.Runtime.InteropServices.DispId(6)]
        public object SyncRoot
        {
            [System.Runtime.InteropServices.DispId(6)]
            get { return this._array.SyncRoot; }
        }
        /// <summary>
        /// The same object as SyncRoot, wrapped as a ClrObject; for an array, SyncRoot is the array
        /// itself.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.ClrObject SyncRoot_
        {
            [System.Runtime.InteropServices.DispId(7)]
            get { return VallaRel.Common.ClrUtils.AsClrObject(this._array.SyncRoot); }
        }
        /// <summary>
        /// Reads and writes go through GetValue(int) and SetValue(value, int), so the indexer gets
        /// the same bounds checks and casts; SetValue takes the value before the index.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.Reflection.MethodBase this[int Index]
        {
            [System.Runtime.InteropServices.DispId(8)]
            get { return this.GetValue(Index); }
            [System.Runtime.InteropServices.DispId(8)]
            set { this.SetValue(value, Index); }
        }
        /// <summary>
        /// Requires the array to be sorted by the same ordering. When the value is absent, the
        /// result is the bitwise complement of the insertion point, so a value that belongs before
        /// index 2 returns ~2, which is -3.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        public int BinarySearch(VallaRel.Reflection.MethodBase value)
        { return ((int)(System.Array.BinarySearch<System.Reflection.MethodBase>(this._array, ((System.Reflection.MethodBase)(value))))); }
        /// <summary>
        /// A null comparer is passed as null, which makes System.Array fall back to the elements'
        /// IComparable ordering; otherwise the comparer's AsObject value is handed over.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public int BinarySearch(VallaRel.Reflection.MethodBase value, VallaRel.Collections.IComparer comparer)
        { return ((int)(System.Array.BinarySearch(((System.Array)(this._array)), ((System.Reflection.MethodBase)(value)), (((object)(comparer)) == null) ? null : comparer.AsObject))); }
        /// <summary>
        /// Searches only [index, index + length); for example, index 2 and length 3 looks at
        /// elements 2, 3 and 4, and a not-found result is still the complement of an absolute
        /// position, not one relative to index.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public int BinarySearch(int index, int length, VallaRel.Reflection.MethodBase value)
        { return ((int)(System.Array.BinarySearch<System.Reflection.MethodBase>(this._array, ((int)(index)), ((int)(length)), ((System.Reflection.MethodBase)(value))))); }
        [System.Runtime.InteropServices.DispId(12)]
        public int BinarySearch(int index, int length, VallaRel.Reflection.MethodBase value, VallaRel.Collections.IComparer comparer)
        { return ((int)(System.Array.BinarySearch(((System.Array)(this._array)), ((int)(index)), ((int)(length)), ((System.Reflection.MethodBase)(value)), (((object)(comparer)) == null) ? null : comparer.AsObject))); }
        /// <summary>
        /// Sets length elements from index onward to null; the array keeps its Length.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public void Clear(int index, int length)
        { System.Array.Clear(((System.Array)(this._array)), ((int)(index)), ((int)(length))); }
        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public VallaRel.Reflection.MethodBaseArray Clone()
        { return new MethodBaseArray((System.Reflection.MethodBase[])_array?.Clone()); }
        /// <summary>
        /// Unlike Copy, either all elements are copied or, on failure, the destination is left
        /// unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public void ConstrainedCopy(int sourceIndex, VallaRel.Array destinationArray, int destinationIndex, int length)
        { System.Array.ConstrainedCopy(((System.Array)(this._array)), ((int)(sourceIndex)), ((System.Array)(destinationArray)), ((int)(destinationIndex)), ((int)(length))); }
        /// <summary>
        /// Copies elements 0 to length - 1 into positions 0 to length - 1 of destinationArray, so
        /// both arrays must hold at least length elements.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public void Copy(VallaRel.Array destinationArray, int length)
        { System.Array.Copy(((System.Array)(this._array)), ((System.Array)(destinationArray)), ((int)(length))); }
        [System.Runtime.InteropServices.DispId(17)]
        public void Copy(VallaRel.Array destinationArray, long length)
        { System.Array.Copy(((System.Array)(this._array)), ((System.Array)(destinationArray)), ((long)(length))); }
        [System.Runtime.InteropServices.DispId(18)]
        public void Copy(int sourceIndex, VallaRel.Array destinationArray, int destinationIndex, int length)
        { System.Array.Copy(((System.Array)(this._array)), ((int)(sourceIndex)), ((System.Array)(destinationArray)), ((int)(destinationIndex)), ((int)(length))); }
        /// <summary>
        /// The long overloads accept only values within int range; a sourceIndex above int.MaxValue
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public void Copy(long sourceIndex, VallaRel.Array destinationArray, long destinationIndex, long length)
        { System.Array.Copy(((System.Array)(this._array)), ((long)(sourceIndex)), ((System.Array)(destinationArray)), ((long)(destinationIndex)), ((long)(length))); }
        /// <summary>
        /// Copies the whole array into the destination starting at index, so index + Length must
        /// not exceed the destination length; for example, 3 elements at index 2 need a destination
        /// of at least 5.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public void CopyTo(VallaRel.Array array, int index)
        { this._array.CopyTo(((System.Array)(array)), ((int)(index))); }
        [System.Runtime.InteropServices.DispId(21)]
        public void CopyTo(VallaRel.Array array, long index)
        { this._array.CopyTo(((System.Array)(array)), ((long)(index))); }
        /// <summary>
        /// Enumerates the current array, wrapped as a VallaRel IEnumerator; the three As methods
        /// below pass the same array to ClrUtils.Wrap under other interface types.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(this._array.GetEnumerator()); }
        [System.Runtime.InteropServices.DispId(23)]
        public System.ICloneable AsICloneable()
        { return VallaRel.Common.ClrUtils.Wrap<System.ICloneable>(this._array); }
        [System.Runtime.InteropServices.DispId(24)]
        public VallaRel.Collections.IList AsIList()
        { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(this._array); }
        [System.Runtime.InteropServices.DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(this._array); }
        [System.Runtime.InteropServices.DispId(26)]
        public int GetLength(int dimension)
        { return ((int)(this._array.GetLength(((int)(dimension))))); }
        [System.Runtime.InteropServices.DispId(27)]
        public long GetLongLength(int dimension)
        { return ((long)(this._array.GetLongLength(((int)(dimension))))); }
        [System.Runtime.InteropServices.DispId(28)]
        public int GetLowerBound(int dimension)
        { return ((int)(this._array.GetLowerBound(((int)(dimension))))); }
        [System.Runtime.InteropServices.DispId(29)]
        public int GetUpperBound(int dimension)
        { return ((int)(this._array.GetUpperBound(((int)(dimension))))); }
        /// <summary>
        /// Array.GetValue returns object, which is cast to MethodBase and then to the VallaRel
        /// wrapper; an out-of-range index throws IndexOutOfRangeException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(30)]
        public VallaRel.Reflection.MethodBase GetValue(int index)
        { return ((VallaRel.Reflection.MethodBase)((System.Reflection.MethodBase)(this._array.GetValue(((int)(index)))))); }
        [System.Runtime.InteropServices.DispId(31)]
        public VallaRel.Reflection.MethodBase GetValue(long index)
        { return ((VallaRel.Reflection.MethodBase)((System.Reflection.MethodBase)(this._array.GetValue(((long)(index)))))); }
        /// <summary>
        /// The indices array must have as many entries as Rank, which here means exactly one; the
        /// VallaRel.Int32Array is cast to int[] first.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        public VallaRel.Reflection.MethodBase GetValue(VallaRel.Int32Array indices)
        { return ((VallaRel.Reflection.MethodBase)((System.Reflection.MethodBase)(this._array.GetValue(((int[])(indices)))))); }
        [System.Runtime.InteropServices.DispId(33)]
        public VallaRel.Reflection.MethodBase GetValue(VallaRel.Int64Array indices)
        { return ((VallaRel.Reflection.MethodBase)((System.Reflection.MethodBase)(this._array.GetValue(((long[])(indices)))))); }
        /// <summary>
        /// The two- and three-index overloads go to Array.GetValue, which requires the number of
        /// indices to equal Rank and throws ArgumentException otherwise.
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]
        public VallaRel.Reflection.MethodBase GetValue(int index1, int index2)
        { return ((VallaRel.Reflection.MethodBase)((System.Reflection.MethodBase)(this._array.GetValue(((int)(index1)), ((int)(index2)))))); }
        [System.Runtime.InteropServices.DispId(35)]
        public VallaRel.Reflection.MethodBase GetValue(long index1, long index2)
        { return ((VallaRel.Reflection.MethodBase)((System.Reflection.MethodBase)(this._array.GetValue(((long)(index1)), ((long)(index2)))))); }
        [System.Runtime.InteropServices.DispId(36)]
        public VallaRel.Reflection.MethodBase GetValue(int index1, int index2, int index3)
        { return ((VallaRel.Reflection.MethodBase)((System.Reflection.MethodBase)(this._array.GetValue(((int)(index1)), ((int)(index2)), ((int)(index3)))))); }
        [System.Runtime.InteropServices.DispId(37)]
        public VallaRel.Reflection.MethodBase GetValue(long index1, long index2, long index3)
        { return ((VallaRel.Reflection.MethodBase)((System.Reflection.MethodBase)(this._array.GetValue(((long)(index1)), ((long)(index2)), ((long)(index3)))))); }
        /// <summary>
        /// Compares with the default equality for MethodBase and returns -1 when the value is
        /// absent.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]
        public int IndexOf(VallaRel.Reflection.MethodBase value)
        { return ((int)(System.Array.IndexOf<System.Reflection.MethodBase>(this._array, ((System.Reflection.MethodBase)(value))))); }
        [System.Runtime.InteropServices.DispId(39)]
        public int IndexOf(VallaRel.Reflection.MethodBase value, int startIndex)
        { return ((int)(System.Array.IndexOf<System.Reflection.MethodBase>(this._array, ((System.Reflection.MethodBase)(value)), ((int)(startIndex))))); }
        /// <summary>
        /// Searches count elements forward from startIndex; for example, startIndex 2 and count 2
        /// checks indices 2 and 3 only.
        /// </summary>
        [System.Runtime.InteropServices.DispId(40)]
        public int IndexOf(VallaRel.Reflection.MethodBase value, int startIndex, int count)
        { return ((int)(System.Array.IndexOf<System.Reflection.MethodBase>(this._array, ((System.Reflection.MethodBase)(value)), ((int)(startIndex)), ((int)(count))))); }
        /// <summary>
        /// Array.Initialize runs value-type constructors, so on this reference-type array it leaves
        /// the elements as they are.
        /// </summary>
        [System.Runtime.InteropServices.DispId(41)]
        public void Initialize()
        { this._array.Initialize(); }
        [System.Runtime.InteropServices.DispId(42)]
        public int LastIndexOf(VallaRel.Reflection.MethodBase value)
        { return ((int)(System.Array.LastIndexOf<System.Reflection.MethodBase>(this._array, ((System.Reflection.MethodBase)(value))))); }
        /// <summary>
        /// Searches backward from startIndex toward 0; on 5 elements, startIndex 3 checks 3, 2, 1
        /// and 0, and adding count 2 in the next overload checks only 3 and 2.
        /// </summary>
        [System.Runtime.InteropServices.DispId(43)]
        public int LastIndexOf(VallaRel.Reflection.MethodBase value, int startIndex)
        { return ((int)(System.Array.LastIndexOf<System.Reflection.MethodBase>(this._array, ((System.Reflection.MethodBase)(value)), ((int)(startIndex))))); }
        [System.Runtime.InteropServices.DispId(44)]
        public int LastIndexOf(VallaRel.Reflection.MethodBase value, int startIndex, int count)
        { return ((int)(System.Array.LastIndexOf<System.Reflection.MethodBase>(this._array, ((System.Reflection.MethodBase)(value)), ((int)(startIndex)), ((int)(count))))); }
        [System.Runtime.InteropServices.DispId(45)]
        public void Reverse()
        { System.Array.Reverse(((System.Array)(this._array))); }
        /// <summary>
        /// Reverses only [index, index + length); for example, [a, b, c, d] with index 1 and length
        /// 2 becomes [a, c, b, d].
        /// </summary>
        [System.Runtime.InteropServices.DispId(46)]
        public void Reverse(int index, int length)
        { System.Array.Reverse(((System.Array)(this._array)), ((int)(index)), ((int)(length))); }
        /// <summary>
        /// The value comes before the index, matching System.Array.SetValue; the wrapper is cast to
        /// MethodBase before it is stored.
        /// </summary>
        [System.Runtime.InteropServices.DispId(47)]
        public void SetValue(VallaRel.Reflection.MethodBase value, int index)
        { this._array.SetValue(((object)((System.Reflection.MethodBase)(value))), ((int)(index))); }
        [System.Runtime.InteropServices.DispId(48)]
        public void SetValue(VallaRel.Reflection.MethodBase value, long index)
        { this._array.SetValue(((object)((System.Reflection.MethodBase)(value))), ((long)(index))); }
        [System.Runtime.InteropServices.DispId(49)]
        public void SetValue(VallaRel.Reflection.MethodBase value, VallaRel.Int32Array indices)
        { this._array.SetValue(((object)((System.Reflection.MethodBase)(value))), ((int[])(indices))); }
        [System.Runtime.InteropServices.DispId(50)]
        public void SetValue(VallaRel.Reflection.MethodBase value, VallaRel.Int64Array indices)
        { this._array.SetValue(((object)((System.Reflection.MethodBase)(value))), ((long[])(indices))); }
        [System.Runtime.InteropServices.DispId(51)]
        public void SetValue(VallaRel.Reflection.MethodBase value, int index1, int index2)
        { this._array.SetValue(((object)((System.Reflection.MethodBase)(value))), ((int)(index1)), ((int)(index2))); }
        [System.Runtime.InteropServices.DispId(52)]
        public void SetValue(VallaRel.Reflection.MethodBase value, long index1, long index2)
        { this._array.SetValue(((object)((System.Reflection.MethodBase)(value))), ((long)(index1)), ((long)(index2))); }
        [System.Runtime.InteropServices.DispId(53)]
        public void SetValue(VallaRel.Reflection.MethodBase value, int index1, int index2, int index3)
        { this._array.SetValue(((object)((System.Reflection.MethodBase)(value))), ((int)(index1)), ((int)(index2)), ((int)(index3))); }
        [System.Runtime.InteropServices.DispId(54)]
        public void SetValue(VallaRel.Reflection.MethodBase value, long index1, long index2, long index3)
        { this._array.SetValue(((object)((System.Reflection.MethodBase)(value))), ((long)(index1)), ((long)(index2)), ((long)(index3))); }
        /// <summary>
        /// Uses the default comparer for MethodBase, so the elements must be comparable or
        /// Array.Sort throws InvalidOperationException.
        /// </summary>
        [System.Runtime.InteropServices.DispId(55)]
        public void Sort()
        { System.Array.Sort<System.Reflection.MethodBase>(this._array); }
        /// <summary>
        /// Sorts the two given arrays, reordering items to match keys; neither this overload nor
        /// the other keys/items overloads touch this wrapper's own array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(56)]
        public void Sort(VallaRel.Array keys, VallaRel.Array items)
        { System.Array.Sort(((System.Array)(keys)), ((System.Array)(items))); }
        /// <summary>
        /// A null comparer falls back to each element's IComparable, as in BinarySearch.
        /// </summary>
        [System.Runtime.InteropServices.DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        { System.Array.Sort(((System.Array)(this._array)), (((object)(comparer)) == null) ? null : comparer.AsObject); }
        [System.Runtime.InteropServices.DispId(58)]
        public void Sort(VallaRel.Array keys, VallaRel.Array items, VallaRel.Collections.IComparer comparer)
        { System.Array.Sort(((System.Array)(keys)), ((System.Array)(items)), (((object)(comparer)) == null) ? null : comparer.AsObject); }
        /// <summary>
        /// Sorts only [index, index + length); elements outside that range keep their positions.
        /// </summary>
        [System.Runtime.InteropServices.DispId(59)]
        public void Sort(int index, int length)
        { System.Array.Sort<System.Reflection.MethodBase>(this._array, ((int)(index)), ((int)(length))); }
        [System.Runtime.InteropServices.DispId(60)]
        public void Sort(VallaRel.Array keys, VallaRel.Array items, int index, int length)
        { System.Array.Sort(((System.Array)(keys)), ((System.Array)(items)), ((int)(index)), ((int)(length))); }
        [System.Runtime.InteropServices.DispId(61)]
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
        { System.Array.Sort(((System.Array)(this._array)), ((int)(index)), ((int)(length)), (((object)(comparer)) == null) ? null : comparer.AsObject); }
        [System.Runtime.InteropServices.DispId(62)]
        public void Sort(VallaRel.Array keys, VallaRel.Array items, int index, int length, VallaRel.Collections.IComparer comparer)
        { System.Array.Sort(((System.Array)(keys)), ((System.Array)(items)), ((int)(index)), ((int)(length)), (((object)(comparer)) == null) ? null : comparer.AsObject); }
        /// <summary>
        /// Hides object.GetType to report the wrapped array's type, MethodBase[]; GetWrappedType
        /// reports MethodBaseArray itself.
        /// </summary>
        [System.Runtime.InteropServices.DispId(63)]
        public new VallaRel.Type GetType()
        { return ((VallaRel.Type)(this._array.GetType())); }
        /// <summary>
        /// Returns the field itself, so changes through the returned array show up in this wrapper
        /// and the reverse, until Resize replaces the field.
        /// </summary>
        [System.Runtime.InteropServices.DispId(64)]
        public object Unwrap()
        { return _array; }
        [System.Runtime.InteropServices.DispId(65)]
        public VallaRel.IntPtr AsPointer()
        { return VallaRel.Common.ClrUtils.AsPointer(this._array); }
        /// <summary>
        /// Wraps the raw array, whereas the implicit ClrObject conversion wraps this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(66)]
        public VallaRel.ClrObject AsClrObject()
        { return VallaRel.Common.ClrUtils.AsClrObject(this._array); }
        [System.Runtime.InteropServices.DispId(67)]
        public VallaRel.Array AsArray()
        { return ((VallaRel.Array)(this._array)); }
        /// <summary>
        /// Array.Resize copies into a new array of newSize and stores it in the field by ref.
        /// Shrinking from 5 to 3 drops the last two elements, and growing to 7 adds two nulls. Any
        /// wrapper or caller still holding the old array no longer sees this wrapper's changes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(68)]
        public void Resize(int newSize)
        { System.Array.Resize<System.Reflection.MethodBase>(ref this._array, ((int)(newSize))); }
        [System.Runtime.InteropServices.DispId(69)]
        public VallaRel.Type GetWrappedType()
        { return ((VallaRel.Type)(((object)this).GetType())); }
        /// <summary>
        /// Returns a read-only view over the current array, so later SetValue calls show through
        /// it, but after Resize it still reads the old array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly<System.Reflection.MethodBase>(this._array)); }
        /// <summary>
        /// The lambda unwraps match and casts it to Predicate&lt;MethodBase&gt; once per element.
        /// If match holds another kind of delegate, the first call throws InvalidCastException. On
        /// an empty array the lambda never runs and Exists returns false.
        /// </summary>
        [System.Runtime.InteropServices.DispId(71)]
        public System.Boolean Exists(VallaRel.GenericPredicate match)
        {
            return System.Array.Exists<System.Reflection.MethodBase>(this._array, new System.Predicate<System.Reflection.MethodBase>((a) =>
            {
                return ((System.Predicate<System.Reflection.MethodBase>)(VallaRel.Common.ClrUtils.UnwrapObject(match))).Invoke(a);
            }));
        }
        /// <summary>
        /// Returns the first element the predicate accepts, or null when none does, since null is
        /// the default for MethodBase.
        /// </summary>
        [System.Runtime.InteropServices.DispId(72)]
        public VallaRel.Reflection.MethodBase Find(VallaRel.GenericPredicate match)
        {
            return ((VallaRel.Reflection.MethodBase)(System.Array.Find<System.Reflection.MethodBase>(this._array, new System.Predicate<System.Reflection.MethodBase>((a) =>
            {
                return ((System.Predicate<System.Reflection.MethodBase>)(VallaRel.Common.ClrUtils.UnwrapObject(match))).Invoke(a);
            }))));
        }
        /// <summary>
        /// Collects matching elements into a new array, which the implicit conversion turns into a
        /// fresh wrapper; with no match, the result is an empty array, not null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(73)]
        public VallaRel.Reflection.MethodBaseArray FindAll(VallaRel.GenericPredicate match)
        {
            return ((VallaRel.Reflection.MethodBaseArray)(System.Array.FindAll<System.Reflection.MethodBase>(this._array, new System.Predicate<System.Reflection.MethodBase>((a) =>
            {
                return ((System.Predicate<System.Reflection.MethodBase>)(VallaRel.Common.ClrUtils.UnwrapObject(match))).Invoke(a);
            }))));
        }
        /// <summary>
        /// Returns the first matching index, or -1 when nothing matches.
        /// </summary>
        [System.Runtime.InteropServices.DispId(74)]
        public System.Int32 FindIndex(VallaRel.GenericPredicate match)
        {
            return System.Array.FindIndex<System.Reflection.MethodBase>(this._array, new System.Predicate<System.Reflection.MethodBase>((a) =>
            {
                return ((System.Predicate<System.Reflection.MethodBase>)(VallaRel.Common.ClrUtils.UnwrapObject(match))).Invoke(a);
            }));
        }
        [System.Runtime.InteropServices.DispId(75)]
        public System.Int32 FindIndex(System.Int32 startIndex, VallaRel.GenericPredicate match)
        {
            return System.Array.FindIndex<System.Reflection.MethodBase>(this._array, ((System.Int32)(startIndex)), new System.Predicate<System.Reflection.MethodBase>((a) =>
            {
                return ((System.Predicate<System.Reflection.MethodBase>)(VallaRel.Common.ClrUtils.UnwrapObject(match))).Invoke(a);
            }));
        }
        /// <summary>
        /// Checks count elements forward from startIndex; for example, startIndex 2 and count 3
        /// checks indices 2, 3 and 4.
        /// </summary>
        [System.Runtime.InteropServices.DispId(76)]
        public System.Int32 FindIndex(System.Int32 startIndex, System.Int32 count, VallaRel.GenericPredicate match)
        {
            return System.Array.FindIndex<System.Reflection.MethodBase>(this._array, ((System.Int32)(startIndex)), ((System.Int32)(count)), new System.Predicate<System.Reflection.MethodBase>((a) =>
            {
                return ((System.Predicate<System.Reflection.MethodBase>)(VallaRel.Common.ClrUtils.UnwrapObject(match))).Invoke(a);
            }));
        }
        /// <summary>
        /// Scans from the end and returns the last match, or null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(77)]
        public VallaRel.Reflection.MethodBase FindLast(VallaRel.GenericPredicate match)
        {
            return ((VallaRel.Reflection.MethodBase)(System.Array.FindLast<System.Reflection.MethodBase>(this._array, new System.Predicate<System.Reflection.MethodBase>((a) =>
            {
                return ((System.Predicate<System.Reflection.MethodBase>)(VallaRel.Common.ClrUtils.UnwrapObject(match))).Invoke(a);
            }))));
        }
        [System.Runtime.InteropServices.DispId(78)]
        public System.Int32 FindLastIndex(VallaRel.GenericPredicate match)
        {
            return System.Array.FindLastIndex<System.Reflection.MethodBase>(this._array, new System.Predicate<System.Reflection.MethodBase>((a) =>
            {
                return ((System.Predicate<System.Reflection.MethodBase>)(VallaRel.Common.ClrUtils.UnwrapObject(match))).Invoke(a);
            }));
        }
        /// <summary>
        /// Moves backward from startIndex; for example, startIndex 4 checks 4, 3, 2, 1 and 0 and
        /// returns -1 if none match.
        /// </summary>
        [System.Runtime.InteropServices.DispId(79)]
        public System.Int32 FindLastIndex(System.Int32 startIndex, VallaRel.GenericPredicate match)
        {
            return System.Array.FindLastIndex<System.Reflection.MethodBase>(this._array, ((System.Int32)(startIndex)), new System.Predicate<System.Reflection.MethodBase>((a) =>
            {
                return ((System.Predicate<System.Reflection.MethodBase>)(VallaRel.Common.ClrUtils.UnwrapObject(match))).Invoke(a);
            }));
        }
        [System.Runtime.InteropServices.DispId(80)]
        public System.Int32 FindLastIndex(System.Int32 startIndex, System.Int32 count, VallaRel.GenericPredicate match)
        {
            return System.Array.FindLastIndex<System.Reflection.MethodBase>(this._array, ((System.Int32)(startIndex)), ((System.Int32)(count)), new System.Predicate<System.Reflection.MethodBase>((a) =>
            {
                return ((System.Predicate<System.Reflection.MethodBase>)(VallaRel.Common.ClrUtils.UnwrapObject(match))).Invoke(a);
            }));
        }
        /// <summary>
        /// Runs the action on every element in index order; the action is unwrapped and cast to
        /// Action&lt;MethodBase&gt; for each element, so a mismatched delegate throws on the first
        /// element.
        /// </summary>
        [System.Runtime.InteropServices.DispId(81)]
        public void ForEach(VallaRel.GenericAction action)
        {
            System.Array.ForEach<System.Reflection.MethodBase>(this._array, new System.Action<System.Reflection.MethodBase>((a) =>
            {
                ((System.Action<System.Reflection.MethodBase>)(VallaRel.Common.ClrUtils.UnwrapObject(action))).Invoke(a);
            }));
        }
        /// <summary>
        /// True when every element matches, including the empty case, where the predicate is never
        /// invoked.
        /// </summary>
        [System.Runtime.InteropServices.DispId(82)]
        public System.Boolean TrueForAll(VallaRel.GenericPredicate match)
        {
            return System.Array.TrueForAll<System.Reflection.MethodBase>(this._array, new System.Predicate<System.Reflection.MethodBase>((a) =>
            {
                return ((System.Predicate<System.Reflection.MethodBase>)(VallaRel.Common.ClrUtils.UnwrapObject(match))).Invoke(a);
            }));
        }
    }
}
