/*
 * Wraps a one-dimensional DesignerActionList array so that late-bound callers can use the
 * System.Array operations through members with fixed dispatch identifiers. Most members forward to
 * a System.Array static or instance method on the single field _array, and convert wrapper values
 * to framework values on the way in and out. The constructors and implicit conversions share the
 * caller's array rather than copying it, so writes through any holder show in all of them. Clone,
 * FindAll and Resize produce a new array instead. The predicate and action members unwrap the
 * script-side callback into a framework delegate each time an element is tested.
 */
using System;
using VallaRel.Common;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;

namespace VallaRel.ComponentModel.Design
{

    /// <summary>
    /// Because the wrapped array is one-dimensional and zero-based, Rank is 1, GetLowerBound(0) is
    /// 0 and GetUpperBound(0) is Length - 1. For example, five elements give an upper bound of 4.
    /// </summary>
    public class DesignerActionListArray : IClrObject
    {
        /// <summary>
        /// Holds the same instance it was built from, with no copy. Members dereference it without
        /// null checks, so a null array here makes them throw NullReferenceException.
        /// </summary>
        private System.ComponentModel.Design.DesignerActionList[] _array;

        /// <summary>
        /// The cast through object succeeds only if the runtime array is a DesignerActionList[] or
        /// an array of a derived reference type. Any other array throws InvalidCastException here
        /// rather than later.
        /// </summary>
        public DesignerActionListArray(System.Array array) { this._array = (System.ComponentModel.Design.DesignerActionList[])(object)array; }

        public DesignerActionListArray(System.ComponentModel.Design.DesignerActionList[] array) { this._array = array; }

        /// <summary>
        /// Every slot starts as null. A capacity of 0 gives an empty array with Length 0, and a
        /// negative capacity throws OverflowException.
        /// </summary>
        public DesignerActionListArray(int Capacity) { this._array = new System.ComponentModel.Design.DesignerActionList[Capacity]; }

        /// <summary>
        /// Three cases are handled in order. A ClrObject that already holds this wrapper type
        /// shares that wrapper's inner array. One that reports IsArray is unwrapped as an array.
        /// Anything else is cast to a single DesignerActionList and placed in a new one-element
        /// array, so Length becomes 1.
        /// </summary>
        public DesignerActionListArray(ClrObject array)
        {
            if (array.Unwrap() is DesignerActionListArray)
            {
                // Both wrappers then reference one array, so SetValue on either is visible through
                // the other, while Resize on one leaves the other on the old array.
                this._array = (array.Unwrap() as DesignerActionListArray)._array;
            }
            else
            {
                if (array.IsArray)
                    this._array = (System.ComponentModel.Design.DesignerActionList[])(object)ClrUtils.UnWrapArray((object)array);
                else
                    this._array = new System.ComponentModel.Design.DesignerActionList[] { (System.ComponentModel.Design.DesignerActionList)array.Unwrap() };
            }
        }

        /// <summary>
        /// The finalizer only drops the reference to the array; it releases nothing else.
        /// </summary>
        ~DesignerActionListArray()
        {
            this._array = null;
        }

        /// <summary>
        /// A null array maps to a null wrapper. Otherwise the wrapper stores the same array
        /// reference, so later element writes through the array are seen by the wrapper.
        /// </summary>
        public static implicit operator DesignerActionListArray(System.ComponentModel.Design.DesignerActionList[] array)
        {
            if (array == null)
                return null;
            return new DesignerActionListArray(array);
        }

        /// <summary>
        /// Returns the inner array itself, not a copy, so the caller and the wrapper then edit the
        /// same elements.
        /// </summary>
        public static implicit operator System.ComponentModel.Design.DesignerActionList[](DesignerActionListArray array)
        {
            if (array == null)
                return null;
            return array._array;
        }

        /// <summary>
        /// A null ClrObject yields null; otherwise conversion follows the three-way rule of the
        /// ClrObject constructor above.
        /// </summary>
        public static implicit operator DesignerActionListArray(ClrObject array)
        {
            if (array == null) return null;
            return new DesignerActionListArray(array);
        }

        /// <summary>
        /// Wraps this wrapper object, not the inner array. AsClrObject below wraps _array instead,
        /// and the ClrObject constructor recognises this form and reuses the array.
        /// </summary>
        public static implicit operator ClrObject(DesignerActionListArray array)
        {
            if (array == null)
                return null;
            return new ClrObject((object)array);
        }

        /// <summary>
        /// The DispId values are the identifiers late-bound callers dispatch on. Renumbering or
        /// reusing one changes which member such a caller reaches.
        /// </summary>
        [DispId(0)]
        public bool IsFixedSize
        {
            // For any System.Array this is true, and IsReadOnly and IsSynchronized below are
            // false.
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
            // The value is the int Length widened to long, so it is the same number as Length.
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
            // Returns the same lock object as SyncRoot, converted to a ClrObject for callers that
            // need that form.
            get { return this._array.SyncRoot.AsClrObject(); }
        }

        /// <summary>
        /// Reads and writes go through GetValue and SetValue, so an index outside 0 to Length - 1
        /// throws IndexOutOfRangeException. Note that SetValue takes the value before the index.
        /// </summary>
        [DispId(8)]
        public DesignerActionList this[int Index]
        {
            get { return GetValue(Index); }
            set { SetValue(value, Index); }
        }

        [DispId(9)]
        public int BinarySearch(DesignerActionList value)
        {
            // The array must already be sorted under the default comparer, or the result is
            // undefined. A miss returns the bitwise complement of the insertion point. For
            // example, if the value would sit at index 2, the result is ~2 = -3.
            return System.Array.BinarySearch<System.ComponentModel.Design.DesignerActionList>(this._array, (System.ComponentModel.Design.DesignerActionList)value);
        }

        [DispId(10)]
        public int BinarySearch(DesignerActionList value, IComparer comparer)
        {
            // A null wrapper comparer passes null, which makes System.Array fall back to each
            // element's own IComparable implementation.
            return System.Array.BinarySearch((System.Array)this._array, (object)(System.ComponentModel.Design.DesignerActionList)value, comparer == null ? null : comparer.AsObject);
        }

        [DispId(11)]
        public int BinarySearch(int index, int length, DesignerActionList value)
        {
            // Only the elements from index up to index + length - 1 are searched, and a found
            // position is still an index into the whole array.
            return System.Array.BinarySearch<System.ComponentModel.Design.DesignerActionList>(this._array, index, length, (System.ComponentModel.Design.DesignerActionList)value);
        }

        [DispId(12)]
        public int BinarySearch(int index, int length, DesignerActionList value, IComparer comparer)
        {
            return System.Array.BinarySearch((System.Array)this._array, index, length, (object)(System.ComponentModel.Design.DesignerActionList)value, comparer == null ? null : comparer.AsObject);
        }

        [DispId(13)]
        public void Clear(int index, int length)
        {
            // This nulls the slots but does not shrink the array. For example, Clear(1, 2) on four
            // elements sets indices 1 and 2 to null and Length stays 4.
            System.Array.Clear(this._array, index, length);
        }

        [DispId(14)]
        public DesignerActionListArray Clone()
        {
            // A shallow clone. The new wrapper gets its own copy of _array, so element writes
            // through either wrapper do not show in the other.
            DesignerActionListArray clone = (DesignerActionListArray)this.MemberwiseClone();
            clone._array = this._array == null ? null : (System.ComponentModel.Design.DesignerActionList[])this._array.Clone();
            return clone;
        }

        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            // Either the whole range is copied or the destination is left unchanged. Element types
            // must convert without a downcast, or the call throws before copying.
            System.Array.ConstrainedCopy(this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(16)]
        public void Copy(Array destinationArray, int length)
        {
            // Copies from index 0 of this array to index 0 of the destination. The length may not
            // exceed either array.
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
            // The destination must have room from index to index + Length - 1. Elements are
            // written starting at that index.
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
            // Enumerates the inner array directly, so element writes made during enumeration are
            // visible to the enumerator.
            return this._array.GetEnumerator().Wrap<IEnumerator>();
        }

        /// <summary>
        /// These views wrap the same array instance, so changes through them and through this
        /// wrapper affect the same elements.
        /// </summary>
        [DispId(23)]
        public ICloneable AsICloneable() { return this._array.Wrap<ICloneable>(); }

        [DispId(24)]
        public VallaRel.Collections.IList AsIList() { return this._array.Wrap<VallaRel.Collections.IList>(); }

        [DispId(25)]
        public ICollection AsICollection() { return this._array.Wrap<ICollection>(); }


        [DispId(26)]
        public int GetLength(int dimension)
        {
            // Only dimension 0 is valid for this one-dimensional array; any other value throws
            // IndexOutOfRangeException.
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
        public DesignerActionList GetValue(int index)
        {
            // The element is cast to the framework type and then converted to the wrapper type. A
            // null slot passes through these casts as null.
            return (DesignerActionList)(System.ComponentModel.Design.DesignerActionList)this._array.GetValue(index);
        }

        [DispId(31)]
        public DesignerActionList GetValue(long index)
        {
            return (DesignerActionList)(System.ComponentModel.Design.DesignerActionList)this._array.GetValue(index);
        }

        [DispId(32)]
        public DesignerActionList GetValue(Int32Array indices)
        {
            // The wrapped index array is converted to int[]. System.Array requires exactly as many
            // indices as the array has dimensions.
            return (DesignerActionList)(System.ComponentModel.Design.DesignerActionList)this._array.GetValue((int[])indices);
        }

        [DispId(33)]
        public DesignerActionList GetValue(Int64Array indices)
        {
            return (DesignerActionList)(System.ComponentModel.Design.DesignerActionList)this._array.GetValue((long[])indices);
        }

        /// <summary>
        /// Array.GetValue with several indices requires the array's rank to equal the number of
        /// indices given.
        /// </summary>
        [DispId(34)]
        public DesignerActionList GetValue(int index1, int index2)
        {
            return (DesignerActionList)(System.ComponentModel.Design.DesignerActionList)this._array.GetValue(index1, index2);
        }

        [DispId(35)]
        public DesignerActionList GetValue(long index1, long index2)
        {
            return (DesignerActionList)(System.ComponentModel.Design.DesignerActionList)this._array.GetValue(index1, index2);
        }

        [DispId(36)]
        public DesignerActionList GetValue(int index1, int index2, int index3)
        {
            return (DesignerActionList)(System.ComponentModel.Design.DesignerActionList)this._array.GetValue(index1, index2, index3);
        }

        [DispId(37)]
        public DesignerActionList GetValue(long index1, long index2, long index3)
        {
            return (DesignerActionList)(System.ComponentModel.Design.DesignerActionList)this._array.GetValue(index1, index2, index3);
        }

        [DispId(38)]
        public int IndexOf(DesignerActionList value)
        {
            // Matches use the element type's Equals. Returns the first matching index, or -1 when
            // there is none.
            return System.Array.IndexOf<System.ComponentModel.Design.DesignerActionList>(this._array, (System.ComponentModel.Design.DesignerActionList)value);
        }

        [DispId(39)]
        public int IndexOf(DesignerActionList value, int startIndex)
        {
            // Searches from startIndex to the end. A startIndex equal to Length is allowed and
            // yields -1.
            return System.Array.IndexOf<System.ComponentModel.Design.DesignerActionList>(this._array, (System.ComponentModel.Design.DesignerActionList)value, startIndex);
        }

        [DispId(40)]
        public int IndexOf(DesignerActionList value, int startIndex, int count)
        {
            // Checks count elements starting at startIndex. For example, startIndex 2 with count 3
            // tests indices 2, 3 and 4.
            return System.Array.IndexOf<System.ComponentModel.Design.DesignerActionList>(this._array, (System.ComponentModel.Design.DesignerActionList)value, startIndex, count);
        }

        [DispId(41)]
        public void Initialize()
        {
            // For an array of reference-type elements this has no effect; it only runs
            // constructors of value-type elements.
            this._array.Initialize();
        }

        [DispId(42)]
        public int LastIndexOf(DesignerActionList value)
        {
            return System.Array.LastIndexOf<System.ComponentModel.Design.DesignerActionList>(this._array, (System.ComponentModel.Design.DesignerActionList)value);
        }

        [DispId(43)]
        public int LastIndexOf(DesignerActionList value, int startIndex)
        {
            // Searches backward from startIndex toward index 0. For example, startIndex 3 tests
            // indices 3, 2, 1 and 0.
            return System.Array.LastIndexOf<System.ComponentModel.Design.DesignerActionList>(this._array, (System.ComponentModel.Design.DesignerActionList)value, startIndex);
        }

        [DispId(44)]
        public int LastIndexOf(DesignerActionList value, int startIndex, int count)
        {
            // Checks count elements ending at startIndex and moving backward. For example,
            // startIndex 5 with count 3 tests indices 5, 4 and 3.
            return System.Array.LastIndexOf<System.ComponentModel.Design.DesignerActionList>(this._array, (System.ComponentModel.Design.DesignerActionList)value, startIndex, count);
        }

        [DispId(45)]
        public void Reverse()
        {
            System.Array.Reverse(this._array);
        }

        [DispId(46)]
        public void Reverse(int index, int length)
        {
            // Only the given range is reversed. For example, [a, b, c, d] with Reverse(1, 2)
            // becomes [a, c, b, d].
            System.Array.Reverse(this._array, index, length);
        }

        [DispId(47)]
        public void SetValue(DesignerActionList value, int index)
        {
            this._array.SetValue((System.ComponentModel.Design.DesignerActionList)value, index);
        }

        [DispId(48)]
        public void SetValue(DesignerActionList value, long index)
        {
            this._array.SetValue((System.ComponentModel.Design.DesignerActionList)value, index);
        }

        [DispId(49)]
        public void SetValue(DesignerActionList value, Int32Array indices)
        {
            this._array.SetValue((System.ComponentModel.Design.DesignerActionList)value, (int[])indices);
        }

        [DispId(50)]
        public void SetValue(DesignerActionList value, Int64Array indices)
        {
            this._array.SetValue((System.ComponentModel.Design.DesignerActionList)value, (long[])indices);
        }

        [DispId(51)]
        public void SetValue(DesignerActionList value, int index1, int index2)
        {
            this._array.SetValue((System.ComponentModel.Design.DesignerActionList)value, index1, index2);
        }

        [DispId(52)]
        public void SetValue(DesignerActionList value, long index1, long index2)
        {
            this._array.SetValue((System.ComponentModel.Design.DesignerActionList)value, index1, index2);
        }

        [DispId(53)]
        public void SetValue(DesignerActionList value, int index1, int index2, int index3)
        {
            this._array.SetValue((System.ComponentModel.Design.DesignerActionList)value, index1, index2, index3);
        }

        [DispId(54)]
        public void SetValue(DesignerActionList value, long index1, long index2, long index3)
        {
            this._array.SetValue((System.ComponentModel.Design.DesignerActionList)value, index1, index2, index3);
        }

        [DispId(55)]
        public void Sort()
        {
            // Sorts in place with the default comparer for the element type, so every holder of
            // the shared array sees the new order.
            System.Array.Sort<System.ComponentModel.Design.DesignerActionList>(this._array);
        }

        [DispId(56)]
        public void Sort(Array keys, Array items)
        {
            // Sorts the two supplied arrays by the keys array and does not read or change _array.
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        [DispId(57)]
        public void Sort(IComparer comparer)
        {
            System.Array.Sort((System.Array)this._array, comparer == null ? null : comparer.AsObject);
        }

        [DispId(58)]
        public void Sort(Array keys, Array items, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        }

        [DispId(59)]
        public void Sort(int index, int length)
        {
            // Sorts in place only the length elements starting at index; the other slots keep
            // their positions.
            System.Array.Sort<System.ComponentModel.Design.DesignerActionList>(this._array, index, length);
        }

        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }


        [DispId(61)]
        public void Sort(int index, int length, IComparer comparer)
        {
            System.Array.Sort((System.Array)this._array, index, length, comparer == null ? null : comparer.AsObject);
        }

        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }

        [DispId(63)]
        public new Type GetType()
        {
            // Hides object.GetType and reports the runtime type of the inner array, not of this
            // wrapper.
            return (Type)this._array.GetType();
        }

        /// <summary>
        /// Получить внутренний объект.
        /// </summary>
        [DispId(64)]
        public object Unwrap() { return this._array; }

        /// <summary>
        /// Получить указатель на объект. Служит для получения указателя на массив при передаче в функции плагина.
        /// </summary>
        [DispId(65)]
        public IntPtr AsPointer() { return this._array.AsPointer(); }

        /// <summary>
        /// Создать ClrObject на объект.
        /// </summary>
        [DispId(66)]
        public ClrObject AsClrObject() { return this._array.AsClrObject(); }

        /// <summary>
        /// Возвращает массив.
        /// </summary>
        [DispId(67)]
        public Array AsArray() { return (Array)(System.Array)this._array; }

        [DispId(68)]
        public void Resize(int newSize)
        {
            // System.Array.Resize allocates a new array, copies the elements and replaces _array.
            // Anyone sharing the old array keeps it. For example, growing from 3 to 5 adds two
            // null slots, and shrinking from 3 to 1 drops the last two. A negative size throws
            // ArgumentOutOfRangeException.
            System.Array.Resize<System.ComponentModel.Design.DesignerActionList>(ref this._array, newSize);
        }

        /// <summary>
        /// Unlike GetType above, this reports the wrapper's own runtime type.
        /// </summary>
        [DispId(69)]
        public Type GetWrappedType() { return (Type)base.GetType(); }

        #region VBArray

        /// <summary>
        /// The read-only collection views the current array, so later element writes show in it,
        /// but a later Resize does not.
        /// </summary>
        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly() { return System.Array.AsReadOnly<System.ComponentModel.Design.DesignerActionList>(this._array).Wrap<GenericReadOnlyCollection>(); }

        #endregion

        #region Массивы

        #region Перечислители

        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // The wrapped predicate is unwrapped and cast on every element test. Its inner object
            // must be a Predicate of the framework DesignerActionList type, or the first test
            // throws InvalidCastException. On an empty array no test runs.
            return System.Array.Exists<System.ComponentModel.Design.DesignerActionList>(this._array, (a => ((System.Predicate<System.ComponentModel.Design.DesignerActionList>)match.UnwrapObject()).Invoke(a)));
        }

        [DispId(72)]
        public DesignerActionList Find(GenericPredicate match)
        {
            // Returns the first element that matches, or null when none matches.
            return (DesignerActionList)System.Array.Find(this._array, (a => ((System.Predicate<System.ComponentModel.Design.DesignerActionList>)match.UnwrapObject()).Invoke(a)));
        }

        [DispId(73)]
        public DesignerActionListArray FindAll(GenericPredicate match)
        {
            // The matches are placed in a new array, so later writes to the result do not reach
            // this one. With no matches the result is an empty array, not null.
            return (DesignerActionListArray)System.Array.FindAll(this._array, (a => ((System.Predicate<System.ComponentModel.Design.DesignerActionList>)match.UnwrapObject()).Invoke(a)));
        }

        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            // Returns -1 when no element matches.
            return System.Array.FindIndex(this._array, (a => ((System.Predicate<System.ComponentModel.Design.DesignerActionList>)match.UnwrapObject()).Invoke(a)));
        }

        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            // Tests from startIndex to the end of the array.
            return System.Array.FindIndex(this._array, startIndex, (a => ((System.Predicate<System.ComponentModel.Design.DesignerActionList>)match.UnwrapObject()).Invoke(a)));
        }

        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            // Tests count elements starting at startIndex, in ascending order.
            return System.Array.FindIndex(this._array, startIndex, count, (a => ((System.Predicate<System.ComponentModel.Design.DesignerActionList>)match.UnwrapObject()).Invoke(a)));
        }

        [DispId(77)]
        public DesignerActionList FindLast(GenericPredicate match)
        {
            // Scans from the end, so with several matches it returns the one at the highest index,
            // or null when none matches.
            return (DesignerActionList)System.Array.FindLast(this._array, (a => ((System.Predicate<System.ComponentModel.Design.DesignerActionList>)match.UnwrapObject()).Invoke(a)));
        }

        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            // Returns the highest matching index, or -1 when there is none.
            return System.Array.FindLastIndex(this._array, (a => ((System.Predicate<System.ComponentModel.Design.DesignerActionList>)match.UnwrapObject()).Invoke(a)));
        }

        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            // Tests from startIndex backward to index 0.
            return System.Array.FindLastIndex(this._array, startIndex, (a => ((System.Predicate<System.ComponentModel.Design.DesignerActionList>)match.UnwrapObject()).Invoke(a)));
        }

        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            // Tests count elements ending at startIndex and moving backward. For example,
            // startIndex 4 with count 2 tests indices 4 and 3.
            return System.Array.FindLastIndex(this._array, startIndex, count, (a => ((System.Predicate<System.ComponentModel.Design.DesignerActionList>)match.UnwrapObject()).Invoke(a)));
        }

        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // The action is unwrapped and cast to an Action of the framework element type before
            // each call, and elements are visited in index order.
            System.Array.ForEach(this._array, (a => ((System.Action<System.ComponentModel.Design.DesignerActionList>)action.UnwrapObject()).Invoke(a)));
        }

        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // An empty array gives true, since no element fails the predicate.
            return System.Array.TrueForAll(this._array, (a => ((System.Predicate<System.ComponentModel.Design.DesignerActionList>)match.UnwrapObject()).Invoke(a)));
        }
        #endregion
        #endregion
    }
}
