/*
 * Wraps a single ClientScriptItem[] held in _array and exposes the members of System.Array for it,
 * each tagged with a DispId so every member has a fixed dispatch number. A wrapper can be built
 * from a typed array, an untyped System.Array, a capacity or a ClrObject. Implicit conversions
 * move between the wrapper, the raw array and ClrObject, and the typed-array paths keep the
 * caller's array instead of copying it. Members forward to the matching instance or static
 * System.Array method on _array, casting values to System.Web.UI.Design.ClientScriptItem on the
 * way in and out. Callbacks for Exists, Find, ForEach and the like arrive as GenericPredicate or
 * GenericAction and are unwrapped through ClrUtils into ordinary delegates. Resize is the member
 * that replaces _array itself, so after it the wrapper and an earlier holder of the array no
 * longer share storage.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using System.Collections;
using System.ComponentModel.Design;
using System.IO.Compression;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.IO.Ports;
using System.Configuration.Install;
using System.Diagnostics.Eventing;
using System.Runtime.Serialization.Formatters.Binary;
using System.Diagnostics.Eventing.Reader;



using System.Web.UI.Design;

namespace VallaRel.Web.UI.Design
{
    /// <summary>
    /// Provides a wrapper class for <see cref="System.Web.UI.Design.ClientScriptItem[]"/>.
    /// </summary>
    public  class ClientScriptItemArray : IClrObject
    // Can't inherit from Array: "The type 'VallaRel.Web.UI.Design.Array' already contains a definition for 'GetEnumeratorCore'"
    {
        #region Constructors

        /// <summary>
        /// Casts the untyped array to ClientScriptItem[] and keeps that same instance. An array
        /// that cannot be viewed as ClientScriptItem[] fails here with InvalidCastException, and
        /// null passes through as a null field.
        /// </summary>
        public ClientScriptItemArray(System.Array array)
        {
            _array = (System.Web.UI.Design.ClientScriptItem[])array;
        }

        /// <summary>
        /// Stores the caller's reference, so writes through either the wrapper or the original
        /// array are seen by both until Resize swaps in a new array.
        /// </summary>
        public ClientScriptItemArray(System.Web.UI.Design.ClientScriptItem[] array)
        {
            _array = array;
        }

        /// <summary>
        /// Every slot starts as null, so Capacity 4 gives Length 4 holding four nulls; a negative
        /// Capacity makes the runtime throw.
        /// </summary>
        public ClientScriptItemArray(int Capacity)
        {
            _array = new System.Web.UI.Design.ClientScriptItem[Capacity];
        }

        /// <summary>
        /// Picks one of three shapes. A wrapped ClientScriptItemArray hands over its own inner
        /// array, which is then shared. Any other array goes through ClrUtils.UnWrapArray and must
        /// cast to ClientScriptItem[]. Anything else becomes a one-element array holding the
        /// unwrapped object, so a lone item yields Length 1.
        /// </summary>
        public ClientScriptItemArray(ClrObject array)
        {
            if (array.Unwrap() is ClientScriptItemArray)
                _array = (array.Unwrap() as ClientScriptItemArray)._array;
            else if (array.IsArray)
                _array = (System.Web.UI.Design.ClientScriptItem[])VallaRel.Common.ClrUtils.UnWrapArray(array);
            else
                _array = new System.Web.UI.Design.ClientScriptItem[1] { (System.Web.UI.Design.ClientScriptItem)array.Unwrap() };
        }
        #endregion //Constructors


        #region Destructors

        /// <summary>
        /// Clearing the reference in the finalizer does not affect other holders of the same array,
        /// because the array may be shared with callers.
        /// </summary>
        ~ClientScriptItemArray()
        {
            _array = null;
        }

        #endregion //Destructors

        #region Operator Overloads

        /// <summary>
        /// Null maps to null rather than to a wrapper around a null array, so callers can test the
        /// converted value directly.
        /// </summary>
        public static implicit operator ClientScriptItemArray(System.Web.UI.Design.ClientScriptItem[] array)
        {
            return array == null ? null : new ClientScriptItemArray(array);
        }

        /// <summary>
        /// Hands back the stored reference itself, not a copy.
        /// </summary>
        public static implicit operator System.Web.UI.Design.ClientScriptItem[](ClientScriptItemArray array)
        {
            return array == null ? null : array._array;
        }

        /// <summary>
        /// Goes through the ClrObject constructor and so follows its three-way choice of shape.
        /// </summary>
        public static implicit operator ClientScriptItemArray(ClrObject array)
        {
            return array == null ? null : new ClientScriptItemArray(array);
        }

        /// <summary>
        /// Wraps the wrapper object itself in a new ClrObject, whereas AsClrObject wraps the inner
        /// array.
        /// </summary>
        public static implicit operator ClrObject(ClientScriptItemArray array)
        {
            return array == null ? null : new ClrObject(array);
        }

        #endregion //Operator Overloads

        #region Properties

        [DispId(0)]
        public bool IsFixedSize
        {
            // True for any .NET array: the array never grows in place, and only Resize replaces
            // it.
            get{return _array.IsFixedSize;}
        }

        [DispId(1)]
        public bool IsReadOnly
        {
            get{return _array.IsReadOnly;}
        }

        [DispId(2)]
        public bool IsSynchronized
        {
            get{return _array.IsSynchronized;}
        }

        [DispId(3)]
        public int Length
        {
            get{return _array.Length;}
        }

        [DispId(4)]
        public long LongLength
        {
            // Widened from the 32-bit Length, so it equals Length for every array this type holds.
            get{return _array.Length;}
        }

        [DispId(5)]
        public int Rank
        {
            // A ClientScriptItem[] is single-dimensional, so this reports 1.
            get{return _array.Rank;}
        }

        [DispId(6)]
        public object SyncRoot
        {
            get{return _array.SyncRoot;}
        }

        [DispId(7)]
        public ClrObject SyncRoot_
        {
            // Same lock object as SyncRoot, handed out wrapped for callers that work with
            // ClrObject.
            get{return VallaRel.Common.ClrUtils.AsClrObject(_array.SyncRoot);}
        }

        /// <summary>
        /// Routes through GetValue and SetValue, so an index outside 0 to Length - 1 throws
        /// IndexOutOfRangeException just as those methods do.
        /// </summary>
        [DispId(8)]
        public ClientScriptItem this[int Index] { get{return GetValue(Index);}set{SetValue(value, Index);} }

        #endregion //Properties

        #region Methods

        [DispId(9)]
        public int BinarySearch(ClientScriptItem value)
        {
            // Needs _array sorted under the element type's default comparer. A hit returns its
            // index. A miss returns the bitwise complement of the insertion point, so a value that
            // belongs between indexes 0 and 1 gives ~1, which is -2.
            return System.Array.BinarySearch<System.Web.UI.Design.ClientScriptItem>(_array, (System.Web.UI.Design.ClientScriptItem)value);
        }

        [DispId(10)]
        public int BinarySearch(ClientScriptItem value, VallaRel.Collections.IComparer comparer)
        {
            // A null comparer passes null, which makes System.Array fall back to the default
            // comparison; otherwise the comparer's AsObject form is what gets called.
            return System.Array.BinarySearch((System.Array)_array, (object)(System.Web.UI.Design.ClientScriptItem)value, comparer==null ? null : comparer.AsObject);
        }

        [DispId(11)]
        public int BinarySearch(int index, int length, ClientScriptItem value)
        {
            // Searches only index to index + length - 1, so index 2 and length 3 look at slots 2,
            // 3 and 4, and that range must already be sorted.
            return System.Array.BinarySearch((System.Web.UI.Design.ClientScriptItem[])_array, index, length, (System.Web.UI.Design.ClientScriptItem)(ClientScriptItem)value);
        }

        [DispId(12)]
        public int BinarySearch(int index, int length, ClientScriptItem value, VallaRel.Collections.IComparer comparer)
        {
            // Combines the range rule of the overload above with the comparer handling of the one
            // before it.
            return System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.Web.UI.Design.ClientScriptItem)value, comparer==null ? null : comparer.AsObject);
        }

        [DispId(13)]
        public void Clear(int index, int length)
        {
            // Sets the slots in the range to null and leaves the array's length unchanged.
            System.Array.Clear((System.Array)_array, index, length);
        }

        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [DispId(14)]
        public ClientScriptItemArray Clone()
        {
            // A null _array yields a wrapper around null instead of throwing, because of the
            // null-conditional Clone call.
            return new ClientScriptItemArray((System.Web.UI.Design.ClientScriptItem[])_array?.Clone());
        }

        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Either the whole range is copied or, on failure, the destination is left untouched,
            // unlike Copy.
            System.Array.ConstrainedCopy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            // Copies from index 0 of _array into index 0 of the destination, and length must not
            // exceed either array.
            System.Array.Copy((System.Array)_array, (System.Array)destinationArray, length);
        }

        [DispId(17)]
        public void Copy(Array destinationArray, long length)
        {
            System.Array.Copy((System.Array)_array, (System.Array)destinationArray, length);
        }

        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Copies length elements from sourceIndex into the destination at destinationIndex, so
            // sourceIndex 1, destinationIndex 0 and length 2 move slots 1 and 2 into slots 0 and
            // 1.
            System.Array.Copy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(20)]
        public void CopyTo(Array array, int index)
        {
            // Writes all of _array into the destination starting at index, so the destination
            // needs at least index + Length slots.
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
            // Enumerates the live array, and the enumerator is handed out in the form produced by
            // ClrUtils.Wrap.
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
            // The IList view wraps the same array instance, not a copy.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
        }

        [DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
        }

        [DispId(26)]
        public int GetLength(int dimension)
        {
            // Only dimension 0 is valid for a single-dimensional array, and for it this returns
            // Length.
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
            // A ClientScriptItem[] is zero-based, so dimension 0 always gives 0.
            return _array.GetLowerBound(dimension);
        }

        [DispId(29)]
        public int GetUpperBound(int dimension)
        {
            // Equals Length - 1, for example 4 for five items and -1 for an empty array.
            return _array.GetUpperBound(dimension);
        }

        [DispId(30)]
        public ClientScriptItem GetValue(int index)
        {
            // Reads through the untyped System.Array path and casts the result back to the element
            // type, so null slots come back as null.
            return (System.Web.UI.Design.ClientScriptItem)_array.GetValue(index);
        }

        [DispId(31)]
        public ClientScriptItem GetValue(long index)
        {
            return (System.Web.UI.Design.ClientScriptItem)_array.GetValue(index);
        }

        [DispId(32)]
        public ClientScriptItem GetValue(Int32Array indices)
        {
            // The Int32Array wrapper is converted to int[] first, and System.Array compares the
            // number of indices with Rank before reading.
            return (System.Web.UI.Design.ClientScriptItem)_array.GetValue((int[])indices);
        }

        [DispId(33)]
        public ClientScriptItem GetValue(Int64Array indices)
        {
            return (System.Web.UI.Design.ClientScriptItem)_array.GetValue((long[])indices);
        }

        [DispId(34)]
        public ClientScriptItem GetValue(int index1, int index2)
        {
            return (System.Web.UI.Design.ClientScriptItem)_array.GetValue(index1, index2);
        }

        [DispId(35)]
        public ClientScriptItem GetValue(long index1, long index2)
        {
            return (System.Web.UI.Design.ClientScriptItem)_array.GetValue(index1, index2);
        }

        [DispId(36)]
        public ClientScriptItem GetValue(int index1, int index2, int index3)
        {
            return (System.Web.UI.Design.ClientScriptItem)_array.GetValue(index1, index2, index3);
        }

        [DispId(37)]
        public ClientScriptItem GetValue(long index1, long index2, long index3)
        {
            return (System.Web.UI.Design.ClientScriptItem)_array.GetValue(index1, index2, index3);
        }

        [DispId(38)]
        public int IndexOf(ClientScriptItem value)
        {
            // Uses the element type's default equality and returns the first matching index or -1;
            // a null value matches the first null slot.
            return System.Array.IndexOf((System.Web.UI.Design.ClientScriptItem[])_array, (System.Web.UI.Design.ClientScriptItem)(ClientScriptItem)value);
        }

        [DispId(39)]
        public int IndexOf(ClientScriptItem value, int startIndex)
        {
            // Searches from startIndex up to the end of the array.
            return System.Array.IndexOf((System.Web.UI.Design.ClientScriptItem[])_array, (System.Web.UI.Design.ClientScriptItem)(ClientScriptItem)value, startIndex);
        }

        [DispId(40)]
        public int IndexOf(ClientScriptItem value, int startIndex, int count)
        {
            return System.Array.IndexOf((System.Web.UI.Design.ClientScriptItem[])_array, (System.Web.UI.Design.ClientScriptItem)(ClientScriptItem)value, startIndex, count);
        }

        [DispId(41)]
        public void Initialize()
        {
            // Array.Initialize only runs constructors for value-type elements, so on this
            // reference-type array it leaves the slots as they are.
            _array.Initialize();
        }

        [DispId(42)]
        public int LastIndexOf(ClientScriptItem value)
        {
            return System.Array.LastIndexOf((System.Web.UI.Design.ClientScriptItem[])_array, (System.Web.UI.Design.ClientScriptItem)(ClientScriptItem)value);
        }

        [DispId(43)]
        public int LastIndexOf(ClientScriptItem value, int startIndex)
        {
            // Searches backward from startIndex toward 0, so startIndex 4 looks at slots 4, 3, 2,
            // 1 and 0 in that order.
            return System.Array.LastIndexOf((System.Web.UI.Design.ClientScriptItem[])_array, (System.Web.UI.Design.ClientScriptItem)(ClientScriptItem)value, startIndex);
        }

        [DispId(44)]
        public int LastIndexOf(ClientScriptItem value, int startIndex, int count)
        {
            // count is taken backward from startIndex, so startIndex 5 with count 3 covers slots
            // 5, 4 and 3.
            return System.Array.LastIndexOf((System.Web.UI.Design.ClientScriptItem[])_array, (System.Web.UI.Design.ClientScriptItem)(ClientScriptItem)value, startIndex, count);
        }

        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse((System.Array)_array);
        }

        [DispId(46)]
        public void Reverse(int index, int length)
        {
            // Reverses only the range, so index 1 and length 3 on A,B,C,D,E gives A,D,C,B,E.
            System.Array.Reverse((System.Array)_array, index, length);
        }

        [DispId(47)]
        public void SetValue(ClientScriptItem value, int index)
        {
            // The value comes first and the index second, the same order as System.Array.SetValue.
            _array.SetValue((System.Web.UI.Design.ClientScriptItem)value, index);
        }

        [DispId(48)]
        public void SetValue(ClientScriptItem value, long index)
        {
            _array.SetValue((System.Web.UI.Design.ClientScriptItem)value, index);
        }

        [DispId(49)]
        public void SetValue(ClientScriptItem value, Int32Array indices)
        {
            _array.SetValue((System.Web.UI.Design.ClientScriptItem)value, (int[])indices);
        }

        [DispId(50)]
        public void SetValue(ClientScriptItem value, Int64Array indices)
        {
            _array.SetValue((System.Web.UI.Design.ClientScriptItem)value, (long[])indices);
        }

        [DispId(51)]
        public void SetValue(ClientScriptItem value, int index1, int index2)
        {
            _array.SetValue((System.Web.UI.Design.ClientScriptItem)value, index1, index2);
        }

        [DispId(52)]
        public void SetValue(ClientScriptItem value, long index1, long index2)
        {
            _array.SetValue((System.Web.UI.Design.ClientScriptItem)value, index1, index2);
        }

        [DispId(53)]
        public void SetValue(ClientScriptItem value, int index1, int index2, int index3)
        {
            _array.SetValue((System.Web.UI.Design.ClientScriptItem)value, index1, index2, index3);
        }

        [DispId(54)]
        public void SetValue(ClientScriptItem value, long index1, long index2, long index3)
        {
            _array.SetValue((System.Web.UI.Design.ClientScriptItem)value, index1, index2, index3);
        }

        [DispId(55)]
        public void Sort()
        {
            // Sorts in place using the element type's default comparer.
            System.Array.Sort((System.Web.UI.Design.ClientScriptItem[])_array);
        }

        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // Sorts keys and reorders items to match; _array itself is not touched by this
            // overload or its keys-and-items siblings.
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        [DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        {
            // As with BinarySearch, a null comparer means the default comparison.
            System.Array.Sort((System.Array)_array, comparer==null ? null : comparer.AsObject);
        }

        [DispId(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer==null ? null : comparer.AsObject);
        }

        [DispId(59)]
        public void Sort(int index, int length)
        {
            // Sorts only slots index to index + length - 1 and leaves the rest where they are.
            System.Array.Sort((System.Web.UI.Design.ClientScriptItem[])_array, index, length);
        }

        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

        [DispId(61)]
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)_array, index, length, comparer==null ? null : comparer.AsObject);
        }

        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer==null ? null : comparer.AsObject);
        }

        [DispId(63)]
        public Type GetType()
        {
            // Hides object.GetType and reports the inner array's type; GetWrappedType is the way
            // to get the wrapper's own type.
            return (Type)_array.GetType();
        }

        [DispId(64)]
        public object Unwrap()
        {
            // Returns the live array, so changes made through it are visible to this wrapper.
            return _array;
        }

        [DispId(65)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_array);
        }

        [DispId(66)]
        public ClrObject AsClrObject()
        {
            // Wraps the inner array, not this wrapper, in contrast to the implicit ClrObject
            // conversion.
            return VallaRel.Common.ClrUtils.AsClrObject(_array);
        }

        [DispId(67)]
        public Array AsArray()
        {
            // Casts first to System.Array and then to the Array type used by the Copy and Sort
            // parameters.
            return (Array)(System.Array)_array;
        }

        [DispId(68)]
        public void Resize(int newSize)
        {
            // Reassigns _array. Array.Resize allocates a new array and copies the first min(old,
            // new) slots: Length 3 grown to 5 leaves slots 3 and 4 null, and shrunk to 2 drops
            // slot 2. Anyone still holding the old array keeps seeing the old one, and a null
            // _array becomes a new array of newSize nulls.
            System.Array.Resize<System.Web.UI.Design.ClientScriptItem>(ref _array, newSize);
        }

        [DispId(69)]
        public Type GetWrappedType()
        {
            // base.GetType is object.GetType, so this gives the runtime type of the wrapper rather
            // than of the array.
            return (Type)base.GetType();
        }

        [DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            // The read-only collection is a view over the current array, so later writes here show
            // through it. After Resize it still refers to the old array.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly<System.Web.UI.Design.ClientScriptItem>(_array));
        }

        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // The GenericPredicate is unwrapped and cast to Predicate<ClientScriptItem> each time
            // an element is tested. A match that does not unwrap to that delegate type fails on
            // the first element, while on an empty array it is never called and Exists returns
            // false.
            return System.Array.Exists<System.Web.UI.Design.ClientScriptItem>(_array, (a) => ((System.Predicate<System.Web.UI.Design.ClientScriptItem>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(72)]
        public ClientScriptItem Find(GenericPredicate match)
        {
            // Returns the first matching element, or null when none matches.
            return (ClientScriptItem) System.Array.Find((System.Web.UI.Design.ClientScriptItem[])_array, (a) => ((System.Predicate<System.Web.UI.Design.ClientScriptItem>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(73)]
        public ClientScriptItemArray FindAll(GenericPredicate match)
        {
            // System.Array.FindAll returns a new array of the matches, and the cast goes through
            // the implicit conversion to a new wrapper. No match gives an empty array, not null.
            return (ClientScriptItemArray) System.Array.FindAll((System.Web.UI.Design.ClientScriptItem[])_array, (a) => ((System.Predicate<System.Web.UI.Design.ClientScriptItem>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            // Returns -1 when nothing matches.
            return System.Array.FindIndex<System.Web.UI.Design.ClientScriptItem>(_array, (a) => ((System.Predicate<System.Web.UI.Design.ClientScriptItem>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            // Tests from startIndex through the end of the array.
            return System.Array.FindIndex<System.Web.UI.Design.ClientScriptItem>(_array, startIndex, a => ((System.Predicate<System.Web.UI.Design.ClientScriptItem>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            return System.Array.FindIndex<System.Web.UI.Design.ClientScriptItem>(_array, startIndex, count, a => ((System.Predicate<System.Web.UI.Design.ClientScriptItem>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(77)]
        public ClientScriptItem FindLast(GenericPredicate match)
        {
            return (ClientScriptItem) System.Array.FindLast((System.Web.UI.Design.ClientScriptItem[])_array, (a) => ((System.Predicate<System.Web.UI.Design.ClientScriptItem>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            return System.Array.FindLastIndex<System.Web.UI.Design.ClientScriptItem>(_array, (a) => ((System.Predicate<System.Web.UI.Design.ClientScriptItem>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            // Searches backward from startIndex toward 0.
            return System.Array.FindLastIndex<System.Web.UI.Design.ClientScriptItem>(_array, startIndex, a => ((System.Predicate<System.Web.UI.Design.ClientScriptItem>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            // count runs backward, so startIndex 6 with count 2 tests slots 6 and 5.
            return System.Array.FindLastIndex<System.Web.UI.Design.ClientScriptItem>(_array, startIndex, count, a => ((System.Predicate<System.Web.UI.Design.ClientScriptItem>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // The action is unwrapped per element in the same way as the predicates and runs once
            // for every slot, null slots included.
            System.Array.ForEach<System.Web.UI.Design.ClientScriptItem>(_array, (a) => ((System.Action<System.Web.UI.Design.ClientScriptItem>)VallaRel.Common.ClrUtils.UnwrapObject(action))(a));
        }

        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // Returns true for an empty array, since the predicate never runs.
            return System.Array.TrueForAll<System.Web.UI.Design.ClientScriptItem>(_array, (a) => ((System.Predicate<System.Web.UI.Design.ClientScriptItem>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
        }

        #endregion //Methods

        #region Fields

        /// <summary>
        /// The wrapper's only state. It may be shared with whoever supplied the array and is
        /// reassigned only by Resize and the finalizer.
        /// </summary>
        System.Web.UI.Design.ClientScriptItem[] _array;

        #endregion //Fields
    }
}
