/*
 * Exposes a one-dimensional array of System.Diagnostics.SymbolStore.ISymbolVariable through a
 * class whose members carry DispId attributes, and forwards each operation to System.Array or to
 * the array instance. Elements going in are reduced to their raw objects with Unwrap before they
 * are stored, searched for or compared. Elements coming out go through ClrUtils.Wrap. Comparers,
 * predicates and actions are unwrapped at each call. The single array field is the only state: the
 * typed-array, System.Array and wrapper-sharing constructors keep the caller's array instance,
 * while Clone and FindAll build new arrays and Resize replaces the field.
 */
using System;
using VallaRel.Runtime.InteropServices;
using System.Runtime.InteropServices;
using System.Diagnostics.SymbolStore;
using VallaRel.Common;

/* * * * *
 System.Diagnostics.SymbolStore.ISymbolVariable[]
  * * * * */

namespace VallaRel.Diagnostics.SymbolStore
{
    /// <summary>
    /// Wraps an ISymbolVariable[] and passes most calls straight to System.Array; values going in
    /// are unwrapped and values coming out are wrapped again.
    /// </summary>
    public class ISymbolVariableArray : IClrObject
    {
        /// <summary>
        /// Every member dereferences this field without a null check, so a wrapper built over a
        /// null array, for example by cloning one, throws NullReferenceException from any member.
        /// </summary>
        private System.Diagnostics.SymbolStore.ISymbolVariable[] _array;

        public ISymbolVariableArray(System.Array array)
            : base()
        {
            // Throws InvalidCastException unless the array is a one-dimensional ISymbolVariable[]
            // or an array covariant with it.
            _array = (System.Diagnostics.SymbolStore.ISymbolVariable[])array;
        }
        /// <summary>
        /// Stores the caller's reference without copying, so later writes to that array show
        /// through this wrapper and the other way round.
        /// </summary>
        public ISymbolVariableArray(System.Diagnostics.SymbolStore.ISymbolVariable[] array)
            : base()
        {
            _array = array;
        }
        public ISymbolVariableArray(int Capacity)
            : base()
        {
            // Every slot starts null; a negative Capacity throws.
            _array = new System.Diagnostics.SymbolStore.ISymbolVariable[Capacity];
        }
        /// <summary>
        /// The wrapper check runs before IsArray, so another ISymbolVariableArray is shared rather
        /// than unwrapped. In the non-array branch, an unwrapped value that is not an
        /// ISymbolVariable throws InvalidCastException, a null unwrapped value gives a one-element
        /// array holding null, and a null argument throws NullReferenceException on its first
        /// Unwrap call.
        /// </summary>
        public ISymbolVariableArray(ClrObject array)
            : base()
        {
            // Another wrapper shares its backing array rather than copying it, so writes through
            // either wrapper show in both; a non-array object becomes a one-element array.
            if (array.Unwrap() is ISymbolVariableArray)
                _array = (array.Unwrap() as ISymbolVariableArray)._array;
            else
            { if (array.IsArray) _array = (System.Diagnostics.SymbolStore.ISymbolVariable[])Common.ClrUtils.UnWrapArray((object)array);
            else _array = new System.Diagnostics.SymbolStore.ISymbolVariable[] { (System.Diagnostics.SymbolStore.ISymbolVariable)array.Unwrap() }; }
        }
        ~ISymbolVariableArray()
        {
            // Dropping the reference in the finalizer frees nothing extra; the array is collected
            // with the wrapper anyway.
            _array = null;
        }
        public static implicit operator ISymbolVariableArray(System.Diagnostics.SymbolStore.ISymbolVariable[] array)
        {
            // Null maps to null, so conversions never build a wrapper around a missing array.
            return (array == null) ? null : new ISymbolVariableArray(array);
        }
        public static implicit operator System.Diagnostics.SymbolStore.ISymbolVariable[] (ISymbolVariableArray array)
        {
            // Hands back the backing array itself, so the caller and the wrapper then share every
            // write.
            return (array == null) ? null : array._array;
        }
        public static implicit operator ISymbolVariableArray(ClrObject array)
        {
            // Goes through the ClrObject constructor above, so the sharing and one-element rules
            // there apply here too.
            return (array == null) ? null : new ISymbolVariableArray(array);
        }
        public static implicit operator ClrObject(ISymbolVariableArray array)
        {
            // Unlike the scope wrappers, this hands the wrapper itself to ClrObject, not the raw
            // array.
            return (array == null) ? null : new ClrObject((object)array);
        }

        [DispId(0)]
        public bool IsFixedSize
        {
            // An array always reports true here; its length can change only through Resize, which
            // swaps in a new array.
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
            // Read from Length, so it never exceeds int.MaxValue.
            get { return (long)_array.Length; }
        }

        [DispId(5)]
        public int Rank
        {
            // Always 1 here, because the field is a one-dimensional array.
            get { return _array.Rank; }
        }

        /// <summary>
        /// For an array this is the array object, so locking on it locks the same object that
        /// SyncRoot_ wraps.
        /// </summary>
        [DispId(6)]
        public object SyncRoot
        {
            get { return _array.SyncRoot; }
        }

        [DispId(7)]
        public ClrObject SyncRoot_
        {
            get { return Common.ClrUtils.AsClrObject(_array.SyncRoot); }
        }

        /// <summary>
        /// Going through GetValue and SetValue keeps the wrapping and unwrapping rules in one
        /// place.
        /// </summary>
        [DispId(8)]
        public ISymbolVariable this[int Index]
        {
            // Out-of-range indexes throw IndexOutOfRangeException from System.Array.
            get { return GetValue(Index); }
            set { SetValue(value, Index); }
        }


        [DispId(9)]
        public int BinarySearch(ISymbolVariable value)
        {
            // The array must already be sorted in the same order, here the elements' own
            // IComparable; otherwise the result is undefined. A miss returns the bitwise
            // complement of the insertion point, e.g. ~2 = -3 when the value belongs at index 2.
            return System.Array.BinarySearch((object[])_array, value == null ? null : value.Unwrap());
        }

        [DispId(10)]
        public int BinarySearch(ISymbolVariable value, VallaRel.Collections.IComparer comparer)
        {
            // A null comparer falls back to each element's IComparable, as in the overload above.
            return System.Array.BinarySearch((System.Array)_array, value == null ? null : value.Unwrap(), comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Only indices index to index+length-1 are searched, and that range must be sorted. A miss
        /// still reports a position in the whole array: with index 4 and length 3, a value that
        /// belongs before element 5 gives ~5 = -6.
        /// </summary>
        [DispId(11)]
        public int BinarySearch(int index, int length, ISymbolVariable value)
        {
            return System.Array.BinarySearch((object[])_array, index, length, value == null ? null : value.Unwrap());
        }

        [DispId(12)]
        public int BinarySearch(int index, int length, ISymbolVariable value, VallaRel.Collections.IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)_array, index, length, value == null ? null : value.Unwrap(), comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sets the range to null and keeps the length; index+length must not exceed Length, or
        /// ArgumentException is thrown.
        /// </summary>
        [DispId(13)]
        public void Clear(int index, int length)
        {
            System.Array.Clear((System.Array)_array, index, length);
        }

        [DispId(14)]
        public ISymbolVariableArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new ISymbolVariableArray((System.Diagnostics.SymbolStore.ISymbolVariable[])_array?.Clone());
        }

        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Either all elements are copied or the destination is left unchanged; element types
            // that need a cast make it throw.
            System.Array.ConstrainedCopy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            // Always copies from index 0 of this array; length must fit both arrays.
            System.Array.Copy((System.Array)_array, (System.Array)destinationArray, length);
        }

        /// <summary>
        /// The long count must still fit in both arrays, so it behaves like the int overload on any
        /// real array.
        /// </summary>
        [DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy((System.Array)_array, (System.Array)destinationArray, length);
        }

        /// <summary>
        /// When the destination is this same array, overlapping ranges are copied as if through a
        /// temporary buffer, so shifting elements within the array works.
        /// </summary>
        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.Copy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// The index is where writing starts in the destination, not a position in this array, and
        /// the destination must have room for all Length elements from there.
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
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            return Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
        }

        [DispId(23)]
        public ICloneable AsICloneable()
        {
            return Common.ClrUtils.Wrap<ICloneable>(_array);
        }

        [DispId(24)]
        public VallaRel.Collections.IList AsIList()
        {
            return Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
        }

        [DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
        }

        /// <summary>
        /// This array has rank 1, so only dimension 0 is valid; any other value throws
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

        /// <summary>
        /// The lower bound of dimension 0 is 0 for this array.
        /// </summary>
        [DispId(28)]
        public int GetLowerBound(int dimension)
        {
            return _array.GetLowerBound(dimension);
        }

        /// <summary>
        /// Equals Length - 1, so a five-element array gives 4 and an empty array gives -1.
        /// </summary>
        [DispId(29)]
        public int GetUpperBound(int dimension)
        {
            return _array.GetUpperBound(dimension);
        }

        /// <summary>
        /// The raw element is read first and then wrapped, so each call returns a fresh wrapper
        /// around the stored object.
        /// </summary>
        [DispId(30)]
        public VallaRel.Diagnostics.SymbolStore.ISymbolVariable GetValue(int index)
        {
            return Common.ClrUtils.Wrap<VallaRel.Diagnostics.SymbolStore.ISymbolVariable>(_array.GetValue(index));
        }

        [DispId(31)]
        public VallaRel.Diagnostics.SymbolStore.ISymbolVariable GetValue(long index)
        {
            return Common.ClrUtils.Wrap<VallaRel.Diagnostics.SymbolStore.ISymbolVariable>(_array.GetValue(index));
        }

        /// <summary>
        /// The index array needs exactly one entry to match rank 1; any other count throws
        /// ArgumentException.
        /// </summary>
        [DispId(32)]
        public VallaRel.Diagnostics.SymbolStore.ISymbolVariable GetValue(Int32Array indices)
        {
            return Common.ClrUtils.Wrap<VallaRel.Diagnostics.SymbolStore.ISymbolVariable>(_array.GetValue((int[])(indices)));
        }

        [DispId(33)]
        public VallaRel.Diagnostics.SymbolStore.ISymbolVariable GetValue(Int64Array indices)
        {
            return Common.ClrUtils.Wrap<VallaRel.Diagnostics.SymbolStore.ISymbolVariable>(_array.GetValue((long[])(indices)));
        }

        /// <summary>
        /// The two- and three-index forms need an array of rank 2 or 3; with the one-dimensional
        /// field they throw ArgumentException.
        /// </summary>
        [DispId(34)]
        public VallaRel.Diagnostics.SymbolStore.ISymbolVariable GetValue(int index1, int index2)
        {
            return Common.ClrUtils.Wrap<VallaRel.Diagnostics.SymbolStore.ISymbolVariable>(_array.GetValue(index1, index2));
        }

        [DispId(35)]
        public VallaRel.Diagnostics.SymbolStore.ISymbolVariable GetValue(long index1, long index2)
        {
            return Common.ClrUtils.Wrap<VallaRel.Diagnostics.SymbolStore.ISymbolVariable>(_array.GetValue(index1, index2));
        }

        [DispId(36)]
        public VallaRel.Diagnostics.SymbolStore.ISymbolVariable GetValue(int index1, int index2, int index3)
        {
            return Common.ClrUtils.Wrap<VallaRel.Diagnostics.SymbolStore.ISymbolVariable>(_array.GetValue(index1, index2, index3));
        }

        [DispId(37)]
        public VallaRel.Diagnostics.SymbolStore.ISymbolVariable GetValue(long index1, long index2, long index3)
        {
            return Common.ClrUtils.Wrap<VallaRel.Diagnostics.SymbolStore.ISymbolVariable>(_array.GetValue(index1, index2, index3));
        }

        /// <summary>
        /// Returns -1 when no element matches.
        /// </summary>
        [DispId(38)]
        public int IndexOf(ISymbolVariable value)
        {
            return System.Array.IndexOf((object[])_array, value == null ? null : value.Unwrap());
        }

        /// <summary>
        /// A null value finds the first null slot; a match is by Equals on the raw variable, not
        /// the wrapper.
        /// </summary>
        [DispId(39)]
        public int IndexOf(ISymbolVariable value, int startIndex)
        {
            return System.Array.IndexOf((object[])_array, value == null ? null : value.Unwrap(), startIndex);
        }

        /// <summary>
        /// Checks count elements going forward from startIndex: start 2 and count 3 check indices
        /// 2, 3 and 4.
        /// </summary>
        [DispId(40)]
        public int IndexOf(ISymbolVariable value, int startIndex, int count)
        {
            return System.Array.IndexOf((object[])_array, value == null ? null : value.Unwrap(), startIndex, count);
        }

        [DispId(41)]
        public void Initialize()
        {
            // Element types here are references, so this does nothing to the contents.
            _array.Initialize();
        }

        /// <summary>
        /// Scans from the end, so with duplicates it reports the highest matching index, or -1.
        /// </summary>
        [DispId(42)]
        public int LastIndexOf(ISymbolVariable value)
        {
            return System.Array.LastIndexOf((object[])_array, value == null ? null : value.Unwrap());
        }

        [DispId(43)]
        public int LastIndexOf(ISymbolVariable value, int startIndex)
        {
            // Searches backward from startIndex toward index 0.
            return System.Array.LastIndexOf((object[])_array, value == null ? null : value.Unwrap(), startIndex);
        }

        /// <summary>
        /// The count runs backward from startIndex: start 5 and count 3 check indices 5, 4 and 3.
        /// </summary>
        [DispId(44)]
        public int LastIndexOf(ISymbolVariable value, int startIndex, int count)
        {
            return System.Array.LastIndexOf((object[])_array, value == null ? null : value.Unwrap(), startIndex, count);
        }

        /// <summary>
        /// Works in place on the shared array, so other holders of the same array see the new
        /// order.
        /// </summary>
        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse((System.Array)_array);
        }

        /// <summary>
        /// Only the range flips: index 1 and length 3 turn [a,b,c,d,e] into [a,d,c,b,e].
        /// </summary>
        [DispId(46)]
        public void Reverse(int index, int length)
        {
            System.Array.Reverse((System.Array)_array, index, length);
        }

        /// <summary>
        /// A null value stores null. Otherwise the unwrapped object must be assignable to the
        /// array's actual element type, which can be narrower after the System.Array constructor;
        /// if it is not, InvalidCastException is thrown.
        /// </summary>
        [DispId(47)]
        public void SetValue(ISymbolVariable value, int index)
        {
            _array.SetValue(value == null ? null : value.Unwrap(), index);
        }

        [DispId(48)]
        public void SetValue(ISymbolVariable value, long index)
        {
            _array.SetValue(value == null ? null : value.Unwrap(), index);
        }

        /// <summary>
        /// The index array needs exactly one entry, because the field has rank 1.
        /// </summary>
        [DispId(49)]
        public void SetValue(ISymbolVariable value, Int32Array indices)
        {
            _array.SetValue(value == null ? null : value.Unwrap(), (int[])(indices));
        }

        [DispId(50)]
        public void SetValue(ISymbolVariable value, Int64Array indices)
        {
            _array.SetValue(value == null ? null : value.Unwrap(), (long[])(indices));
        }

        /// <summary>
        /// As with GetValue, the forms with two or three indexes throw ArgumentException on this
        /// one-dimensional array.
        /// </summary>
        [DispId(51)]
        public void SetValue(ISymbolVariable value, int index1, int index2)
        {
            _array.SetValue(value == null ? null : value.Unwrap(), index1, index2);
        }

        [DispId(52)]
        public void SetValue(ISymbolVariable value, long index1, long index2)
        {
            _array.SetValue(value == null ? null : value.Unwrap(), index1, index2);
        }

        [DispId(53)]
        public void SetValue(ISymbolVariable value, int index1, int index2, int index3)
        {
            _array.SetValue(value == null ? null : value.Unwrap(), index1, index2, index3);
        }

        [DispId(54)]
        public void SetValue(ISymbolVariable value, long index1, long index2, long index3)
        {
            _array.SetValue(value == null ? null : value.Unwrap(), index1, index2, index3);
        }


        /// <summary>
        /// The sort is not stable, so elements that compare equal may change their relative order.
        /// </summary>
        [DispId(55)]
        public void Sort()
        {
            // Each non-null element must implement IComparable, or InvalidOperationException is
            // thrown.
            System.Array.Sort(_array);
        }


        /// <summary>
        /// Each item moves to the slot its key moves to; items may be null, but otherwise it must
        /// hold at least as many elements as keys.
        /// </summary>
        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // Sorts only the given keys and items; this array is not touched.
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }


        /// <summary>
        /// A null comparer falls back to each element's IComparable, as the parameterless Sort
        /// does.
        /// </summary>
        [DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject);
        }


        [DispId(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        }


        /// <summary>
        /// Sorts only indices index to index+length-1 and leaves the rest in place.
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
            System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject);
        }


        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }


        /// <summary>
        /// Hides object.GetType and reports the backing array's runtime type. After the
        /// System.Array constructor this can be an array of a type derived from ISymbolVariable.
        /// </summary>
        [DispId(63)]
        public Type GetType()
        {
            return (Type)_array.GetType();
        }

        /// <summary>
        /// Returns the live backing array, not a copy, so writes through it change what this
        /// wrapper reads.
        /// </summary>
        [DispId(64)]
        public object Unwrap()
        {
            return _array;
        }

        [DispId(65)]
        public IntPtr AsPointer()
        {
            return Common.ClrUtils.AsPointer(_array);
        }

        [DispId(66)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_array);
        }

        [DispId(67)]
        public Array AsArray()
        {
            return (Array)(System.Array)_array;
        }


        /// <summary>
        /// A negative newSize throws ArgumentOutOfRangeException. Shrinking drops the tail: a
        /// length of 5 resized to 3 keeps indices 0 to 2.
        /// </summary>
        [DispId(68)]
        public void Resize(int newSize)
        {
            // Replaces the backing array with a new one, so a wrapper that shared the old array,
            // for example from Clone or the ClrObject constructor, no longer sees later writes;
            // growing fills the new slots with null.
            System.Array.Resize(ref _array, newSize);
        }

        /// <summary>
        /// Calls the base class's GetType rather than the method above, so it describes the
        /// wrapper, not the backing array.
        /// </summary>
        [DispId(69)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }


        [DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            // The read-only view tracks this array until a Resize swaps it out.
            return Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }


        /// <summary>
        /// Stops at the first element for which the predicate returns true; the predicate sees raw
        /// elements, not wrappers.
        /// </summary>
        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // The predicate is unwrapped again on every element; it must unwrap to a Predicate of
            // ISymbolVariable, or each call throws InvalidCastException.
            return System.Array.Exists(_array, (a) => ((Predicate<System.Diagnostics.SymbolStore.ISymbolVariable>)Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Returns the lowest-indexed match, and the predicate receives raw elements.
        /// </summary>
        [DispId(72)]
        public VallaRel.Diagnostics.SymbolStore.ISymbolVariable Find(GenericPredicate match)
        {
            // When nothing matches, the default null is what gets wrapped.
            return Common.ClrUtils.Wrap<VallaRel.Diagnostics.SymbolStore.ISymbolVariable>(System.Array.Find(_array, (a) => ((Predicate<System.Diagnostics.SymbolStore.ISymbolVariable>)Common.ClrUtils.UnwrapObject(match)).Invoke(a)));
        }

        /// <summary>
        /// The cast runs the implicit conversion from a typed array, so the result wraps the fresh
        /// array that FindAll built.
        /// </summary>
        [DispId(73)]
        public ISymbolVariableArray FindAll(GenericPredicate match)
        {
            // Returns a new array; an empty result gives an empty wrapper, not null.
            return (ISymbolVariableArray)System.Array.FindAll(_array, (a) => ((Predicate<System.Diagnostics.SymbolStore.ISymbolVariable>)Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            // Returns -1 when no element matches.
            return System.Array.FindIndex(_array, (a) => ((Predicate<System.Diagnostics.SymbolStore.ISymbolVariable>)Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Searches from startIndex to the end; a startIndex outside the array throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, (a) => ((Predicate<System.Diagnostics.SymbolStore.ISymbolVariable>)Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Checks indices startIndex to startIndex+count-1, and returns -1 if none match.
        /// </summary>
        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex(_array, startIndex, count, (a) => ((Predicate<System.Diagnostics.SymbolStore.ISymbolVariable>)Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Scans from the end, so it returns the highest-indexed match, or a wrapped null when
        /// there is none.
        /// </summary>
        [DispId(77)]
        public VallaRel.Diagnostics.SymbolStore.ISymbolVariable FindLast(GenericPredicate match)
        {
            return Common.ClrUtils.Wrap<VallaRel.Diagnostics.SymbolStore.ISymbolVariable>(System.Array.FindLast(_array, (a) => ((Predicate<System.Diagnostics.SymbolStore.ISymbolVariable>)Common.ClrUtils.UnwrapObject(match)).Invoke(a)));
        }

        /// <summary>
        /// Returns the highest matching index, or -1 when nothing matches.
        /// </summary>
        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, (a) => ((Predicate<System.Diagnostics.SymbolStore.ISymbolVariable>)Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Searches backward from startIndex toward index 0.
        /// </summary>
        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, (a) => ((Predicate<System.Diagnostics.SymbolStore.ISymbolVariable>)Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Searches backward over count elements: start 6 and count 3 check indices 6, 5 and 4.
        /// </summary>
        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(_array, startIndex, count, (a) => ((Predicate<System.Diagnostics.SymbolStore.ISymbolVariable>)Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // The action must unwrap to an Action of ISymbolVariable; it runs in index order.
            System.Array.ForEach(_array, (a) => ((Action<System.Diagnostics.SymbolStore.ISymbolVariable>)Common.ClrUtils.UnwrapObject(action)).Invoke(a));
        }

        /// <summary>
        /// Stops at the first element for which the predicate returns false.
        /// </summary>
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // Returns true for an empty array.
            return System.Array.TrueForAll(_array, (a) => ((Predicate<System.Diagnostics.SymbolStore.ISymbolVariable>)Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

    }
}
