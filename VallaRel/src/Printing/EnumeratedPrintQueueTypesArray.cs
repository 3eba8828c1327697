/*
 * Wraps an EnumeratedPrintQueueTypes[] in an IClrObject so that array operations can be called
 * through numbered DispId members. Constructors and implicit operators convert between the raw
 * array, this wrapper and ClrObject. Each member forwards to a System.Array static method or an
 * instance method on the single field _array, so the wrapper and its callers share one array.
 * Clone, FindAll and Resize produce new arrays. Predicate and action wrappers are unwrapped into
 * typed delegates each time an element is tested.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceProcess;
using System.ServiceModel;
using System.ServiceModel.Activities;
using System.ServiceModel.Activation;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Web;
using System.ServiceModel.Routing;
using System.ServiceModel.Discovery;
using System.Windows;
using System.Windows.Controls;
using System.Speech.Recognition;
using System.Speech.Recognition.SrgsGrammar;
using System.Design;
using System.Web.Configuration;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xaml;
using VallaRel.Common;
using VallaRel.Drawing;
using VallaRel.Globalization;
using VallaRel.Windows.Forms;
using VallaRel.Collections.ObjectModel;
using VallaRel.Collections.Generic;
using VallaRel.ComponentModel;
using VallaRel.Collections;
using VallaRel.IO;
using VallaRel.Resources;
using VallaRel.Deployment.Internal;
using VallaRel.Configuration.Install;
using VallaRel.Web;
using VallaRel.Web.UI;
using VallaRel.Net;
using VallaRel.Windows.Input;
using VallaRel.Windows;
using VallaRel.Windows.Documents;
using VallaRel.Web.Services;
using VallaRel.Xml.Schema;
using VallaRel.Security.Cryptography;
using VallaRel.Windows.Media;
using System.Diagnostics.CodeAnalysis;
using System.IdentityModel.Configuration;
using System.IdentityModel.Selectors;
using System.Runtime.InteropServices;

namespace VallaRel.Printing {
    public class EnumeratedPrintQueueTypesArray : IClrObject {
        /// <summary>
        /// The one piece of state. The array constructors store the caller's reference rather than
        /// a copy, so writes through the wrapper show up in that array. Every member except Clone
        /// dereferences this field without checking it, so a wrapper over null throws
        /// NullReferenceException when used.
        /// </summary>
        private System.Printing.EnumeratedPrintQueueTypes[] _array;

        /// <summary>
        /// Casting through object keeps the same array reference. An Array whose runtime type
        /// cannot be cast to EnumeratedPrintQueueTypes[] throws InvalidCastException here.
        /// </summary>
        public EnumeratedPrintQueueTypesArray(System.Array array) {
            _array = (System.Printing.EnumeratedPrintQueueTypes[])(object)array;
        }

        /// <summary>
        /// Stores the reference as given, with no copy and no null check.
        /// </summary>
        public EnumeratedPrintQueueTypesArray(System.Printing.EnumeratedPrintQueueTypes[] array) {
            _array = array;
        }

        /// <summary>
        /// Allocates Capacity elements, each holding the enum's zero value. A negative Capacity
        /// makes the allocation throw OverflowException.
        /// </summary>
        public EnumeratedPrintQueueTypesArray(int Capacity) {
            _array = new System.Printing.EnumeratedPrintQueueTypes[Capacity];
        }

        /// <summary>
        /// Three cases are tried in order. Another wrapper of this class shares its inner array. An
        /// array ClrObject is unwrapped and cast. Anything else is taken as a single enum value, as
        /// the next comment traces.
        /// </summary>
        public EnumeratedPrintQueueTypesArray(ClrObject array) {
            if (array.Unwrap() is EnumeratedPrintQueueTypesArray) {
                _array = (array.Unwrap() as EnumeratedPrintQueueTypesArray)._array;
            }
            else if (array.IsArray) {
                _array = (System.Printing.EnumeratedPrintQueueTypes[])(object)ClrUtils.UnWrapArray((object)array);
            }
            else {
                // A ClrObject holding one enum value becomes a one-element array, so wrapping one
                // value gives Length 1. A non-enum payload throws InvalidCastException.
                _array
                    = new System.Printing.EnumeratedPrintQueueTypes[] {
                        (System.Printing.EnumeratedPrintQueueTypes)array.Unwrap()
                    };
            }
        }

        /// <summary>
        /// The finalizer only drops the reference. Holders of the array obtained through Unwrap or
        /// the implicit conversions keep it alive.
        /// </summary>
        ~EnumeratedPrintQueueTypesArray() {
            _array = null;
        }

        /// <summary>
        /// A null array maps to a null wrapper rather than a wrapper over null, so later member
        /// calls cannot fail on a hidden null field.
        /// </summary>
        public static implicit operator EnumeratedPrintQueueTypesArray (System.Printing.EnumeratedPrintQueueTypes[] array) {
            if (array == null) {
                return null;
            }
            return new EnumeratedPrintQueueTypesArray(array);
        }

        /// <summary>
        /// Returns the live inner array, not a copy, so changes made through either side are
        /// visible to the other.
        /// </summary>
        public static implicit operator System.Printing.EnumeratedPrintQueueTypes[] (EnumeratedPrintQueueTypesArray array) {
            if (array == null) {
                return null;
            }
            return array._array;
        }

        /// <summary>
        /// A null ClrObject yields null. Any other value goes through the three-way constructor
        /// above.
        /// </summary>
        public static implicit operator EnumeratedPrintQueueTypesArray (ClrObject array) {
            if (array == null) {
                return null;
            }
            return new EnumeratedPrintQueueTypesArray(array);
        }

        /// <summary>
        /// This wraps the wrapper object itself. AsClrObject instead wraps the inner array.
        /// </summary>
        public static implicit operator ClrObject (EnumeratedPrintQueueTypesArray array) {
            if (array == null) {
                return null;
            }
            return new ClrObject((object)array);
        }

        [DispId(0)]
        public bool IsFixedSize {
            get {
                return _array.IsFixedSize;
            }
        }

        [DispId(1)]
        public bool IsReadOnly {
            get {
                return _array.IsReadOnly;
            }
        }

        [DispId(2)]
        public bool IsSynchronized {
            get {
                return _array.IsSynchronized;
            }
        }

        [DispId(3)]
        public int Length {
            get {
                return _array.Length;
            }
        }

        /// <summary>
        /// Reads Length and widens it to long, so the value never exceeds the int range.
        /// </summary>
        [DispId(4)]
        public long LongLength {
            get {
                return _array.Length;
            }
        }

        [DispId(5)]
        public int Rank {
            get {
                return _array.Rank;
            }
        }

        [DispId(6)]
        public object SyncRoot {
            get {
                return _array.SyncRoot;
            }
        }

        /// <summary>
        /// Same lock object as SyncRoot, handed back as a ClrObject.
        /// </summary>
        [DispId(7)]
        public ClrObject SyncRoot_ {
            get {
                return ClrUtils.AsClrObject(_array.SyncRoot);
            }
        }

        /// <summary>
        /// Routed through the int overloads of GetValue and SetValue, so an out-of-range Index
        /// throws IndexOutOfRangeException. SetValue takes the value before the index.
        /// </summary>
        [DispId(8)]
        public System.Printing.EnumeratedPrintQueueTypes this[int Index] {
            get {
                return GetValue(Index);
            }
            set {
                SetValue(value, Index);
            }
        }

        /// <summary>
        /// The array must already be sorted by the enum's default ordering. If the value is
        /// missing, the result is the bitwise complement of its insertion point: a value that
        /// belongs at index 1 returns ~1, which is -2.
        /// </summary>
        [DispId(9)]
        public int BinarySearch(System.Printing.EnumeratedPrintQueueTypes value) {
            return System.Array.BinarySearch(_array, value);
        }

        [DispId(10)]
        public int BinarySearch(System.Printing.EnumeratedPrintQueueTypes value, VallaRel.Collections.IComparer comparer) {
            // A null comparer passes null through, and Array.BinarySearch then falls back to the
            // default comparison.
            return System.Array.BinarySearch(_array, value, comparer == null ? null : comparer.AsObject);
        }

        [DispId(11)]
        public int BinarySearch(int index, int length, System.Printing.EnumeratedPrintQueueTypes value) {
            return System.Array.BinarySearch(_array, index, length, value);
        }

        [DispId(12)]
        public int BinarySearch(int index, int length, System.Printing.EnumeratedPrintQueueTypes value, VallaRel.Collections.IComparer comparer) {
            return System.Array.BinarySearch(_array, index, length, value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Resets length elements starting at index to the enum's zero value. The array's size does
        /// not change.
        /// </summary>
        [DispId(13)]
        public void Clear(int index, int length) {
            System.Array.Clear(_array, index, length);
        }

        [DispId(14)]
        public EnumeratedPrintQueueTypesArray Clone() {
            // The null-conditional makes a wrapper over null clone to a wrapper over null.
            // Otherwise the result owns a shallow copy that is independent of this array.
            return new EnumeratedPrintQueueTypesArray((System.Printing.EnumeratedPrintQueueTypes[])_array?.Clone());
        }

        [DispId(15)]
        public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length) {
            // Unlike Copy, this either copies every element or leaves destinationArray unchanged
            // when it fails.
            System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies the first length elements of this array into the start of destinationArray.
        /// </summary>
        [DispId(16)]
        public void Copy(Array destinationArray, int length) {
            System.Array.Copy(_array, destinationArray, length);
        }

        [DispId(17)]
        public void Copy(Array destinationArray, long length) {
            System.Array.Copy(_array, destinationArray, length);
        }

        [DispId(18)]
        public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length) {
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        [DispId(19)]
        public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length) {
            System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Writes the whole array into the destination starting at index, which must leave room for
        /// Length elements.
        /// </summary>
        [DispId(20)]
        public void CopyTo(Array array, int index) {
            _array.CopyTo(array, index);
        }

        [DispId(21)]
        public void CopyTo(Array array, long index) {
            _array.CopyTo(array, index);
        }

        /// <summary>
        /// The enumerator runs over the live array, not a snapshot.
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
        /// The field is declared as a one-dimensional array, so Rank is 1 and only dimension 0 is
        /// valid. Any other dimension throws IndexOutOfRangeException.
        /// </summary>
        [DispId(26)]
        public int GetLength(int dimension) {
            return _array.GetLength(dimension);
        }

        [DispId(27)]
        public long GetLongLength(int dimension) {
            return _array.GetLongLength(dimension);
        }

        /// <summary>
        /// Always 0 for this array type. GetUpperBound gives Length - 1, which is -1 when the array
        /// is empty.
        /// </summary>
        [DispId(28)]
        public int GetLowerBound(int dimension) {
            return _array.GetLowerBound(dimension);
        }

        [DispId(29)]
        public int GetUpperBound(int dimension) {
            return _array.GetUpperBound(dimension);
        }

        [DispId(30)]
        public System.Printing.EnumeratedPrintQueueTypes GetValue(int index) {
            return (System.Printing.EnumeratedPrintQueueTypes)_array.GetValue(index);
        }

        [DispId(31)]
        public System.Printing.EnumeratedPrintQueueTypes GetValue(long index) {
            return (System.Printing.EnumeratedPrintQueueTypes)_array.GetValue(index);
        }

        /// <summary>
        /// Because Rank is 1, indices must hold exactly one element, otherwise Array.GetValue
        /// throws ArgumentException.
        /// </summary>
        [DispId(32)]
        public System.Printing.EnumeratedPrintQueueTypes GetValue(Int32Array indices) {
            return (System.Printing.EnumeratedPrintQueueTypes)_array.GetValue((int[])indices);
        }

        [DispId(33)]
        public System.Printing.EnumeratedPrintQueueTypes GetValue(Int64Array indices) {
            return (System.Printing.EnumeratedPrintQueueTypes)_array.GetValue((long[])indices);
        }

        /// <summary>
        /// The two- and three-index overloads here and in SetValue require an array of matching
        /// rank, so with this one-dimensional array they throw ArgumentException.
        /// </summary>
        [DispId(34)]
        public System.Printing.EnumeratedPrintQueueTypes GetValue(int index1, int index2) {
            return (System.Printing.EnumeratedPrintQueueTypes)_array.GetValue(index1, index2);
        }

        [DispId(35)]
        public System.Printing.EnumeratedPrintQueueTypes GetValue(long index1, long index2) {
            return (System.Printing.EnumeratedPrintQueueTypes)_array.GetValue(index1, index2);
        }

        [DispId(36)]
        public System.Printing.EnumeratedPrintQueueTypes GetValue(int index1, int index2, int index3) {
            return (System.Printing.EnumeratedPrintQueueTypes)_array.GetValue(index1, index2, index3);
        }

        [DispId(37)]
        public System.Printing.EnumeratedPrintQueueTypes GetValue(long index1, long index2, long index3) {
            return (System.Printing.EnumeratedPrintQueueTypes)_array.GetValue(index1, index2, index3);
        }

        [DispId(38)]
        public int IndexOf(System.Printing.EnumeratedPrintQueueTypes value) {
            return System.Array.IndexOf(_array, value);
        }

        [DispId(39)]
        public int IndexOf(System.Printing.EnumeratedPrintQueueTypes value, int startIndex) {
            return System.Array.IndexOf(_array, value, startIndex);
        }

        [DispId(40)]
        public int IndexOf(System.Printing.EnumeratedPrintQueueTypes value, int startIndex, int count) {
            return System.Array.IndexOf(_array, value, startIndex, count);
        }

        /// <summary>
        /// Enum elements have no constructor to run, so this leaves the stored values unchanged.
        /// </summary>
        [DispId(41)]
        public void Initialize() {
            _array.Initialize();
        }

        [DispId(42)]
        public int LastIndexOf(System.Printing.EnumeratedPrintQueueTypes value) {
            return System.Array.LastIndexOf(_array, value);
        }

        /// <summary>
        /// Searches backward from startIndex toward index 0 and returns -1 when no element matches.
        /// </summary>
        [DispId(43)]
        public int LastIndexOf(System.Printing.EnumeratedPrintQueueTypes value, int startIndex) {
            return System.Array.LastIndexOf(_array, value, startIndex);
        }

        [DispId(44)]
        public int LastIndexOf(System.Printing.EnumeratedPrintQueueTypes value, int startIndex, int count) {
            return System.Array.LastIndexOf(_array, value, startIndex, count);
        }

        [DispId(45)]
        public void Reverse() {
            System.Array.Reverse(_array);
        }

        [DispId(46)]
        public void Reverse(int index, int length) {
            System.Array.Reverse(_array, index, length);
        }

        /// <summary>
        /// The value comes before the index, the reverse of the indexer's order.
        /// </summary>
        [DispId(47)]
        public void SetValue(System.Printing.EnumeratedPrintQueueTypes value, int index) {
            _array.SetValue(value, index);
        }

        [DispId(48)]
        public void SetValue(System.Printing.EnumeratedPrintQueueTypes value, long index) {
            _array.SetValue(value, index);
        }

        [DispId(49)]
        public void SetValue(System.Printing.EnumeratedPrintQueueTypes value, Int32Array indices) {
            _array.SetValue(value, (int[])indices);
        }

        [DispId(50)]
        public void SetValue(System.Printing.EnumeratedPrintQueueTypes value, Int64Array indices) {
            _array.SetValue(value, (long[])indices);
        }

        [DispId(51)]
        public void SetValue(System.Printing.EnumeratedPrintQueueTypes value, int index1, int index2) {
            _array.SetValue(value, index1, index2);
        }

        [DispId(52)]
        public void SetValue(System.Printing.EnumeratedPrintQueueTypes value, long index1, long index2) {
            _array.SetValue(value, index1, index2);
        }

        [DispId(53)]
        public void SetValue(System.Printing.EnumeratedPrintQueueTypes value, int index1, int index2, int index3) {
            _array.SetValue(value, index1, index2, index3);
        }

        [DispId(54)]
        public void SetValue(System.Printing.EnumeratedPrintQueueTypes value, long index1, long index2, long index3) {
            _array.SetValue(value, index1, index2, index3);
        }

        /// <summary>
        /// Orders elements by the enum's underlying numeric value in place, which is the order
        /// BinarySearch expects.
        /// </summary>
        [DispId(55)]
        public void Sort() {
            System.Array.Sort(_array);
        }

        /// <summary>
        /// Works only on the two arrays passed in and never touches _array. The items array is
        /// reordered in step with the sorted keys.
        /// </summary>
        [DispId(56)]
        public void Sort(Array keys, Array items) {
            System.Array.Sort(keys, items);
        }

        /// <summary>
        /// A null comparer gives the default enum ordering.
        /// </summary>
        [DispId(57)]
        public void Sort(VallaRel.Collections.IComparer comparer) {
            System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
        }

        [DispId(58)]
        public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer) {
            System.Array.Sort(keys, items, comparer == null ? null : comparer.AsObject);
        }

        [DispId(59)]
        public void Sort(int index, int length) {
            System.Array.Sort(_array, index, length);
        }

        [DispId(60)]
        public void Sort(Array keys, Array items, int index, int length) {
            System.Array.Sort(keys, items, index, length);
        }

        [DispId(61)]
        public void Sort(int index, int length, VallaRel.Collections.IComparer comparer) {
            System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
        }

        [DispId(62)]
        public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer) {
            System.Array.Sort(keys, items, index, length, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// This hides object.GetType and reports the inner array's type. GetWrappedType reports the
        /// wrapper's own class instead.
        /// </summary>
        [DispId(63)]
        public Type GetType() {
            return (Type)_array.GetType();
        }

        /// <summary>
        /// Returns the same array instance that the members act on.
        /// </summary>
        [DispId(64)]
        public object Unwrap() {
            return (object)_array;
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
        public Array AsArray() {
            return (Array)(System.Array)_array;
        }

        /// <summary>
        /// Replaces _array with a new array that keeps min(old, new) elements. For example, growing
        /// from 3 to 5 copies three values and adds two zeros. References taken earlier through
        /// Unwrap or the conversions still point at the old array.
        /// </summary>
        [DispId(68)]
        public void Resize(int newSize) {
            System.Array.Resize(ref _array, newSize);
        }

        [DispId(69)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// The read-only view follows later element writes, but after Resize it still shows the old
        /// array.
        /// </summary>
        [DispId(70)]
        public GenericReadOnlyCollection AsReadOnly() {
            return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }

        /// <summary>
        /// Every element test unwraps match and casts it to
        /// Predicate&lt;EnumeratedPrintQueueTypes&gt;, and a wrong delegate type throws
        /// InvalidCastException at that point. On an empty array the predicate is never run, so no
        /// cast happens.
        /// </summary>
        [DispId(71)]
        public bool Exists(GenericPredicate match) {
            return System.Array.Exists(_array, (a) => ((System.Predicate<System.Printing.EnumeratedPrintQueueTypes>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(72)]
        public System.Printing.EnumeratedPrintQueueTypes Find(GenericPredicate match) {
            // When nothing matches, the result is the enum's zero value, which looks the same as a
            // matching zero element.
            return System.Array.Find(_array, (a) => ((System.Predicate<System.Printing.EnumeratedPrintQueueTypes>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(73)]
        public EnumeratedPrintQueueTypesArray FindAll(GenericPredicate match) {
            // The matches form a new array, which the implicit operator wraps. With no matches the
            // result is an empty array, not null.
            return (EnumeratedPrintQueueTypesArray)System.Array.FindAll(_array, (a) => ((System.Predicate<System.Printing.EnumeratedPrintQueueTypes>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        /// <summary>
        /// Returns -1 when no element satisfies match.
        /// </summary>
        [DispId(74)]
        public int FindIndex(GenericPredicate match) {
            return System.Array.FindIndex(_array, (a) => ((System.Predicate<System.Printing.EnumeratedPrintQueueTypes>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match) {
            return System.Array.FindIndex(_array, startIndex, (a) => ((System.Predicate<System.Printing.EnumeratedPrintQueueTypes>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match) {
            return System.Array.FindIndex(_array, startIndex, count, (a) => ((System.Predicate<System.Printing.EnumeratedPrintQueueTypes>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(77)]
        public System.Printing.EnumeratedPrintQueueTypes FindLast(GenericPredicate match) {
            return System.Array.FindLast(_array, (a) => ((System.Predicate<System.Printing.EnumeratedPrintQueueTypes>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(78)]
        public int FindLastIndex(GenericPredicate match) {
            return System.Array.FindLastIndex(_array, (a) => ((System.Predicate<System.Printing.EnumeratedPrintQueueTypes>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match) {
            // Scans backward from startIndex rather than forward.
            return System.Array.FindLastIndex(_array, startIndex, (a) => ((System.Predicate<System.Printing.EnumeratedPrintQueueTypes>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match) {
            return System.Array.FindLastIndex(_array, startIndex, count, (a) => ((System.Predicate<System.Printing.EnumeratedPrintQueueTypes>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

        [DispId(81)]
        public void ForEach(GenericAction action) {
            // The action is unwrapped and cast to Action<EnumeratedPrintQueueTypes> for every
            // element, in index order.
            System.Array.ForEach(_array, (a) => ((System.Action<System.Printing.EnumeratedPrintQueueTypes>)ClrUtils.UnwrapObject(action)).Invoke(a));
        }

        [DispId(82)]
        public bool TrueForAll(GenericPredicate match) {
            // An empty array returns true without ever calling match.
            return System.Array.TrueForAll(_array, (a) => ((System.Predicate<System.Printing.EnumeratedPrintQueueTypes>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }
    }
}
