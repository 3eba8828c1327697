/*
 * Wraps a one-dimensional array of System.Data.Odbc.OdbcError behind an IClrObject surface whose
 * members carry DispId numbers, forwarding nearly every call to System.Array or to the array
 * instance. The only state is the _array field. Constructors and implicit conversions fill it from
 * a raw array, a System.Array, a capacity or a ClrObject, and the conversion back to OdbcError[]
 * hands out that same reference, so the wrapper and the caller see each other's element writes.
 * Element reads cast the stored framework error to OdbcError and writes cast it back, while
 * predicate and action arguments are unwrapped to typed delegates on every element visit. Resize
 * is the one method that replaces _array, so references obtained before it stop tracking the
 * wrapper.
 */
using System;
using System.Runtime.InteropServices;
using System.Data.Odbc;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Collections.ObjectModel;

namespace VallaRel.Data.Odbc
{
    public class OdbcErrorArray : IClrObject
    {
        /// <summary>
        /// Every member reads this field; only the constructors, Resize and the finalizer assign
        /// it.
        /// </summary>
        System.Data.Odbc.OdbcError[] _array;
        /// <summary>
        /// The cast needs array to be an OdbcError[] or null; an array of any other element type
        /// throws InvalidCastException instead of having its elements converted.
        /// </summary>
        public OdbcErrorArray(System.Array array)
        {
            this._array = (System.Data.Odbc.OdbcError[])array;
        }

        /// <summary>
        /// Keeps the caller's reference rather than copying it, so changes made through SetValue,
        /// Sort or Reverse show up in the caller's array, and the reverse, until Resize swaps in a
        /// new array.
        /// </summary>
        public OdbcErrorArray(System.Data.Odbc.OdbcError[] array)
        {
            this._array = array;
        }

        /// <summary>
        /// Allocates Capacity slots, all null; a negative Capacity throws OverflowException.
        /// </summary>
        public OdbcErrorArray(int Capacity)
        {
            this._array = new System.Data.Odbc.OdbcError[Capacity];
        }

        /// <summary>
        /// Picks its source in order: an inner OdbcErrorArray lends its array reference (shared,
        /// not copied); an array ClrObject goes through ClrUtils.UnWrapArray and is cast; anything
        /// else is cast to a single framework error and becomes a one-element array. In that last
        /// branch a null unwrapped value gives a one-element array holding null, and a non-null
        /// value of another type throws InvalidCastException.
        /// </summary>
        public OdbcErrorArray(ClrObject array)
        {
            if (array.Unwrap() is OdbcErrorArray)
            {
                this._array = (array.Unwrap() as OdbcErrorArray)._array;
            }
            else if (array.IsArray)
            {
                this._array = (System.Data.Odbc.OdbcError[])ClrUtils.UnWrapArray(array);
            }
            else
            {
                this._array = new System.Data.Odbc.OdbcError[] { (System.Data.Odbc.OdbcError)array.Unwrap() };
            }
        }

        ~OdbcErrorArray()
        {
            this._array = null;
        }

        /// <summary>
        /// Each of the four conversions maps null to null, so a null array never turns into a
        /// wrapper around null.
        /// </summary>
        public static implicit operator OdbcErrorArray(System.Data.Odbc.OdbcError[] array)
        {
            if (array == null) return null;
            return new OdbcErrorArray(array);
        }

        /// <summary>
        /// Returns the live backing array, not a copy; OdbcErrorCollection.CopyTo(OdbcErrorArray,
        /// int) relies on this to write straight into this wrapper's storage.
        /// </summary>
        public static implicit operator System.Data.Odbc.OdbcError[](OdbcErrorArray array)
        {
            if (array == null) return null;
            return array._array;
        }

        public static implicit operator OdbcErrorArray(ClrObject array)
        {
            if (array == null) return null;
            return new OdbcErrorArray(array);
        }

        /// <summary>
        /// Wraps this OdbcErrorArray instance rather than _array, unlike AsClrObject, which wraps
        /// the raw array.
        /// </summary>
        public static implicit operator ClrObject(OdbcErrorArray array)
        {
            if (array == null)
                return null;
            return new ClrObject (array);
        }

        

        #region Properties
        [DispId(0)]
        public bool IsFixedSize { get { return this._array.IsFixedSize; } }
        [DispId(1)]
        public bool IsReadOnly { get { return this._array.IsReadOnly; } }
        [DispId(2)]
        public bool IsSynchronized { get { return this._array.IsSynchronized; } }
        [DispId(3)]
        public int Length { get { return this._array.Length; } }
        [DispId(4)]
        public long LongLength { get { return this._array.Length; } }
        [DispId(5)]
        public int Rank { get { return this._array.Rank; } }
        [DispId(6)]
        public object SyncRoot { get { return this._array.SyncRoot; } }
        [DispId(7)]
        public ClrObject SyncRoot_ { get { return ClrUtils.AsClrObject(this._array.SyncRoot); } }
        /// <summary>
        /// Forwards to GetValue and SetValue, so reads and writes go through the same casts; an
        /// index outside 0..Length-1 throws IndexOutOfRangeException.
        /// </summary>
        [DispId(8)]
        public OdbcError this[int Index]
        {
            get { return this.GetValue(Index); }
            set { this.SetValue(value, Index); }
        }
        #endregion

        #region Methods
        /// <summary>
        /// The array must already be sorted under the same ordering. A miss returns the bitwise
        /// complement of the insertion point: a value that belongs between elements 0 and 1 gives
        /// ~1, which is -2.
        /// </summary>
        [DispId(9)]
        public int BinarySearch(OdbcError value)
        {
            return System.Array.BinarySearch(this._array, (System.Data.Odbc.OdbcError)value);
        }

        /// <summary>
        /// A null comparer is passed on as null, which makes System.Array use the default
        /// comparison; otherwise the comparer's AsObject value is handed over.
        /// </summary>
        [DispId(10)]
        public int BinarySearch(OdbcError value, IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)this._array, (System.Data.Odbc.OdbcError)value, (comparer == null) ? null : comparer.AsObject);
        }

        /// <summary>
        /// Searches only the window starting at index and spanning length elements (index 2, length
        /// 3 covers elements 2 to 4); the returned position still counts from the start of the
        /// whole array.
        /// </summary>
        [DispId(11)]
        public int BinarySearch(int index, int length, OdbcError value)
        {
            return System.Array.BinarySearch(this._array, index, length, (System.Data.Odbc.OdbcError)value);
        }

        [DispId(12)]
        public int BinarySearch(int index, int length, OdbcError value, IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)this._array, index, length, (System.Data.Odbc.OdbcError)value, (comparer == null) ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sets length slots starting at index to null without changing Length.
        /// </summary>
        [DispId(13)]
        public void Clear(int index, int length)
        {
            System.Array.Clear(this._array, index, length);
        }

        [DispId(14)]
        public OdbcErrorArray Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new OdbcErrorArray((System.Data.Odbc.OdbcError[])_array?.Clone());
        }

        /// <summary>
        /// Unlike Copy, either the whole range is copied or the destination is left unchanged if an
        /// exception occurs.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.ConstrainedCopy(this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies the first length elements, starting at index 0 of both this array and the
        /// destination.
        /// </summary>
        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            System.Array.Copy(this._array, (System.Array)destinationArray, length);
        }

        [DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy(this._array, (System.Array)destinationArray, length);
        }

        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.Copy(this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy(this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }


        /// <summary>
        /// The destination needs room for all Length elements after index: Length 4 copied to index
        /// 3 needs a destination of at least 7.
        /// </summary>
        [DispId(20)]
        public void CopyTo(Array array, int index)
        {
            this._array.CopyTo((System.Array)array, index);
        }

        [DispId(21)]
        public void CopyTo(Array array, long index)
        {
            this._array.CopyTo((System.Array)array, index);
        }


        /// <summary>
        /// Wraps an enumerator over the array as it is at the time of the call; after a Resize it
        /// keeps enumerating the old array.
        /// </summary>
        [DispId(22)]
        public IEnumerator AsIEnumerator()
        {
            return ClrUtils.Wrap<IEnumerator>(this._array.GetEnumerator());
        }

        /// <summary>
        /// AsICloneable, AsIList and AsICollection wrap the current _array instance, so element
        /// writes through those views reach the same storage until Resize replaces it.
        /// </summary>
        [DispId(23)]
        public ICloneable AsICloneable()
        {
            return ClrUtils.Wrap<ICloneable>(this._array);
        }

        [DispId(24)]
        public IList AsIList()
        {
            return ClrUtils.Wrap<IList>(this._array);
        }

        [DispId(25)]
        public ICollection AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(this._array);
        }

        /// <summary>
        /// _array is one-dimensional, so 0 is the only valid dimension for these four methods;
        /// GetLowerBound(0) is 0 and GetUpperBound(0) is Length-1, which is -1 for an empty array.
        /// </summary>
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

        
        /// <summary>
        /// Reads the element as object, casts it to the framework OdbcError and then casts that to
        /// OdbcError; the other GetValue overloads use the same two steps.
        /// </summary>
        [DispId(30)]
        public OdbcError GetValue(int index)
        {
            return (OdbcError)(System.Data.Odbc.OdbcError)(this._array.GetValue(index));
        }

        [DispId(31)]
        public OdbcError GetValue(long index)
        {
            return (OdbcError)(System.Data.Odbc.OdbcError)(this._array.GetValue(index));
        }

        [DispId(32)]
        public OdbcError GetValue(Int32Array indices)
        {
            return (OdbcError)(System.Data.Odbc.OdbcError)(this._array.GetValue((int[])indices));
        }

        [DispId(33)]
        public OdbcError GetValue(Int64Array indices)
        {
            return (OdbcError)(System.Data.Odbc.OdbcError)(this._array.GetValue((long[])indices));
        }

        [DispId(34)]
        public OdbcError GetValue(int index1, int index2)
        {
            return (OdbcError)(System.Data.Odbc.OdbcError)(this._array.GetValue(index1, index2));
        }

        [DispId(35)]
        public OdbcError GetValue(long index1, long index2)
        {
            return (OdbcError)(System.Data.Odbc.OdbcError)(this._array.GetValue(index1, index2));
        }

        [DispId(36)]
        public OdbcError GetValue(int index1, int index2, int index3)
        {
            return (OdbcError)(System.Data.Odbc.OdbcError)(this._array.GetValue(index1, index2, index3));
        }

        [DispId(37)]
        public OdbcError GetValue(long index1, long index2, long index3)
        {
            return (OdbcError)(System.Data.Odbc.OdbcError)(this._array.GetValue(index1, index2, index3));
        }

        /// <summary>
        /// Matches each element with Equals and returns -1 when none matches; startIndex and count
        /// narrow the scan, so startIndex 2 with count 3 checks indices 2 to 4.
        /// </summary>
        [DispId(38)]
        public int IndexOf(OdbcError value)
        {
            return System.Array.IndexOf(this._array, (System.Data.Odbc.OdbcError)value);
        }

        [DispId(39)]
        public int IndexOf(OdbcError value, int startIndex)
        {
            return System.Array.IndexOf(this._array, (System.Data.Odbc.OdbcError)value, startIndex);
        }

        [DispId(40)]
        public int IndexOf(OdbcError value, int startIndex, int count)
        {
            return System.Array.IndexOf(this._array, (System.Data.Odbc.OdbcError)value, startIndex, count);
        }

        [DispId(41)]
        public void Initialize()
        {
            this._array.Initialize();
        }

        /// <summary>
        /// Searches backward: startIndex is the first position examined and count runs toward the
        /// front, so startIndex 5 with count 3 checks 5, 4 and 3.
        /// </summary>
        [DispId(42)]
        public int LastIndexOf(OdbcError value)
        {
            return System.Array.LastIndexOf(this._array, (System.Data.Odbc.OdbcError)value);
        }

        [DispId(43)]
        public int LastIndexOf(OdbcError value, int startIndex)
        {
            return System.Array.LastIndexOf(this._array, (System.Data.Odbc.OdbcError)value, startIndex);
        }

        [DispId(44)]
        public int LastIndexOf(OdbcError value, int startIndex, int count)
        {
            return System.Array.LastIndexOf(this._array, (System.Data.Odbc.OdbcError)value, startIndex, count);
        }

        /// <summary>
        /// Reverses in place, so any holder of the same array reference sees the new order.
        /// </summary>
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

        /// <summary>
        /// The value is cast to the framework OdbcError before it is stored, because the backing
        /// array only holds that type.
        /// </summary>
        [DispId(47)]
        public void SetValue(OdbcError value, int index)
        {
            this._array.SetValue((System.Data.Odbc.OdbcError)value, index);
        }

        [DispId(48)]
        public void SetValue(OdbcError value, long index)
        {
            this._array.SetValue((System.Data.Odbc.OdbcError)value, index);
        }

        [DispId(49)]
        public void SetValue(OdbcError value, Int32Array indices)
        {
            this._array.SetValue((System.Data.Odbc.OdbcError)value, (int[])indices);
        }

        [DispId(50)]
        public void SetValue(OdbcError value, Int64Array indices)
        {
            this._array.SetValue((System.Data.Odbc.OdbcError)value, (long[])indices);
        }

        [DispId(51)]
        public void SetValue(OdbcError value, int index1, int index2)
        {
            this._array.SetValue((System.Data.Odbc.OdbcError)value, index1, index2);
        }

        [DispId(52)]
        public void SetValue(OdbcError value, long index1, long index2)
        {
            this._array.SetValue((System.Data.Odbc.OdbcError)value, index1, index2);
        }

        [DispId(53)]
        public void SetValue(OdbcError value, int index1, int index2, int index3)
        {
            this._array.SetValue((System.Data.Odbc.OdbcError)value, index1, index2, index3);
        }

        [DispId(54)]
        public void SetValue(OdbcError value, long index1, long index2, long index3)
        {
            this._array.SetValue((System.Data.Odbc.OdbcError)value, index1, index2, index3);
        }

        [DispId(55)]
        public void Sort()
        {
            System.Array.Sort(this._array);
        }

        /// <summary>
        /// This overload and the other keys/items overloads sort only the arrays passed in,
        /// reordering items to follow keys; _array is neither read nor changed.
        /// </summary>
        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        /// <summary>
        /// The comparer follows the same null-to-default rule as BinarySearch.
        /// </summary>
        [DispId(57)]
        public void Sort(IComparer comparer)
        {
            System.Array.Sort((System.Array)this._array, (comparer == null) ? null : comparer.AsObject);
        }

        [DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, (comparer == null) ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sorts only the length elements starting at index and leaves the rest in place.
        /// </summary>
        [DispId(59)]
        public void Sort(int index, int length)
        {
            System.Array.Sort(this._array, index, length);
        }

        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

        [DispId(61)]
        public void Sort(int index, int length, IComparer comparer)
        {
            System.Array.Sort((System.Array)this._array, index, length, (comparer == null) ? null : comparer.AsObject);
        }

        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, (comparer == null) ? null : comparer.AsObject);
        }

        /// <summary>
        /// Hides object.GetType, so callers see the runtime type of the backing array, an
        /// OdbcError[]; GetWrappedType gives this wrapper's own class.
        /// </summary>
        [DispId(63)]
        public new Type GetType()
        {
            return (Type)this._array.GetType();
        }

        /// <summary>
        /// Returns the live backing array, the same reference the OdbcError[] conversion hands out.
        /// </summary>
        [DispId(64)]
        public object Unwrap()
        {
            return this._array;
        }

        [DispId(65)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._array);
        }

        [DispId(66)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._array);
        }

        [DispId(67)]
        public Array AsArray()
        {
            return (Array)this._array;
        }

        /// <summary>
        /// Array.Resize allocates a new array, copies over as many elements as fit and assigns it
        /// to _array. A length of 3 resized to 5 keeps elements 0 to 2 and adds two null slots,
        /// while resizing to 2 drops the last one; references handed out earlier keep the old
        /// array.
        /// </summary>
        [DispId(68)]
        public void Resize(int newSize)
        {
            System.Array.Resize(ref this._array, newSize);
        }

        /// <summary>
        /// base.GetType reaches object.GetType past the hiding GetType above, so this returns the
        /// wrapper's own class.
        /// </summary>
        [DispId(69)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// The read-only collection is a view over the current _array, so later SetValue calls show
        /// through it, but a later Resize does not.
        /// </summary>
        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            return ClrUtils.Wrap<GenericReadOnlyCollection> (System.Array.AsReadOnly(this._array));
        }

        /// <summary>
        /// Each predicate call unwraps match again and casts it to
        /// Predicate&lt;System.Data.Odbc.OdbcError&gt;, and the search stops at the first match. A
        /// match of any other delegate type throws InvalidCastException on the first element. On an
        /// empty array the predicate never runs and Exists returns false.
        /// </summary>
        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            return System.Array.Exists(this._array, a => ((Predicate<System.Data.Odbc.OdbcError>)ClrUtils.UnwrapObject(match))(a));
        }

        /// <summary>
        /// System.Array.Find yields null when nothing matches, and that null is then cast to
        /// OdbcError.
        /// </summary>
        [DispId(72)]
        public OdbcError Find(GenericPredicate match)
        {
            return (OdbcError)System.Array.Find(this._array, a => ((Predicate<System.Data.Odbc.OdbcError>)ClrUtils.UnwrapObject(match))(a));
        }

        /// <summary>
        /// Collects the matches into a new array and wraps it through the implicit conversion; with
        /// no match the result wraps a zero-length array and is not null.
        /// </summary>
        [DispId(73)]
        public OdbcErrorArray FindAll(GenericPredicate match)
        {
            return (OdbcErrorArray) System.Array.FindAll(this._array, a => ((Predicate<System.Data.Odbc.OdbcError>)ClrUtils.UnwrapObject(match))(a));
        }

        /// <summary>
        /// The FindIndex overloads return -1 when nothing matches; startIndex and count bound the
        /// forward scan as they do for IndexOf.
        /// </summary>
        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex(this._array, a => ((Predicate<System.Data.Odbc.OdbcError>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindIndex(this._array, startIndex, a => ((Predicate<System.Data.Odbc.OdbcError>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex(this._array, startIndex, count, a => ((Predicate<System.Data.Odbc.OdbcError>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(77)]
        public OdbcError FindLast(GenericPredicate match)
        {
            return (OdbcError)System.Array.FindLast(this._array, a => ((Predicate<System.Data.Odbc.OdbcError>)ClrUtils.UnwrapObject(match))(a));
        }

        /// <summary>
        /// The FindLastIndex overloads scan backward from startIndex over count elements, as
        /// LastIndexOf does, and return -1 when nothing matches.
        /// </summary>
        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex(this._array, a => ((Predicate<System.Data.Odbc.OdbcError>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            return System.Array.FindLastIndex(this._array, startIndex, a => ((Predicate<System.Data.Odbc.OdbcError>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindLastIndex(this._array, startIndex, count, a => ((Predicate<System.Data.Odbc.OdbcError>)ClrUtils.UnwrapObject(match))(a));
        }

        /// <summary>
        /// Runs action on each element in index order, unwrapping it and casting it to
        /// Action&lt;System.Data.Odbc.OdbcError&gt; on every call.
        /// </summary>
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            System.Array.ForEach(this._array, a => ((Action<System.Data.Odbc.OdbcError>)ClrUtils.UnwrapObject(action))(a));
        }

        /// <summary>
        /// Returns true for an empty array, since no element is there to fail the predicate.
        /// </summary>
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            return System.Array.TrueForAll(this._array, a => ((Predicate<System.Data.Odbc.OdbcError>)ClrUtils.UnwrapObject(match))(a));
        }
        #endregion
    }
}
