/*
 * Wraps a System.Version[] so that array operations can be invoked through the dispatch bridge.
 * Each member forwards to a System.Array static method or to an instance member of the held array,
 * converting between Version and System.Version by casts. Constructors and implicit operators
 * build the wrapper from raw arrays, System.Array or ClrObject. Predicates and actions arrive as
 * wrapped objects and are unwrapped into typed delegates inside the lambdas, once per element.
 * VersionHelper separately exposes parsing of version strings into the same Version type.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security;
using System.Xml.Schema;

namespace VallaRel
{
    public class VersionArray : IClrObject
    {
        /// <summary>
        /// The conversion to System.Version[] and Unwrap hand out this same reference, so element
        /// writes through either side are seen by both.
        /// </summary>
        System.Version[] _array;
        /// <summary>
        /// The cast throws InvalidCastException for any array that is not a Version[], for example
        /// an object[].
        /// </summary>
        public VersionArray(System.Array array) { _array = (System.Version[])array; }
        public VersionArray(System.Version[] array) { _array = array; }
        /// <summary>
        /// Elements start as null until they are set.
        /// </summary>
        public VersionArray(int Capacity) { _array = new System.Version[Capacity]; }
        /// <summary>
        /// Three cases are handled. If the unwrapped object is already a VersionArray, its array is
        /// shared. If it is an array, it is unwrapped and cast. Otherwise the single value is put
        /// into a one-element array, so a ClrObject holding one Version yields Length 1. A null
        /// argument throws here, whereas the implicit operator below guards against it.
        /// </summary>
        public VersionArray(ClrObject array)
        {
            if (array.Unwrap() is VersionArray) { _array = (array.Unwrap() as VersionArray)._array; return; }
            if (array.IsArray) { _array = (System.Version[])VallaRel.Common.ClrUtils.UnWrapArray(array); return; }
            _array = new System.Version[] { (System.Version)array.Unwrap() };
        }

        ~VersionArray() { _array = null; }
        public static implicit operator VersionArray(System.Version[] array)
        {
            if (array == null) { return null; }
            return new VersionArray(array);
        }
        public static implicit operator System.Version[](VersionArray array)
        {
            if (array == null) { return null; }
            return array._array;
        }

        public static implicit operator VersionArray(ClrObject array)
        {
            if (array == null) { return null; }
            return new VersionArray(array);
        }
        /// <summary>
        /// This wraps the VersionArray itself, unlike AsClrObject, which wraps the inner array. The
        /// first check in the ClrObject constructor recognises this form when converting back.
        /// </summary>
        public static implicit operator ClrObject(VersionArray array)
        {
            if (array == null) { return null; }
            return new ClrObject(array);
        }

        #region Array props
        [DispId(0)]
        public bool IsFixedSize { get { return _array.IsFixedSize; } }
        [DispId(1)]
        public bool IsReadOnly { get { return _array.IsReadOnly; } }
        [DispId(2)]
        public bool IsSynchronized { get { return _array.IsSynchronized; } }
        [DispId(3)]
        public int Length { get { return _array.Length; } }
        /// <summary>
        /// This is Length widened to Int64, so it always equals Length.
        /// </summary>
        [DispId(4)]
        public Int64 LongLength { get { return _array.Length; } }
        [DispId(5)]
        public int Rank { get { return _array.Rank; } }
        [DispId(6)]
        public object SyncRoot { get { return _array.SyncRoot; } }
        [DispId(7)]
        public ClrObject SyncRoot_ { get { return VallaRel.Common.ClrUtils.AsClrObject(_array.SyncRoot); } }
        [DispId(8)]
        public Version this[int Index]
        {
            get { return GetValue(Index); }
            set { SetValue(value, Index); }
        }

        #endregion
        #region Array methods

        /// <summary>
        /// The array must already be sorted. If the value is missing, the result is the bitwise
        /// complement of its insertion index. For example, searching [1.0, 2.0, 3.0] for 2.5
        /// returns ~2, which is -3.
        /// </summary>
        [DispId(9)]
        public int BinarySearch(Version value)
        {
            return System.Array.BinarySearch(_array, (System.Version)value);
        }
        /// <summary>
        /// A null comparer is passed on as null, so Version's own comparison is used. Otherwise the
        /// comparer is unwrapped through AsObject.
        /// </summary>
        [DispId(10)]
        public int BinarySearch(Version value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch(_array, (System.Version)value, comparer == null ? null : comparer.AsObject);
        }
        [DispId(11)]
        public int BinarySearch(int index, int length, Version value)
        {
            return System.Array.BinarySearch(_array, index, length, (System.Version)value);
        }
        [DispId(12)]
        public int BinarySearch(int index, int length, Version value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, (System.Version)value, comparer == null ? null : comparer.AsObject);
        }
        /// <summary>
        /// Sets the elements in the range to null. The length of the array is unchanged.
        /// </summary>
        [DispId(13)]
        public void Clear(int index, int length)
        {
            System.Array.Clear(_array, index, length);
        }
        /// <summary>
        /// A wrapper holding a null array clones to another wrapper holding null rather than
        /// throwing.
        /// </summary>
        [DispId(14)]
        public VersionArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new VersionArray((System.Version[])_array?.Clone());
        }
        /// <summary>
        /// Either all elements are copied, or the destination is left unchanged when the copy
        /// fails.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }
        /// <summary>
        /// Copies start at index 0 of both this array and the destination.
        /// </summary>
        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }
        [DispId(17)]
        public void Copy(Array destinationArray, Int64 length)
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }
        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }
        [DispId(19)]
        public void Copy(Int64 sourceIndex, Array destinationArray, Int64 destinationIndex, Int64 length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }
        [DispId(20)]
        public void CopyTo(Array array, int index)
        {
            _array.CopyTo((System.Array)array, index);
        }
        [DispId(21)]
        public void CopyTo(Array array, Int64 index)
        {
            _array.CopyTo((System.Array)array, index);
        }

        /// <summary>
        /// Wraps the non-generic enumerator of the array, so items come out as object.
        /// </summary>
        [DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
        }
        [DispId(23)]
        public ICloneable AsICloneable()
        {
            return VallaRel.Common.ClrUtils.Wrap<ICloneable>(_array);
        }
        [DispId(24)]
        public VallaRel.Collections.IList AsIList()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
        }
        [DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
        }
        /// <summary>
        /// The held Version[] has rank 1, so only dimension 0 is valid.
        /// </summary>
        [DispId(26)]
        public int GetLength(int dimension)
        {
            return _array.GetLength(dimension);
        }
        [DispId(27)]
        public Int64 GetLongLength(int dimension)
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
        /// The first cast unboxes the object from GetValue to System.Version, and the second
        /// converts it to Version.
        /// </summary>
        [DispId(30)]
        public Version GetValue(int index)
        {
            return ((Version)(System.Version)_array.GetValue(index));
        }
        [DispId(31)]
        public Version GetValue(Int64 index)
        {
            return ((Version)(System.Version)_array.GetValue(index));
        }
        /// <summary>
        /// Because the rank is 1, the indices array must hold exactly one element, or GetValue
        /// throws ArgumentException.
        /// </summary>
        [DispId(32)]
        public Version GetValue(Int32Array indices)
        {
            return ((Version)(System.Version)_array.GetValue((int[])indices));
        }
        [DispId(33)]
        public Version GetValue(Int64Array indices)
        {
            return ((Version)(System.Version)_array.GetValue((long[])indices));
        }
        /// <summary>
        /// On a rank-1 array these multi-index overloads throw ArgumentException.
        /// </summary>
        [DispId(34)]
        public Version GetValue(int index1, int index2)
        {
            return ((Version)(System.Version)_array.GetValue(index1, index2));
        }
        [DispId(35)]
        public Version GetValue(Int64 index1, Int64 index2)
        {
            return ((Version)(System.Version)_array.GetValue(index1, index2));
        }
        [DispId(36)]
        public Version GetValue(int index1, int index2, int index3)
        {
            return ((Version)(System.Version)_array.GetValue(index1, index2, index3));
        }
        [DispId(37)]
        public Version GetValue(Int64 index1, Int64 index2, Int64 index3)
        {
            return ((Version)(System.Version)_array.GetValue(index1, index2, index3));
        }


        /// <summary>
        /// Matches by Version equality and returns -1 when nothing is found.
        /// </summary>
        [DispId(38)]
        public int IndexOf(Version value)
        {
            return System.Array.IndexOf(_array, (System.Version)value);
        }
        [DispId(39)]
        public int IndexOf(Version value, int startIndex)
        {
            return System.Array.IndexOf(_array, (System.Version)value, startIndex);
        }
        [DispId(40)]
        public int IndexOf(Version value, int startIndex, int count)
        {
            return System.Array.IndexOf(_array, (System.Version)value, startIndex, count);
        }
        [DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }

        /// <summary>
        /// With a startIndex the search runs backward from that index. For example, in [a, b, a],
        /// LastIndexOf(a, 1) returns 0.
        /// </summary>
        [DispId(42)]
        public int LastIndexOf(Version value)
        {
            return System.Array.LastIndexOf(_array, (System.Version)value);
        }
        [DispId(43)]
        public int LastIndexOf(Version value, int startIndex)
        {
            return System.Array.LastIndexOf(_array, (System.Version)value, startIndex);
        }
        [DispId(44)]
        public int LastIndexOf(Version value, int startIndex, int count)
        {
            return System.Array.LastIndexOf(_array, (System.Version)value, startIndex, count);
        }

        /// <summary>
        /// Reverses in place, so every holder of the shared array sees the new order.
        /// </summary>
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
        /// The value comes first and the index second, following the System.Array.SetValue order.
        /// </summary>
        [DispId(47)]
        public void SetValue(Version value, int index)
        {
            _array.SetValue((System.Version)value, index);
        }
        [DispId(48)]
        public void SetValue(Version value, Int64 index)
        {
            _array.SetValue((System.Version)value, index);
        }
        [DispId(49)]
        public void SetValue(Version value, Int32Array indices)
        {
            _array.SetValue((System.Version)value, (int[])indices);
        }
        [DispId(50)]
        public void SetValue(Version value, Int64Array indices)
        {
            _array.SetValue((System.Version)value, (long[])indices);
        }
        [DispId(51)]
        public void SetValue(Version value, int index1, int index2)
        {
            _array.SetValue((System.Version)value, index1, index2);
        }
        [DispId(52)]
        public void SetValue(Version value, Int64 index1, Int64 index2)
        {
            _array.SetValue((System.Version)value, index1, index2);
        }
        [DispId(53)]
        public void SetValue(Version value, int index1, int index2, int index3)
        {
            _array.SetValue((System.Version)value, index1, index2, index3);
        }
        [DispId(54)]
        public void SetValue(Version value, Int64 index1, Int64 index2, Int64 index3)
        {
            _array.SetValue((System.Version)value, index1, index2, index3);
        }

        /// <summary>
        /// Sorts in place using Version's numeric ordering, so 1.9 sorts before 1.10.
        /// </summary>
        [DispId(55)]
        public void Sort()
        {
            System.Array.Sort(_array);
        }
        /// <summary>
        /// This overload and the other keys and items overloads sort only the arrays passed in and
        /// leave the held array untouched.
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
        /// Returns the type of the held array, System.Version[], not the type of the wrapper.
        /// </summary>
        [DispId(63)]
        public Type GetType() { return _array.GetType(); }
        [DispId(64)]
        public object Unwrap() { return _array; }
        [DispId(65)]
        public IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_array); }
        [DispId(66)]
        public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_array); }
        [DispId(67)]
        public Array AsArray() { return ((Array)(System.Array)_array); }
        /// <summary>
        /// Resize swaps in a new array, so arrays obtained earlier through Unwrap or the
        /// conversions no longer track this wrapper.
        /// </summary>
        [DispId(68)]
        public void Resize(int newSize) { System.Array.Resize(ref _array, newSize); }
        /// <summary>
        /// Returns VersionArray, the wrapper's own type.
        /// </summary>
        [DispId(69)]
        public Type GetWrappedType() { return base.GetType(); }

        #endregion

        /// <summary>
        /// The read-only view is over the current array and reflects later element writes, but not
        /// a later Resize.
        /// </summary>
        [DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }
        /// <summary>
        /// The match is unwrapped and cast for each element. A match that is not a
        /// Predicate&lt;System.Version&gt; throws InvalidCastException at the first element, while
        /// an empty array never invokes it and returns false.
        /// </summary>
        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            return System.Array.Exists(_array, a => ((Predicate<System.Version>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
        }
        /// <summary>
        /// Returns null when no element matches.
        /// </summary>
        [DispId(72)]
        public Version Find(GenericPredicate match)
        {
            return ((Version)System.Array.Find(_array, a => ((Predicate<System.Version>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a)));
        }
        /// <summary>
        /// The matches go into a new array that is wrapped by the implicit operator. No match gives
        /// a zero-length array, not null.
        /// </summary>
        [DispId(73)]
        public VersionArray FindAll(GenericPredicate match)
        {
            return ((VersionArray)System.Array.FindAll(_array, a => ((Predicate<System.Version>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a)));
        }
        /// <summary>
        /// Returns -1 when no element matches.
        /// </summary>
        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex(_array, a => ((Predicate<System.Version>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
        }
        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, a => ((Predicate<System.Version>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
        }
        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, a => ((Predicate<System.Version>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
        }
        [DispId(77)]
        public Version FindLast(GenericPredicate match)
        {
            return ((Version)System.Array.FindLast(_array, a => ((Predicate<System.Version>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a)));
        }
        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, a => ((Predicate<System.Version>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
        }
        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, a => ((Predicate<System.Version>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
        }
        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, a => ((Predicate<System.Version>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
        }
        /// <summary>
        /// The action must unwrap to an Action&lt;System.Version&gt;. It is cast again for each
        /// element.
        /// </summary>
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            System.Array.ForEach(_array, a => ((Action<System.Version>)VallaRel.Common.ClrUtils.UnwrapObject(action))(a));
        }
        /// <summary>
        /// An empty array returns true without invoking the match.
        /// </summary>
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            return System.Array.TrueForAll(_array, a => ((Predicate<System.Version>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
        }
    }
    /// <summary>
    /// Exposes static System.Version parsing through an instance, converting the results to
    /// Version.
    /// </summary>
    public class VersionHelper
    {
        [DispId(0)]
        public Version Parse(string input)
        {
            // Invalid input throws, as System.Version.Parse does, for example FormatException for
            // non-numeric parts.
            return ((Version)System.Version.Parse(input));
        }
        /// <summary>
        /// On failure System.Version.TryParse leaves Result_ null, and that null is what gets
        /// converted into result. The return value tells the two cases apart.
        /// </summary>
        [DispId(1)]
        public bool TryParse(string input, out Version result)
        {
            result = VallaRel.Common.ClrUtils.GetDefault<Version>();
            System.Version Result_ = VallaRel.Common.ClrUtils.GetDefault<System.Version>();
            var RRet_ = System.Version.TryParse(input, out Result_);
            result = (Version)Result_;
            return RRet_;
        }
    }
}
