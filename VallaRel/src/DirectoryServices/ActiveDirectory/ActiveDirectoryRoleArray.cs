/*
 * Wraps a single ActiveDirectoryRole[] held in _array and republishes the System.Array surface,
 * each member tagged with a fixed dispatch id, so callers that only handle ClrObject and VallaRel
 * wrapper types can read, search, sort and copy the array. Nearly every member forwards to the
 * instance or static System.Array method of the same name, applied to _array. Predicate, action
 * and comparer arguments arrive as VallaRel wrappers and are unwrapped to the framework delegate
 * or IComparer only when the call runs. The typed and System.Array constructors, the conversion
 * back to ActiveDirectoryRole[] and Unwrap all share one array instance, so writes through any
 * holder are seen by all until Resize swaps in a new array.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.ServiceProcess;
using System.Reflection.Context;
using System.DirectoryServices.ActiveDirectory;
using System.Security.AccessControl;
using System.Security.Authentication.ExtendedProtection;
using System.Security.Cryptography.X509Certificates;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Configuration;
using VallaRel.Globalization;
using VallaRel.Net;
using VallaRel.Net.Configuration;
using VallaRel.Net.WebSockets;
using VallaRel.Reflection;
using VallaRel.Reflection.Emit;
using VallaRel.Runtime.CompilerServices;
using VallaRel.Runtime.ConstrainedExecution;
using VallaRel.Runtime.Hosting;
using VallaRel.Runtime.InteropServices;
using VallaRel.Security;
using VallaRel.Security.AccessControl;
using VallaRel.Security.Authentication.ExtendedProtection;
using VallaRel.Security.Cryptography.X509Certificates;
using VallaRel.Threading.Tasks;
using VallaRel.Timers;
using VallaRel.Windows;
using VallaRel.Windows.Documents;
using VallaRel.Windows.Documents.Serialization;
using VallaRel.Windows.Input;
using VallaRel.Windows.Media;

using CClrUtils = VallaRel.Common.ClrUtils;
namespace VallaRel.DirectoryServices.ActiveDirectory {
	public class ActiveDirectoryRoleArray :
		IClrObject {

		/// <summary>
		/// Backing array. ActiveDirectoryRole is an enum, so a fresh or cleared slot holds the
		/// enum's zero value rather than null. Every member reads this field at call time, so when
		/// Resize replaces it, all later calls are redirected to the new array.
		/// </summary>
		private System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole[] _array;

		#region Constructors/Destructor:

		/// <summary>
		/// Casts rather than copies, so the wrapper and the caller share one array. An array of any
		/// other element type throws InvalidCastException here, while null is accepted and leaves
		/// _array null, so later member calls fail.
		/// </summary>
		public ActiveDirectoryRoleArray(System.Array array) {
			_array = (System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole[])array;
		}
		/// <summary>
		/// Stores the caller's reference as is, so changes made through either side are visible to
		/// the other.
		/// </summary>
		public ActiveDirectoryRoleArray(System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole[] array) {
			_array = array;
		}
		/// <summary>
		/// Allocates Capacity slots, each holding the enum's zero value. A negative Capacity throws
		/// OverflowException.
		/// </summary>
		public ActiveDirectoryRoleArray(int Capacity) {
			_array = new System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole[
				Capacity];
		}
		/// <summary>
		/// Chooses by what the ClrObject holds. Another ActiveDirectoryRoleArray shares that
		/// wrapper's backing array. Any other array is unwrapped by CClrUtils.UnWrapArray and cast.
		/// A single value becomes a one-element array, so a ClrObject around one role yields Length
		/// 1. A value of another type throws InvalidCastException at the cast.
		/// </summary>
		public ActiveDirectoryRoleArray(ClrObject array) {
			if (array.Unwrap() is ActiveDirectoryRoleArray)
				_array = (array.Unwrap() as ActiveDirectoryRoleArray)._array;
			else if (array.IsArray)
				_array = (System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole[])CClrUtils.UnWrapArray(array);
			else
				_array = new System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole[] { (System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole)array.Unwrap() };
		}
		~ActiveDirectoryRoleArray() {
			_array = null;
		}

		#endregion

		#region Implicit Converters:

		/// <summary>
		/// Null stays null rather than producing a wrapper whose members would all throw; otherwise
		/// the array is wrapped without copying.
		/// </summary>
		public static implicit operator ActiveDirectoryRoleArray(System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole[] array) {
			if (array == null)
				return null;
			return new ActiveDirectoryRoleArray(array);
		}
		/// <summary>
		/// Hands out the live backing array, so the result keeps pointing at the old array after a
		/// later Resize on this wrapper.
		/// </summary>
		public static implicit operator System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole[](ActiveDirectoryRoleArray array) {
			if (array == null)
				return null;
			return array._array;
		}
		/// <summary>
		/// The null check is needed because the ClrObject constructor calls Unwrap on its argument
		/// and would throw on null.
		/// </summary>
		public static implicit operator ActiveDirectoryRoleArray(ClrObject array) {
			if (array == null)
				return null;
			return new ActiveDirectoryRoleArray(array);
		}
		/// <summary>
		/// Wraps this wrapper object itself, whereas AsClrObject passes the bare array, so the
		/// resulting ClrObject carries the ActiveDirectoryRoleArray, not the ActiveDirectoryRole[].
		/// </summary>
		public static implicit operator ClrObject(ActiveDirectoryRoleArray array) {
			if (array == null)
				return null;
			return new ClrObject(array);
		}

		#endregion

		#region Properties:

		/// <summary>
		/// For the single-dimension managed array held here this is true. Changing the size goes
		/// through Resize, which allocates a replacement array.
		/// </summary>
		[DispId(0)]
		public bool IsFixedSize { get {
				return _array.IsFixedSize;
			} }

		[DispId(1)]
		public bool IsReadOnly { get {
				return _array.IsReadOnly;
			} }

		[DispId(2)]
		public bool IsSynchronized { get {
				return _array.IsSynchronized;
			} }

		[DispId(3)]
		public int Length { get {
				return _array.Length;
			} }

		/// <summary>
		/// Widens the int Length rather than reading Array.LongLength; the two agree for any array
		/// whose length fits in an int.
		/// </summary>
		[DispId(4)]
		public long LongLength { get {
				return _array.Length;
			} }

		/// <summary>
		/// The ActiveDirectoryRole[] held here has rank 1, which is why the two- and three-index
		/// GetValue and SetValue overloads can only throw.
		/// </summary>
		[DispId(5)]
		public int Rank { get {
				return _array.Rank;
			} }

		[DispId(6)]
		public object SyncRoot { get {
				return _array.SyncRoot;
			} }

		/// <summary>
		/// The same lock object as SyncRoot, passed through CClrUtils.AsClrObject for callers that
		/// handle only ClrObject values.
		/// </summary>
		[DispId(7)]
		public ClrObject SyncRoot_ { get {
				return CClrUtils.AsClrObject(_array.SyncRoot);
			} }

		/// <summary>
		/// Routed through GetValue and SetValue, which box and unbox through System.Array. SetValue
		/// takes the value first and the index second. An index outside 0..Length-1 throws
		/// IndexOutOfRangeException.
		/// </summary>
		[DispId(8)]
		public System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole this[int Index] { get {
				return GetValue(Index);
			}
			set {
				SetValue(value, Index);
			} }

		#endregion

		#region Methods:

		/// <summary>
		/// The array must already be sorted ascending by the enum's default ordering (see Sort).
		/// Returns the match's index, or the bitwise complement of where the value would be
		/// inserted. For example, with sorted underlying values 1, 3, 4, searching for 2 returns ~1
		/// = -2. With duplicates, any matching index may be returned.
		/// </summary>
		[DispId(9)]
		public int BinarySearch(System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole value) {
			return System.Array.BinarySearch(
				(System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole[])_array, (System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole)value);
		}

		/// <summary>
		/// A null comparer falls back to the default comparison; otherwise comparer.AsObject
		/// supplies the comparer handed to System.Array. The array must have been sorted by that
		/// same comparer, for example through Sort(comparer).
		/// </summary>
		[DispId(10)]
		public int BinarySearch(System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole value, VallaRel.Collections.IComparer comparer) {
			return System.Array.BinarySearch(
				(System.Array)_array, (object)value, comparer == null ? null : comparer.AsObject);
		}

		/// <summary>
		/// Searches only index..index+length-1; for example, index 2 and length 3 look at slots 2
		/// to 4. A miss returns the complement of an insertion point inside that range, and a range
		/// running past the end throws ArgumentException.
		/// </summary>
		[DispId(11)]
		public int BinarySearch(int index, int length, System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole value) {
			return System.Array.BinarySearch(
				(System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole[])_array, index, length, (System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole)value);
		}

		[DispId(12)]
		public int BinarySearch(int index, int length, System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole value, VallaRel.Collections.IComparer comparer) {
			return System.Array.BinarySearch(
				(System.Array)_array, index, length, (object)value, comparer == null ? null : comparer.AsObject);
		}

		/// <summary>
		/// Resets slots index..index+length-1 to the enum's zero value without changing Length; for
		/// example, Clear(1, 2) on five slots resets slots 1 and 2.
		/// </summary>
		[DispId(13)]
		public void Clear(int index, int length) {
			System.Array.Clear(
				_array, index, length);
		}

		/// <summary>
		/// The clone gets its own shallow copy of the array; the elements themselves are shared.
		/// </summary>
		[DispId(14)]
		public ActiveDirectoryRoleArray Clone() {
			// A null _array passes null through the ?. operator, so the clone wraps null rather
			// than throwing here.
			return new ActiveDirectoryRoleArray((System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole[])_array?.Clone());
		}

		/// <summary>
		/// Unlike Copy, System.Array.ConstrainedCopy leaves the destination unchanged if the copy
		/// cannot finish. It also refuses destinations whose element type would need boxing or
		/// conversion.
		/// </summary>
		[DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length) {
			System.Array.ConstrainedCopy(
				_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}

		/// <summary>
		/// Copies the first length slots into the start of destinationArray; for example, length 2
		/// fills destination slots 0 and 1.
		/// </summary>
		[DispId(16)]
		public void Copy(Array destinationArray, int length) {
			System.Array.Copy(
				_array, (System.Array)destinationArray, length);
		}

		[DispId(17)]
		public void Copy(Array destinationArray, long length) {
			System.Array.Copy(
				_array, (System.Array)destinationArray, length);
		}

		/// <summary>
		/// Copies _array[sourceIndex..sourceIndex+length-1] into destinationArray starting at
		/// destinationIndex. When source and destination are the same array, System.Array.Copy
		/// handles the overlap as if it went through a temporary buffer.
		/// </summary>
		[DispId(18)]
		public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length) {
			System.Array.Copy(
				_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}

		[DispId(19)]
		public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length) {
			System.Array.Copy(
				_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}

		/// <summary>
		/// Copies the whole array, so the destination needs at least index + Length slots; for
		/// example, Length 3 at index 2 needs room for 5.
		/// </summary>
		[DispId(20)]
		public void CopyTo(Array array, int index) {
			_array.CopyTo(
				(System.Array)array, index);
		}

		[DispId(21)]
		public void CopyTo(Array array, long index) {
			_array.CopyTo(
				(System.Array)array, index);
		}

		[DispId(22)]
		public VallaRel.Collections.IEnumerator AsIEnumerator() {
			// The enumerator captures the array held now, so after a Resize it keeps walking the
			// old array.
			return CClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
		}

		[DispId(23)]
		public ICloneable AsICloneable() {
			return CClrUtils.Wrap<ICloneable>(_array);
		}

		[DispId(24)]
		public VallaRel.Collections.IList AsIList() {
			return CClrUtils.Wrap<VallaRel.Collections.IList>(_array);
		}

		[DispId(25)]
		public VallaRel.Collections.ICollection AsICollection() {
			return CClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
		}

		/// <summary>
		/// Only dimension 0 is valid for this rank-1 array; any other value throws
		/// IndexOutOfRangeException.
		/// </summary>
		[DispId(26)]
		public int GetLength(int dimension) {
			return _array.GetLength(
				dimension);
		}

		[DispId(27)]
		public long GetLongLength(int dimension) {
			return _array.GetLongLength(
				dimension);
		}

		[DispId(28)]
		public int GetLowerBound(int dimension) {
			return _array.GetLowerBound(
				dimension);
		}

		/// <summary>
		/// GetLowerBound(0) is 0 and this returns Length-1, so an empty array reports -1.
		/// </summary>
		[DispId(29)]
		public int GetUpperBound(int dimension) {
			return _array.GetUpperBound(
				dimension);
		}

		/// <summary>
		/// System.Array.GetValue returns the slot boxed as object, and the cast unboxes it back to
		/// ActiveDirectoryRole.
		/// </summary>
		[DispId(30)]
		public System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole GetValue(int index) {
			return (System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole)_array.GetValue(
				index);
		}

		[DispId(31)]
		public System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole GetValue(long index) {
			return (System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole)_array.GetValue(
				index);
		}

		/// <summary>
		/// Int32Array is converted to int[] to form the index list. That list must hold exactly one
		/// index to match rank 1, or System.Array throws ArgumentException.
		/// </summary>
		[DispId(32)]
		public System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole GetValue(Int32Array indices) {
			return (System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole)_array.GetValue(
				(int[])indices);
		}

		[DispId(33)]
		public System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole GetValue(Int64Array indices) {
			return (System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole)_array.GetValue(
				(long[])indices);
		}

		/// <summary>
		/// Two indexes need a rank-2 array, so on this rank-1 array these overloads throw
		/// ArgumentException, as do the three-index ones below.
		/// </summary>
		[DispId(34)]
		public System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole GetValue(int index1, int index2) {
			return (System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole)_array.GetValue(
				index1, index2);
		}

		[DispId(35)]
		public System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole GetValue(long index1, long index2) {
			return (System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole)_array.GetValue(
				index1, index2);
		}

		[DispId(36)]
		public System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole GetValue(int index1, int index2, int index3) {
			return (System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole)_array.GetValue(
				index1, index2, index3);
		}

		[DispId(37)]
		public System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole GetValue(long index1, long index2, long index3) {
			return (System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole)_array.GetValue(
				index1, index2, index3);
		}

		/// <summary>
		/// Returns the first matching slot, or -1 when the value is absent or the array is empty;
		/// matching compares enum values.
		/// </summary>
		[DispId(38)]
		public int IndexOf(System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole value) {
			return System.Array.IndexOf(
				(System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole[])_array, (System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole)value);
		}

		[DispId(39)]
		public int IndexOf(System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole value, int startIndex) {
			return System.Array.IndexOf(
				(System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole[])_array, (System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole)value, startIndex);
		}

		/// <summary>
		/// Scans startIndex..startIndex+count-1 forward; for example, startIndex 1 and count 2
		/// check only slots 1 and 2.
		/// </summary>
		[DispId(40)]
		public int IndexOf(System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole value, int startIndex, int count) {
			return System.Array.IndexOf(
				(System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole[])_array, (System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole)value, startIndex, count);
		}

		[DispId(41)]
		public void Initialize() {
			_array.Initialize();
		}

		[DispId(42)]
		public int LastIndexOf(System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole value) {
			return System.Array.LastIndexOf(
				(System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole[])_array, (System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole)value);
		}

		[DispId(43)]
		public int LastIndexOf(System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole value, int startIndex) {
			return System.Array.LastIndexOf(
				(System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole[])_array, (System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole)value, startIndex);
		}

		/// <summary>
		/// Scans backward over count slots ending at startIndex, that is
		/// startIndex-count+1..startIndex. For example, startIndex 5 and count 3 check slots 5, 4
		/// and 3 and return the highest match.
		/// </summary>
		[DispId(44)]
		public int LastIndexOf(System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole value, int startIndex, int count) {
			return System.Array.LastIndexOf(
				(System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole[])_array, (System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole)value, startIndex, count);
		}

		/// <summary>
		/// Reverses in place, so every holder of the shared array sees the new order.
		/// </summary>
		[DispId(45)]
		public void Reverse() {
			System.Array.Reverse(
				_array);
		}

		/// <summary>
		/// Reverses slots index..index+length-1; for example, Reverse(1, 3) on A B C D E gives A D
		/// C B E.
		/// </summary>
		[DispId(46)]
		public void Reverse(int index, int length) {
			System.Array.Reverse(
				_array, index, length);
		}

		[DispId(47)]
		public void SetValue(System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole value, int index) {
			// The value is boxed to object before System.Array stores it, and the value comes
			// before the index in the argument list.
			_array.SetValue(
				value, index);
		}

		[DispId(48)]
		public void SetValue(System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole value, long index) {
			_array.SetValue(
				value, index);
		}

		/// <summary>
		/// As with GetValue, the converted index list must hold exactly one entry for this rank-1
		/// array.
		/// </summary>
		[DispId(49)]
		public void SetValue(System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole value, Int32Array indices) {
			_array.SetValue(
				value, (int[])indices);
		}

		[DispId(50)]
		public void SetValue(System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole value, Int64Array indices) {
			_array.SetValue(
				value, (long[])indices);
		}

		[DispId(51)]
		public void SetValue(System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole value, int index1, int index2) {
			_array.SetValue(
				value, index1, index2);
		}

		[DispId(52)]
		public void SetValue(System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole value, long index1, long index2) {
			_array.SetValue(
				value, index1, index2);
		}

		[DispId(53)]
		public void SetValue(System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole value, int index1, int index2, int index3) {
			_array.SetValue(
				value, index1, index2, index3);
		}

		[DispId(54)]
		public void SetValue(System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole value, long index1, long index2, long index3) {
			_array.SetValue(
				value, index1, index2, index3);
		}

		/// <summary>
		/// Sorts in place by the enum's underlying numeric value, ascending. The sort is not
		/// stable, which makes no difference here because equal enum values cannot be told apart.
		/// </summary>
		[DispId(55)]
		public void Sort() {
			System.Array.Sort(
				(System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole[])_array);
		}

		/// <summary>
		/// Sorts the caller's keys and reorders items to match; _array is neither read nor changed.
		/// For example, keys 3,1,2 with items X,Y,Z become keys 1,2,3 and items Y,Z,X.
		/// </summary>
		[DispId(56)]
		public void Sort(Array keys, Array items) {
			System.Array.Sort(
				(System.Array)keys, (System.Array)items);
		}

		/// <summary>
		/// A null comparer gives the same order as Sort(). BinarySearch must use this same comparer
		/// to find values afterwards.
		/// </summary>
		[DispId(57)]
		public void Sort(VallaRel.Collections.IComparer comparer) {
			System.Array.Sort(
				(System.Array)_array, comparer == null ? null : comparer.AsObject);
		}

		[DispId(58)]
		public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer) {
			System.Array.Sort(
				(System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
		}

		/// <summary>
		/// Sorts only slots index..index+length-1 and leaves the rest where they are.
		/// </summary>
		[DispId(59)]
		public void Sort(int index, int length) {
			System.Array.Sort(
				(System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole[])_array, index, length);
		}

		[DispId(60)]
		public void Sort(Array keys, Array items, int index, int length) {
			System.Array.Sort(
				(System.Array)keys, (System.Array)items, index, length);
		}

		[DispId(61)]
		public void Sort(int index, int length, VallaRel.Collections.IComparer comparer) {
			System.Array.Sort(
				(System.Array)_array, index, length, comparer == null ? null : comparer.AsObject);
		}

		[DispId(62)]
		public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer) {
			System.Array.Sort(
				(System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
		}

		/// <summary>
		/// Hides object.GetType with new, so this member returns the backing array's type while
		/// GetWrappedType reports this wrapper's class. A call through an object-typed reference
		/// still reaches object.GetType.
		/// </summary>
		[DispId(63)]
		public new Type GetType() {
			return (Type)_array.GetType();
		}

		[DispId(64)]
		public object Unwrap() {
			// Returns the live reference, so changes made through it affect this wrapper until
			// Resize replaces the array.
			return _array;
		}

		[DispId(65)]
		public IntPtr AsPointer() {
			return CClrUtils.AsPointer(_array);
		}

		[DispId(66)]
		public ClrObject AsClrObject() {
			return CClrUtils.AsClrObject(_array);
		}

		[DispId(67)]
		public Array AsArray() {
			return (Array)_array;
		}

		/// <summary>
		/// System.Array.Resize allocates a new array, copies the first min(old, new) slots and
		/// writes the new reference back into _array through ref. It does nothing when newSize
		/// already equals Length. For example, 3 slots resized to 5 keep all three and add two
		/// zero-valued slots, while resizing to 2 drops the last. Earlier holders of the old array,
		/// such as sharing wrappers or results of Unwrap, keep the old one. A null _array becomes a
		/// new array of newSize, and a negative size throws ArgumentOutOfRangeException.
		/// </summary>
		[DispId(68)]
		public void Resize(int newSize) {
			System.Array.Resize<System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole>(
				ref _array, newSize);
		}

		[DispId(69)]
		public Type GetWrappedType() {
			return (Type)base.GetType();
		}

		/// <summary>
		/// System.Array.AsReadOnly gives a read-only view over the current array, not a copy, so
		/// later element writes show through it; after a Resize it still shows the old array.
		/// </summary>
		[DispId(70)]
		public GenericReadOnlyCollection AsReadOnly() {
			return CClrUtils.Wrap<GenericReadOnlyCollection>(
				System.Array.AsReadOnly<System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole>(_array));
		}

		/// <summary>
		/// For each element, match is unwrapped again through CClrUtils.UnwrapObject and cast to
		/// Predicate&lt;ActiveDirectoryRole&gt;, as in every predicate method below. A wrapped
		/// object of another type throws InvalidCastException on the first element, and on an empty
		/// array match is never touched, so Exists returns false.
		/// </summary>
		[DispId(71)]
		public bool Exists(GenericPredicate match) {
			return System.Array.Exists<System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole>(
				_array, (System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole a) => { return ((System.Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole>)CClrUtils.UnwrapObject(match)).Invoke(a); });
		}

		/// <summary>
		/// Returns the first match, or the enum's zero value when nothing matches. That result
		/// cannot be told apart from a matching zero-valued element, so use FindIndex and check for
		/// -1 to be sure.
		/// </summary>
		[DispId(72)]
		public System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole Find(GenericPredicate match) {
			return System.Array.Find<System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole>(
				_array, (System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole a) => { return ((System.Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole>)CClrUtils.UnwrapObject(match)).Invoke(a); });
		}

		/// <summary>
		/// Array.FindAll builds a new array of the matches in order, and the cast runs the implicit
		/// conversion. The result therefore wraps that new array and shares nothing with this one;
		/// with no match it has Length 0.
		/// </summary>
		[DispId(73)]
		public ActiveDirectoryRoleArray FindAll(GenericPredicate match) {
			return (ActiveDirectoryRoleArray)System.Array.FindAll<System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole>(
				_array, (System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole a) => { return ((System.Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole>)CClrUtils.UnwrapObject(match)).Invoke(a); });
		}

		[DispId(74)]
		public int FindIndex(GenericPredicate match) {
			return System.Array.FindIndex<System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole>(
				_array, (System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole a) => { return ((System.Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole>)CClrUtils.UnwrapObject(match)).Invoke(a); });
		}

		/// <summary>
		/// Searches from startIndex to the end. startIndex may equal Length, in which case the
		/// result is -1; a larger value throws ArgumentOutOfRangeException.
		/// </summary>
		[DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match) {
			return System.Array.FindIndex<System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole>(
				_array, startIndex, (System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole a) => { return ((System.Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole>)CClrUtils.UnwrapObject(match)).Invoke(a); });
		}

		/// <summary>
		/// Checks startIndex..startIndex+count-1; for example, startIndex 2 and count 2 test slots
		/// 2 and 3.
		/// </summary>
		[DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match) {
			return System.Array.FindIndex<System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole>(
				_array, startIndex, count, (System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole a) => { return ((System.Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole>)CClrUtils.UnwrapObject(match)).Invoke(a); });
		}

		/// <summary>
		/// Scans from the end and returns the last match, or the zero value when none matches, as
		/// Find does.
		/// </summary>
		[DispId(77)]
		public System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole FindLast(GenericPredicate match) {
			return System.Array.FindLast<System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole>(
				_array, (System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole a) => { return ((System.Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole>)CClrUtils.UnwrapObject(match)).Invoke(a); });
		}

		[DispId(78)]
		public int FindLastIndex(GenericPredicate match) {
			return System.Array.FindLastIndex<System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole>(
				_array, (System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole a) => { return ((System.Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole>)CClrUtils.UnwrapObject(match)).Invoke(a); });
		}

		[DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match) {
			return System.Array.FindLastIndex<System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole>(
				_array, startIndex, (System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole a) => { return ((System.Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole>)CClrUtils.UnwrapObject(match)).Invoke(a); });
		}

		/// <summary>
		/// Searches backward over count slots ending at startIndex, that is
		/// startIndex-count+1..startIndex.
		/// </summary>
		[DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match) {
			return System.Array.FindLastIndex<System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole>(
				_array, startIndex, count, (System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole a) => { return ((System.Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole>)CClrUtils.UnwrapObject(match)).Invoke(a); });
		}

		/// <summary>
		/// The action is unwrapped and cast to Action&lt;ActiveDirectoryRole&gt; for each element,
		/// in index order. It receives a copy of each enum value, so it cannot change the array's
		/// slots.
		/// </summary>
		[DispId(81)]
		public void ForEach(GenericAction action) {
			System.Array.ForEach<System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole>(
				_array, (System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole action1) => { ((System.Action<System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole>)CClrUtils.UnwrapObject(action))(action1); });
		}

		/// <summary>
		/// Returns true for an empty array, since no element fails, and stops at the first element
		/// the predicate rejects.
		/// </summary>
		[DispId(82)]
		public bool TrueForAll(GenericPredicate match) {
			return System.Array.TrueForAll<System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole>(
				_array, (System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole a) => { return ((System.Predicate<System.DirectoryServices.ActiveDirectory.ActiveDirectoryRole>)CClrUtils.UnwrapObject(match)).Invoke(a); });
		}
		#endregion
	}
}
