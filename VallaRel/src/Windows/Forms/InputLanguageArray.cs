/*
 * Wraps a System.Windows.Forms.InputLanguage[] behind IClrObject so it can be reached by dispatch
 * ID. Members forward to the held array or to static System.Array methods. The single field _array
 * is the only state, and a null _array makes most members throw. Values cross the boundary by
 * casts between the InputLanguage type used here and the Forms type. Implicit operators convert
 * both ways with the raw array and with ClrObject. Predicate and action arguments arrive as
 * wrapper objects and are unwrapped into typed delegates inside each callback.
 */
using System;
using System.Collections;
using System.Net.Cache;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Web;
using System.Windows;
using System.Xml.Schema;
using VallaRel;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Data;
using VallaRel.IO;
using VallaRel.IO.Compression;
using VallaRel.Net;
using VallaRel.Net.Cache;
using VallaRel.Net.Security;
using VallaRel.Runtime.Serialization;
using VallaRel.Security.Cryptography.X509Certificates;
using VallaRel.Threading;
using VallaRel.Web;
using VallaRel.Xml;
using VallaRel.Xml.Schema;

namespace VallaRel.Windows.Forms {
    public class InputLanguageArray : IClrObject {
		/// <summary>
		/// Held by reference and shared with whoever passed it in or later calls Unwrap, so writes
		/// through either side are visible to the other until Resize swaps in a new array.
		/// </summary>
		private System.Windows.Forms.InputLanguage[] _array;

		/// <summary>
		/// The cast keeps the same array instance. A null argument stays null, and an array whose
		/// element type is not InputLanguage or a subtype throws InvalidCastException here.
		/// </summary>
		public InputLanguageArray(System.Array array) {
			_array = (System.Windows.Forms.InputLanguage[])array;
		}

		/// <summary>
		/// Stores the caller's array without copying it.
		/// </summary>
		public InputLanguageArray(System.Windows.Forms.InputLanguage[] array) {
			_array = array;
		}

		/// <summary>
		/// Allocates Capacity null slots; a negative Capacity throws OverflowException.
		/// </summary>
		public InputLanguageArray(int Capacity) {
			_array = new System.Windows.Forms.InputLanguage[Capacity];
		}

		/// <summary>
		/// Three cases, checked in order. A ClrObject around another InputLanguageArray shares that
		/// wrapper's array. An array value is unwrapped through ClrUtils.UnWrapArray and cast.
		/// Anything else is treated as a single element, so wrapping one InputLanguage yields a
		/// one-element array.
		/// </summary>
		public InputLanguageArray(ClrObject array) {
			if (array.Unwrap() is InputLanguageArray) {
				this._array = (array.Unwrap() as InputLanguageArray)._array;
			} else {
				if (array.IsArray) {
					this._array = (System.Windows.Forms.InputLanguage[])ClrUtils.UnWrapArray(array);
				} else {
					this._array = new System.Windows.Forms.InputLanguage[1] { (System.Windows.Forms.InputLanguage)array.Unwrap() };
				}
			}
		}

		/// <summary>
		/// The finalizer only drops the reference to the array.
		/// </summary>
		~InputLanguageArray() {
			this._array = null;
		}

		/// <summary>
		/// Null maps to null in each direction, so a null input never produces a wrapper around a
		/// null array.
		/// </summary>
		public static implicit operator InputLanguageArray(System.Windows.Forms.InputLanguage[] array) {
if (array == null) return null;
			return new InputLanguageArray(array);
		}

		/// <summary>
		/// Returns the held array itself, not a copy.
		/// </summary>
		public static implicit operator System.Windows.Forms.InputLanguage[](InputLanguageArray array) {
if (array == null) return null;
			return array._array;
		}

		public static implicit operator InputLanguageArray(ClrObject array) {
if (array == null) return null;
			return new InputLanguageArray(array);
		}

		/// <summary>
		/// Wraps this wrapper object rather than the inner array; AsClrObject below wraps the inner
		/// array instead.
		/// </summary>
		public static implicit operator ClrObject(InputLanguageArray array) {
if (array == null) return null;
			return new ClrObject((object)array);
		}

		/// <summary>
		/// For a CLR array IsFixedSize is always true, while IsReadOnly and IsSynchronized are
		/// false, whatever the content.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public bool IsFixedSize {
			get { return _array.IsFixedSize; }
		}

		[System.Runtime.InteropServices.DispId(1)]
		public bool IsReadOnly {
			get { return _array.IsReadOnly; }
		}

		[System.Runtime.InteropServices.DispId(2)]
		public bool IsSynchronized {
			get { return _array.IsSynchronized; }
		}

		[System.Runtime.InteropServices.DispId(3)]
		public int Length {
			get { return _array.Length; }
		}

		[System.Runtime.InteropServices.DispId(4)]
		public long LongLength {
			// Returns the int Length widened to long.
			get { return _array.Length; }
		}

		[System.Runtime.InteropServices.DispId(5)]
		public int Rank {
			// Always 1, since the field's type is a one-dimensional array.
			get { return _array.Rank; }
		}

		[System.Runtime.InteropServices.DispId(6)]
		public object SyncRoot {
			get { return _array.SyncRoot; }
		}

		/// <summary>
		/// Same lock object as SyncRoot, handed back through ClrUtils.AsClrObject for callers that
		/// need the wrapper form.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public ClrObject SyncRoot_ {
			get {
				return ClrUtils.AsClrObject(_array.SyncRoot);
			}
		}

		/// <summary>
		/// Routes through GetValue and SetValue(value, int), so range checks and element casts
		/// happen there; an index outside 0..Length-1 throws IndexOutOfRangeException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public InputLanguage this[int Index] {	
			get {return this.GetValue(Index);}
			set {this.SetValue(value, Index);}
		}

		/// <summary>
		/// The array must already be sorted by the same ordering. A hit returns its index; a miss
		/// returns the bitwise complement of the insertion point, so a value that would sit at
		/// index 2 gives -3.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public int BinarySearch(InputLanguage value) {
			return System.Array.BinarySearch<System.Windows.Forms.InputLanguage>(_array, value);
		}

		/// <summary>
		/// A null comparer is passed on as null so System.Array uses the default comparer;
		/// otherwise the comparer's AsObject value is used.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public int BinarySearch(InputLanguage value, VallaRel.Collections.IComparer comparer) {
			return System.Array.BinarySearch(_array, (System.Windows.Forms.InputLanguage)value, comparer == null ? null : comparer.AsObject);
		}

		/// <summary>
		/// Searches only indices index through index+length-1, so index 2 with length 3 looks at 2,
		/// 3 and 4. A returned complement is still an index into the whole array.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public int BinarySearch(int index, int length, InputLanguage value) {
			return System.Array.BinarySearch<System.Windows.Forms.InputLanguage>(_array, index, length, value);
		}

		[System.Runtime.InteropServices.DispId(12)]
		public int BinarySearch(int index, int length, InputLanguage value, VallaRel.Collections.IComparer comparer) {
			return System.Array.BinarySearch(_array, index, length, (System.Windows.Forms.InputLanguage)value, comparer == null ? null : comparer.AsObject);
		}

		/// <summary>
		/// Sets length slots from index onward to null; Clear(1, 2) on four elements nulls indices
		/// 1 and 2 and leaves 0 and 3.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public void Clear(int index, int length) {
			global::System.Array.Clear(_array, index, length);
		}

		/// <summary>
		/// A null _array yields a wrapper that also holds null, because Clone is called with the
		/// null-conditional operator.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public InputLanguageArray Clone() {
			// The clone gets its own shallow copy of the array; the elements themselves are shared.
			return new InputLanguageArray((System.Windows.Forms.InputLanguage[])_array?.Clone());
		}

		/// <summary>
		/// Unlike Copy, either every element is copied or the destination is left unchanged, and
		/// element conversions that need a downcast are refused.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length) {
			System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
		}

		/// <summary>
		/// Copies the first length elements into the start of destinationArray; the long overload
		/// below does the same with a 64-bit count.
		/// </summary>
		[System.Runtime.InteropServices.DispId(16)]
		public void Copy(Array destinationArray, int length) {
			System.Array.Copy(_array, destinationArray, length);
		}

		[System.Runtime.InteropServices.DispId(17)]
		public void Copy(Array destinationArray, long length) {
			System.Array.Copy(_array, destinationArray, length);
		}

		/// <summary>
		/// Source and destination starts are independent, so Copy(1, dest, 0, 2) puts elements 1
		/// and 2 into dest[0] and dest[1].
		/// </summary>
		[System.Runtime.InteropServices.DispId(18)]
		public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length) {
			System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
		}

		[System.Runtime.InteropServices.DispId(19)]
		public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length) {
			System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
		}

		/// <summary>
		/// index is the position in the destination array where element 0 lands.
		/// </summary>
		[System.Runtime.InteropServices.DispId(20)]
		public void CopyTo(Array array, int index) {
			_array.CopyTo(array, index);
		}

		[System.Runtime.InteropServices.DispId(21)]
		public void CopyTo(Array array, long index) {
			_array.CopyTo(array, index);
		}

        /// <summary>
        /// This and the next three methods hand the array, or for enumeration a new enumerator over
        /// it, to ClrUtils.Wrap under the requested wrapper interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
		
        public VallaRel.Collections.IEnumerator AsIEnumerator() {
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
		}

		[System.Runtime.InteropServices.DispId(23)]
		public ICloneable AsICloneable() {
			return ClrUtils.Wrap<ICloneable>(_array);
		}

        [System.Runtime.InteropServices.DispId(24)]
		
        public VallaRel.Collections.IList AsIList() {
			return ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
		}

        [System.Runtime.InteropServices.DispId(25)]
		
        public VallaRel.Collections.ICollection AsICollection() {
			return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
		}

		/// <summary>
		/// dimension must be 0 for this one-dimensional array; any other value throws
		/// IndexOutOfRangeException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(26)]
		public int GetLength(int dimension) {
			return _array.GetLength(dimension);
		}

		[System.Runtime.InteropServices.DispId(27)]
		public long GetLongLength(int dimension) {
			return _array.GetLongLength(dimension);
		}

		[System.Runtime.InteropServices.DispId(28)]
		public int GetLowerBound(int dimension) {
			return _array.GetLowerBound(dimension);
		}

		/// <summary>
		/// For dimension 0 this is Length - 1, so a three-element array gives 2 and an empty one
		/// gives -1, while the lower bound above is 0.
		/// </summary>
		[System.Runtime.InteropServices.DispId(29)]
		public int GetUpperBound(int dimension) {
			return _array.GetUpperBound(dimension);
		}

		/// <summary>
		/// Reads the slot as object, casts it to the Forms type, and the return type then converts
		/// it to the InputLanguage type used by this wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(30)]
		public InputLanguage GetValue(int index) {
			return (System.Windows.Forms.InputLanguage)_array.GetValue(index);
		}

		[System.Runtime.InteropServices.DispId(31)]
		public InputLanguage GetValue(long index) {
			return (System.Windows.Forms.InputLanguage)_array.GetValue(index);
		}

		/// <summary>
		/// Int32Array is turned into int[] by its own conversion. The index array needs one entry
		/// per dimension, so one entry here.
		/// </summary>
		[System.Runtime.InteropServices.DispId(32)]
		public InputLanguage GetValue(Int32Array indices) {
			return (System.Windows.Forms.InputLanguage)_array.GetValue((int[])indices);
		}

		[System.Runtime.InteropServices.DispId(33)]
		public InputLanguage GetValue(Int64Array indices) {
			return (System.Windows.Forms.InputLanguage)_array.GetValue((long[])indices);
		}

		[System.Runtime.InteropServices.DispId(34)]
		public InputLanguage GetValue(int index1, int index2) {
			return (System.Windows.Forms.InputLanguage)_array.GetValue(index1, index2);
		}

		[System.Runtime.InteropServices.DispId(35)]
		public InputLanguage GetValue(long index1, long index2) {
			return (System.Windows.Forms.InputLanguage)_array.GetValue(index1, index2);
		}

		[System.Runtime.InteropServices.DispId(36)]
		public InputLanguage GetValue(int index1, int index2, int index3) {
			return (System.Windows.Forms.InputLanguage)_array.GetValue(index1, index2, index3);
		}

		[System.Runtime.InteropServices.DispId(37)]
		public InputLanguage GetValue(long index1, long index2, long index3) {
			return (System.Windows.Forms.InputLanguage)_array.GetValue(index1, index2, index3);
		}

		/// <summary>
		/// Matches by element equality and returns -1 when the value is absent. The startIndex
		/// overload scans from startIndex to the end; the count overload checks only count slots.
		/// </summary>
		[System.Runtime.InteropServices.DispId(38)]
		public int IndexOf(InputLanguage value) {
			return System.Array.IndexOf<System.Windows.Forms.InputLanguage>(_array, value);
		}

		[System.Runtime.InteropServices.DispId(39)]
		public int IndexOf(InputLanguage value, int startIndex) {
			return System.Array.IndexOf<System.Windows.Forms.InputLanguage>(_array, value, startIndex);
		}

		[System.Runtime.InteropServices.DispId(40)]
		public int IndexOf(InputLanguage value, int startIndex, int count) {
			return System.Array.IndexOf<System.Windows.Forms.InputLanguage>(_array, value, startIndex, count);
		}

		/// <summary>
		/// Array.Initialize runs only value-type constructors; the elements here are references, so
		/// nothing changes.
		/// </summary>
		[System.Runtime.InteropServices.DispId(41)]
		public void Initialize() {
			_array.Initialize();
		}

		/// <summary>
		/// Scans backward. With startIndex the search begins there and moves toward 0, and count
		/// limits the slots checked, so LastIndexOf(v, 5, 3) checks indices 5, 4 and 3.
		/// </summary>
		[System.Runtime.InteropServices.DispId(42)]
		public int LastIndexOf(InputLanguage value) {
			return System.Array.LastIndexOf<System.Windows.Forms.InputLanguage>(_array, value);
		}

		[System.Runtime.InteropServices.DispId(43)]
		public int LastIndexOf(InputLanguage value, int startIndex) {
			return System.Array.LastIndexOf<System.Windows.Forms.InputLanguage>(_array, value, startIndex);
		}

		[System.Runtime.InteropServices.DispId(44)]
		public int LastIndexOf(InputLanguage value, int startIndex, int count) {
			return System.Array.LastIndexOf<System.Windows.Forms.InputLanguage>(_array, value, startIndex, count);
		}

		[System.Runtime.InteropServices.DispId(45)]
		public void Reverse() {
			System.Array.Reverse(_array);
		}

		/// <summary>
		/// Reverse(1, 3) on [a, b, c, d, e] gives [a, d, c, b, e].
		/// </summary>
		[System.Runtime.InteropServices.DispId(46)]
		public void Reverse(int index, int length) {
			System.Array.Reverse(_array, index, length);
		}

		/// <summary>
		/// value is cast to the Forms type before storing; an index outside 0..Length-1 throws
		/// IndexOutOfRangeException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(47)]
		public void SetValue(InputLanguage value, int index) {
			_array.SetValue((System.Windows.Forms.InputLanguage)value, index);
		}

		[System.Runtime.InteropServices.DispId(48)]
		public void SetValue(InputLanguage value, long index) {
			_array.SetValue((System.Windows.Forms.InputLanguage)value, index);
		}

		[System.Runtime.InteropServices.DispId(49)]
		public void SetValue(InputLanguage value, Int32Array indices) {
			_array.SetValue((System.Windows.Forms.InputLanguage)value, (int[])indices);
		}

		[System.Runtime.InteropServices.DispId(50)]
		public void SetValue(InputLanguage value, Int64Array indices) {
			_array.SetValue((System.Windows.Forms.InputLanguage)value, (long[])indices);
		}

		[System.Runtime.InteropServices.DispId(51)]
		public void SetValue(InputLanguage value, int index1, int index2) {
			_array.SetValue((System.Windows.Forms.InputLanguage)value, index1, index2);
		}

		[System.Runtime.InteropServices.DispId(52)]
		public void SetValue(InputLanguage value, long index1, long index2) {
			_array.SetValue((System.Windows.Forms.InputLanguage)value, index1, index2);
		}

		[System.Runtime.InteropServices.DispId(53)]
		public void SetValue(InputLanguage value, int index1, int index2, int index3) {
			_array.SetValue((System.Windows.Forms.InputLanguage)value, index1, index2, index3);
		}

		[System.Runtime.InteropServices.DispId(54)]
		public void SetValue(InputLanguage value, long index1, long index2, long index3) {
			_array.SetValue((System.Windows.Forms.InputLanguage)value, index1, index2, index3);
		}

		/// <summary>
		/// Sorts in place with the element type's default comparer; the Forms type must supply one,
		/// or the call throws InvalidOperationException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(55)]
		public void Sort() {
			System.Array.Sort<System.Windows.Forms.InputLanguage>(_array);
		}

		/// <summary>
		/// Sorts the passed keys array and reorders items in step with it. This overload and the
		/// other keys/items overloads neither read nor change _array.
		/// </summary>
		[System.Runtime.InteropServices.DispId(56)]
		public void Sort(Array keys, Array items) {
			System.Array.Sort(keys, items);
		}

		[System.Runtime.InteropServices.DispId(57)]
		public void Sort(VallaRel.Collections.IComparer comparer) {
			System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
		}

		[System.Runtime.InteropServices.DispId(58)]
		public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer) {
			System.Array.Sort(keys, items, comparer == null ? null : comparer.AsObject);
		}

		/// <summary>
		/// Limits the sort to index..index+length-1, so Sort(2, 3) orders indices 2 to 4 only.
		/// </summary>
		[System.Runtime.InteropServices.DispId(59)]
		public void Sort(int index, int length) {
			System.Array.Sort<System.Windows.Forms.InputLanguage>(_array, index, length);
		}

		[System.Runtime.InteropServices.DispId(60)]
		public void Sort(Array keys, Array items, int index, int length) {
			System.Array.Sort(keys, items, index, length);
		}

		[System.Runtime.InteropServices.DispId(61)]
		public void Sort(int index, int length, VallaRel.Collections.IComparer comparer) {
			System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
		}

		[System.Runtime.InteropServices.DispId(62)]
		public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer) {
			System.Array.Sort(keys, items, index, length, comparer == null ? null : comparer.AsObject);
		}

		/// <summary>
		/// Hides Object.GetType and reports the runtime type of the held array; GetWrappedType
		/// below reports the wrapper's own type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(63)]
		public Type GetType() {
			return _array.GetType();
		}

		/// <summary>
		/// Returns the live array, not a copy.
		/// </summary>
		[System.Runtime.InteropServices.DispId(64)]
		public object Unwrap() {
			return _array;
		}

		[System.Runtime.InteropServices.DispId(65)]
		public IntPtr AsPointer() {
			return ClrUtils.AsPointer(_array);
		}

		[System.Runtime.InteropServices.DispId(66)]
		public ClrObject AsClrObject() {
			return ClrUtils.AsClrObject(_array);
		}

		[System.Runtime.InteropServices.DispId(67)]
		public Array AsArray() {
			return (System.Array)_array;
		}

		/// <summary>
		/// Array.Resize builds a new array, copies min(old, new) elements into it and assigns it to
		/// _array. Growing from 3 to 5 adds two nulls, and shrinking drops the tail. References
		/// taken earlier through Unwrap or the implicit conversion keep the old array, and a null
		/// _array becomes a new array of newSize.
		/// </summary>
		[System.Runtime.InteropServices.DispId(68)]
		public void Resize(int newSize) {
			System.Array.Resize<System.Windows.Forms.InputLanguage>(ref _array, newSize);
		}

		[System.Runtime.InteropServices.DispId(69)]
		public Type GetWrappedType() {
			return base.GetType();
		}

		/// <summary>
		/// The read-only view reads through to the current array, so later SetValue calls show in
		/// it, but a later Resize does not.
		/// </summary>
		[System.Runtime.InteropServices.DispId(70)]
		public GenericReadOnlyCollection AsReadOnly() {
			return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
		}

		/// <summary>
		/// match is unwrapped and cast to Predicate&lt;System.Windows.Forms.InputLanguage&gt;
		/// inside the callback, once per element visited. If it unwraps to another type the cast
		/// throws InvalidCastException. On an empty array the callback never runs and Exists
		/// returns false.
		/// </summary>
		[System.Runtime.InteropServices.DispId(71)]
		public bool Exists(GenericPredicate match) {
			return System.Array.Exists(_array, delegate(System.Windows.Forms.InputLanguage a) { return ((global::System.Predicate<System.Windows.Forms.InputLanguage>)ClrUtils.UnwrapObject(match)).Invoke(a); });
		}

		/// <summary>
		/// System.Array.Find gives null when no element matches, before the conversion to the
		/// return type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(72)]
		public InputLanguage Find(GenericPredicate match) {
			return System.Array.Find(_array, delegate(System.Windows.Forms.InputLanguage a) { return ((System.Predicate<System.Windows.Forms.InputLanguage>)ClrUtils.UnwrapObject(match)).Invoke(a); });
		}

		/// <summary>
		/// The implicit operator turns FindAll's new array into a fresh wrapper; with no matches it
		/// holds a zero-length array, not null.
		/// </summary>
		[System.Runtime.InteropServices.DispId(73)]
		public InputLanguageArray FindAll(GenericPredicate match) {
			return System.Array.FindAll(_array, delegate(System.Windows.Forms.InputLanguage a) { return ((System.Predicate<System.Windows.Forms.InputLanguage>)ClrUtils.UnwrapObject(match)).Invoke(a); });
		}

		/// <summary>
		/// Returns -1 when nothing matches; the overloads below narrow the forward scan with
		/// startIndex and count, as IndexOf does.
		/// </summary>
		[System.Runtime.InteropServices.DispId(74)]
		public int FindIndex(GenericPredicate match) {
			return System.Array.FindIndex(_array, delegate(System.Windows.Forms.InputLanguage a) { return ((System.Predicate<System.Windows.Forms.InputLanguage>)ClrUtils.UnwrapObject(match)).Invoke(a); });
		}

		[System.Runtime.InteropServices.DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match) {
			return System.Array.FindIndex(_array, startIndex, delegate(System.Windows.Forms.InputLanguage a) { return ((System.Predicate<System.Windows.Forms.InputLanguage>)ClrUtils.UnwrapObject(match)).Invoke(a); });
		}

		[System.Runtime.InteropServices.DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match) {
			return System.Array.FindIndex(_array, startIndex, count, delegate(System.Windows.Forms.InputLanguage a) { return ((System.Predicate<System.Windows.Forms.InputLanguage>)ClrUtils.UnwrapObject(match)).Invoke(a); });
		}

		/// <summary>
		/// Scans from the last element backward and returns the first hit, so with two matches it
		/// gives the later one.
		/// </summary>
		[System.Runtime.InteropServices.DispId(77)]
		public InputLanguage FindLast(GenericPredicate match) {
			return System.Array.FindLast(_array, delegate(System.Windows.Forms.InputLanguage a) { return ((System.Predicate<System.Windows.Forms.InputLanguage>)ClrUtils.UnwrapObject(match)).Invoke(a); });
		}

		/// <summary>
		/// Scans backward from the end, or from startIndex for count slots, and returns -1 when
		/// nothing matches.
		/// </summary>
		[System.Runtime.InteropServices.DispId(78)]
		public int FindLastIndex(GenericPredicate match) {
			return System.Array.FindLastIndex(_array, delegate(System.Windows.Forms.InputLanguage a) { return ((System.Predicate<System.Windows.Forms.InputLanguage>)ClrUtils.UnwrapObject(match)).Invoke(a); });
		}

		[System.Runtime.InteropServices.DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match) {
			return System.Array.FindLastIndex(_array, startIndex, delegate(System.Windows.Forms.InputLanguage a) { return ((System.Predicate<System.Windows.Forms.InputLanguage>)ClrUtils.UnwrapObject(match)).Invoke(a); });
		}

		[System.Runtime.InteropServices.DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match) {
			return System.Array.FindLastIndex(_array, startIndex, count, delegate(System.Windows.Forms.InputLanguage a) { return ((System.Predicate<System.Windows.Forms.InputLanguage>)ClrUtils.UnwrapObject(match)).Invoke(a); });
		}

		/// <summary>
		/// action must unwrap to Action&lt;System.Windows.Forms.InputLanguage&gt;; it is unwrapped
		/// per element and invoked in index order.
		/// </summary>
		[System.Runtime.InteropServices.DispId(81)]
		public void ForEach(GenericAction action) {
			System.Array.ForEach(_array, delegate(System.Windows.Forms.InputLanguage a) { ((System.Action<System.Windows.Forms.InputLanguage>)ClrUtils.UnwrapObject(action)).Invoke(a); });
		}

		/// <summary>
		/// Returns true for an empty array, since no element can fail match.
		/// </summary>
		[System.Runtime.InteropServices.DispId(82)]
		public bool TrueForAll(GenericPredicate match) {
			return System.Array.TrueForAll(_array, delegate(System.Windows.Forms.InputLanguage a) { return ((global::System.Predicate<System.Windows.Forms.InputLanguage>)ClrUtils.UnwrapObject(match)).Invoke(a); });
		}
	}
}
