/*
 * Exposes an EventDescriptor[] to COM clients through an AutoDual class interface, with a fixed
 * dispatch id on each member. Most members pass straight through to System.Array or to the array
 * held in _array. On the way in and out, elements are converted between the EventDescriptor type
 * this interface uses and System.ComponentModel.EventDescriptor with explicit casts. _array is the
 * only state: constructors and implicit conversions adopt a caller's array by reference, Resize
 * may replace it, and Clone and FindAll yield wrappers over new arrays. The predicate and action
 * methods unwrap a GenericPredicate or GenericAction into a typed delegate inside a lambda, once
 * for each element visited.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.ComponentModel;
using System.Runtime.InteropServices;

using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Collections.ObjectModel;

using VallaRel.Runtime.InteropServices;

namespace VallaRel.ComponentModel
{
    /// <summary>
    /// COM-visible wrapper over EventDescriptor[]; the wrapper owns a reference to the array, not a
    /// copy, so changes through either side show on both.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.AutoDual)]
    [global::System.Runtime.InteropServices.ProgId("VallaRel.ComponentModel.EventDescriptorArray")]
    public class EventDescriptorArray : IClrObject
    {
        /// <summary>
        /// Can be null when a constructor is given a null array, and most members then throw.
        /// Resize differs, because Array.Resize on a null reference creates a new array of newSize.
        /// </summary>
        private System.ComponentModel.EventDescriptor[] _array;

        #region Constructors
        /// <summary>
        /// Direct cast: an Array of any other element type throws InvalidCastException.
        /// </summary>
        public EventDescriptorArray(System.Array array)
        {
            // Array covariance lets an array of a descriptor subclass pass this cast; storing a
            // different descriptor type into it later throws ArrayTypeMismatchException. A null
            // argument passes the cast and leaves _array null.
            _array = (System.ComponentModel.EventDescriptor[])array;
        }
        public EventDescriptorArray(System.ComponentModel.EventDescriptor[] array)
        {
            // A null argument is stored as is; the implicit conversion from EventDescriptor[]
            // filters null out before reaching this constructor.
            _array = array;
        }
        /// <summary>
        /// Elements start as null; a negative Capacity throws OverflowException.
        /// </summary>
        public EventDescriptorArray(Int32 Capacity)
        {
            _array = new System.ComponentModel.EventDescriptor[Capacity];

        }
        /// <summary>
        /// Accepts three shapes: another EventDescriptorArray (shares its array), any array (cast
        /// to EventDescriptor[]), or a single descriptor, which becomes a one-element array.
        /// </summary>
        public EventDescriptorArray(ClrObject array)
        {
            if (array.Unwrap() is EventDescriptorArray)
            {
                // Shares the same backing array, so writes through one wrapper show in the other.
                _array = (array.Unwrap() as EventDescriptorArray)._array;
            }
            else if (array.IsArray)
            {
                _array = (System.ComponentModel.EventDescriptor[])array.UnWrapArray();
            }
            else
            {
                // A null Unwrap() result passes the reference cast, giving a one-element array
                // that holds null; a non-descriptor object throws InvalidCastException.
                _array = new System.ComponentModel.EventDescriptor[] { (System.ComponentModel.EventDescriptor)array.Unwrap() };
            }
        }
        /// <summary>
        /// Only drops the reference; the array itself is never disposed or cleared.
        /// </summary>
        ~EventDescriptorArray()
        {
            this._array = null;
        }
        #endregion

        #region Operator overLoads
        public static implicit operator EventDescriptorArray(System.ComponentModel.EventDescriptor[] array)
        {
            // Maps a null source to a null wrapper rather than to a wrapper around a null array.
            if (array == null) { return null; }
            return new EventDescriptorArray(array);
        }
        public static implicit operator System.ComponentModel.EventDescriptor[](EventDescriptorArray array)
        {
            if (array == null) { return null; }
            // Returns the live backing array; Resize later swaps it, so a caller holding this
            // reference no longer sees further writes.
            return array._array;
             
        }
        public static implicit operator EventDescriptorArray(ClrObject array)
        {
            // Same null rule as the conversion from EventDescriptor[], so a null ClrObject never
            // reaches the constructor.
            if (array == null) { return null; }
            return new EventDescriptorArray(array);
        }
        public static implicit operator ClrObject(EventDescriptorArray array)
        {
            if (array == null) { return null; }
            // Wraps the wrapper itself, not the inner array, unlike AsClrObject which wraps
            // _array.
            return new ClrObject(array);
        }

        #endregion

        #region Properties
        /// <summary>
        /// Dispatch ids run in declaration order from 0 to 82, one per member. COM callers that
        /// bind by id depend on these numbers staying put.
        /// </summary>
        [DispId(0)]
        public bool IsFixedSize
        {
            get
            {
                // Always true for an array; the length changes only when Resize installs a
                // different array.
                return this._array.IsFixedSize;
            }
        }
        [DispId(1)]
        public bool IsReadOnly
        {
            get
            {
                // False for an ordinary array, which is why SetValue and the indexer can write
                // elements in place.
                return this._array.IsReadOnly;
            }
        }
        [DispId(2)]
        public bool IsSynchronized
        {
            get
            {
                return this._array.IsSynchronized;
            }
        }
        [DispId(3)]
        public Int32 Length
        {
            get
            {
                return this._array.Length;
            }
        }
        /// <summary>
        /// Reads Length, not LongLength; for a one-dimensional EventDescriptor[] these are equal.
        /// </summary>
        [DispId(4)]
        public Int64 LongLength
        {
            get
            {
                return this._array.Length;
            }
        }
        [DispId(5)]
        public Int32 Rank
        {
            get
            {
                // Always 1, because _array is typed EventDescriptor[], a one-dimensional
                // zero-based array; a cast from any other shape fails in the constructors.
                return this._array.Rank;
            }
        }

        [DispId(6)]
        public Object SyncRoot
        {
            get
            {
                return this._array.SyncRoot;
            }
        }
        [DispId(7)]
        public ClrObject SyncRoot_
        {
            get
            {
                // Same object as SyncRoot, wrapped by AsClrObject for callers that work with
                // ClrObject values.
                return this._array.SyncRoot.AsClrObject();
            }
        }
        /// <summary>
        /// Index is zero-based; out-of-range values throw IndexOutOfRangeException from
        /// Array.GetValue.
        /// </summary>
        [DispId(8)]
        public EventDescriptor this[Int32 Index]
        {
            get
            {
                // Routes through GetValue so the element conversion lives in one place.
                return GetValue(Index);
            }
            set
            {
                // Routes through SetValue, so a value of the wrong descriptor subtype on a
                // covariant array throws ArrayTypeMismatchException.
                SetValue(value, Index);
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// The array must already be sorted by the same ordering; a miss returns the bitwise
        /// complement of the insertion point, e.g. ~2 = -3 when the value belongs at index 2.
        /// </summary>
        [DispId(9)]
        public Int32 BinarySearch(EventDescriptor value)
        {
            // A value greater than all of four elements yields ~4 = -5, meaning insert at the end.
            return System.Array.BinarySearch(this._array, (System.ComponentModel.EventDescriptor)value);
        }
        [DispId(10)]
        public Int32 BinarySearch(EventDescriptor value, IComparer comparer)
        {
            // A null comparer is passed on as null, which makes Array use the elements'
            // IComparable.
            return System.Array.BinarySearch(this._array, (System.ComponentModel.EventDescriptor)value, comparer == null ? null : comparer.AsObject);
        }
        [DispId(11)]
        public Int32 BinarySearch(Int32 index, Int32 length, EventDescriptor value)
        {
            // Searches only [index, index + length), e.g. index 2 and length 3 look at 2, 3 and 4;
            // a miss still reports an absolute insertion point as a complement.
            return System.Array.BinarySearch(this._array, index, length, (System.ComponentModel.EventDescriptor)value);
        }
        [DispId(12)]
        public Int32 BinarySearch(Int32 index, Int32 length,  EventDescriptor value, IComparer comparer)
        {
            // Same range rule as the overload above, with the comparer unwrapped through AsObject
            // as in BinarySearch(value, comparer).
            return System.Array.BinarySearch(this._array, index, length, (System.ComponentModel.EventDescriptor)value, comparer == null ? null : comparer.AsObject);
        }
        [DispId(13)]
        public void Clear(Int32 index, Int32 length)
        {
            // Sets the range to null without changing Length, e.g. Clear(1, 2) on five elements
            // nulls 1 and 2; a range past the end throws IndexOutOfRangeException.
            System.Array.Clear(this._array, index, length);
        }
        /// <summary>
        /// Shallow: the clone gets its own backing array holding the same descriptors, so writes
        /// through one do not show in the other.
        /// </summary>
        [DispId(14)]
        public EventDescriptorArray Clone()
        {
            // MemberwiseClone alone would copy the reference and leave both wrappers on one array.
            EventDescriptorArray clone = (EventDescriptorArray)this.MemberwiseClone();
            // Giving the clone its own copy of the array separates storage; a null _array stays
            // null.
            clone._array = this._array == null ? null : (System.ComponentModel.EventDescriptor[])this._array.Clone();
            return clone;
        }
        /// <summary>
        /// Either copies everything or leaves the destination untouched when it fails.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
        {
            System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }
        [DispId(16)]
        public void Copy(Array destinationArray, Int32 length)
        {
            // Copies the first length elements to the start of destinationArray; a destination
            // shorter than length throws ArgumentException.
            System.Array.Copy(_array, destinationArray, length);
        }
        [DispId(17)]
        public void Copy(Array destinationArray, Int64 length)
        {
            // The Int64 length must still fit in Int32, or Array.Copy throws
            // ArgumentOutOfRangeException.
            System.Array.Copy(_array, destinationArray, length);
        }
        [DispId(18)]
        public void Copy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
        {
            // E.g. (1, dest, 4, 2) copies elements 1 and 2 into dest[4] and dest[5].
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }
        [DispId(19)]
        public void Copy(Int64 sourceIndex, Array destinationArray, Int64 destinationIndex, Int64 length)
        {
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }
        [DispId(20)]
        public void CopyTo(Array array, Int32 index)
        {
            // Copies all Length elements starting at index, so three elements at index 2 need a
            // destination of at least five, or ArgumentException is thrown.
            this._array.CopyTo(array, index);
        }
        [DispId(21)]
        public void CopyTo(Array array, Int64 index)
        {
            this._array.CopyTo(array, index);
        }
        [DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator()
        {
            // The enumerator comes from the current array, so after Resize replaces _array it
            // keeps walking the old one.
            return this._array.GetEnumerator().Wrap<Collections.IEnumerator>();
        }
        [DispId(23)]
        public ICloneable AsICloneable()
        {
            return this._array.Wrap<ICloneable>();
        }
        [DispId(24)]
        public VallaRel.Collections.IList AsIList()
        {
            return this._array.Wrap<VallaRel.Collections.IList>();
        }
        [DispId(25)]
        public VallaRel.Collections.ICollection AsICollection()
        {
            return this._array.Wrap<VallaRel.Collections.ICollection>();
        }

        /// <summary>
        /// Only dimension 0 is valid for this one-dimensional array; other values throw
        /// IndexOutOfRangeException.
        /// </summary>
        [DispId(26)]
        public Int32 GetLength(Int32 dimension)
        {
            return this._array.GetLength(dimension);
        }
        [DispId(27)]
        public Int64 GetLongLength(Int32 dimension)
        {
            return _array.GetLongLength(dimension);
        }
        [DispId(28)]
        public Int32 GetLowerBound(Int32 dimension)
        {
            // Always 0, since _array is a zero-based EventDescriptor[].
            return _array.GetLowerBound(dimension);
        }
        [DispId(29)]
        public Int32 GetUpperBound(Int32 dimension)
        {
            // Equals Length - 1, so an empty array reports -1.
            return this._array.GetUpperBound(dimension);
        }
        [DispId(30)]
        public EventDescriptor GetValue(Int32 index)
        {
            // The inner cast recovers the CLR descriptor from the object GetValue returns; the
            // outer cast converts it to the EventDescriptor type this interface exposes.
            return (EventDescriptor)(System.ComponentModel.EventDescriptor)this._array.GetValue(index);
        }
        [DispId(31)]
        public EventDescriptor GetValue(Int64 index)
        {
            // The Int64 index must fit in Int32, or Array.GetValue throws
            // ArgumentOutOfRangeException.
            return (EventDescriptor)(System.ComponentModel.EventDescriptor)this._array.GetValue(index);
        }
        /// <summary>
        /// Multi-index overloads exist for Array parity; on this rank-1 array only a single index
        /// is accepted, others throw ArgumentException.
        /// </summary>
        [DispId(32)]
        public EventDescriptor GetValue(Int32Array indices)
        {
            // The Int32Array is cast to Int32[] first; a one-element index array addresses the
            // same element as GetValue(Int32).
            return (EventDescriptor)(System.ComponentModel.EventDescriptor)this._array.GetValue((Int32[])indices);
        }
        [DispId(33)]
        public EventDescriptor GetValue(Int64Array indices)
        {
            return (EventDescriptor)(System.ComponentModel.EventDescriptor)this._array.GetValue((Int64[])indices);
        }
        [DispId(34)]
        public EventDescriptor GetValue(Int32 index1, Int32 index2)
        {
            return (EventDescriptor)(System.ComponentModel.EventDescriptor)this._array.GetValue(index1, index2);
        }
        [DispId(35)]
        public EventDescriptor GetValue(Int64 index1, Int64 index2)
        {
            return (EventDescriptor)(System.ComponentModel.EventDescriptor)this._array.GetValue(index1, index2);
        }
        [DispId(36)]
        public EventDescriptor GetValue(Int32 index1, Int32 index2, Int32 index3)
        {
            return (EventDescriptor)(System.ComponentModel.EventDescriptor)this._array.GetValue(index1, index2, index3);
        }
        [DispId(37)]
        public EventDescriptor GetValue(Int64 index1, Int64 index2, Int64 index3)
        {
            return (EventDescriptor)(System.ComponentModel.EventDescriptor)this._array.GetValue(index1, index2, index3);
        }
        /// <summary>
        /// Returns -1 when not found; equality uses EventDescriptor.Equals after the conversion to
        /// the CLR type.
        /// </summary>
        [DispId(38)]
        public Int32 IndexOf(EventDescriptor value)
        {
            return System.Array.IndexOf(this._array, (System.ComponentModel.EventDescriptor)value);
        }
        [DispId(39)]
        public Int32 IndexOf(EventDescriptor value, Int32 startIndex)
        {
            // Searches from startIndex through the last element, e.g. startIndex 3 on six elements
            // checks 3, 4 and 5.
            return System.Array.IndexOf(this._array, (System.ComponentModel.EventDescriptor)value, startIndex);
        }
        [DispId(40)]
        public Int32 IndexOf(EventDescriptor value, Int32 startIndex, Int32 count)
        {
            // Checks count elements from startIndex, e.g. (2, 3) checks 2, 3 and 4; -1 if none
            // match.
            return System.Array.IndexOf(this._array, (System.ComponentModel.EventDescriptor)value, startIndex, count);
        }
        [DispId(41)]
        public void Initialize()
        {
            // Array.Initialize only runs value-type constructors, so on an array of descriptor
            // references it leaves every element unchanged.
            this._array.Initialize();
        }
        [DispId(42)]
        public Int32 LastIndexOf(EventDescriptor value)
        {
            // Scans from the end, so with duplicates it returns the highest matching index, or -1.
            return System.Array.LastIndexOf(this._array, (System.ComponentModel.EventDescriptor)value);
        }
        /// <summary>
        /// Checks startIndex down to 0, e.g. startIndex 3 checks 3, 2, 1 and 0.
        /// </summary>
        [DispId(43)]
        public Int32 LastIndexOf(EventDescriptor value, Int32 startIndex)
        {
            // Searches backward from startIndex, so count covers startIndex down to startIndex -
            // count + 1.
            return System.Array.LastIndexOf(this._array, (System.ComponentModel.EventDescriptor)value, startIndex);
        }
        [DispId(44)]
        public Int32 LastIndexOf(EventDescriptor value, Int32 startIndex, Int32 count)
        {
            // A count reaching below index 0, such as startIndex 1 with count 3, throws
            // ArgumentOutOfRangeException.
            return System.Array.LastIndexOf(this._array, (System.ComponentModel.EventDescriptor)value, startIndex, count);
        }
        [DispId(45)]
        public void Reverse()
        {
            // Reverses in place, so the change shows through every reference to the same array.
            System.Array.Reverse(this._array);
        }
        [DispId(46)]
        public void Reverse(Int32 index, Int32 length)
        {
            // E.g. [a, b, c, d, e] with index 1 and length 3 becomes [a, d, c, b, e].
            System.Array.Reverse(this._array, index, length);
        }
        [DispId(47)]
        public void SetValue(EventDescriptor value, Int32 index)
        {
            // The value is converted back to the CLR descriptor before storing; the write lands in
            // the current array, which other wrappers or callers may share.
            this._array.SetValue((System.ComponentModel.EventDescriptor)value, index);
        }
        [DispId(48)]
        public void SetValue(EventDescriptor value, Int64 index)
        {
            this._array.SetValue((System.ComponentModel.EventDescriptor)value, index);
        }
        [DispId(49)]
        public void SetValue(EventDescriptor value, Int32Array indices)
        {
            // Casts the Int32Array to Int32[]; only a one-element index array fits this rank-1
            // array.
            this._array.SetValue((System.ComponentModel.EventDescriptor)value, (Int32[])indices);
        }
        [DispId(50)]
        public void SetValue(EventDescriptor value, Int64Array indices)
        {

            this._array.SetValue((System.ComponentModel.EventDescriptor)value, (Int64[])indices);
        }
        [DispId(51)]
        public void SetValue(EventDescriptor value, Int32 index1, Int32 index2)
        {

            this._array.SetValue((System.ComponentModel.EventDescriptor)value, index1, index2);
        }
        [DispId(52)]
        public void SetValue(EventDescriptor value, Int64 index1, Int64 index2)
        {

            this._array.SetValue((System.ComponentModel.EventDescriptor)value, index1, index2);
        }
        [DispId(53)]
        public void SetValue(EventDescriptor value, Int32 index1, Int32 index2, Int32 index3)
        {

            this._array.SetValue((System.ComponentModel.EventDescriptor)value, index1, index2, index3);
        }
        [DispId(54)]
        public void SetValue(EventDescriptor value, Int64 index1, Int64 index2, Int64 index3)
        {

            this._array.SetValue((System.ComponentModel.EventDescriptor)value, index1, index2, index3);
        }
        [DispId(55)]
        public void Sort()
        {

            // Without a comparer, Array.Sort compares through each element's IComparable and
            // throws InvalidOperationException when elements do not implement it.
            System.Array.Sort(this._array);
        }
        /// <summary>
        /// Sorts the two given arrays; this wrapper's own array is not involved.
        /// </summary>
        [DispId(56)]
        public void Sort(Array keys, Array items)
        {

            // Reorders items to follow keys, e.g. keys [3, 1, 2] with items [a, b, c] become [1,
            // 2, 3] and [b, c, a].
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }
        [DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer)
        {

            // A null comparer falls back to the default comparison, as in Sort().
            System.Array.Sort(this._array, comparer == null ? null : comparer.AsObject);
        }
        [DispId(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
        {

            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        }
        [DispId(59)]
        public void Sort(Int32 index, Int32 length)
        {

            // Sorts only [index, index + length) and leaves the rest in place.
            System.Array.Sort(this._array, index, length);
        }
        [DispId(60)]
        public void Sort(Array keys, Array items, Int32 index, Int32 length)
        {

            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }
        [DispId(61)]
        public void Sort(Int32 index, Int32 length, VallaRel.Collections.IComparer comparer)
        {

            System.Array.Sort(this._array, index, length, comparer == null ? null : comparer.AsObject);
        }
        [DispId(62)]
        public void Sort(Array keys, Array items, Int32 index, Int32 length, VallaRel.Collections.IComparer comparer)
        {

            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }
        [DispId(63)]
        public new Type GetType()
        {
            // Hides Object.GetType and reports the inner array's type, EventDescriptor[], not this
            // wrapper's type.
            return _array.GetType();
        }
        [DispId(64)]
        public Object Unwrap()
        {
            // Returns the backing array itself, the same reference the implicit conversion to
            // EventDescriptor[] gives.
            return this._array;
        }
        [DispId(65)]
        public VallaRel.IntPtr AsPointer()
        {
            return this._array.AsPointer();
        }
        [DispId(66)]
        public ClrObject AsClrObject()
        {
            return this._array.AsClrObject();
        }
        [DispId(67)]
        public Array AsArray()
        {
            return ((Array)this._array);
        }
        [DispId(68)]
        public void Resize(Int32 newSize)
        {
            // If newSize differs from Length, Array.Resize copies into a new array and stores it
            // in _array. Growing 3 to 5 adds two null slots; shrinking to 2 drops the last
            // element. Wrappers sharing the old array keep it, and a negative size throws
            // ArgumentOutOfRangeException.
            System.Array.Resize(ref _array, newSize);
        }
        [DispId(69)]
        public Type GetWrappedType()
        {
            // base.GetType() is Object.GetType, so this reports the wrapper's own runtime type,
            // unlike the GetType above.
            return base.GetType();
        }
        /// <summary>
        /// Read-only view over the live array: later writes through this wrapper are visible in it.
        /// </summary>
        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly()
        {
            return System.Array.AsReadOnly(this._array).Wrap<GenericReadOnlyCollection>();
        }
        /// <summary>
        /// The predicate is unwrapped once per element; it must hold a
        /// Predicate&lt;EventDescriptor&gt;, or each call throws InvalidCastException.
        /// </summary>
        [DispId(71)]
        public Boolean Exists(GenericPredicate match)
        {
            // The lambda itself is never null, so Array.Exists never rejects a null match. An
            // empty array never invokes the lambda, so it returns false without touching match.
            return System.Array.Exists(this._array, (a) => { return ((Predicate<System.ComponentModel.EventDescriptor>)match.UnwrapObject()).Invoke(a); });
        }
        [DispId(72)]
        public EventDescriptor Find(GenericPredicate match)
        {
            // Scans from index 0 upward and returns the first match.
            return (EventDescriptor)System.Array.Find(this._array, (a) => { return ((Predicate<System.ComponentModel.EventDescriptor>)match.UnwrapObject()).Invoke(a); });
        }
        /// <summary>
        /// Returns a new array of matches, empty when none; it does not share storage with this
        /// one.
        /// </summary>
        [DispId(73)]
        public EventDescriptorArray FindAll(GenericPredicate match)
        {
            // The cast uses the implicit operator from EventDescriptor[], which wraps the result
            // array without copying it.
            return (EventDescriptorArray)System.Array.FindAll(this._array, (a) => { return ((Predicate<System.ComponentModel.EventDescriptor>)match.UnwrapObject()).Invoke(a); });
        }
        [DispId(74)]
        public Int32 FindIndex(GenericPredicate match)
        {
            return System.Array.FindIndex(this._array, (a) => { return ((Predicate<System.ComponentModel.EventDescriptor>)match.UnwrapObject()).Invoke(a); });
        }
        [DispId(75)]
        public Int32 FindIndex(Int32 startIndex, GenericPredicate match)
        {
            // Checks from startIndex through the last element; -1 if none match.
            return System.Array.FindIndex(this._array, startIndex, (a) => { return ((Predicate<System.ComponentModel.EventDescriptor>)match.UnwrapObject()).Invoke(a); });
        }
        [DispId(76)]
        public Int32 FindIndex(Int32 startIndex, Int32 count, GenericPredicate match)
        {
            // E.g. startIndex 2 with count 3 checks 2, 3 and 4.
            return System.Array.FindIndex(this._array, startIndex, count, (a) => { return ((Predicate<System.ComponentModel.EventDescriptor>)match.UnwrapObject()).Invoke(a); });
        }
        /// <summary>
        /// Returns null when nothing matches.
        /// </summary>
        [DispId(77)]
        public EventDescriptor FindLast(GenericPredicate match)
        {
            return (EventDescriptor)System.Array.FindLast(this._array, (a) => { return ((Predicate<System.ComponentModel.EventDescriptor>)match.UnwrapObject()).Invoke(a); });
        }
        [DispId(78)]
        public Int32 FindLastIndex(GenericPredicate match)
        {
            // Scans from the last element down; -1 if none match.
            return System.Array.FindLastIndex(this._array, (a) => { return ((Predicate<System.ComponentModel.EventDescriptor>)match.UnwrapObject()).Invoke(a); });
        }
        [DispId(79)]
        public Int32 FindLastIndex(Int32 startIndex, GenericPredicate match)
        {
            // Checks startIndex down to 0.
            return System.Array.FindLastIndex(this._array, startIndex, (a) => { return ((Predicate<System.ComponentModel.EventDescriptor>)match.UnwrapObject()).Invoke(a); });
        }
        [DispId(80)]
        public Int32 FindLastIndex(Int32 startIndex, Int32 count, GenericPredicate match)
        {
            // Walks backward, e.g. startIndex 5 with count 3 checks 5, 4 and 3.
            return System.Array.FindLastIndex(this._array, startIndex, count, (a) => { return ((Predicate<System.ComponentModel.EventDescriptor>)match.UnwrapObject()).Invoke(a); });
        }
        /// <summary>
        /// The action must hold an Action&lt;EventDescriptor&gt;; an exception from it stops the
        /// loop midway.
        /// </summary>
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // Visits elements in index order from 0, unwrapping action once per element.
            System.Array.ForEach(this._array, (a) => { ((Action<System.ComponentModel.EventDescriptor>)action.UnwrapObject()).Invoke(a); });
        }
        /// <summary>
        /// Returns true on an empty array.
        /// </summary>
        [DispId(82)]
        public Boolean TrueForAll(GenericPredicate match)
        {
            // Stops at the first element the predicate rejects, so later elements are not
            // evaluated.
            return System.Array.TrueForAll(this._array, (a) => { return ((Predicate<System.ComponentModel.EventDescriptor>)match.UnwrapObject()).Invoke(a); });
        }
        #endregion
    }
}
