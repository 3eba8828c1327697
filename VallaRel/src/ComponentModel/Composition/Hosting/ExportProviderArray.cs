/*
 * Exposes a one-dimensional array of hosting ExportProvider objects to late-bound callers as an
 * IClrObject, with every member carrying a fixed DispId. The wrapper holds one array reference,
 * built from a raw array, a capacity or a ClrObject. The implicit conversions pass that same
 * reference in and out without copying, so writes made through any holder show in all of them
 * until Resize or Clone puts a new array in place. Nearly all members forward to System.Array or
 * to the array itself, casting elements between the ExportProvider type in the signatures and the
 * hosting type.
 */
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using System;
using VallaRel.Common;
using System.Runtime.InteropServices;
using HostingExportProvider = System.ComponentModel.Composition.Hosting.ExportProvider;

namespace VallaRel.ComponentModel.Composition.Hosting
{
    /// <summary>
    /// Late-bound callers reach members by the DispId numbers below, so renumbering or reordering
    /// them changes what existing callers invoke.
    /// </summary>
    public class ExportProviderArray : IClrObject
    {
        /// <summary>
        /// The one piece of state. Members other than the constructors and conversions dereference
        /// it directly, so a wrapper built from a null array throws NullReferenceException on first
        /// use.
        /// </summary>
        private HostingExportProvider[] _array;

        /// <summary>
        /// The cast throws InvalidCastException unless the runtime type is an array of the hosting
        /// type or, by array covariance, of a type derived from it. The array is stored by
        /// reference, not copied.
        /// </summary>
        public ExportProviderArray(System.Array array)
        {
            _array = (HostingExportProvider[])(object)array;
        }

        /// <summary>
        /// Stores the caller's array by reference, so later writes by either side are seen by both.
        /// </summary>
        public ExportProviderArray(HostingExportProvider[] array)
        {
            _array = array;
        }

        /// <summary>
        /// Every slot starts as null. A negative capacity makes the array creation throw
        /// OverflowException.
        /// </summary>
        public ExportProviderArray(int Capacity)
        {
            _array = new HostingExportProvider[Capacity];
        }

        /// <summary>
        /// Three cases in order. A wrapped ExportProviderArray shares its array with the new
        /// wrapper. Any other array is unwrapped and cast. A single object becomes a one-element
        /// array, where the cast throws if it is not a hosting provider. A null argument throws
        /// here, so callers needing null handling go through the implicit operator.
        /// </summary>
        public ExportProviderArray(ClrObject array)
        {
            if (array.Unwrap() is ExportProviderArray)
                _array = (array.Unwrap() as ExportProviderArray)._array;
            else
            if (array.IsArray)
                _array = (HostingExportProvider[])(object)ClrUtils.UnWrapArray((object)array);
            else
                _array = new HostingExportProvider[] { (HostingExportProvider)array.Unwrap() };
        }

        ~ExportProviderArray()
        {
            _array = null;
        }

        /// <summary>
        /// Null maps to null. Otherwise the new wrapper shares the given array rather than copying
        /// it.
        /// </summary>
        public static implicit operator ExportProviderArray(HostingExportProvider[] array)
        {
            if (array == null)
            {
                return null;
            }
            return new ExportProviderArray(array);
        }

        /// <summary>
        /// Hands out the live inner array, so writes through the result change this wrapper's
        /// contents.
        /// </summary>
        public static implicit operator HostingExportProvider[](ExportProviderArray array)
        {
            if (array == null)
            {
                return null;
            }
            return array._array;
        }

        /// <summary>
        /// Checks for null before construction, since the constructor calls Unwrap on its argument
        /// unguarded.
        /// </summary>
        public static implicit operator ExportProviderArray(ClrObject array)
        {
            if (array == null)
                return null;
            else
                return new ExportProviderArray(array);
        }

        public static implicit operator ClrObject(ExportProviderArray array)
        {
            if (array == null)
                return null;
            else
                return new ClrObject((object)array);
        }

        /// <summary>
        /// For a one-dimensional array this is always true. Length is fixed except through Resize,
        /// which replaces the array.
        /// </summary>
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
        public int Length
        {
            get
            {
                return _array.Length;
            }
        }

        /// <summary>
        /// Widens the int Length, so for an array of 5 elements this returns 5L.
        /// </summary>
        [DispId(4)]
        public long LongLength
        {
            get
            {
                return _array.Length;
            }
        }

        /// <summary>
        /// The field type is a single-dimensional array, so this is always 1.
        /// </summary>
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

        /// <summary>
        /// Same lock object as SyncRoot, wrapped as a ClrObject for callers that take only that
        /// type.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_
        {
            get
            {
                return ClrUtils.AsClrObject(_array.SyncRoot);
            }
        }

        /// <summary>
        /// Routes to the int overloads of GetValue and SetValue. Note that SetValue takes the value
        /// before the index.
        /// </summary>
        [DispId(8)]
        public ExportProvider this[int Index]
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
        /// The array must already be sorted by the same ordering. When the value is absent the
        /// result is the bitwise complement of its insertion point. For example, with three
        /// elements all smaller than value the result is ~3, which is -4. The default comparer
        /// needs elements that implement IComparable.
        /// </summary>
        [DispId(9)]
        public int BinarySearch(ExportProvider value)
        {
            return System.Array.BinarySearch(_array, (HostingExportProvider)value);
        }

        /// <summary>
        /// A null comparer is passed on as null, which makes Array.BinarySearch use the default
        /// comparer. Otherwise the comparer's underlying object is used.
        /// </summary>
        [DispId(10)]
        public int BinarySearch(ExportProvider value, IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)_array, (object)(HostingExportProvider)value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Searches only the slice starting at index and spanning length elements, which must
        /// itself be sorted. An index of 2 with a length of 3 covers slots 2 through 4.
        /// </summary>
        [DispId(11)]
        public int BinarySearch(int index, int length, ExportProvider value)
        {
            return System.Array.BinarySearch(_array, index, length, (HostingExportProvider)value);
        }

        [DispId(12)]
        public int BinarySearch(int index, int length, ExportProvider value, IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)_array, index, length, (object)(HostingExportProvider)value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sets each slot in the range to null. The array keeps its length.
        /// </summary>
        [DispId(13)]
        public void Clear(int index, int length)
        {
            System.Array.Clear(_array, index, length);
        }

        [DispId(14)]
        public ExportProviderArray Clone()
        {
            // The clone gets its own shallow copy of _array, so element writes through either
            // wrapper do not show in the other; the providers themselves are shared.
            ExportProviderArray clone = (ExportProviderArray)this.MemberwiseClone();
            // A null inner array is carried over as null rather than cloned.
            clone._array = _array == null ? null : (HostingExportProvider[])_array.Clone();
            return clone;
        }

        /// <summary>
        /// Either the whole range is copied or, on failure, the destination is left unchanged. It
        /// also refuses element conversions that could fail part way.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies from index 0 of both arrays. The destination must hold at least length elements.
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
        /// The index is a position in the destination. Every element of this array must fit from
        /// there onward, or an ArgumentException is thrown.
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
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(_array);
        }

        /// <summary>
        /// Only dimension 0 is valid for this one-dimensional array. Any other value throws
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
        /// For dimension 0 this is Length minus one, so 5 elements give 4 and an empty array gives
        /// -1.
        /// </summary>
        [DispId(29)]
        public int GetUpperBound(int dimension)
        {
            return _array.GetUpperBound(dimension);
        }

        /// <summary>
        /// Reads the hosting element and casts it to the signature type. An empty slot yields null
        /// through both casts.
        /// </summary>
        [DispId(30)]
        public ExportProvider GetValue(int index)
        {
            return (ExportProvider)(HostingExportProvider)_array.GetValue(index);
        }

        [DispId(31)]
        public ExportProvider GetValue(long index)
        {
            return (ExportProvider)(HostingExportProvider)_array.GetValue(index);
        }

        /// <summary>
        /// The index array must hold exactly one entry to match the rank of 1. Otherwise
        /// System.Array throws ArgumentException.
        /// </summary>
        [DispId(32)]
        public ExportProvider GetValue(Int32Array indices)
        {
            return (ExportProvider)(HostingExportProvider)_array.GetValue((Int32[])indices);
        }

        [DispId(33)]
        public ExportProvider GetValue(Int64Array indices)
        {
            return (ExportProvider)(HostingExportProvider)_array.GetValue((Int64[])indices);
        }

        /// <summary>
        /// Two or three indices do not match a one-dimensional array, so these overloads throw
        /// ArgumentException from System.Array.
        /// </summary>
        [DispId(34)]
        public ExportProvider GetValue(int index1, int index2)
        {
            return (ExportProvider)(HostingExportProvider)_array.GetValue(index1, index2);
        }

        [DispId(35)]
        public ExportProvider GetValue(long index1, long index2)
        {
            return (ExportProvider)(HostingExportProvider)_array.GetValue(index1, index2);
        }

        [DispId(36)]
        public ExportProvider GetValue(int index1, int index2, int index3)
        {
            return (ExportProvider)(HostingExportProvider)_array.GetValue(index1, index2, index3);
        }

        [DispId(37)]
        public ExportProvider GetValue(long index1, long index2, long index3)
        {
            return (ExportProvider)(HostingExportProvider)_array.GetValue(index1, index2, index3);
        }

        /// <summary>
        /// Compares with the default equality of the hosting type and returns -1 when no slot
        /// matches.
        /// </summary>
        [DispId(38)]
        public int IndexOf(ExportProvider value)
        {
            return System.Array.IndexOf(_array, (HostingExportProvider)value);
        }

        [DispId(39)]
        public int IndexOf(ExportProvider value, int startIndex)
        {
            return System.Array.IndexOf(_array, (HostingExportProvider)value, startIndex);
        }

        /// <summary>
        /// Searches count slots forward from startIndex. A startIndex of 2 with a count of 3 checks
        /// indices 2, 3 and 4.
        /// </summary>
        [DispId(40)]
        public int IndexOf(ExportProvider value, int startIndex, int count)
        {
            return System.Array.IndexOf(_array, (HostingExportProvider)value, startIndex, count);
        }

        /// <summary>
        /// Runs value-type constructors only. The elements here are references, so the call leaves
        /// the contents unchanged.
        /// </summary>
        [DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }

        [DispId(42)]
        public int LastIndexOf(ExportProvider value)
        {
            return System.Array.LastIndexOf(_array, (HostingExportProvider)value);
        }

        [DispId(43)]
        public int LastIndexOf(ExportProvider value, int startIndex)
        {
            return System.Array.LastIndexOf(_array, (HostingExportProvider)value, startIndex);
        }

        /// <summary>
        /// Searches backward for count slots ending at startIndex. A startIndex of 4 with a count
        /// of 3 checks indices 4, 3 and then 2.
        /// </summary>
        [DispId(44)]
        public int LastIndexOf(ExportProvider value, int startIndex, int count)
        {
            return System.Array.LastIndexOf(_array, (HostingExportProvider)value, startIndex, count);
        }

        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(_array);
        }

        /// <summary>
        /// Reverses only the given slice. An index of 1 with a length of 3 turns A B C D E into A D
        /// C B E.
        /// </summary>
        [DispId(46)]
        public void Reverse(int index, int length)
        {
            System.Array.Reverse(_array, index, length);
        }

        /// <summary>
        /// The value is cast to the hosting type before the store, and System.Array checks that the
        /// index is in range.
        /// </summary>
        [DispId(47)]
        public void SetValue(ExportProvider value, int index)
        {
            _array.SetValue((HostingExportProvider)value, index);
        }

        [DispId(48)]
        public void SetValue(ExportProvider value, long index)
        {
            _array.SetValue((HostingExportProvider)value, index);
        }

        [DispId(49)]
        public void SetValue(ExportProvider value, Int32Array indices)
        {
            _array.SetValue((HostingExportProvider)value, (Int32[])indices);
        }

        [DispId(50)]
        public void SetValue(ExportProvider value, Int64Array indices)
        {
            _array.SetValue((HostingExportProvider)value, (Int64[])indices);
        }

        [DispId(51)]
        public void SetValue(ExportProvider value, int index1, int index2)
        {
            _array.SetValue((HostingExportProvider)value, index1, index2);
        }

        [DispId(52)]
        public void SetValue(ExportProvider value, long index1, long index2)
        {
            _array.SetValue((HostingExportProvider)value, index1, index2);
        }

        [DispId(53)]
        public void SetValue(ExportProvider value, int index1, int index2, int index3)
        {
            _array.SetValue((HostingExportProvider)value, index1, index2, index3);
        }

        [DispId(54)]
        public void SetValue(ExportProvider value, long index1, long index2, long index3)
        {
            _array.SetValue((HostingExportProvider)value, index1, index2, index3);
        }

        /// <summary>
        /// Uses the default comparer, which needs IComparable elements. The sort is not stable, so
        /// equal elements may change order.
        /// </summary>
        [DispId(55)]
        public void Sort()
        {
            System.Array.Sort(_array);
        }

        /// <summary>
        /// Sorts the two passed arrays, reordering items to follow keys. The wrapped array is not
        /// touched by this overload or the other keys and items overloads.
        /// </summary>
        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        /// <summary>
        /// As with BinarySearch, a null comparer selects the default ordering.
        /// </summary>
        [DispId(57)]
        public void Sort(IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject);
        }

        [DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sorts only the slice beginning at index and spanning length elements. The slots outside
        /// it keep their positions.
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
        public void Sort(int index, int length, IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject);
        }

        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Reports the runtime type of the inner array. GetWrappedType reports this wrapper's own
        /// type instead.
        /// </summary>
        [DispId(63)]
        public Type GetType()
        {
            return (Type)_array.GetType();
        }

        /// <summary>
        /// Returns the live inner array, so it is shared with this wrapper rather than copied.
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

        [DispId(67)]
        public Array AsArray()
        {
            return (Array)(System.Array)_array;
        }

        /// <summary>
        /// Allocates a new array, copies what fits and replaces the field. Growing 3 slots to 5
        /// adds two null slots, and shrinking to 2 drops the last one. Arrays handed out earlier no
        /// longer track this wrapper. A negative size throws ArgumentOutOfRangeException.
        /// </summary>
        [DispId(68)]
        public void Resize(int newSize)
        {
            System.Array.Resize(ref _array, newSize);
        }

        /// <summary>
        /// Calls object.GetType directly, so the result is ExportProviderArray or a subclass, never
        /// the array type.
        /// </summary>
        [DispId(69)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// The read-only view sits over the current inner array. Later SetValue calls show through
        /// it, but an array put in place by Resize does not.
        /// </summary>
        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }

        /// <summary>
        /// Each element's lambda call unwraps match and casts it to a typed predicate. A match of
        /// the wrong delegate type throws InvalidCastException on the first element, and is never
        /// checked when the array is empty.
        /// </summary>
        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            return System.Array.Exists(_array, (HostingExportProvider a) => { return ((Predicate<HostingExportProvider>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }

        /// <summary>
        /// Returns null when no element satisfies the predicate.
        /// </summary>
        [DispId(72)]
        public ExportProvider Find(GenericPredicate match)
        {
            return (ExportProvider)System.Array.Find(_array, (HostingExportProvider a) => { return ((Predicate<HostingExportProvider>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }

        /// <summary>
        /// The matches go into a new array, wrapped through the implicit conversion, so it is
        /// independent of this one. With no matches the result is an empty array, not null.
        /// </summary>
        [DispId(73)]
        public ExportProviderArray FindAll(GenericPredicate match)
        {
            return (ExportProviderArray)System.Array.FindAll(_array, (HostingExportProvider a) => { return ((Predicate<HostingExportProvider>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }

        /// <summary>
        /// Returns the first matching index, or -1 when none matches.
        /// </summary>
        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex(_array, (HostingExportProvider a) => { return ((Predicate<HostingExportProvider>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }

        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, (HostingExportProvider a) => { return ((Predicate<HostingExportProvider>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }

        /// <summary>
        /// Tests count slots forward from startIndex.
        /// </summary>
        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, (HostingExportProvider a) => { return ((Predicate<HostingExportProvider>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }

        [DispId(77)]
        public ExportProvider FindLast(GenericPredicate match)
        {
            return (ExportProvider)System.Array.FindLast(_array, (HostingExportProvider a) => { return ((Predicate<HostingExportProvider>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }

        /// <summary>
        /// Scans from the end toward index 0 and returns -1 when nothing matches.
        /// </summary>
        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, (HostingExportProvider a) => { return ((Predicate<HostingExportProvider>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }

        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, (HostingExportProvider a) => { return ((Predicate<HostingExportProvider>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }

        /// <summary>
        /// Scans backward for count slots ending at startIndex. A startIndex of 5 with a count of 2
        /// tests indices 5 and 4.
        /// </summary>
        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, (HostingExportProvider a) => { return ((Predicate<HostingExportProvider>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }

        /// <summary>
        /// The action is unwrapped and cast to a typed delegate for each element. An exception
        /// thrown by the action stops the loop at that element.
        /// </summary>
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            System.Array.ForEach(_array, (HostingExportProvider a) => { ((Action<HostingExportProvider>)ClrUtils.UnwrapObject(action)).Invoke(a); });
        }

        /// <summary>
        /// Returns true for an empty array, because no element fails the predicate.
        /// </summary>
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            return System.Array.TrueForAll(_array, (HostingExportProvider a) => { return ((Predicate<HostingExportProvider>)ClrUtils.UnwrapObject(match)).Invoke(a); });
        }
    }
}
