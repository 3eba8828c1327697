/*
 * Exposes a one-dimensional System.Runtime.Remoting.WellKnownServiceTypeEntry array to
 * dispatch-based callers through a class that holds the array in one field and forwards nearly
 * every member to System.Array or to the array itself. Elements cross the boundary as the
 * WellKnownServiceTypeEntry type and are cast to and from the remoting type on each read and
 * write. Comparers, predicates and actions arrive as wrapper objects and are unwrapped just before
 * use. Most operations act on the backing array in place, so every wrapper, view or converted
 * array that shares that field sees the changes until Resize replaces it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.Data;
using Microsoft.SqlServer.Server;
using VallaRel.Common;
using VallaRel;
namespace VallaRel.Runtime.Remoting
{
	/// <summary>
	/// Each DispId number gives its member a fixed dispatch identifier for late-bound callers.
	/// </summary>
	public class WellKnownServiceTypeEntryArray: VallaRel.IClrObject{
		/// <summary>
		/// The only state: the backing array that every member reads or changes; it stays null only
		/// if a constructor was given null.
		/// </summary>
		System.Runtime.Remoting.WellKnownServiceTypeEntry[] _array = null;
		/// <summary>
		/// The cast throws InvalidCastException unless the argument is a WellKnownServiceTypeEntry
		/// array (or a covariant array of a derived type); a null argument leaves the field null.
		/// </summary>
		public WellKnownServiceTypeEntryArray(System.Array array){
			this._array = (System.Runtime.Remoting.WellKnownServiceTypeEntry[])(object)array;
		}
		public WellKnownServiceTypeEntryArray(System.Runtime.Remoting.WellKnownServiceTypeEntry[] array){
			this._array = array;
		}
		/// <summary>
		/// All slots start as null; a negative capacity makes the array creation throw.
		/// </summary>
		public WellKnownServiceTypeEntryArray(int Capacity){
			this._array = new System.Runtime.Remoting.WellKnownServiceTypeEntry[Capacity];
		}
		/// <summary>
		/// Handles three shapes of incoming object, checked in order: an existing wrapper of this
		/// class, whose backing array is shared rather than copied; any array, unwrapped by
		/// ClrUtils and cast; and otherwise a single entry, stored as a one-element array. A null
		/// ClrObject throws at the first Unwrap call.
		/// </summary>
		public WellKnownServiceTypeEntryArray(ClrObject array){
			if (array.Unwrap() is WellKnownServiceTypeEntryArray){
				this._array = (array.Unwrap() as WellKnownServiceTypeEntryArray)._array;
				return;
			}
			
			if (array.IsArray){
				this._array = (System.Runtime.Remoting.WellKnownServiceTypeEntry[])(object)ClrUtils.UnWrapArray((object)array);
				return;
			}
			this._array = new System.Runtime.Remoting.WellKnownServiceTypeEntry[1] {(System.Runtime.Remoting.WellKnownServiceTypeEntry)array.Unwrap()};
		}
		~WellKnownServiceTypeEntryArray(){this._array = null;
		}
		/// <summary>
		/// Null maps to null; otherwise the wrapper holds the given array itself, so later writes
		/// through either are visible to both.
		/// </summary>
		public static implicit operator WellKnownServiceTypeEntryArray (System.Runtime.Remoting.WellKnownServiceTypeEntry[] array){
			if (array == null) return null;
			return new WellKnownServiceTypeEntryArray(array);
		}
		/// <summary>
		/// Returns the live backing array, not a copy.
		/// </summary>
		public static implicit operator System.Runtime.Remoting.WellKnownServiceTypeEntry[] (WellKnownServiceTypeEntryArray array){
			if (array == null) return null;
			return array._array;
		}
		public static implicit operator WellKnownServiceTypeEntryArray (ClrObject array){
			if (array == null) return null;
			return new WellKnownServiceTypeEntryArray(array);
		}
		/// <summary>
		/// Wraps this wrapper object, whereas AsClrObject wraps the backing array.
		/// </summary>
		public static implicit operator ClrObject (WellKnownServiceTypeEntryArray array){
			if (array == null) return null;
			return new ClrObject((object)array);
		}
		[DispIdAttribute(0)]
		public bool IsFixedSize { get{ return this._array.IsFixedSize;}}
		[DispIdAttribute(1)]
		public bool IsReadOnly { get{ return this._array.IsReadOnly;}}
		[DispIdAttribute(2)]
		public bool IsSynchronized { get{ return this._array.IsSynchronized;}}
		[DispIdAttribute(3)]
		public int Length { get{ return this._array.Length;}}
		/// <summary>
		/// Widens the int Length, so the value always equals Length.
		/// </summary>
		[DispIdAttribute(4)]
		public long LongLength { get{ return (long)this._array.Length;}}
		[DispIdAttribute(5)]
		public int Rank { get{ return this._array.Rank;}}
		[DispIdAttribute(6)]
		public object SyncRoot { get{ return this._array.SyncRoot;}}
		[DispIdAttribute(7)]
		public ClrObject SyncRoot_ { get{ return ClrUtils.AsClrObject(this._array.SyncRoot);}}
		[DispIdAttribute(8)]
		public WellKnownServiceTypeEntry this[int Index]
		{
			// Reading and writing go through GetValue and SetValue, so an index outside
			// 0..Length-1 throws IndexOutOfRangeException.
			get { return this.GetValue(Index); }
			set { this.SetValue(value, Index); }
		}
		[DispIdAttribute(9)]
		public int BinarySearch (WellKnownServiceTypeEntry value){
			// The array must already be sorted by the same ordering; with no comparer the elements
			// must implement IComparable, otherwise the search throws InvalidOperationException. A
			// miss returns the bitwise complement of the insertion point, e.g. ~2 = -3 when the
			// value belongs before index 2.
			return System.Array.BinarySearch(this._array, (System.Runtime.Remoting.WellKnownServiceTypeEntry)value);
		}
		[DispIdAttribute(10)]
		public int BinarySearch (WellKnownServiceTypeEntry value, VallaRel.Collections.IComparer comparer){
			// A null comparer is passed on as null, which makes System.Array use the default
			// comparison; otherwise the comparer's AsObject is passed in its place.
			return System.Array.BinarySearch((System.Array)this._array, (object)(System.Runtime.Remoting.WellKnownServiceTypeEntry)value, comparer == null ? null : comparer.AsObject);
		}
		[DispIdAttribute(11)]
		public int BinarySearch (int index, int length, WellKnownServiceTypeEntry value){
			// Searches only index..index+length-1; for example index 2, length 3 covers slots 2, 3
			// and 4.
			return System.Array.BinarySearch(this._array, (int)index, (int)length, (System.Runtime.Remoting.WellKnownServiceTypeEntry)value);
		}
		[DispIdAttribute(12)]
		public int BinarySearch (int index, int length, WellKnownServiceTypeEntry value, VallaRel.Collections.IComparer comparer){
			return System.Array.BinarySearch((System.Array)this._array, (int)index, (int)length, (object)(System.Runtime.Remoting.WellKnownServiceTypeEntry)value, comparer == null ? null : comparer.AsObject);
		}
		[DispIdAttribute(13)]
		public void Clear (int index, int length){
			// Sets the range to null; it throws if index or length is negative or index+length
			// passes the end.
			System.Array.Clear(this._array, (int)index, (int)length);
		}
		[DispIdAttribute(14)]
		public WellKnownServiceTypeEntryArray Clone (){
			// The clone gets its own shallow copy of the array; the elements themselves are shared.
			var result = (WellKnownServiceTypeEntryArray)this.MemberwiseClone();
			result._array = (System.Runtime.Remoting.WellKnownServiceTypeEntry[])this._array?.Clone();
			return result;
		}
		[DispIdAttribute(15)]
		public void ConstrainedCopy (int sourceIndex, Array destinationArray, int destinationIndex, int length){
			// Unlike Copy, either the whole range is copied or the destination is left unchanged,
			// and only element types that need no conversion are accepted.
			System.Array.ConstrainedCopy(this._array, (int)sourceIndex, (System.Array)destinationArray, (int)destinationIndex, (int)length);
		}
		[DispIdAttribute(16)]
		public void Copy (Array destinationArray, int length){
			// Copies the first length elements into the start of destinationArray.
			System.Array.Copy(this._array, (System.Array)destinationArray, (int)length);
		}
		[DispIdAttribute(17)]
		public void Copy (Array destinationArray, long length){
			System.Array.Copy(this._array, (System.Array)destinationArray, (long)length);
		}
		[DispIdAttribute(18)]
		public void Copy (int sourceIndex, Array destinationArray, int destinationIndex, int length){
			System.Array.Copy(this._array, (int)sourceIndex, (System.Array)destinationArray, (int)destinationIndex, (int)length);
		}
		[DispIdAttribute(19)]
		public void Copy (long sourceIndex, Array destinationArray, long destinationIndex, long length){
			System.Array.Copy(this._array, (long)sourceIndex, (System.Array)destinationArray, (long)destinationIndex, (long)length);
		}
		[DispIdAttribute(20)]
		public void CopyTo (Array array, int index){
			// Writes all elements into array starting at index, which needs room for Length
			// elements from there.
			this._array.CopyTo((System.Array)array, (int)index);
		}
		[DispIdAttribute(21)]
		public void CopyTo (Array array, long index){
			this._array.CopyTo((System.Array)array, (long)index);
		}
		[DispIdAttribute(22)]
		public VallaRel.Collections.IEnumerator AsIEnumerator (){
			// The wrapped enumerator walks the live array, so it follows the usual rules for
			// enumerating an array that is changed meanwhile.
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(this._array.GetEnumerator());
		}
		[DispIdAttribute(23)]
		public ICloneable AsICloneable (){
			return ClrUtils.Wrap<ICloneable>(this._array);
		}
		[DispIdAttribute(24)]
		public VallaRel.Collections.IList AsIList (){
			// The IList view is the backing array itself; Add and Remove throw because arrays are
			// fixed-size, but indexed writes change this wrapper's elements.
			return ClrUtils.Wrap<VallaRel.Collections.IList>(this._array);
		}
		[DispIdAttribute(25)]
		public VallaRel.Collections.ICollection AsICollection (){
			return ClrUtils.Wrap<VallaRel.Collections.ICollection>(this._array);
		}
		[DispIdAttribute(26)]
		public int GetLength (int dimension){
			// The field is always one-dimensional, so only dimension 0 is valid and any other
			// value throws IndexOutOfRangeException.
			var result = this._array.GetLength((int)dimension);
			return result;
		}
		[DispIdAttribute(27)]
		public long GetLongLength (int dimension){
			var result = this._array.GetLongLength((int)dimension);
			return result;
		}
		[DispIdAttribute(28)]
		public int GetLowerBound (int dimension){
			// Always 0 for dimension 0; the upper bound below is Length-1, which is -1 for an
			// empty array.
			var result = this._array.GetLowerBound((int)dimension);
			return result;
		}
		[DispIdAttribute(29)]
		public int GetUpperBound (int dimension){
			var result = this._array.GetUpperBound((int)dimension);
			return result;
		}
		[DispIdAttribute(30)]
		public WellKnownServiceTypeEntry GetValue (int index){
			// The element is returned boxed and cast back to the remoting type, then converted to
			// the element type used by this class.
			var result = this._array.GetValue((int)index);
			return (WellKnownServiceTypeEntry)(System.Runtime.Remoting.WellKnownServiceTypeEntry)result;
		}
		[DispIdAttribute(31)]
		public WellKnownServiceTypeEntry GetValue (long index){
			var result = this._array.GetValue((long)index);
			return (WellKnownServiceTypeEntry)(System.Runtime.Remoting.WellKnownServiceTypeEntry)result;
		}
		[DispIdAttribute(32)]
		public WellKnownServiceTypeEntry GetValue (Int32Array indices){
			// With a one-dimensional backing array, indices must hold exactly one element,
			// otherwise System.Array throws ArgumentException.
			var result = this._array.GetValue((int[])indices);
			return (WellKnownServiceTypeEntry)(System.Runtime.Remoting.WellKnownServiceTypeEntry)result;
		}
		[DispIdAttribute(33)]
		public WellKnownServiceTypeEntry GetValue (Int64Array indices){
			var result = this._array.GetValue((long[])indices);
			return (WellKnownServiceTypeEntry)(System.Runtime.Remoting.WellKnownServiceTypeEntry)result;
		}
		[DispIdAttribute(34)]
		public WellKnownServiceTypeEntry GetValue (int index1, int index2){
			var result = this._array.GetValue((int)index1, (int)index2);
			return (WellKnownServiceTypeEntry)(System.Runtime.Remoting.WellKnownServiceTypeEntry)result;
		}
		[DispIdAttribute(35)]
		public WellKnownServiceTypeEntry GetValue (long index1, long index2){
			var result = this._array.GetValue((long)index1, (long)index2);
			return (WellKnownServiceTypeEntry)(System.Runtime.Remoting.WellKnownServiceTypeEntry)result;
		}
		[DispIdAttribute(36)]
		public WellKnownServiceTypeEntry GetValue (int index1, int index2, int index3){
			var result = this._array.GetValue((int)index1, (int)index2, (int)index3);
			return (WellKnownServiceTypeEntry)(System.Runtime.Remoting.WellKnownServiceTypeEntry)result;
		}
		[DispIdAttribute(37)]
		public WellKnownServiceTypeEntry GetValue (long index1, long index2, long index3){
			var result = this._array.GetValue((long)index1, (long)index2, (long)index3);
			return (WellKnownServiceTypeEntry)(System.Runtime.Remoting.WellKnownServiceTypeEntry)result;
		}
		[DispIdAttribute(38)]
		public int IndexOf (WellKnownServiceTypeEntry value){
			// Matches by the elements' Equals and returns -1 when nothing matches.
			return System.Array.IndexOf(this._array, (System.Runtime.Remoting.WellKnownServiceTypeEntry)value);
		}
		[DispIdAttribute(39)]
		public int IndexOf (WellKnownServiceTypeEntry value, int startIndex){
			// Searches from startIndex to the end; startIndex may equal Length, which just gives
			// -1.
			return System.Array.IndexOf(this._array, (System.Runtime.Remoting.WellKnownServiceTypeEntry)value, (int)startIndex);
		}
		[DispIdAttribute(40)]
		public int IndexOf (WellKnownServiceTypeEntry value, int startIndex, int count){
			return System.Array.IndexOf(this._array, (System.Runtime.Remoting.WellKnownServiceTypeEntry)value, (int)startIndex, (int)count);
		}
		[DispIdAttribute(41)]
		public void Initialize (){
			// WellKnownServiceTypeEntry is a class, so System.Array.Initialize, which only runs
			// value-type constructors, leaves the elements unchanged.
			this._array.Initialize();
		}
		[DispIdAttribute(42)]
		public int LastIndexOf (WellKnownServiceTypeEntry value){
			// Returns the last matching index, or -1 when nothing matches.
			return System.Array.LastIndexOf(this._array, (System.Runtime.Remoting.WellKnownServiceTypeEntry)value);
		}
		[DispIdAttribute(43)]
		public int LastIndexOf (WellKnownServiceTypeEntry value, int startIndex){
			return System.Array.LastIndexOf(this._array, (System.Runtime.Remoting.WellKnownServiceTypeEntry)value, (int)startIndex);
		}
		[DispIdAttribute(44)]
		public int LastIndexOf (WellKnownServiceTypeEntry value, int startIndex, int count){
			// Searches backward over count elements ending at startIndex; startIndex 5, count 3
			// checks slots 5, 4 and 3.
			return System.Array.LastIndexOf(this._array, (System.Runtime.Remoting.WellKnownServiceTypeEntry)value, (int)startIndex, (int)count);
		}
		[DispIdAttribute(45)]
		public void Reverse (){
			// Reverses in place; Reverse(index, length) swaps only inside that range.
			System.Array.Reverse(this._array);
		}
		[DispIdAttribute(46)]
		public void Reverse (int index, int length){
			System.Array.Reverse(this._array, (int)index, (int)length);
		}
		[DispIdAttribute(47)]
		public void SetValue (WellKnownServiceTypeEntry value, int index){
			// The value is cast to the remoting type before being boxed as object; storing null is
			// allowed.
			this._array.SetValue((object)(System.Runtime.Remoting.WellKnownServiceTypeEntry)value, (int)index);
		}
		[DispIdAttribute(48)]
		public void SetValue (WellKnownServiceTypeEntry value, long index){
			this._array.SetValue((object)(System.Runtime.Remoting.WellKnownServiceTypeEntry)value, (long)index);
		}
		[DispIdAttribute(49)]
		public void SetValue (WellKnownServiceTypeEntry value, Int32Array indices){
			this._array.SetValue((object)(System.Runtime.Remoting.WellKnownServiceTypeEntry)value, (int[])indices);
		}
		[DispIdAttribute(50)]
		public void SetValue (WellKnownServiceTypeEntry value, Int64Array indices){
			this._array.SetValue((object)(System.Runtime.Remoting.WellKnownServiceTypeEntry)value, (long[])indices);
		}
		[DispIdAttribute(51)]
		public void SetValue (WellKnownServiceTypeEntry value, int index1, int index2){
			this._array.SetValue((object)(System.Runtime.Remoting.WellKnownServiceTypeEntry)value, (int)index1, (int)index2);
		}
		[DispIdAttribute(52)]
		public void SetValue (WellKnownServiceTypeEntry value, long index1, long index2){
			this._array.SetValue((object)(System.Runtime.Remoting.WellKnownServiceTypeEntry)value, (long)index1, (long)index2);
		}
		[DispIdAttribute(53)]
		public void SetValue (WellKnownServiceTypeEntry value, int index1, int index2, int index3){
			this._array.SetValue((object)(System.Runtime.Remoting.WellKnownServiceTypeEntry)value, (int)index1, (int)index2, (int)index3);
		}
		[DispIdAttribute(54)]
		public void SetValue (WellKnownServiceTypeEntry value, long index1, long index2, long index3){
			this._array.SetValue((object)(System.Runtime.Remoting.WellKnownServiceTypeEntry)value, (long)index1, (long)index2, (long)index3);
		}
		[DispIdAttribute(55)]
		public void Sort (){
			// Sorts the backing array in place with the default comparison; the sort is not
			// stable, and elements that do not implement IComparable make it throw
			// InvalidOperationException.
			System.Array.Sort(this._array);
		}
		[DispIdAttribute(56)]
		public void Sort (Array keys, Array items){
			// Sorts only the two arrays passed in, reordering items to follow keys; the backing
			// array takes no part.
			System.Array.Sort((System.Array)keys, (System.Array)items);
		}
		[DispIdAttribute(57)]
		public void Sort (VallaRel.Collections.IComparer comparer){
			System.Array.Sort((System.Array)this._array, comparer == null ? null : comparer.AsObject);
		}
		[DispIdAttribute(58)]
		public void Sort (Array keys, Array items, VallaRel.Collections.IComparer comparer){
			System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
		}
		[DispIdAttribute(59)]
		public void Sort (int index, int length){
			System.Array.Sort(this._array, (int)index, (int)length);
		}
		[DispIdAttribute(60)]
		public void Sort (Array keys, Array items, int index, int length){
			System.Array.Sort((System.Array)keys, (System.Array)items, (int)index, (int)length);
		}
		[DispIdAttribute(61)]
		public void Sort (int index, int length, VallaRel.Collections.IComparer comparer){
			// Sorts only the range index..index+length-1 of the backing array, using the comparer
			// when one is given.
			System.Array.Sort((System.Array)this._array, (int)index, (int)length, comparer == null ? null : comparer.AsObject);
		}
		[DispIdAttribute(62)]
		public void Sort (Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer){
			System.Array.Sort((System.Array)keys, (System.Array)items, (int)index, (int)length, comparer == null ? null : comparer.AsObject);
		}
		[DispIdAttribute(63)]
		public Type GetType (){
			// Reports the backing array's type, while GetWrappedType reports the type of this
			// wrapper class.
			return (Type)this._array.GetType();
		}
		[DispIdAttribute(64)]
		public object Unwrap (){
			// Returns the live backing array, so callers can change the wrapped elements directly.
			return this._array;
		}
		[DispIdAttribute(65)]
		public IntPtr AsPointer (){
			return ClrUtils.AsPointer(this._array);
		}
		[DispIdAttribute(66)]
		public ClrObject AsClrObject (){
			return ClrUtils.AsClrObject(this._array);
		}
		[DispIdAttribute(67)]
		public Array AsArray (){
			return (Array)(System.Array)this._array;
		}
		[DispIdAttribute(68)]
		public void Resize (int newSize){
			// System.Array.Resize builds a new array, copies the kept elements and stores it in
			// the field; growing a length-3 array to 5 leaves slots 3 and 4 null, and a negative
			// size throws. Arrays handed out earlier, and wrappers built from this one by the
			// ClrObject constructor, keep the old array afterward.
			System.Array.Resize(ref this._array, (int)newSize);
		}
		[DispIdAttribute(69)]
		public Type GetWrappedType (){
			return (Type)base.GetType();
		}
		[DispIdAttribute(70)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly (){
			// The read-only collection is a view over the current backing array, so later writes
			// show through it; after Resize it still shows the old array.
			var result = System.Array.AsReadOnly(this._array);
			return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(result);
		}
		[DispIdAttribute(71)]
		public bool Exists (GenericPredicate match){
			// The predicate wrapper is unwrapped and cast for each element tested, so a wrong
			// delegate type fails with InvalidCastException only when the first element is
			// checked; an empty array returns false without touching match.
			var result = System.Array.Exists(this._array, new Predicate<System.Runtime.Remoting.WellKnownServiceTypeEntry>(a => ((Predicate<System.Runtime.Remoting.WellKnownServiceTypeEntry>)ClrUtils.UnwrapObject(match)).Invoke(a)));
			return result;
		}
		[DispIdAttribute(72)]
		public WellKnownServiceTypeEntry Find (GenericPredicate match){
			// Returns null when no element matches, so a null result cannot be told apart from a
			// stored null entry that matched.
			var result = System.Array.Find(this._array, new Predicate<System.Runtime.Remoting.WellKnownServiceTypeEntry>(a => ((Predicate<System.Runtime.Remoting.WellKnownServiceTypeEntry>)ClrUtils.UnwrapObject(match)).Invoke(a)));
			return (WellKnownServiceTypeEntry)result;
		}
		[DispIdAttribute(73)]
		public WellKnownServiceTypeEntryArray FindAll (GenericPredicate match){
			// The matches go into a new array of their own, wrapped through the implicit
			// conversion; no match gives an empty array, not null.
			var result = System.Array.FindAll(this._array, new Predicate<System.Runtime.Remoting.WellKnownServiceTypeEntry>(a => ((Predicate<System.Runtime.Remoting.WellKnownServiceTypeEntry>)ClrUtils.UnwrapObject(match)).Invoke(a)));
			return (WellKnownServiceTypeEntryArray)result;
		}
		[DispIdAttribute(74)]
		public int FindIndex (GenericPredicate match){
			// Returns the first matching index, or -1; the other overloads start at startIndex and
			// may also limit the search to count elements.
			var result = System.Array.FindIndex(this._array, new Predicate<System.Runtime.Remoting.WellKnownServiceTypeEntry>(a => ((Predicate<System.Runtime.Remoting.WellKnownServiceTypeEntry>)ClrUtils.UnwrapObject(match)).Invoke(a)));
			return result;
		}
		[DispIdAttribute(75)]
		public int FindIndex (int startIndex, GenericPredicate match){
			var result = System.Array.FindIndex(this._array, (int)startIndex, new Predicate<System.Runtime.Remoting.WellKnownServiceTypeEntry>(a => ((Predicate<System.Runtime.Remoting.WellKnownServiceTypeEntry>)ClrUtils.UnwrapObject(match)).Invoke(a)));
			return result;
		}
		[DispIdAttribute(76)]
		public int FindIndex (int startIndex, int count, GenericPredicate match){
			var result = System.Array.FindIndex(this._array, (int)startIndex, (int)count, new Predicate<System.Runtime.Remoting.WellKnownServiceTypeEntry>(a => ((Predicate<System.Runtime.Remoting.WellKnownServiceTypeEntry>)ClrUtils.UnwrapObject(match)).Invoke(a)));
			return result;
		}
		[DispIdAttribute(77)]
		public WellKnownServiceTypeEntry FindLast (GenericPredicate match){
			var result = System.Array.FindLast(this._array, new Predicate<System.Runtime.Remoting.WellKnownServiceTypeEntry>(a => ((Predicate<System.Runtime.Remoting.WellKnownServiceTypeEntry>)ClrUtils.UnwrapObject(match)).Invoke(a)));
			return (WellKnownServiceTypeEntry)result;
		}
		[DispIdAttribute(78)]
		public int FindLastIndex (GenericPredicate match){
			// Scans from the end toward the start and returns -1 when nothing matches.
			var result = System.Array.FindLastIndex(this._array, new Predicate<System.Runtime.Remoting.WellKnownServiceTypeEntry>(a => ((Predicate<System.Runtime.Remoting.WellKnownServiceTypeEntry>)ClrUtils.UnwrapObject(match)).Invoke(a)));
			return result;
		}
		[DispIdAttribute(79)]
		public int FindLastIndex (int startIndex, GenericPredicate match){
			var result = System.Array.FindLastIndex(this._array, (int)startIndex, new Predicate<System.Runtime.Remoting.WellKnownServiceTypeEntry>(a => ((Predicate<System.Runtime.Remoting.WellKnownServiceTypeEntry>)ClrUtils.UnwrapObject(match)).Invoke(a)));
			return result;
		}
		[DispIdAttribute(80)]
		public int FindLastIndex (int startIndex, int count, GenericPredicate match){
			// Searches backward over count elements ending at startIndex; startIndex 5, count 3
			// covers slots 5, 4 and 3.
			var result = System.Array.FindLastIndex(this._array, (int)startIndex, (int)count, new Predicate<System.Runtime.Remoting.WellKnownServiceTypeEntry>(a => ((Predicate<System.Runtime.Remoting.WellKnownServiceTypeEntry>)ClrUtils.UnwrapObject(match)).Invoke(a)));
			return result;
		}
		[DispIdAttribute(81)]
		public void ForEach (GenericAction action){
			// The action is unwrapped and cast to Action of the remoting type for each element, in
			// index order.
			System.Array.ForEach(this._array, new Action<System.Runtime.Remoting.WellKnownServiceTypeEntry>(a => ((Action<System.Runtime.Remoting.WellKnownServiceTypeEntry>)ClrUtils.UnwrapObject(action)).Invoke(a)));
		}
		[DispIdAttribute(82)]
		public bool TrueForAll (GenericPredicate match){
			// An empty array returns true without calling the predicate; otherwise it stops at the
			// first element for which the predicate returns false.
			var result = System.Array.TrueForAll(this._array, new Predicate<System.Runtime.Remoting.WellKnownServiceTypeEntry>(a => ((Predicate<System.Runtime.Remoting.WellKnownServiceTypeEntry>)ClrUtils.UnwrapObject(match)).Invoke(a)));
			return result;
		}
	}
}
