/*
 * Wraps a one-dimensional System.ComponentModel.IExtenderProvider[] so its Array operations can be
 * called through dispatch-numbered members. The array in _array is the only state, and it is
 * shared, not copied, with the raw array or ClrObject it was built from. Most members act on it in
 * place, while Resize swaps in a new array and Clone builds a separate copy. Reads pass elements
 * through Wrap<IExtenderProvider>, and writes and searches pass value.Unwrap(), sending a null
 * value as null. Comparers and delegates are unwrapped the same way before Array sees them.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.CompilerServices;
using System.Security;
using System.Security.Permissions;

using ClrObject = VallaRel.ClrObject;

using VallaRel.Common;

namespace VallaRel.ComponentModel
{
    public class IExtenderProviderArray : IClrObject
    {
        /// <summary>
        /// Most members dereference this directly, so a wrapper built around a null array throws
        /// NullReferenceException from members such as Length.
        /// </summary>
        System.ComponentModel.IExtenderProvider[] _array;

        #region Constructors
        
        /// <summary>
        /// The cast throws InvalidCastException unless the array is an IExtenderProvider[]. Through
        /// array covariance, an array of a type implementing the interface is accepted too, and
        /// later writes of another provider type into it then fail.
        /// </summary>
        public IExtenderProviderArray(System.Array array)
        {
            _array = (System.ComponentModel.IExtenderProvider[])array;
        }
        /// <summary>
        /// Keeps the caller's array itself, so writes through this wrapper and through the raw
        /// array show in both.
        /// </summary>
        public IExtenderProviderArray(System.ComponentModel.IExtenderProvider[] array) 
        { 
            _array = array;
        }
        /// <summary>
        /// Every slot starts as null, and a negative Capacity throws OverflowException from the
        /// array creation.
        /// </summary>
        public IExtenderProviderArray(int Capacity) 
        {
             _array = new System.ComponentModel.IExtenderProvider[Capacity];
        }
        
        /// <summary>
        /// Three cases are tried in order. An unwrapped object that already is this wrapper lends
        /// its array, shared rather than copied. An object reporting IsArray is cast from
        /// UnWrapArray. Anything else is taken as one provider in a new array of length 1, so a
        /// ClrObject holding provider p gives Length 1 with p at index 0. Each cast throws
        /// InvalidCastException when the object does not fit.
        /// </summary>
        public IExtenderProviderArray(ClrObject array)
        {
            if (array.Unwrap() is  IExtenderProviderArray)
                _array = (array.Unwrap() as IExtenderProviderArray)._array;
            else if (array.IsArray)
                _array = (System.ComponentModel.IExtenderProvider[])array.UnWrapArray();
            else
                _array = new[] { (System.ComponentModel.IExtenderProvider)(array.Unwrap()) };
        }
        #endregion

        #region Destructors
        
        /// <summary>
        /// Only drops the reference; the providers in the array are not disposed or otherwise
        /// touched.
        /// </summary>
        ~IExtenderProviderArray()
        {
            _array = null;
        }
        #endregion

        #region Cast Operators
        
        /// <summary>
        /// A null array maps to a null wrapper rather than a wrapper around null; otherwise the
        /// array is shared through the constructor.
        /// </summary>
        public static implicit operator IExtenderProviderArray(System.ComponentModel.IExtenderProvider[] array)
        {
            if (array == null) return null;
            return new IExtenderProviderArray(array);
        }
        /// <summary>
        /// Hands back the stored array itself, so changes the caller makes to it show through this
        /// wrapper.
        /// </summary>
        public static implicit operator System.ComponentModel.IExtenderProvider[](IExtenderProviderArray array)
        {
            if (array == null) return null;
            return array._array;
        }
        
        /// <summary>
        /// Null maps to null; anything else goes through the three-case ClrObject constructor.
        /// </summary>
        public static implicit operator IExtenderProviderArray(ClrObject array)
        {
            if (array == (ClrObject)null) return null;
            return new IExtenderProviderArray(array);
        }
        /// <summary>
        /// Wraps this wrapper object, whereas AsClrObject wraps the inner array. A ClrObject made
        /// here that unwraps to this wrapper meets the first case of the ClrObject constructor and
        /// shares the array.
        /// </summary>
        public static implicit operator ClrObject(IExtenderProviderArray array)
        {
            if (array == null) return null;
            return new ClrObject(array);
        }
        #endregion

        #region Properties
        /// <summary>
        /// For a one-dimensional array IsFixedSize is true while IsReadOnly and IsSynchronized are
        /// false, so elements can be replaced but the length changes only through Resize.
        /// </summary>
        [DispId(0)]
        public bool IsFixedSize { get { return _array.IsFixedSize; } }
        [DispId(1)]
        public bool IsReadOnly { get { return _array.IsReadOnly; } }
        [DispId(2)]
        public bool IsSynchronized { get { return _array.IsSynchronized; } }
        [DispId(3)]
        public int Length { get { return _array.Length; } }
        [DispId(4)]
        public long LongLength { get { return _array.Length; } }
        /// <summary>
        /// The field's type makes Rank 1, so only dimension 0 is valid for GetLength and the bound
        /// methods, and the two- and three-index GetValue and SetValue forms throw
        /// ArgumentException from Array.
        /// </summary>
        [DispId(5)]
        public int Rank { get { return _array.Rank; } }
        /// <summary>
        /// For an array SyncRoot is the array itself; SyncRoot_ returns that same object as a
        /// ClrObject.
        /// </summary>
        [DispId(6)]
        public object SyncRoot { get { return _array.SyncRoot; } }
        [DispId(7)]
        public ClrObject SyncRoot_ { get { return _array.SyncRoot.AsClrObject(); } }
        
        /// <summary>
        /// Reads go through GetValue(int) and writes through SetValue(value, int), so elements are
        /// wrapped on the way out and unwrapped on the way in. SetValue takes the value before the
        /// index.
        /// </summary>
        [DispId(8)]
        public IExtenderProvider this[int Index] { get { return GetValue(Index); } set { SetValue(value, Index); } }
        
        #endregion

        #region Methods
        /// <summary>
        /// The array must already be sorted in the order the search uses, and without a comparer
        /// the elements must implement IComparable or InvalidOperationException is thrown. A miss
        /// returns the bitwise complement of the insertion point, so -3 means the value belongs at
        /// index 2.
        /// </summary>
        [DispId(9)]
        public int BinarySearch(IExtenderProvider value) { return System.Array.BinarySearch(_array, value == null ? null : value.Unwrap()); }
        
        /// <summary>
        /// A null comparer is passed as null, which makes Array fall back to the default
        /// comparison.
        /// </summary>
        [DispId(10)]
        public int BinarySearch(IExtenderProvider value, VallaRel.Collections.IComparer comparer) { return System.Array.BinarySearch(_array, value == null ? null : value.Unwrap(), comparer == null ? null : comparer.AsObject); }
        /// <summary>
        /// Searches only positions index to index + length - 1, but a hit or insertion point is
        /// still an index into the whole array.
        /// </summary>
        [DispId(11)]
        public int BinarySearch(int index, int length, IExtenderProvider value) { return System.Array.BinarySearch(_array, index, length, value == null ? null : value.Unwrap()); }
        [DispId(12)]
        public int BinarySearch(int index, int length, IExtenderProvider value, VallaRel.Collections.IComparer comparer) { return System.Array.BinarySearch(_array, index, length, value == null ? null : value.Unwrap(), comparer == null ? null : comparer.AsObject); }
        /// <summary>
        /// Sets the range to null without changing Length, so Clear(2, 3) empties indices 2, 3 and
        /// 4.
        /// </summary>
        [DispId(13)]
        public void Clear(int index, int length) {  System.Array.Clear(_array, index, length); }
        /// <summary>
        /// The clone gets its own shallow copy of the array, so writes through either wrapper do
        /// not show in the other; the providers themselves are shared.
        /// </summary>
        [DispId(14)]
        public IExtenderProviderArray Clone() { IExtenderProviderArray clone = (IExtenderProviderArray)this.MemberwiseClone(); clone._array = _array == null ? null : (System.ComponentModel.IExtenderProvider[])_array.Clone(); return clone; }
        /// <summary>
        /// Either copies every element or leaves the destination unchanged on failure. The
        /// destination's element type must accept IExtenderProvider without a cast, such as
        /// IExtenderProvider itself or object, else ArrayTypeMismatchException is thrown.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length) { System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length); }
        [DispId(16)]
        public void Copy(Array destinationArray, int length) { System.Array.Copy(_array, destinationArray, length); }
        [DispId(17)]
        public void Copy(Array destinationArray, long length) { System.Array.Copy(_array, destinationArray, length); }
        /// <summary>
        /// When destinationArray is this same array, overlapping ranges are copied as if through a
        /// temporary buffer.
        /// </summary>
        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length) { System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length); }
        [DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length) { System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length); }
        /// <summary>
        /// Element 0 lands at index in the destination, which needs room for Length elements from
        /// there.
        /// </summary>
        [DispId(20)]
        public void CopyTo(Array array, int index) { _array.CopyTo(array, index); }
        [DispId(21)]
        public void CopyTo(Array array, long index) { _array.CopyTo(array, index); }
 
        /// <summary>
        /// Enumerates the live array rather than a snapshot, so a value set at an index not yet
        /// reached is seen.
        /// </summary>
        [DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator() { return _array.GetEnumerator().Wrap<VallaRel.Collections.IEnumerator>(); }
        /// <summary>
        /// These views wrap the same array, not a copy. The IList view is fixed-size, so adding or
        /// removing through it throws NotSupportedException, while setting items changes this
        /// array.
        /// </summary>
        [DispId(23)]
        public ICloneable AsICloneable() { return _array.Wrap<ICloneable>(); }
        [DispId(24)]
        public VallaRel.Collections.IList AsIList() { return _array.Wrap<VallaRel.Collections.IList>(); }
        [DispId(25)]
        public VallaRel.Collections.ICollection AsICollection() { return _array.Wrap<VallaRel.Collections.ICollection>(); }
        /// <summary>
        /// Only dimension 0 is valid. For Length 4, GetLength(0) is 4, GetLowerBound(0) is 0 and
        /// GetUpperBound(0) is 3; other dimensions throw IndexOutOfRangeException.
        /// </summary>
        [DispId(26)]
        public int GetLength(int dimension) { return _array.GetLength(dimension); }
        [DispId(27)]
        public long GetLongLength(int dimension) { return _array.GetLongLength(dimension); }
        [DispId(28)]
        public int GetLowerBound(int dimension) { return _array.GetLowerBound(dimension); }
        [DispId(29)]
        public int GetUpperBound(int dimension) { return _array.GetUpperBound(dimension); }
        /// <summary>
        /// The element is read as object and passed through Wrap&lt;IExtenderProvider&gt;. An index
        /// outside 0 to Length - 1 throws IndexOutOfRangeException.
        /// </summary>
        [DispId(30)]
        public IExtenderProvider GetValue(int index) { return _array.GetValue(index).Wrap<IExtenderProvider>(); }
        [DispId(31)]
        public IExtenderProvider GetValue(long index) { return _array.GetValue(index).Wrap<IExtenderProvider>(); }
        /// <summary>
        /// Array.GetValue needs one index per dimension, so indices must hold exactly one entry
        /// here.
        /// </summary>
        [DispId(32)]
        public IExtenderProvider GetValue(Int32Array indices) { return _array.GetValue(indices).Wrap<IExtenderProvider>(); }
        [DispId(33)]
        public IExtenderProvider GetValue(Int64Array indices) { return _array.GetValue(indices).Wrap<IExtenderProvider>(); }
        [DispId(34)]
        public IExtenderProvider GetValue(int index1, int index2) { return _array.GetValue(index1, index2).Wrap<IExtenderProvider>(); }
        [DispId(35)]
        public IExtenderProvider GetValue(long index1, long index2) { return _array.GetValue(index1, index2).Wrap<IExtenderProvider>(); }
        [DispId(36)]
        public IExtenderProvider GetValue(int index1, int index2, int index3) { return _array.GetValue(index1, index2, index3).Wrap<IExtenderProvider>(); }
        [DispId(37)]
        public IExtenderProvider GetValue(long index1, long index2, long index3) { return _array.GetValue(index1, index2, index3).Wrap<IExtenderProvider>(); }
        /// <summary>
        /// Looks up the unwrapped provider with Equals on the stored elements, so a different
        /// wrapper around the same provider is found; -1 means absent.
        /// </summary>
        [DispId(38)]
        public int IndexOf(IExtenderProvider value) { return System.Array.IndexOf(_array, value == null ? null : value.Unwrap()); }
        [DispId(39)]
        public int IndexOf(IExtenderProvider value, int startIndex) { return System.Array.IndexOf(_array, value == null ? null : value.Unwrap(), startIndex); }
        [DispId(40)]
        public int IndexOf(IExtenderProvider value, int startIndex, int count) { return System.Array.IndexOf(_array, value == null ? null : value.Unwrap(), startIndex, count); }
        /// <summary>
        /// Array.Initialize only runs value-type constructors, so with interface elements it leaves
        /// the array unchanged.
        /// </summary>
        [DispId(41)]
        public void Initialize() { _array.Initialize(); }
        [DispId(42)]
        public int LastIndexOf(IExtenderProvider value) { return System.Array.LastIndexOf(_array, value == null ? null : value.Unwrap()); }
        [DispId(43)]
        public int LastIndexOf(IExtenderProvider value, int startIndex) { return System.Array.LastIndexOf(_array, value == null ? null : value.Unwrap(), startIndex); }
        /// <summary>
        /// Covers startIndex - count + 1 up to startIndex, so startIndex 5 and count 3 check
        /// indices 5, 4 and 3.
        /// </summary>
        [DispId(44)]
        public int LastIndexOf(IExtenderProvider value, int startIndex, int count) { return System.Array.LastIndexOf(_array, value == null ? null : value.Unwrap(), startIndex, count); }
        [DispId(45)]
        public void Reverse() { System.Array.Reverse(_array); }
        /// <summary>
        /// Reverses in place: Reverse(1, 3) on a, b, c, d, e gives a, d, c, b, e.
        /// </summary>
        [DispId(46)]
        public void Reverse(int index, int length) { System.Array.Reverse(_array, index, length); }
        /// <summary>
        /// The value is stored unwrapped, and Array throws InvalidCastException when that object is
        /// not of the array's element type.
        /// </summary>
        [DispId(47)]
        public void SetValue(IExtenderProvider value, int index) { _array.SetValue(value == null ? null : value.Unwrap(), index); }
        [DispId(48)]
        public void SetValue(IExtenderProvider value, long index) { _array.SetValue(value == null ? null : value.Unwrap(), index); }
        [DispId(49)]
        public void SetValue(IExtenderProvider value, Int32Array indices) { _array.SetValue(value == null ? null : value.Unwrap(), indices); }
        [DispId(50)]
        public void SetValue(IExtenderProvider value, Int64Array indices) { _array.SetValue(value == null ? null : value.Unwrap(), indices); }
        [DispId(51)]
        public void SetValue(IExtenderProvider value, int index1, int index2) { _array.SetValue(value == null ? null : value.Unwrap(), index1, index2); }
        [DispId(52)]
        public void SetValue(IExtenderProvider value, long index1, long index2) { _array.SetValue(value == null ? null : value.Unwrap(), index1, index2); }
        [DispId(53)]
        public void SetValue(IExtenderProvider value, int index1, int index2, int index3) { _array.SetValue(value == null ? null : value.Unwrap(), index1, index2, index3); }
        [DispId(54)]
        public void SetValue(IExtenderProvider value, long index1, long index2, long index3) { _array.SetValue(value == null ? null : value.Unwrap(), index1, index2, index3); }
        /// <summary>
        /// Uses the default comparer for IExtenderProvider, so the elements must implement
        /// IComparable or InvalidOperationException is thrown. The sort is not stable, so equal
        /// elements may change order.
        /// </summary>
        [DispId(55)]
        public void Sort() { System.Array.Sort<System.ComponentModel.IExtenderProvider>(_array); }
        /// <summary>
        /// Sorts keys and reorders items to match, without involving this wrapper's array. Keys 3,
        /// 1, 2 with items a, b, c become 1, 2, 3 and b, c, a.
        /// </summary>
        [DispId(56)]
        public void Sort(Array keys, Array items) { System.Array.Sort(keys, items); }
        [DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer) { System.Array.Sort(_array, comparer == null ? null : comparer.AsObject); }
        [DispId(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer) { System.Array.Sort(keys, items, comparer == null ? null : comparer.AsObject); }
        [DispId(59)]
        public void Sort(int index, int length) { System.Array.Sort<System.ComponentModel.IExtenderProvider>(_array, index, length); }
        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length) { System.Array.Sort(keys, items, index, length); }
        [DispId(61)]
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer) { System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject); }
        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer) { System.Array.Sort(keys, items, index, length, comparer == null ? null : comparer.AsObject); }
        
        /// <summary>
        /// Hides rather than overrides GetType, so it reports the inner array's type only when
        /// called through this class. Through an object reference, the wrapper's own type comes
        /// back.
        /// </summary>
        [DispId(63)]
        public new Type GetType() { return _array.GetType(); }
        
        /// <summary>
        /// Returns the live array, the same reference the implicit conversion gives.
        /// </summary>
        [DispId(64)]
        public object Unwrap() { return _array;}
        [DispId(65)]
        public VallaRel.IntPtr AsPointer() { return _array.AsPointer(); }
        [DispId(66)]
        public ClrObject AsClrObject() { return _array.AsClrObject(); }
        
        
        [DispId(67)]
        public Array AsArray() { return (Array)_array; }
        
        /// <summary>
        /// Array.Resize allocates a new array, copies the overlapping elements and stores the
        /// result in _array, so anyone still holding the old array stops seeing changes. Resize(6)
        /// on Length 4 adds two null slots, and Resize(2) drops indices 2 and 3. A null _array
        /// becomes a new array of newSize, and a negative size throws ArgumentOutOfRangeException.
        /// </summary>
        [DispId(68)]
        public void Resize(int newSize) { System.Array.Resize(ref _array, newSize); }
        
        /// <summary>
        /// Returns this wrapper's runtime type, while GetType returns the inner array's type.
        /// </summary>
        [DispId(69)]
        public Type GetWrappedType() { return base.GetType(); }
        
        /// <summary>
        /// The read-only collection views the live array, so later writes through this wrapper show
        /// in it, but it cannot write back.
        /// </summary>
        [DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly() { return System.Array.AsReadOnly(_array).Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(); }
        /// <summary>
        /// match is unwrapped and cast to a Predicate of IExtenderProvider inside the lambda, once
        /// per element. A delegate of the wrong type therefore throws InvalidCastException only
        /// when the first element is tested, and an empty array returns false without any cast.
        /// Elements reach the predicate unwrapped.
        /// </summary>
        [DispId(71)]
        public bool Exists(GenericPredicate match) { return System.Array.Exists(_array, (a) => ((Predicate<System.ComponentModel.IExtenderProvider>)match.UnwrapObject())(a)); }
        /// <summary>
        /// With no match Array.Find yields null, which is then passed through Wrap.
        /// </summary>
        [DispId(72)]
        public IExtenderProvider Find(GenericPredicate match) { return System.Array.Find(_array, (a) => ((Predicate<System.ComponentModel.IExtenderProvider>)match.UnwrapObject())(a)).Wrap<IExtenderProvider>(); }
        /// <summary>
        /// Array.FindAll returns a new array, empty rather than null when nothing matches. The cast
        /// runs the implicit conversion, so the result shares no array with this wrapper.
        /// </summary>
        [DispId(73)]
        public IExtenderProviderArray FindAll(GenericPredicate match) { return (IExtenderProviderArray)System.Array.FindAll(_array, (a) => ((Predicate<System.ComponentModel.IExtenderProvider>)match.UnwrapObject())(a)); }
        [DispId(74)]
        public int FindIndex(GenericPredicate match) { return System.Array.FindIndex(_array, (a) => ((Predicate<System.ComponentModel.IExtenderProvider>)match.UnwrapObject())(a)); }
        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match) { return System.Array.FindIndex(_array, startIndex, (a) => ((Predicate<System.ComponentModel.IExtenderProvider>)match.UnwrapObject())(a)); }
        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match) { return System.Array.FindIndex(_array, startIndex, count, (a) => ((Predicate<System.ComponentModel.IExtenderProvider>)match.UnwrapObject())(a)); }
        [DispId(77)]
        public IExtenderProvider FindLast(GenericPredicate match) { return System.Array.FindLast(_array, (a) => ((Predicate<System.ComponentModel.IExtenderProvider>)match.UnwrapObject())(a)).Wrap<IExtenderProvider>(); }
        [DispId(78)]
        public int FindLastIndex(GenericPredicate match) { return System.Array.FindLastIndex(_array, (a) => ((Predicate<System.ComponentModel.IExtenderProvider>)match.UnwrapObject())(a)); }
        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match) { return System.Array.FindLastIndex(_array, startIndex, (a) => ((Predicate<System.ComponentModel.IExtenderProvider>)match.UnwrapObject())(a)); }
        /// <summary>
        /// Works backward: startIndex 5 and count 3 test indices 5, 4 and 3.
        /// </summary>
        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match) { return System.Array.FindLastIndex(_array, startIndex, count, (a) => ((Predicate<System.ComponentModel.IExtenderProvider>)match.UnwrapObject())(a)); }
        /// <summary>
        /// The action gets each raw element in index order, with the same per-element cast as the
        /// predicate methods.
        /// </summary>
        [DispId(81)]
        public void ForEach(GenericAction action) { System.Array.ForEach(_array, (a) => ((Action<System.ComponentModel.IExtenderProvider>)action.UnwrapObject())(a)); }
        /// <summary>
        /// True for an empty array, since no element fails.
        /// </summary>
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match) { return System.Array.TrueForAll(_array, (a) => ((Predicate<System.ComponentModel.IExtenderProvider>)match.UnwrapObject())(a)); }
        #endregion
    }
}
