/*
 * Wraps a System.Diagnostics.SwitchAttribute[] in a class that exposes System.Array's members one
 * by one, each tagged with a DispId. Most members forward to the single field _array. Values cross
 * the boundary in three ways: casts between the wrapper SwitchAttribute and the framework type,
 * VallaRel Array, Type and IComparer arguments cast or unwrapped to their System counterparts, and
 * ClrUtils helpers for ClrObject, pointer and interface views. Implicit conversions let callers
 * pass the wrapper and the raw array interchangeably. Both share one array, so writes through
 * either are seen by both until Resize swaps in a new array.
 */
using VallaRel.Collections;
using VallaRel.Common;

using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Collections.Specialized;
using VallaRel.ComponentModel;
using VallaRel.ComponentModel.Design;
using VallaRel.Configuration;
using VallaRel.Configuration.Provider;
using VallaRel.Diagnostics;
using VallaRel.Diagnostics.Design;
using VallaRel.EnterpriseServices;
using VallaRel.EnterpriseServices.CompensatingResourceManager;
using VallaRel.Globalization;
using VallaRel.IO;
using VallaRel.IO.IsolatedStorage;
using VallaRel.Net;
using VallaRel.Net.Configuration;
using VallaRel.Net.Mime;
using VallaRel.Net.Security;
using VallaRel.Reflection;
using VallaRel.Reflection.Emit;
using VallaRel.Resources;
using VallaRel.Runtime.CompilerServices;
using VallaRel.Runtime.ConstrainedExecution;
using VallaRel.Runtime.DurableInstancing;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.InteropServices.ComTypes;
using VallaRel.Runtime.Remoting;
using VallaRel.Runtime.Serialization;
using VallaRel.Security;
using VallaRel.Security.Cryptography;
using VallaRel.Security.Cryptography.X509Certificates;
using VallaRel.Security.Permissions;
using VallaRel.Security.Policy;
using VallaRel.Security.Principal;
using VallaRel.Text;
using VallaRel.Text.RegularExpressions;
using VallaRel.Threading;
using VallaRel.Timers;
using VallaRel.Web;
using VallaRel.Windows;
using VallaRel.Windows.Forms;
using VallaRel.Windows.Input;
using VallaRel.Xml;

using System;
using System.Diagnostics;

namespace VallaRel.Diagnostics {
		public class SwitchAttributeArray : IClrObject {
			/// <summary>
			/// The wrapped array. Constructors and the implicit conversion store the caller's
			/// reference rather than a copy. After construction, only Resize and the finalizer
			/// assign it.
			/// </summary>
			private System.Diagnostics.SwitchAttribute[] _array;

			public SwitchAttributeArray(Array array) {
				// The cast takes the wrapped System.Array and copies nothing. It throws
				// InvalidCastException at run time unless that really is a SwitchAttribute array.
				_array = (System.Diagnostics.SwitchAttribute[])(System.Array)array;
			}
			/// <summary>
			/// Keeps the given reference, so the caller and this wrapper see the same elements. A
			/// null array is stored as is, and most later member calls then throw
			/// NullReferenceException.
			/// </summary>
			public SwitchAttributeArray(System.Diagnostics.SwitchAttribute[] array) {
				_array = array;
			}
			/// <summary>
			/// Starts with Capacity null entries, and the length stays fixed at Capacity until
			/// Resize. A negative Capacity throws OverflowException.
			/// </summary>
			public SwitchAttributeArray(int Capacity) {
			_array = new System.Diagnostics.SwitchAttribute[Capacity];
			}
			/// <summary>
			/// Picks one of three cases. A ClrObject whose Unwrap() is already this wrapper shares
			/// that wrapper's array. One reporting IsArray goes through ClrUtils.UnWrapArray and a
			/// cast, which throws InvalidCastException for an incompatible array. Anything else is
			/// taken as a single element, so a ClrObject holding one attribute becomes a length-1
			/// array.
			/// </summary>
			public SwitchAttributeArray(VallaRel.ClrObject array) {
				// This branch covers ClrObjects made by the conversion to ClrObject below, which
				// holds the wrapper object rather than the raw array.
				if(array.Unwrap() is SwitchAttributeArray) {
					_array = (array.Unwrap() as SwitchAttributeArray)._array;
				}
				else if(array.IsArray) {
					_array = (System.Diagnostics.SwitchAttribute[])VallaRel.Common.ClrUtils.UnWrapArray((object)array);
				}
				else {
					_array = new System.Diagnostics.SwitchAttribute[] { (System.Diagnostics.SwitchAttribute)array.Unwrap() };
				}
			}
			/// <summary>
			/// Clearing the field frees nothing by itself. The array lives on while any other
			/// holder, such as a caller given it by the implicit conversion, still references it.
			/// </summary>
			~SwitchAttributeArray() {
				_array = null;
			}

			/// <summary>
			/// Null maps to null instead of to a wrapper around a null array. Otherwise the new
			/// wrapper shares the caller's array.
			/// </summary>
			public static implicit operator SwitchAttributeArray(System.Diagnostics.SwitchAttribute[] array) {
				if(array==null) { return null; }
				return new SwitchAttributeArray(array);
			}
			/// <summary>
			/// Hands back the inner array itself, not a copy, so element writes through the result
			/// also show up in the wrapper.
			/// </summary>
			public static implicit operator System.Diagnostics.SwitchAttribute[](SwitchAttributeArray array) {
				if(array==null) { return null; }

				return array._array;
			}
			/// <summary>
			/// Tests against default(ClrObject) with ClrObject's == operator. Anything else goes to
			/// the three-case constructor above.
			/// </summary>
			public static implicit operator SwitchAttributeArray(VallaRel.ClrObject array) {
				if(array == default(VallaRel.ClrObject)) { return null; }
				return new SwitchAttributeArray(array);
			}
			/// <summary>
			/// Wraps the wrapper object itself rather than _array, which is why the ClrObject
			/// constructor's first branch checks for a SwitchAttributeArray.
			/// </summary>
			public static implicit operator VallaRel.ClrObject(SwitchAttributeArray array) {
				if(array==null) { return null; }
				return new VallaRel.ClrObject((object)array);
			}
	
				/// <summary>
				/// For a .NET array, IsFixedSize is always true and IsReadOnly always false. The
				/// length changes only when Resize replaces the array.
				/// </summary>
				[System.Runtime.InteropServices.DispIdAttribute(0)]
			public bool IsFixedSize {

				get {
					return _array.IsFixedSize;
				}

			}
				[System.Runtime.InteropServices.DispIdAttribute(1)]
			public bool IsReadOnly {

				get {
					return _array.IsReadOnly;
				}

			}
				/// <summary>
				/// Arrays report IsSynchronized as false, and their SyncRoot is the array itself,
				/// so callers lock on _array.
				/// </summary>
				[System.Runtime.InteropServices.DispIdAttribute(2)]
			public bool IsSynchronized {

				get {
					return _array.IsSynchronized;
				}

			}
				[System.Runtime.InteropServices.DispIdAttribute(3)]
			public Int32 Length {

				get {
					return _array.Length;
				}

			}
				/// <summary>
				/// Same count as Length, as a 64-bit value.
				/// </summary>
				[System.Runtime.InteropServices.DispIdAttribute(4)]
			public Int64 LongLength {

				get {
					return _array.LongLength;
				}

			}
				/// <summary>
				/// Always 1 here, since the field is a one-dimensional array.
				/// </summary>
				[System.Runtime.InteropServices.DispIdAttribute(5)]
			public Int32 Rank {

				get {
					return _array.Rank;
				}

			}
				[System.Runtime.InteropServices.DispIdAttribute(6)]
			public object SyncRoot {

				get {
					return _array.SyncRoot;
				}

			}
				/// <summary>
				/// Same lock object as SyncRoot, passed through ClrUtils.AsClrObject for callers
				/// that take a ClrObject.
				/// </summary>
				[System.Runtime.InteropServices.DispIdAttribute(7)]
			public VallaRel.ClrObject SyncRoot_ {

				get {
					return VallaRel.Common.ClrUtils.AsClrObject(_array.SyncRoot);
				}

			}
				/// <summary>
				/// Reads and writes go through GetValue and SetValue with an Int32 index. An index
				/// outside 0..Length-1 throws IndexOutOfRangeException.
				/// </summary>
				[System.Runtime.InteropServices.DispIdAttribute(8)]
			public SwitchAttribute this [Int32 Index] {

				get {
					return GetValue(Index);
				}
				set {
					SetValue(value, Index);

				}

			}
				/// <summary>
				/// Array.BinarySearch expects the array sorted by the same ordering, for example by
				/// Sort(). It returns the match's index, or the bitwise complement of the insertion
				/// point, so a miss that belongs before element 2 returns -3.
				/// </summary>
				[System.Runtime.InteropServices.DispIdAttribute(9)]
			public Int32 BinarySearch(SwitchAttribute value) {
				return System.Array.BinarySearch(_array, (System.Diagnostics.SwitchAttribute)value);
			}
				/// <summary>
				/// A null comparer is passed on as null, which makes the search use the elements'
				/// IComparable. Otherwise the value of comparer.AsObject goes to the framework.
				/// </summary>
				[System.Runtime.InteropServices.DispIdAttribute(10)]
			public Int32 BinarySearch(SwitchAttribute value, VallaRel.Collections.IComparer comparer) {
				return System.Array.BinarySearch((System.Array)_array, (object)(System.Diagnostics.SwitchAttribute)value, comparer!=null?comparer.AsObject:null);
			}
				/// <summary>
				/// Searches only index through index+length-1, but the returned index is still
				/// counted from the start of the whole array.
				/// </summary>
				[System.Runtime.InteropServices.DispIdAttribute(11)]
			public Int32 BinarySearch(Int32 index, Int32 length, SwitchAttribute value) {
				return System.Array.BinarySearch(_array, index, length, (System.Diagnostics.SwitchAttribute)value);
			}
				[System.Runtime.InteropServices.DispIdAttribute(12)]
			public Int32 BinarySearch(Int32 index, Int32 length, SwitchAttribute value, VallaRel.Collections.IComparer comparer) {
				return System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.Diagnostics.SwitchAttribute)value, comparer!=null?comparer.AsObject:null);
			}
				/// <summary>
				/// Sets length entries starting at index to null without shrinking the array. A
				/// range past the end throws.
				/// </summary>
				[System.Runtime.InteropServices.DispIdAttribute(13)]
			public void Clear(Int32 index, Int32 length) {
				System.Array.Clear(_array, index, length);
			}
				[System.Runtime.InteropServices.DispIdAttribute(14)]
			public SwitchAttributeArray Clone() {
				// The clone gets its own shallow copy of the array; the elements themselves are shared.
				return new SwitchAttributeArray((System.Diagnostics.SwitchAttribute[])_array?.Clone());
			}
				/// <summary>
				/// Unlike Copy, ConstrainedCopy leaves destinationArray unchanged if the copy
				/// cannot be completed, and it allows no element type conversion.
				/// </summary>
				[System.Runtime.InteropServices.DispIdAttribute(15)]
			public void ConstrainedCopy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length) {
				System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
			}
				/// <summary>
				/// Both length overloads copy from index 0 of this array to index 0 of
				/// destinationArray. The Int64 overload only widens the count type.
				/// </summary>
				[System.Runtime.InteropServices.DispIdAttribute(16)]
			public void Copy(Array destinationArray, Int32 length) {
				System.Array.Copy(_array, (System.Array)destinationArray, length);
			}
				[System.Runtime.InteropServices.DispIdAttribute(17)]
			public void Copy(Array destinationArray, Int64 length) {
				System.Array.Copy(_array, (System.Array)destinationArray, length);
			}
				/// <summary>
				/// Copies between arbitrary offsets. If destinationArray is this same array,
				/// overlapping ranges still copy as if through a temporary buffer.
				/// </summary>
				[System.Runtime.InteropServices.DispIdAttribute(18)]
			public void Copy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length) {
				System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
			}
				[System.Runtime.InteropServices.DispIdAttribute(19)]
			public void Copy(Int64 sourceIndex, Array destinationArray, Int64 destinationIndex, Int64 length) {
				System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
			}
				/// <summary>
				/// Copies the whole array into the target starting at index, so the target needs at
				/// least index+Length slots.
				/// </summary>
				[System.Runtime.InteropServices.DispIdAttribute(20)]
			public void CopyTo(Array array, Int32 index) {
				_array.CopyTo((System.Array)array, index);
			}
				[System.Runtime.InteropServices.DispIdAttribute(21)]
			public void CopyTo(Array array, Int64 index) {
				_array.CopyTo((System.Array)array, index);
			}
				/// <summary>
				/// Each call wraps a fresh enumerator over the current array, positioned before the
				/// first element.
				/// </summary>
				[System.Runtime.InteropServices.DispIdAttribute(22)]
			public VallaRel.Collections.IEnumerator AsIEnumerator() {
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
			}
				/// <summary>
				/// Each As... view passes the same array object to ClrUtils.Wrap, typed as a
				/// different interface.
				/// </summary>
				[System.Runtime.InteropServices.DispIdAttribute(23)]
			public ICloneable AsICloneable() {
				return VallaRel.Common.ClrUtils.Wrap<ICloneable>(_array);
			}
				[System.Runtime.InteropServices.DispIdAttribute(24)]
			public VallaRel.Collections.IList AsIList() {
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
			}
				[System.Runtime.InteropServices.DispIdAttribute(25)]
			public VallaRel.Collections.ICollection AsICollection() {
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
			}
				/// <summary>
				/// Only dimension 0 is valid for this one-dimensional array, and its length equals
				/// Length.
				/// </summary>
				[System.Runtime.InteropServices.DispIdAttribute(26)]
			public Int32 GetLength(Int32 dimension) {
				return _array.GetLength(dimension);
			}
				[System.Runtime.InteropServices.DispIdAttribute(27)]
			public Int64 GetLongLength(Int32 dimension) {
				return _array.GetLongLength(dimension);
			}
				/// <summary>
				/// Arrays created here start at 0, so the lower bound is 0 and GetUpperBound(0) is
				/// Length-1, for example 4 for five elements.
				/// </summary>
				[System.Runtime.InteropServices.DispIdAttribute(28)]
			public Int32 GetLowerBound(Int32 dimension) {
				return _array.GetLowerBound(dimension);
			}
				[System.Runtime.InteropServices.DispIdAttribute(29)]
			public Int32 GetUpperBound(Int32 dimension) {
				return _array.GetUpperBound(dimension);
			}
				/// <summary>
				/// The first cast restores the framework type so the conversion to the wrapper
				/// SwitchAttribute can apply.
				/// </summary>
				[System.Runtime.InteropServices.DispIdAttribute(30)]
			public SwitchAttribute GetValue(Int32 index) {
				return (SwitchAttribute)(System.Diagnostics.SwitchAttribute)_array.GetValue(index);
			}
				[System.Runtime.InteropServices.DispIdAttribute(31)]
			public SwitchAttribute GetValue(Int64 index) {
				return (SwitchAttribute)(System.Diagnostics.SwitchAttribute)_array.GetValue(index);
			}
				/// <summary>
				/// indices is converted to int[]. Array.GetValue needs exactly one entry per
				/// dimension, so only a one-element index list fits this array.
				/// </summary>
				[System.Runtime.InteropServices.DispIdAttribute(32)]
			public SwitchAttribute GetValue(Int32Array indices) {
				return (SwitchAttribute)(System.Diagnostics.SwitchAttribute)_array.GetValue((int[])indices);
			}
				[System.Runtime.InteropServices.DispIdAttribute(33)]
			public SwitchAttribute GetValue(Int64Array indices) {
				return (SwitchAttribute)(System.Diagnostics.SwitchAttribute)_array.GetValue((long[])indices);
			}
				/// <summary>
				/// Array.GetValue needs one index per dimension, so the two- and three-index
				/// overloads succeed only when Rank matches their index count.
				/// </summary>
				[System.Runtime.InteropServices.DispIdAttribute(34)]
			public SwitchAttribute GetValue(Int32 index1, Int32 index2) {
				return (SwitchAttribute)(System.Diagnostics.SwitchAttribute)_array.GetValue(index1, index2);
			}
				[System.Runtime.InteropServices.DispIdAttribute(35)]
			public SwitchAttribute GetValue(Int64 index1, Int64 index2) {
				return (SwitchAttribute)(System.Diagnostics.SwitchAttribute)_array.GetValue(index1, index2);
			}
				[System.Runtime.InteropServices.DispIdAttribute(36)]
			public SwitchAttribute GetValue(Int32 index1, Int32 index2, Int32 index3) {
				return (SwitchAttribute)(System.Diagnostics.SwitchAttribute)_array.GetValue(index1, index2, index3);
			}
				[System.Runtime.InteropServices.DispIdAttribute(37)]
			public SwitchAttribute GetValue(Int64 index1, Int64 index2, Int64 index3) {
				return (SwitchAttribute)(System.Diagnostics.SwitchAttribute)_array.GetValue(index1, index2, index3);
			}
				/// <summary>
				/// Compares with each element's Equals from the start and returns the first match
				/// or -1, so a duplicate attribute reports its earliest position.
				/// </summary>
				[System.Runtime.InteropServices.DispIdAttribute(38)]
			public Int32 IndexOf(SwitchAttribute value) {
				return System.Array.IndexOf(_array, (System.Diagnostics.SwitchAttribute)value);
			}
				/// <summary>
				/// startIndex may equal Length, which gives -1. A larger value throws
				/// ArgumentOutOfRangeException.
				/// </summary>
				[System.Runtime.InteropServices.DispIdAttribute(39)]
			public Int32 IndexOf(SwitchAttribute value, Int32 startIndex) {
				return System.Array.IndexOf(_array, (System.Diagnostics.SwitchAttribute)value, startIndex);
			}
				[System.Runtime.InteropServices.DispIdAttribute(40)]
			public Int32 IndexOf(SwitchAttribute value, Int32 startIndex, Int32 count) {
				return System.Array.IndexOf(_array, (System.Diagnostics.SwitchAttribute)value, startIndex, count);
			}
				/// <summary>
				/// Array.Initialize runs only value-type constructors, so with these reference
				/// elements it leaves every slot as it is.
				/// </summary>
				[System.Runtime.InteropServices.DispIdAttribute(41)]
			public void Initialize() {
				_array.Initialize();
			}
				/// <summary>
				/// Scans backward from the last element and returns the last match or -1.
				/// </summary>
				[System.Runtime.InteropServices.DispIdAttribute(42)]
			public Int32 LastIndexOf(SwitchAttribute value) {
				return System.Array.LastIndexOf(_array, (System.Diagnostics.SwitchAttribute)value);
			}
				/// <summary>
				/// The backward scan begins at startIndex and covers 0..startIndex. With count, it
				/// covers count elements ending at startIndex: startIndex 5 and count 3 checks 5, 4
				/// and 3.
				/// </summary>
				[System.Runtime.InteropServices.DispIdAttribute(43)]
			public Int32 LastIndexOf(SwitchAttribute value, Int32 startIndex) {
				return System.Array.LastIndexOf(_array, (System.Diagnostics.SwitchAttribute)value, startIndex);
			}
				[System.Runtime.InteropServices.DispIdAttribute(44)]
			public Int32 LastIndexOf(SwitchAttribute value, Int32 startIndex, Int32 count) {
				return System.Array.LastIndexOf(_array, (System.Diagnostics.SwitchAttribute)value, startIndex, count);
			}
				/// <summary>
				/// Reverses in place. The index/length overload flips only that slice: index 1 and
				/// length 3 turn a,b,c,d,e into a,d,c,b,e.
				/// </summary>
				[System.Runtime.InteropServices.DispIdAttribute(45)]
			public void Reverse() {
				System.Array.Reverse(_array);
			}
				[System.Runtime.InteropServices.DispIdAttribute(46)]
			public void Reverse(Int32 index, Int32 length) {
				System.Array.Reverse(_array, index, length);
			}
				/// <summary>
				/// The value comes before the index, as in Array.SetValue. The framework-typed
				/// value is what gets stored.
				/// </summary>
				[System.Runtime.InteropServices.DispIdAttribute(47)]
			public void SetValue(SwitchAttribute value, Int32 index) {
				_array.SetValue((System.Diagnostics.SwitchAttribute)value, index);
			}
				[System.Runtime.InteropServices.DispIdAttribute(48)]
			public void SetValue(SwitchAttribute value, Int64 index) {
				_array.SetValue((System.Diagnostics.SwitchAttribute)value, index);
			}
				[System.Runtime.InteropServices.DispIdAttribute(49)]
			public void SetValue(SwitchAttribute value, Int32Array indices) {
				_array.SetValue((System.Diagnostics.SwitchAttribute)value, (int[])indices);
			}
				[System.Runtime.InteropServices.DispIdAttribute(50)]
			public void SetValue(SwitchAttribute value, Int64Array indices) {
				_array.SetValue((System.Diagnostics.SwitchAttribute)value, (long[])indices);
			}
				[System.Runtime.InteropServices.DispIdAttribute(51)]
			public void SetValue(SwitchAttribute value, Int32 index1, Int32 index2) {
				_array.SetValue((System.Diagnostics.SwitchAttribute)value, index1, index2);
			}
				[System.Runtime.InteropServices.DispIdAttribute(52)]
			public void SetValue(SwitchAttribute value, Int64 index1, Int64 index2) {
				_array.SetValue((System.Diagnostics.SwitchAttribute)value, index1, index2);
			}
				[System.Runtime.InteropServices.DispIdAttribute(53)]
			public void SetValue(SwitchAttribute value, Int32 index1, Int32 index2, Int32 index3) {
				_array.SetValue((System.Diagnostics.SwitchAttribute)value, index1, index2, index3);
			}
				[System.Runtime.InteropServices.DispIdAttribute(54)]
			public void SetValue(SwitchAttribute value, Int64 index1, Int64 index2, Int64 index3) {
				_array.SetValue((System.Diagnostics.SwitchAttribute)value, index1, index2, index3);
			}
				/// <summary>
				/// Without a comparer, every element must implement IComparable, otherwise
				/// InvalidOperationException is thrown. The sort is in place and not stable, so
				/// equal elements may change order.
				/// </summary>
				[System.Runtime.InteropServices.DispIdAttribute(55)]
			public void Sort() {
				System.Array.Sort(_array);
			}
				/// <summary>
				/// Sorts the two given arrays, not the wrapped one: keys is ordered and items is
				/// rearranged to match. For example, keys 3,1,2 with items x,y,z become 1,2,3 and
				/// y,z,x.
				/// </summary>
				[System.Runtime.InteropServices.DispIdAttribute(56)]
			public void Sort(Array keys, Array items) {
				System.Array.Sort((System.Array)keys, (System.Array)items);
			}
				/// <summary>
				/// A null comparer falls back to the elements' IComparable, as in Sort().
				/// </summary>
				[System.Runtime.InteropServices.DispIdAttribute(57)]
			public void Sort(VallaRel.Collections.IComparer comparer) {
				System.Array.Sort((System.Array)_array, comparer!=null?comparer.AsObject:null);
			}
				[System.Runtime.InteropServices.DispIdAttribute(58)]
			public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer) {
				System.Array.Sort((System.Array)keys, (System.Array)items, comparer!=null?comparer.AsObject:null);
			}
				/// <summary>
				/// Sorts only index..index+length-1 in place and leaves the rest untouched.
				/// </summary>
				[System.Runtime.InteropServices.DispIdAttribute(59)]
			public void Sort(Int32 index, Int32 length) {
				System.Array.Sort(_array, index, length);
			}
				[System.Runtime.InteropServices.DispIdAttribute(60)]
			public void Sort(Array keys, Array items, Int32 index, Int32 length) {
				System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
			}
				[System.Runtime.InteropServices.DispIdAttribute(61)]
			public void Sort(Int32 index, Int32 length, VallaRel.Collections.IComparer comparer) {
				System.Array.Sort((System.Array)_array, index, length, comparer!=null?comparer.AsObject:null);
			}
				[System.Runtime.InteropServices.DispIdAttribute(62)]
			public void Sort(Array keys, Array items, Int32 index, Int32 length, VallaRel.Collections.IComparer comparer) {
				System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer!=null?comparer.AsObject:null);
			}
				/// <summary>
				/// Hides object.GetType and reports the wrapped array's type converted to the
				/// VallaRel Type. GetWrappedType below reports this wrapper's own class.
				/// </summary>
				[System.Runtime.InteropServices.DispIdAttribute(63)]
			public Type GetType() {
				return (Type)_array.GetType();
			}
				/// <summary>
				/// Returns the live array, the same reference the implicit conversion gives.
				/// </summary>
				[System.Runtime.InteropServices.DispIdAttribute(64)]
			public object Unwrap() {
				return _array;
			}
				[System.Runtime.InteropServices.DispIdAttribute(65)]
			public IntPtr AsPointer() {
				return VallaRel.Common.ClrUtils.AsPointer(_array);
			}
				[System.Runtime.InteropServices.DispIdAttribute(66)]
			public VallaRel.ClrObject AsClrObject() {
				return VallaRel.Common.ClrUtils.AsClrObject(_array);
			}
				[System.Runtime.InteropServices.DispIdAttribute(67)]
			public Array AsArray() {
				return (Array)(System.Array)_array;
			}
				/// <summary>
				/// Array.Resize allocates a new array, copies the elements that fit and stores it
				/// in _array. A length-3 array resized to 5 keeps all 3 and adds two nulls, while
				/// resizing to 2 drops the last. References obtained earlier from Unwrap, the
				/// implicit conversion or AsReadOnly still point at the old array. A negative
				/// newSize throws ArgumentOutOfRangeException.
				/// </summary>
				[System.Runtime.InteropServices.DispIdAttribute(68)]
			public void Resize(Int32 newSize) {
				System.Array.Resize(ref _array, newSize);
			}
				[System.Runtime.InteropServices.DispIdAttribute(69)]
			public Type GetWrappedType() {
				return (Type)base.GetType();
			}
				/// <summary>
				/// The read-only collection views the current array rather than a copy, so later
				/// SetValue or Sort calls show through it.
				/// </summary>
				[System.Runtime.InteropServices.DispIdAttribute(70)]
			public GenericReadOnlyCollection AsReadOnly() {
				return VallaRel.Common.ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
			}
				/// <summary>
				/// Each lambda call unwraps match again and casts it to
				/// Predicate&lt;System.Diagnostics.SwitchAttribute&gt;, so a match holding another
				/// delegate type throws InvalidCastException at the first element. On an empty
				/// array the predicate never runs and the result is false.
				/// </summary>
				[System.Runtime.InteropServices.DispIdAttribute(71)]
			public Boolean Exists(GenericPredicate match) {
				return System.Array.Exists(_array, a=>((Predicate<System.Diagnostics.SwitchAttribute>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
			}
				/// <summary>
				/// Returns the first matching element, or null when none match.
				/// </summary>
				[System.Runtime.InteropServices.DispIdAttribute(72)]
			public SwitchAttribute Find(GenericPredicate match) {
				return (SwitchAttribute)System.Array.Find(_array, a=>((Predicate<System.Diagnostics.SwitchAttribute>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
			}
				/// <summary>
				/// Matches go into a new array that the implicit conversion wraps, so the result
				/// shares no storage with this wrapper. With no matches it is empty rather than
				/// null.
				/// </summary>
				[System.Runtime.InteropServices.DispIdAttribute(73)]
			public SwitchAttributeArray FindAll(GenericPredicate match) {
				return System.Array.FindAll(_array, a=>((Predicate<System.Diagnostics.SwitchAttribute>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
			}
				/// <summary>
				/// Returns -1 when nothing matches. startIndex and count narrow the forward scan as
				/// in IndexOf.
				/// </summary>
				[System.Runtime.InteropServices.DispIdAttribute(74)]
			public Int32 FindIndex(GenericPredicate match) {
				return System.Array.FindIndex(_array, a=>((Predicate<System.Diagnostics.SwitchAttribute>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
			}
				[System.Runtime.InteropServices.DispIdAttribute(75)]
			public Int32 FindIndex(Int32 startIndex, GenericPredicate match) {
				return System.Array.FindIndex(_array, startIndex, a=>((Predicate<System.Diagnostics.SwitchAttribute>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
			}
				[System.Runtime.InteropServices.DispIdAttribute(76)]
			public Int32 FindIndex(Int32 startIndex, Int32 count, GenericPredicate match) {
				return System.Array.FindIndex(_array, startIndex, count, a=>((Predicate<System.Diagnostics.SwitchAttribute>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
			}
				/// <summary>
				/// Returns the last matching element, or null when none match.
				/// </summary>
				[System.Runtime.InteropServices.DispIdAttribute(77)]
			public SwitchAttribute FindLast(GenericPredicate match) {
				return (SwitchAttribute)System.Array.FindLast(_array, a=>((Predicate<System.Diagnostics.SwitchAttribute>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
			}
				/// <summary>
				/// Returns -1 when nothing matches. startIndex and count narrow the backward scan
				/// as in LastIndexOf.
				/// </summary>
				[System.Runtime.InteropServices.DispIdAttribute(78)]
			public Int32 FindLastIndex(GenericPredicate match) {
				return System.Array.FindLastIndex(_array, a=>((Predicate<System.Diagnostics.SwitchAttribute>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
			}
				[System.Runtime.InteropServices.DispIdAttribute(79)]
			public Int32 FindLastIndex(Int32 startIndex, GenericPredicate match) {
				return System.Array.FindLastIndex(_array, startIndex, a=>((Predicate<System.Diagnostics.SwitchAttribute>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
			}
				[System.Runtime.InteropServices.DispIdAttribute(80)]
			public Int32 FindLastIndex(Int32 startIndex, Int32 count, GenericPredicate match) {
				return System.Array.FindLastIndex(_array, startIndex, count, a=>((Predicate<System.Diagnostics.SwitchAttribute>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
			}
				/// <summary>
				/// Runs action on every element in index order, null slots included.
				/// </summary>
				[System.Runtime.InteropServices.DispIdAttribute(81)]
			public void ForEach(GenericAction action) {
				System.Array.ForEach(_array, a=>((Action<System.Diagnostics.SwitchAttribute>)VallaRel.Common.ClrUtils.UnwrapObject(action))(a));
			}
				/// <summary>
				/// Stops at the first element that fails. An empty array gives true.
				/// </summary>
				[System.Runtime.InteropServices.DispIdAttribute(82)]
			public Boolean TrueForAll(GenericPredicate match) {
				return System.Array.TrueForAll(_array, a=>((Predicate<System.Diagnostics.SwitchAttribute>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
			}
		}
}
