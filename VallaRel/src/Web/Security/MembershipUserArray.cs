/*
 * Wraps a framework array of membership users so it can be handed across a late-bound boundary,
 * exposing most of the System.Array surface under fixed dispatch IDs. Every member forwards to the
 * single backing field, so the wrapper, the implicit conversions and any caller holding the raw
 * array all see the same elements. Only Resize and the constructors replace the backing array.
 * Delegates arriving as GenericPredicate or GenericAction are unwrapped to typed framework
 * delegates, and results are converted back into wrapper types by casts defined on those types.
 */
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;


namespace VallaRel.Web.Security
{
    public class MembershipUserArray : IClrObject
    {
        /// <summary>
        /// The backing array, shared by reference with whoever supplied it or received it through a
        /// conversion. Every member dereferences it, and Clone also accepts a null value here.
        /// </summary>
        private System.Web.Security.MembershipUser[] _array = null;
        /// <summary>
        /// The double cast through object makes the conversion a runtime array cast, so an array
        /// whose element type is not the framework user type fails here with InvalidCastException
        /// rather than later.
        /// </summary>
        public MembershipUserArray(System.Array array) { _array = (System.Web.Security.MembershipUser[])(object)array; }
        public MembershipUserArray(System.Web.Security.MembershipUser[] array) { _array = array; }
        public MembershipUserArray(int Capacity) { _array = new System.Web.Security.MembershipUser[Capacity]; }
        /// <summary>
        /// Wrapping a ClrObject has three cases. If the wrapped value is already one of these
        /// wrappers, its backing array is shared rather than copied. If it is an array, that array
        /// is cast to the framework user array. Otherwise the value is treated as a single user and
        /// placed in a new one-element array, so a lone user becomes an array of Length 1.
        /// </summary>
        public MembershipUserArray(ClrObject array)
        {
            if (array.Unwrap() is VallaRel.Web.Security.MembershipUserArray)
                _array = (array.Unwrap() as VallaRel.Web.Security.MembershipUserArray)._array;
            else if (array.IsArray)
                _array = (System.Web.Security.MembershipUser[])(object)array.UnWrapArray();
            else
                _array = new System.Web.Security.MembershipUser[] { (System.Web.Security.MembershipUser)array.Unwrap() };
        }
        /// <summary>
        /// The finalizer only drops the reference to the backing array and frees no other resource.
        /// </summary>
        ~MembershipUserArray()
        {
            _array = null;
        }
        #region < Conversions >
            /// <summary>
            /// Neither direction of this pair copies anything: wrapping stores the caller's array,
            /// and unwrapping hands back the same backing array, so writes through either side are
            /// visible to the other. Null maps to null both ways.
            /// </summary>
            public static implicit operator MembershipUserArray(System.Web.Security.MembershipUser[] array) { if (array == null) return null; return new MembershipUserArray(array); }
            public static implicit operator System.Web.Security.MembershipUser[](MembershipUserArray array) { if (array == null) return null; return array._array; }
            public static implicit operator MembershipUserArray(ClrObject array) { if (array == null) return null; return new MembershipUserArray(array); }
            /// <summary>
            /// The ClrObject produced here wraps this wrapper object itself, not the raw array, so
            /// unwrapping it yields a MembershipUserArray. The ClrObject constructor above relies
            /// on that to share the backing array.
            /// </summary>
            public static implicit operator ClrObject(MembershipUserArray array) { if (array == null) return null; return new ClrObject(array); }
        #endregion
        #region < Properties >
            /// <summary>
            /// The dispatch IDs are unique within this class and identify members for late-bound
            /// callers, so a new member needs an unused number and existing numbers must stay as
            /// they are.
            /// </summary>
            [System.Runtime.InteropServices.DispId(0)]
            public bool IsFixedSize { get { return _array.IsFixedSize; } }
            [System.Runtime.InteropServices.DispId(1)]
            public bool IsReadOnly { get { return _array.IsReadOnly; } }
            [System.Runtime.InteropServices.DispId(2)]
            public bool IsSynchronized { get { return _array.IsSynchronized; } }
            [DispId(3)]
            public int Length { get { return _array.Length; } }
            /// <summary>
            /// The value is the int Length widened to long, not the array's own LongLength.
            /// </summary>
            [DispId(4)]
            public long LongLength { get { return _array.Length; } }
            [DispId(5)]
            public int Rank { get { return _array.Rank; } }
            [DispId(6)]
            public object SyncRoot { get { return _array.SyncRoot; } }
            /// <summary>
            /// The same lock object as SyncRoot, returned as a ClrObject for callers that only
            /// accept wrapped values.
            /// </summary>
            [DispId(7)]
            public ClrObject SyncRoot_ { get { return _array.SyncRoot.AsClrObject(); } }
            /// <summary>
            /// Reads and writes route through GetValue and SetValue, and SetValue takes the value
            /// before the index.
            /// </summary>
            [DispId(8)]
            public MembershipUser this[int Index] { get { return GetValue(Index); } set { SetValue(value, Index); } }
        #endregion
        #region < Methods >
            [DispId(9)]
            public int BinarySearch(MembershipUser value)
            {
                // The array must already be sorted under the same ordering, here the default
                // comparer for the framework user type. A match returns its index. A miss returns
                // the bitwise complement of the insertion point, for example -2 (that is ~1) when
                // the value would belong between index 0 and index 1.
                return System.Array.BinarySearch<System.Web.Security.MembershipUser>(this._array, value);
            }
            [DispId(10)]
            public int BinarySearch(MembershipUser value, VallaRel.Collections.IComparer comparer)
            {
                // A null library comparer is passed on as null, which makes the framework fall
                // back to its default comparison.
                return System.Array.BinarySearch(this._array, (System.Web.Security.MembershipUser)value, (comparer == null ? null : comparer.AsObject));
            }
            [DispId(11)]
            public int BinarySearch(int index, int length, MembershipUser value)
            {
                // Searches only the range from index through index + length - 1, and that range
                // must be sorted.
                return System.Array.BinarySearch<System.Web.Security.MembershipUser>(this._array, index, length, value);
            }
            [DispId(12)]
            public int BinarySearch(int index, int length, MembershipUser value, VallaRel.Collections.IComparer comparer)
            {
                return System.Array.BinarySearch(this._array, index, length, (System.Web.Security.MembershipUser)value, (comparer == null ? null : comparer.AsObject));
            }

            [DispId(13)]
            public void Clear(int index, int length)
            {
                // Sets the range back to null references. The array keeps its length.
                System.Array.Clear(this._array, index, length);
            }
            /// <summary>
            /// The clone gets its own shallow copy of the array; the elements themselves are shared.
            /// </summary>
            [DispId(14)]
            public MembershipUserArray Clone()
            {
                return new MembershipUserArray((System.Web.Security.MembershipUser[])_array?.Clone());
            }
            [DispId(15)]
            public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
            {
                // Unlike Copy, ConstrainedCopy either copies the whole range or leaves the
                // destination unchanged if it fails partway.
                System.Array.ConstrainedCopy(this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
            }

            [DispId(16)]
            public void Copy(Array destinationArray, int length)
            {
                // Copies the first length elements from index 0 of this array to index 0 of the
                // destination.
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

            [DispId(20)]
            public void CopyTo(Array array, int index)
            {
                // Copies the whole backing array into the destination, starting at the
                // destination's index. The destination needs at least index + Length slots.
                this._array.CopyTo((System.Array)array, index);
            }
            [DispId(21)]
            public void CopyTo(Array array, long index)
            {
                this._array.CopyTo((System.Array)array, index);
            }

            [DispId(22)]
            public IEnumerator AsIEnumerator()
            {
                // Each returned view is the library's interface wrapper around the same backing
                // array, so it reflects later changes made through this wrapper.
                return this._array.GetEnumerator().Wrap<IEnumerator>();
            }

            [DispId(23)]
            public ICloneable AsICloneable()
            {
                return this._array.Wrap<ICloneable>();
            }
            [DispId(24)]
            public IList AsIList()
            {
                return this._array.Wrap<IList>();
            }
            [DispId(25)]
            public ICollection AsICollection()
            {
                return this._array.Wrap<ICollection>();
            }

            [DispId(26)]
            public int GetLength(int dimension)
            {
                // For the one-dimensional backing array, dimension 0 gives the same value as
                // Length, and any other dimension throws.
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
                // Upper bound is Length - 1, so an empty array reports -1 and a five-element array
                // reports 4.
                return this._array.GetUpperBound(dimension);
            }
            [DispId(30)]
            public MembershipUser GetValue(int index)
            {
                // GetValue returns object; the inner cast types it as the framework user, and the
                // outer cast converts it into the wrapper MembershipUser.
                return (MembershipUser)(System.Web.Security.MembershipUser)this._array.GetValue(index);
            }
            [DispId(31)]
            public MembershipUser GetValue(long index)
            {
                return (MembershipUser)(System.Web.Security.MembershipUser)this._array.GetValue(index);
            }
            [DispId(32)]
            public MembershipUser GetValue(Int32Array indices)
            {
                // The indices wrapper is converted to a plain int array. It must hold exactly Rank
                // entries, which is one for this backing array.
                return (MembershipUser)(System.Web.Security.MembershipUser)this._array.GetValue((int[])indices);
            }
            [DispId(33)]
            public MembershipUser GetValue(Int64Array indices)
            {
                return (MembershipUser)(System.Web.Security.MembershipUser)this._array.GetValue((long[])indices);
            }
            [DispId(34)]
            public MembershipUser GetValue(int index1, int index2)
            {
                return (MembershipUser)(System.Web.Security.MembershipUser)this._array.GetValue(index1, index2);
            }
            [DispId(35)]
            public MembershipUser GetValue(long index1, long index2)
            {
                return (MembershipUser)(System.Web.Security.MembershipUser)this._array.GetValue(index1, index2);
            }
            [DispId(36)]
            public MembershipUser GetValue(int index1, int index2, int index3)
            {
                return (MembershipUser)(System.Web.Security.MembershipUser)this._array.GetValue(index1, index2, index3);
            }
            [DispId(37)]
            public MembershipUser GetValue(long index1, long index2, long index3)
            {
                return (MembershipUser)(System.Web.Security.MembershipUser)this._array.GetValue(index1, index2, index3);
            }

            [DispId(38)]
            public int IndexOf(MembershipUser value)
            {
                // Returns the first matching position, or -1 when the value is absent.
                return System.Array.IndexOf<System.Web.Security.MembershipUser>(this._array, value);
            }
            [DispId(39)]
            public int IndexOf(MembershipUser value, int startIndex)
            {
                return System.Array.IndexOf<System.Web.Security.MembershipUser>(this._array, value, startIndex);
            }
            [DispId(40)]
            public int IndexOf(MembershipUser value, int startIndex, int count)
            {
                return System.Array.IndexOf<System.Web.Security.MembershipUser>(this._array, value, startIndex, count);
            }
            [DispId(41)]
            public void Initialize()
            {
                // The elements are references, so this call leaves the array contents unchanged.
                this._array.Initialize();
            }
            [DispId(42)]
            public int LastIndexOf(MembershipUser value)
            {
                return System.Array.LastIndexOf<System.Web.Security.MembershipUser>(this._array, value);
            }
            [DispId(43)]
            public int LastIndexOf(MembershipUser value, int startIndex)
            {
                // Searches backward from startIndex toward index 0.
                return System.Array.LastIndexOf<System.Web.Security.MembershipUser>(this._array, value, startIndex);
            }
            [DispId(44)]
            public int LastIndexOf(MembershipUser value, int startIndex, int count)
            {
                return System.Array.LastIndexOf<System.Web.Security.MembershipUser>(this._array, value, startIndex, count);
            }
            [DispId(45)]
            public void Reverse()
            {
                System.Array.Reverse(this._array);
            }
            [DispId(46)]
            public void Reverse(int index, int length)
            {
                // Reverses only the given range in place, for example [a,b,c,d] with Reverse(1,2)
                // becomes [a,c,b,d].
                System.Array.Reverse(this._array, index, length);
            }

            [DispId(47)]
            public void SetValue(MembershipUser value, int index)
            {
                // The wrapper user is cast back to the framework user before it is stored, so the
                // backing array only ever holds framework objects.
                this._array.SetValue((System.Web.Security.MembershipUser)value, index);
            }
            [DispId(48)]
            public void SetValue(MembershipUser value, long index)
            {
                this._array.SetValue((System.Web.Security.MembershipUser)value, index);
            }
            [DispId(49)]
            public void SetValue(MembershipUser value, Int32Array indices)
            {
                this._array.SetValue((System.Web.Security.MembershipUser)value, (int[])indices);
            }
            [DispId(50)]
            public void SetValue(MembershipUser value, Int64Array indices)
            {
                this._array.SetValue((System.Web.Security.MembershipUser)value, (long[])indices);
            }
            [DispId(51)]
            public void SetValue(MembershipUser value, int index1, int index2)
            {
                this._array.SetValue((System.Web.Security.MembershipUser)value, index1, index2);
            }
            [DispId(52)]
            public void SetValue(MembershipUser value, long index1, long index2)
            {
                this._array.SetValue((System.Web.Security.MembershipUser)value, index1, index2);
            }
            [DispId(53)]
            public void SetValue(MembershipUser value, int index1, int index2, int index3)
            {
                this._array.SetValue((System.Web.Security.MembershipUser)value, index1, index2, index3);
            }
            [DispId(54)]
            public void SetValue(MembershipUser value, long index1, long index2, long index3)
            {
                this._array.SetValue((System.Web.Security.MembershipUser)value, index1, index2, index3);
            }

            [DispId(55)]
            public void Sort()
            {
                // Sorts the backing array in place with the default comparer for the framework
                // user type.
                System.Array.Sort<System.Web.Security.MembershipUser>(this._array);
            }
            [DispId(56)]
            public void Sort(Array keys, Array items)
            {
                // This keys/items overload and the ones like it sort the two arrays passed in and
                // do not touch the backing array. Each key's item moves with it.
                System.Array.Sort((System.Array)keys, (System.Array)items);
            }
            [DispId(57)]
            public void Sort(IComparer comparer)
            {
                System.Array.Sort(this._array, (comparer == null ? null : comparer.AsObject));
            }
            [DispId(58)]
            public void Sort(Array keys, Array items, IComparer comparer)
            {
                System.Array.Sort((System.Array)keys, (System.Array)items, (comparer == null ? null : comparer.AsObject));
            }
            [DispId(59)]
            public void Sort(int index, int length)
            {
                // Sorts only the elements from index through index + length - 1, leaving the rest
                // where they are.
                System.Array.Sort<System.Web.Security.MembershipUser>(_array, index, length);
            }
            [DispId(60)]
            public void Sort(Array keys, Array items, int index, int length)
            {
                System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
            }
            [DispId(61)]
            public void Sort(int index, int length, IComparer comparer)
            {
                System.Array.Sort(this._array, index, length, (comparer == null ? null : comparer.AsObject));
            }
            [DispId(62)]
            public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
            {
                System.Array.Sort((System.Array)keys, (System.Array)items, index, length, (comparer == null ? null : comparer.AsObject));
            }
            [DispId(63)]
            public new Type GetType()
            {
                // Reports the type of the backing array, while GetWrappedType reports this
                // wrapper's own runtime type.
                return this._array.GetType();
            }
            [DispId(64)]
            public object Unwrap()
            {
                return this._array;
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
                return (Array)_array;
            }
            [DispId(68)]
            public void Resize(int newSize)
            {
                // Allocates a new array of newSize, copies over as many elements as fit, and swaps
                // it into the field. Growing 3 to 5 adds two null slots, and shrinking 5 to 3
                // keeps the first three. Arrays handed out earlier through Unwrap or the
                // conversions keep pointing at the old array.
                System.Array.Resize(ref _array, newSize);
            }
            [DispId(69)]
            public new Type GetWrappedType()
            {
                return base.GetType();
            }
            [DispId(70)]
            public GenericReadOnlyCollection AsReadOnly()
            {
                // A read-only view over the same backing array. Later SetValue calls show through
                // it, but the view itself rejects writes.
                return System.Array.AsReadOnly(this._array).Wrap<GenericReadOnlyCollection>();
            }
            [DispId(71)]
            public bool Exists(GenericPredicate match)
            {
                // The wrapped predicate is unwrapped and cast on every element test, so a
                // predicate of the wrong type throws on the first element. On an empty array it is
                // never touched, and Exists returns false.
                return System.Array.Exists(this._array, a => { return ((Predicate<System.Web.Security.MembershipUser>)ClrUtils.UnwrapObject(match)).Invoke(a); });
            }
            [DispId(72)]
            public MembershipUser Find(GenericPredicate match)
            {
                return (MembershipUser)System.Array.Find(this._array, a => { return ((Predicate<System.Web.Security.MembershipUser>)ClrUtils.UnwrapObject(match)).Invoke(a); });
            }
            [DispId(73)]
            public MembershipUserArray FindAll(GenericPredicate match)
            {
                // FindAll yields a new framework array holding only the matches, and the cast
                // wraps that new array. It does not share storage with this one.
                return (MembershipUserArray)System.Array.FindAll(this._array, a => { return ((Predicate<System.Web.Security.MembershipUser>)ClrUtils.UnwrapObject(match)).Invoke(a); });
            }
            [DispId(74)]
            public int FindIndex(GenericPredicate match)
            {
                // Returns -1 when no element matches, and also for an empty array.
                return System.Array.FindIndex(this._array, a => { return ((Predicate<System.Web.Security.MembershipUser>)ClrUtils.UnwrapObject(match)).Invoke(a); });
            }
            [DispId(75)]
            public int FindIndex(int startIndex, GenericPredicate match)
            {
                return System.Array.FindIndex(this._array, startIndex, a => { return ((Predicate<System.Web.Security.MembershipUser>)ClrUtils.UnwrapObject(match)).Invoke(a); });
            }
            [DispId(76)]
            public int FindIndex(int startIndex, int count, GenericPredicate match)
            {
                return System.Array.FindIndex(this._array, startIndex, count, a => { return ((Predicate<System.Web.Security.MembershipUser>)ClrUtils.UnwrapObject(match)).Invoke(a); });
            }
            [DispId(77)]
            public MembershipUser FindLast(GenericPredicate match)
            {
                return (MembershipUser)System.Array.FindLast(this._array, a => { return ((Predicate<System.Web.Security.MembershipUser>)ClrUtils.UnwrapObject(match)).Invoke(a); });
            }
            [DispId(78)]
            public int FindLastIndex(GenericPredicate match)
            {
                return System.Array.FindLastIndex(this._array, a => { return ((Predicate<System.Web.Security.MembershipUser>)ClrUtils.UnwrapObject(match)).Invoke(a); });
            }
            [DispId(79)]
            public int FindLastIndex(int startIndex, GenericPredicate match)
            {
                return System.Array.FindLastIndex(this._array, startIndex, a => { return ((Predicate<System.Web.Security.MembershipUser>)ClrUtils.UnwrapObject(match)).Invoke(a); });
            }
            [DispId(80)]
            public int FindLastIndex(int startIndex, int count, GenericPredicate match)
            {
                return System.Array.FindLastIndex(this._array, startIndex, count, a => { return ((Predicate<System.Web.Security.MembershipUser>)ClrUtils.UnwrapObject(match)).Invoke(a); });
            }
            [DispId(81)]
            public void ForEach(GenericAction action)
            {
                System.Array.ForEach(this._array, a => { ((Action<System.Web.Security.MembershipUser>)ClrUtils.UnwrapObject(action)).Invoke(a); });
            }
            [DispId(82)]
            public bool TrueForAll(GenericPredicate match)
            {
                // On an empty array the predicate is never called and the result is true.
                return System.Array.TrueForAll(this._array, a => { return ((Predicate<System.Web.Security.MembershipUser>)ClrUtils.UnwrapObject(match)).Invoke(a); });
            }
        #endregion
    }
}
