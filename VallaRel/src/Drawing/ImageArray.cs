/*
 * Wraps a one-dimensional System.Drawing.Image array so that late-bound callers can reach the
 * System.Array operations through fixed dispatch identifiers. Every member forwards to the single
 * backing field _array. Image values are cast to and from System.Drawing.Image at that boundary,
 * and VallaRel comparers, predicates and actions are unwrapped into their underlying CLR objects.
 * The constructors and implicit operators store the caller's array without copying it, so changes
 * made through any wrapper or through the raw array are seen by all of them until Resize installs
 * a new array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.Xml;
using System.Data;

using Act = System.Action;
using Con = System.Convert;
using Dia = System.Diagnostics;
using IO = System.IO;
using Lnq = System.Linq;
using LnqEx = System.Linq.Expressions;
using Ref = System.Reflection;
using Run = System.Runtime;
using RunIn = System.Runtime.InteropServices;
using Sys = System;
using SysCollGen = System.Collections.Generic;
using Txt = System.Text;
using Xml = System.Xml;
using XmlLnq = System.Xml.Linq;

using VallaRel.Collections.ObjectModel;
using VallaRel.Common;

namespace VallaRel.Drawing
{
    public class ImageArray : IClrObject {
        #region Variables
        /// <summary>
        /// The only state. Every member reads or mutates this array in place, and only Resize
        /// replaces it with a different instance.
        /// </summary>
        private System.Drawing.Image[] _array;
        #endregion

        #region Constructors
        /// <summary>
        /// The cast throws InvalidCastException unless the argument is an Image[] or an array of a
        /// type derived from Image. The argument is stored as it is, so the wrapper and the caller
        /// share one array.
        /// </summary>
        public ImageArray(System.Array array) {
            _array = (System.Drawing.Image[])array; }

        public ImageArray(System.Drawing.Image[] array) {
            _array = array; }

        /// <summary>
        /// Creates Capacity null slots, so Capacity 3 gives a Length of 3 with every element null.
        /// A negative Capacity makes the allocation throw OverflowException.
        /// </summary>
        public ImageArray(Int32 Capacity) {
            _array = new System.Drawing.Image[Capacity]; }

        /// <summary>
        /// There are three cases. A ClrObject that wraps another ImageArray shares that wrapper's
        /// backing array, so both see the same elements. A ClrObject that holds an array is
        /// unwrapped by ClrUtils and then cast to Image[]. Any other content becomes a one-element
        /// array, so a single wrapped image yields Length 1.
        /// </summary>
        public ImageArray(ClrObject array) {
            if (array.Unwrap() is ImageArray) { 
                _array = (array.Unwrap() as ImageArray)._array; }
            else {
                if (array.IsArray) {
                    _array = (System.Drawing.Image[])ClrUtils.UnWrapArray((Object)array); }
                else {
                    _array = new System.Drawing.Image[] { (System.Drawing.Image)array.Unwrap() }; } }
        }

        ~ImageArray() {
            _array = null;
        }
        #endregion

        #region Operators
        /// <summary>
        /// A null array maps to a null wrapper rather than to a wrapper around null. Otherwise the
        /// same array instance is wrapped, with no copy.
        /// </summary>
        public static implicit operator ImageArray(System.Drawing.Image[] array) {
            return array == null ? null : new ImageArray(array); }

        /// <summary>
        /// Hands back the live backing array, so writes through the returned Image[] change this
        /// wrapper's contents. After a later Resize, that returned array is no longer the one the
        /// wrapper uses.
        /// </summary>
        public static implicit operator System.Drawing.Image[](ImageArray array) {
            return array == null ? null : array._array; }

        /// <summary>
        /// Null passes through as null. A non-null value takes the three-way unwrapping of the
        /// ClrObject constructor.
        /// </summary>
        public static implicit operator ImageArray(ClrObject array) {
            return array == null ? null : new ImageArray(array);
        }

        /// <summary>
        /// Wraps the wrapper itself, not _array, so unwrapping the result and passing it back to
        /// the ClrObject constructor hits its first case and shares the array.
        /// </summary>
        public static implicit operator ClrObject(ImageArray array) {
            return array == null ? null : new ClrObject((Object)array);
        }
        #endregion

        #region Properties
        [DispId(0)]
        public Boolean IsFixedSize {
            get { return _array.IsFixedSize; }
        }

        [DispId(1)]
        public Boolean IsReadOnly {
            get { return _array.IsReadOnly; }
        }

        [DispId(2)]
        public Boolean IsSynchronized {
            get { return _array.IsSynchronized; }
        }

        [DispId(3)]
        public Int32 Length {
            get { return _array.Length; }
        }

        [DispId(4)]
        public Int64 LongLength {
            get { return _array.Length; }
        }

        [DispId(5)]
        public Int32 Rank {
            get { return _array.Rank; }
        }

        [DispId(6)]
        public Object SyncRoot {
            get { return _array.SyncRoot; }
        }

        [DispId(7)]
        public ClrObject SyncRoot_ {
            get { return ClrUtils.AsClrObject(_array.SyncRoot); }
        }

        /// <summary>
        /// Both accessors route through the Int32 overloads of GetValue and SetValue. An index
        /// outside 0 to Length-1 therefore throws IndexOutOfRangeException from System.Array.
        /// </summary>
        [DispId(8)]
        public Image this[Int32 Index] {
            get { return GetValue(Index); }
            set { SetValue(value, Index); }
        }
        #endregion

        #region Methods
        /// <summary>
        /// The array must already be sorted in the default order. A miss returns the bitwise
        /// complement of the insertion point: if a value belongs before element 1, the result is
        /// ~1, which is -2.
        /// </summary>
        [DispId(9)]
        public Int32 BinarySearch(Image value) {
            return System.Array.BinarySearch(_array, (System.Drawing.Image)value);
        }

        /// <summary>
        /// A null comparer is passed on as null, which makes System.Array fall back to the default
        /// comparer. The array must be sorted in the same order this comparer imposes.
        /// </summary>
        [DispId(10)]
        public Int32 BinarySearch(
            Image value, VallaRel.Collections.IComparer comparer) {
            return System.Array.BinarySearch(
                (System.Array)_array, (Object)(System.Drawing.Image)value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Searches only positions index through index+length-1. The range must lie inside the
        /// array, and a miss still returns a complement relative to the whole array, not to the
        /// range.
        /// </summary>
        [DispId(11)]
        public Int32 BinarySearch(Int32 index, Int32 length, Image value) {
            return System.Array.BinarySearch(_array, index, length, (System.Drawing.Image)value);
        }

        [DispId(12)]
        public Int32 BinarySearch(
            Int32 index, Int32 length, Image value, VallaRel.Collections.IComparer comparer) {
            return System.Array.BinarySearch(
                (System.Array)_array, index, length, (Object)(System.Drawing.Image)value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// For this reference-type array, clearing sets each slot in the range to null. The Image
        /// objects themselves are left untouched.
        /// </summary>
        [DispId(13)]
        public void Clear(Int32 index, Int32 length) {
            System.Array.Clear(_array, index, length);
        }

        [DispId(14)]
        public ImageArray Clone() {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new ImageArray((System.Drawing.Image[])_array?.Clone());
        }

        /// <summary>
        /// Either all length elements are copied or, on failure, the destination is left unchanged.
        /// The element types must be compatible without a widening or unboxing conversion.
        /// </summary>
        [DispId(15)]
        public void ConstrainedCopy(
            Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length) {
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies the first length elements starting at index 0 of both arrays. The destination
        /// must hold at least length slots.
        /// </summary>
        [DispId(16)]
        public void Copy(Array destinationArray, Int32 length) {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        [DispId(17)]
        public void Copy(Array destinationArray, Int64 length) {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        /// <summary>
        /// The source range starts at sourceIndex and the target range at destinationIndex. Both
        /// ranges must fit inside their arrays.
        /// </summary>
        [DispId(18)]
        public void Copy(
            Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length) {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(19)]
        public void Copy(
            Int64 sourceIndex, Array destinationArray, Int64 destinationIndex, Int64 length) {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies every element, so the destination needs Length free slots starting at index.
        /// Copying 3 images at index 2 needs a destination of at least 5.
        /// </summary>
        [DispId(20)]
        public void CopyTo(Array array, Int32 index) {
            _array.CopyTo((System.Array)array, index);
        }

        [DispId(21)]
        public void CopyTo(Array array, Int64 index) {
            _array.CopyTo((System.Array)array, index);
        }

        /// <summary>
        /// The enumerator walks the live backing array, not a snapshot of it.
        /// </summary>
        [DispId(22)]
        public VallaRel.Collections.IEnumerator AsIEnumerator() {
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
        }

        [DispId(23)]
        public ICloneable AsICloneable() {
            return ClrUtils.Wrap<ICloneable>(_array);
        }

        [DispId(24)]
        public VallaRel.Collections.IList AsIList() {
            return ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
        }

        [DispId(25)]
        public VallaRel.Collections.ICollection AsICollection() {
            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
        }

        /// <summary>
        /// Only dimension 0 is valid for the one-dimensional backing array. Any other dimension
        /// throws IndexOutOfRangeException.
        /// </summary>
        [DispId(26)]
        public Int32 GetLength(Int32 dimension) {
            return _array.GetLength(dimension);
        }

        [DispId(27)]
        public Int64 GetLongLength(Int32 dimension) {
            return _array.GetLongLength(dimension);
        }

        [DispId(28)]
        public Int32 GetLowerBound(Int32 dimension) {
            return _array.GetLowerBound(dimension);
        }

        [DispId(29)]
        public Int32 GetUpperBound(Int32 dimension) {
            return _array.GetUpperBound(dimension);
        }

        /// <summary>
        /// Reads through System.Array.GetValue. The result is cast first to System.Drawing.Image
        /// and then to Image, so a null slot returns null.
        /// </summary>
        [DispId(30)]
        public Image GetValue(Int32 index) {
            return (Image)(System.Drawing.Image)_array.GetValue(index);
        }

        [DispId(31)]
        public Image GetValue(Int64 index) {
            return (Image)(System.Drawing.Image)_array.GetValue(index);
        }

        [DispId(32)]
        public Image GetValue(Int32Array indices) {
            return (Image)(System.Drawing.Image)_array.GetValue((Int32[])indices);
        }

        [DispId(33)]
        public Image GetValue(Int64Array indices) {
            return (Image)(System.Drawing.Image)_array.GetValue((Int64[])indices);
        }

        [DispId(34)]
        public Image GetValue(Int32 index1, Int32 index2) {
            return (Image)(System.Drawing.Image)_array.GetValue(index1, index2);
        }

        [DispId(35)]
        public Image GetValue(Int64 index1, Int64 index2) {
            return (Image)(System.Drawing.Image)_array.GetValue(index1, index2);
        }

        [DispId(36)]
        public Image GetValue(Int32 index1, Int32 index2, Int32 index3) {
            return (Image)(System.Drawing.Image)_array.GetValue(index1, index2, index3);
        }

        [DispId(37)]
        public Image GetValue(Int64 index1, Int64 index2, Int64 index3) {
            return (Image)(System.Drawing.Image)_array.GetValue(index1, index2, index3);
        }

        /// <summary>
        /// Matches with Equals and returns the first matching position, or -1 when nothing matches.
        /// </summary>
        [DispId(38)]
        public Int32 IndexOf(Image value) {
            return System.Array.IndexOf(_array, (System.Drawing.Image)value);
        }

        [DispId(39)]
        public Int32 IndexOf(Image value, Int32 startIndex) {
            return System.Array.IndexOf(_array, (System.Drawing.Image)value, startIndex);
        }

        [DispId(40)]
        public Int32 IndexOf(Image value, Int32 startIndex, Int32 count) {
            return System.Array.IndexOf(_array, (System.Drawing.Image)value, startIndex, count);
        }

        [DispId(41)]
        public void Initialize() {
            _array.Initialize();
        }

        /// <summary>
        /// Searches backward from the end; the overloads that take startIndex search backward from
        /// that position toward 0. Returns -1 on a miss.
        /// </summary>
        [DispId(42)]
        public Int32 LastIndexOf(Image value) {
            return System.Array.LastIndexOf(_array, (System.Drawing.Image)value);
        }

        [DispId(43)]
        public Int32 LastIndexOf(Image value, Int32 startIndex) {
            return System.Array.LastIndexOf(_array, (System.Drawing.Image)value, startIndex);
        }

        [DispId(44)]
        public Int32 LastIndexOf(Image value, Int32 startIndex, Int32 count) {
            return System.Array.LastIndexOf(_array, (System.Drawing.Image)value, startIndex, count);
        }

        /// <summary>
        /// Reverses in place, so a wrapper that shares this array sees the new order.
        /// </summary>
        [DispId(45)]
        public void Reverse() {
            System.Array.Reverse(_array);
        }

        [DispId(46)]
        public void Reverse(Int32 index, Int32 length) {
            System.Array.Reverse(_array, index, length);
        }

        /// <summary>
        /// The value is cast to System.Drawing.Image before it is stored. The indexer setter uses
        /// this overload.
        /// </summary>
        [DispId(47)]
        public void SetValue(Image value, Int32 index) {
            _array.SetValue((System.Drawing.Image)value, index);
        }

        [DispId(48)]
        public void SetValue(Image value, Int64 index) {
            _array.SetValue((System.Drawing.Image)value, index);
        }

        [DispId(49)]
        public void SetValue(Image value, Int32Array indices) {
            _array.SetValue((System.Drawing.Image)value, (Int32[])indices);
        }

        [DispId(50)]
        public void SetValue(Image value, Int64Array indices) {
            _array.SetValue((System.Drawing.Image)value, (Int64[])indices);
        }

        [DispId(51)]
        public void SetValue(Image value, Int32 index1, Int32 index2) {
            _array.SetValue((System.Drawing.Image)value, index1, index2);
        }

        [DispId(52)]
        public void SetValue(Image value, Int64 index1, Int64 index2) {
            _array.SetValue((System.Drawing.Image)value, index1, index2);
        }

        [DispId(53)]
        public void SetValue(Image value, Int32 index1, Int32 index2, Int32 index3) {
            _array.SetValue((System.Drawing.Image)value, index1, index2, index3);
        }

        [DispId(54)]
        public void SetValue(Image value, Int64 index1, Int64 index2, Int64 index3) {
            _array.SetValue((System.Drawing.Image)value, index1, index2, index3);
        }

        /// <summary>
        /// Sorts in place with the default comparer, which relies on the elements' IComparable
        /// implementation.
        /// </summary>
        [DispId(55)]
        public void Sort() {
            System.Array.Sort(_array);
        }

        /// <summary>
        /// Sorts the keys array and reorders the items array to match. The wrapped array is touched
        /// only if it is passed in as one of the two arguments.
        /// </summary>
        [DispId(56)]
        public void Sort(Array keys, Array items) {
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        /// <summary>
        /// A null comparer falls back to the default ordering. Sorting with this comparer is what
        /// makes the comparer overloads of BinarySearch valid.
        /// </summary>
        [DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer) {
            System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject);
        }

        [DispId(58)]
        public void Sort(
            Array keys, Array items, VallaRel.Collections.IComparer comparer) {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        }

        [DispId(59)]
        public void Sort(Int32 index, Int32 length) {
            System.Array.Sort(_array, index, length);
        }

        [DispId(60)]
        public void Sort(Array keys, Array items, Int32 index, Int32 length) {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

        [DispId(61)]
        public void Sort(
            Int32 index, Int32 length, VallaRel.Collections.IComparer comparer) {
            System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject);
        }

        [DispId(62)]
        public void Sort(
            Array keys, Array items,
            Int32 index, Int32 length, VallaRel.Collections.IComparer comparer) {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Returns the runtime type of the backing array, not the type of the wrapper.
        /// </summary>
        [DispId(63)]
        public Type GetType() {
            return (Type)_array.GetType();
        }

        /// <summary>
        /// Returns the backing array itself, so mutations through the result are visible here.
        /// </summary>
        [DispId(64)]
        public Object Unwrap() {
            return _array;
        }

        [DispId(65)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_array);
        }

        [DispId(66)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(_array);
        }

        [DispId(67)]
        public Array AsArray() {
            return (Array)(System.Array)_array;
        }

        /// <summary>
        /// Allocates a new array of newSize and copies the first min(old, new) elements into it.
        /// Growing from 3 to 5 adds two null slots, and shrinking drops elements from the end. A
        /// negative newSize throws ArgumentOutOfRangeException. Image[] references handed out
        /// earlier keep pointing at the old array.
        /// </summary>
        [DispId(68)]
        public void Resize(Int32 newSize) {
            System.Array.Resize(ref _array, newSize);
        }

        [DispId(69)]
        public Type GetWrappedType() {
            return (Type)base.GetType();
        }

        /// <summary>
        /// The read-only collection is a view over the current backing array, so later SetValue
        /// calls show through it. After Resize it still shows the old array.
        /// </summary>
        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly() {
            return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }

        /// <summary>
        /// The wrapped predicate is unwrapped and cast inside the lambda, so this happens once per
        /// element tested. An empty array returns false.
        /// </summary>
        [DispId(71)]
        public Boolean Exists(GenericPredicate match) {
            return System.Array.Exists(_array, a => ((Predicate<System.Drawing.Image>)ClrUtils.UnwrapObject(match))(a));
        }

        /// <summary>
        /// Returns the first match in ascending order, or null when no element matches.
        /// </summary>
        [DispId(72)]
        public Image Find(GenericPredicate match) {
            return (Image)System.Array.Find(_array, a => ((Predicate<System.Drawing.Image>)ClrUtils.UnwrapObject(match))(a));
        }

        /// <summary>
        /// Collects the matches into a new array in their original order and wraps that array. No
        /// match gives an empty array, not null.
        /// </summary>
        [DispId(73)]
        public ImageArray FindAll(GenericPredicate match) {
            return (ImageArray)System.Array.FindAll(_array, a => ((Predicate<System.Drawing.Image>)ClrUtils.UnwrapObject(match))(a));
        }

        /// <summary>
        /// Returns the position of the first match, or -1 when there is none. With startIndex and
        /// count, the search stays within startIndex through startIndex+count-1.
        /// </summary>
        [DispId(74)]
        public Int32 FindIndex(GenericPredicate match) {
            return System.Array.FindIndex(_array, a => ((Predicate<System.Drawing.Image>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(75)]
        public Int32 FindIndex(Int32 startIndex, GenericPredicate match) {
            return System.Array.FindIndex(_array, startIndex, a => ((Predicate<System.Drawing.Image>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(76)]
        public Int32 FindIndex(Int32 startIndex, Int32 count, GenericPredicate match) {
            return System.Array.FindIndex(_array, startIndex, count, a => ((Predicate<System.Drawing.Image>)ClrUtils.UnwrapObject(match))(a));
        }

        /// <summary>
        /// Scans from the end and returns the last match, or null when no element matches.
        /// </summary>
        [DispId(77)]
        public Image FindLast(GenericPredicate match) {
            return (Image)System.Array.FindLast(_array, a => ((Predicate<System.Drawing.Image>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(78)]
        public Int32 FindLastIndex(GenericPredicate match) {
            return System.Array.FindLastIndex(_array, a => ((Predicate<System.Drawing.Image>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(79)]
        public Int32 FindLastIndex(Int32 startIndex, GenericPredicate match) {
            return System.Array.FindLastIndex(_array, startIndex, a => ((Predicate<System.Drawing.Image>)ClrUtils.UnwrapObject(match))(a));
        }

        [DispId(80)]
        public Int32 FindLastIndex(Int32 startIndex, Int32 count, GenericPredicate match) {
            return System.Array.FindLastIndex(_array, startIndex, count, a => ((Predicate<System.Drawing.Image>)ClrUtils.UnwrapObject(match))(a));
        }

        /// <summary>
        /// Calls the action once for each element in index order, null elements included, and
        /// unwraps the action on each call.
        /// </summary>
        [DispId(81)]
        public void ForEach(GenericAction action) {
            System.Array.ForEach(_array, a => ((Action<System.Drawing.Image>)ClrUtils.UnwrapObject(action))(a));
        }

        /// <summary>
        /// Stops at the first element that fails the predicate. An empty array returns true.
        /// </summary>
        [DispId(82)]
        public Boolean TrueForAll(GenericPredicate match) {
            return System.Array.TrueForAll(_array, a => ((Predicate<System.Drawing.Image>)ClrUtils.UnwrapObject(match))(a));
        }
        #endregion
    }
}
