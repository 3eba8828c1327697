/*
 * Wraps a one-dimensional array of framework XML schema particles so the program's object layer
 * can reach it through members tagged with dispatch ids. Every member forwards to System.Array or
 * to the wrapped array itself. Particle arguments and results are converted to and from the
 * framework particle type on the way. The single field is the only state. Constructors and
 * implicit conversions share a caller's array rather than copy it, so writes made here and through
 * the caller's reference see each other, and Resize swaps the field for a new array object.
 */
using System;
using VallaRel.Common;
using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.Xml;
using System.Xml.Schema;
using VallaRel.Xml.Serialization;
using VallaRel.Collections;
using VallaRel.Collections.Specialized;

namespace VallaRel.Xml.Schema
{

	public class XmlSchemaParticleArray : IClrObject
	{
		
		/// <summary>
		/// Holds the particles; it is null when the typed-array constructor receives null, and
		/// after Resize it refers to a freshly allocated array rather than the one passed in.
		/// </summary>
		private System.Xml.Schema.XmlSchemaParticle[] _array;

		/// <summary>
		/// The cast throws InvalidCastException unless the argument is an array of framework
		/// particles, or of a type derived from it by array covariance; a null argument passes the
		/// cast and leaves the field null.
		/// </summary>
		public XmlSchemaParticleArray(System.Array array) {
			this._array = (System.Xml.Schema.XmlSchemaParticle[]) array;
		}

		/// <summary>
		/// Keeps the caller's array reference without copying, so element changes made through
		/// either side are shared.
		/// </summary>
		public XmlSchemaParticleArray(System.Xml.Schema.XmlSchemaParticle[] array) {
			this._array = array;
		}

		/// <summary>
		/// Each slot starts null; a negative capacity makes the allocation throw OverflowException.
		/// </summary>
		public XmlSchemaParticleArray(int Capacity) {
			this._array = new System.Xml.Schema.XmlSchemaParticle[Capacity];
		}

		/// <summary>
		/// Three cases are tried in order. If the unwrapped value is already this wrapper type, its
		/// array is shared. Otherwise an array-like object is unwrapped with ClrUtils.UnWrapArray
		/// and cast. Anything else is treated as a single particle, so passing one particle yields
		/// a wrapper with Length 1.
		/// </summary>
		public XmlSchemaParticleArray(ClrObject array) {
			if (array.Unwrap() is XmlSchemaParticleArray) {
				_array = (array.Unwrap() as XmlSchemaParticleArray)._array;
			} else if (array.IsArray) {
				this._array = (System.Xml.Schema.XmlSchemaParticle[]) ClrUtils.UnWrapArray(array);
			} else {
				this._array = new System.Xml.Schema.XmlSchemaParticle[] { (System.Xml.Schema.XmlSchemaParticle) array.Unwrap() };
			}
		}

		~XmlSchemaParticleArray() {
			_array = null;
		}
		
		/// <summary>
		/// Null maps to null in both directions, so these conversions never produce a wrapper
		/// around a null array; otherwise the wrapper shares the given array.
		/// </summary>
		public static implicit operator XmlSchemaParticleArray(System.Xml.Schema.XmlSchemaParticle[] array) {
			if (array == null) return null;
			return new XmlSchemaParticleArray(array);
		}
		
		/// <summary>
		/// Hands out the live field, so a later Resize on this wrapper leaves the caller holding
		/// the old array.
		/// </summary>
		public static implicit operator System.Xml.Schema.XmlSchemaParticle[](XmlSchemaParticleArray array) {
			if (array == null) return null;
			return array._array;
		}
		
		/// <summary>
		/// Goes through the ClrObject constructor above, so the same three-way unwrapping applies.
		/// </summary>
		public static implicit operator XmlSchemaParticleArray(ClrObject array) {
			if (array == null) return null;
			return new XmlSchemaParticleArray(array);
		}

		/// <summary>
		/// Wraps this wrapper object itself rather than the inner array, unlike AsClrObject further
		/// down, which passes the inner array to ClrUtils.AsClrObject.
		/// </summary>
		public static implicit operator ClrObject(XmlSchemaParticleArray array) {
			if (array == null) return null;
			return new ClrObject(array);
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
		
		[DispId(4)]
		public long LongLength {
			get {
				return _array.Length;
			}
		}
		
		/// <summary>
		/// The field's declared type is a single-dimension array, so this is 1.
		/// </summary>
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
		/// Same lock object as SyncRoot, passed through ClrUtils.AsClrObject for callers that take
		/// ClrObject values.
		/// </summary>
		[DispId(7)]
		public ClrObject SyncRoot_ {
			get {
				return ClrUtils.AsClrObject(_array.SyncRoot);
			}
		}

        /// <summary>
        /// Goes through the int overloads of GetValue and SetValue, so an out-of-range index throws
        /// IndexOutOfRangeException from the array; note that SetValue takes the value first and
        /// the index second.
        /// </summary>
        [DispId(8)]
        public XmlSchemaParticle this[int Index] {
			get {
				return GetValue(Index);
			}
			set {
				SetValue(value, Index);
			}
		}
		
		/// <summary>
		/// Needs the array sorted by the same ordering the search uses. A miss returns the bitwise
		/// complement of the insertion point: searching a sorted [a, c] for b gives ~1, which is
		/// -2, and ~(-2) recovers index 1.
		/// </summary>
		[DispId(9)]
		public int BinarySearch(XmlSchemaParticle value) {
			return System.Array.BinarySearch(_array, (System.Xml.Schema.XmlSchemaParticle) value);
		}
		
		/// <summary>
		/// A null comparer is forwarded as null, which makes the framework use its default
		/// comparer; otherwise the comparer's AsObject value is handed over.
		/// </summary>
		[DispId(10)]
		public int BinarySearch(XmlSchemaParticle value, VallaRel.Collections.IComparer comparer) {
			return System.Array.BinarySearch((System.Array) _array, (object) (System.Xml.Schema.XmlSchemaParticle) value, comparer == null ? null : comparer.AsObject);
		}
		
		/// <summary>
		/// Searches only index through index + length - 1; with index 2 and length 3 that is slots
		/// 2 to 4, and that range must lie inside the array.
		/// </summary>
		[DispId(11)]
		public int BinarySearch(int index, int length, XmlSchemaParticle value) {
			return System.Array.BinarySearch(_array, index, length, (System.Xml.Schema.XmlSchemaParticle) value);
		}
		
		[DispId(12)]
		public int BinarySearch(int index, int length, XmlSchemaParticle value, VallaRel.Collections.IComparer comparer) {
			return System.Array.BinarySearch((System.Array) _array, index, length, (object) (System.Xml.Schema.XmlSchemaParticle) value, comparer == null ? null : comparer.AsObject);
		}

		/// <summary>
		/// Sets length slots starting at index back to null; the array keeps its size.
		/// </summary>
		[DispId(13)]
		public void Clear(int index, int length) {
			System.Array.Clear(_array, index, length);
		}
		
		[DispId(14)]
		public XmlSchemaParticleArray Clone() {
			// The clone gets its own shallow copy of the array; the elements themselves are shared.
			return new XmlSchemaParticleArray((System.Xml.Schema.XmlSchemaParticle[])_array?.Clone());
		}
		
		/// <summary>
		/// Unlike Copy, ConstrainedCopy either copies the whole range or leaves the destination
		/// unchanged when it fails.
		/// </summary>
		[DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length) {
			System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array) destinationArray, destinationIndex, length);
		}
		
		/// <summary>
		/// Copies the first length elements into the start of destinationArray, which must be long
		/// enough and able to hold particles.
		/// </summary>
		[DispId(16)]
		public void Copy(Array destinationArray, int length) {
			System.Array.Copy(_array, (System.Array) destinationArray, length);
		}
	
		[DispId(17)]
		public void Copy(Array destinationArray, long length) {
			System.Array.Copy(_array, (System.Array) destinationArray, length);
		}
				
		[DispId(18)]
		public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length) {
			System.Array.Copy(_array, sourceIndex, (System.Array) destinationArray, destinationIndex, length);
		}
		
		[DispId(19)]
		public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length) {
			System.Array.Copy(_array, sourceIndex, (System.Array) destinationArray, destinationIndex, length);
		}
						
		/// <summary>
		/// Writes every element starting at index, so index + Length must not exceed the
		/// destination's length: five particles at index 3 need at least eight slots.
		/// </summary>
		[DispId(20)]
		public void CopyTo(Array array, int index) {
			_array.CopyTo((System.Array) array, index);
		}
		
		[DispId(21)]
		public void CopyTo(Array array, long index) {
			_array.CopyTo((System.Array) array, index);
		}
		
		/// <summary>
		/// The enumerator walks the array object held at call time, so a Resize afterwards does not
		/// change what it visits.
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
		
		[DispId(26)]
		public int GetLength(int dimension) {
			return _array.GetLength(dimension);
		}

		[DispId(27)]
		public long GetLongLength(int dimension) {
			return _array.GetLongLength(dimension);
		}

		[DispId(28)]
		public int GetLowerBound(int dimension) {
			return _array.GetLowerBound(dimension);
		}

		[DispId(29)]
		public int GetUpperBound(int dimension) {
			return _array.GetUpperBound(dimension);
		}

		[DispId(30)]
		public XmlSchemaParticle GetValue(int index) {
			return (XmlSchemaParticle) (System.Xml.Schema.XmlSchemaParticle) _array.GetValue(index);
		}

		[DispId(31)]
		public XmlSchemaParticle GetValue(long index) {
			return (XmlSchemaParticle) (System.Xml.Schema.XmlSchemaParticle) _array.GetValue(index);
		}
		
		[DispId(32)]
		public XmlSchemaParticle GetValue(Int32Array indices) {
			return (XmlSchemaParticle) (System.Xml.Schema.XmlSchemaParticle) _array.GetValue((int[]) indices);
		}
		
		[DispId(33)]
		public XmlSchemaParticle GetValue(Int64Array indices) {
			return (XmlSchemaParticle) (System.Xml.Schema.XmlSchemaParticle) _array.GetValue((long[]) indices);
		}

		[DispId(34)]
		public XmlSchemaParticle GetValue(int index1, int index2) {
			return (XmlSchemaParticle) (System.Xml.Schema.XmlSchemaParticle) _array.GetValue(index1, index2);
		}
		
		[DispId(35)]
		public XmlSchemaParticle GetValue(long index1, long index2) {
			return (XmlSchemaParticle) (System.Xml.Schema.XmlSchemaParticle) _array.GetValue(index1, index2);
		}
		
		[DispId(36)]
		public XmlSchemaParticle GetValue(int index1, int index2, int index3) {
			return (XmlSchemaParticle) (System.Xml.Schema.XmlSchemaParticle) _array.GetValue(index1, index2, index3);
		}
		
		[DispId(37)]
		public XmlSchemaParticle GetValue(long index1, long index2, long index3) {
			return (XmlSchemaParticle) (System.Xml.Schema.XmlSchemaParticle) _array.GetValue(index1, index2, index3);
		}
		
		/// <summary>
		/// Matches with the elements' Equals and returns -1 when nothing matches; the longer
		/// overloads start at startIndex and, in the three-argument form, stop after count
		/// elements.
		/// </summary>
		[DispId(38)]
		public int IndexOf(XmlSchemaParticle value) {
			return System.Array.IndexOf(_array, (System.Xml.Schema.XmlSchemaParticle) value);
		}
		
		[DispId(39)]
		public int IndexOf(XmlSchemaParticle value, int startIndex) {
			return System.Array.IndexOf(_array, (System.Xml.Schema.XmlSchemaParticle) value, startIndex);
		}
		
		[DispId(40)]
		public int IndexOf(XmlSchemaParticle value, int startIndex, int count) {
			return System.Array.IndexOf(_array, (System.Xml.Schema.XmlSchemaParticle) value, startIndex, count);
		}
		
		[DispId(41)]
		public void Initialize() {
			_array.Initialize();
		}
		
		[DispId(42)]
		public int LastIndexOf(XmlSchemaParticle value) {
			return System.Array.LastIndexOf(_array, (System.Xml.Schema.XmlSchemaParticle) value);
		}
		
		[DispId(43)]
		public int LastIndexOf(XmlSchemaParticle value, int startIndex) {
			return System.Array.LastIndexOf(_array, (System.Xml.Schema.XmlSchemaParticle) value, startIndex);
		}
		
		/// <summary>
		/// Searches backward from startIndex, so startIndex 4 with count 3 examines slots 4, 3 and
		/// 2.
		/// </summary>
		[DispId(44)]
		public int LastIndexOf(XmlSchemaParticle value, int startIndex, int count) {
			return System.Array.LastIndexOf(_array, (System.Xml.Schema.XmlSchemaParticle) value, startIndex, count);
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
		/// The value is converted to the framework particle before it is stored at index.
		/// </summary>
		[DispId(47)]
		public void SetValue(XmlSchemaParticle value, int index) {
			_array.SetValue((System.Xml.Schema.XmlSchemaParticle) value, index);
		}
		
		[DispId(48)]
		public void SetValue(XmlSchemaParticle value, long index) {
			_array.SetValue((System.Xml.Schema.XmlSchemaParticle) value, index);
		}
		
		[DispId(49)]
		public void SetValue(XmlSchemaParticle value, Int32Array indices) {
			_array.SetValue((System.Xml.Schema.XmlSchemaParticle) value, (int[]) indices);
		}
		
		[DispId(50)]
		public void SetValue(XmlSchemaParticle value, Int64Array indices) {
			_array.SetValue((System.Xml.Schema.XmlSchemaParticle) value, (long[]) indices);
		}
		
		[DispId(51)]
		public void SetValue(XmlSchemaParticle value, int index1, int index2) {
			_array.SetValue((System.Xml.Schema.XmlSchemaParticle) value, index1, index2);
		}
		
		[DispId(52)]
		public void SetValue(XmlSchemaParticle value, long index1, long index2) {
			_array.SetValue((System.Xml.Schema.XmlSchemaParticle) value, index1, index2);
		}
		
		[DispId(53)]
		public void SetValue(XmlSchemaParticle value, int index1, int index2, int index3) {
			_array.SetValue((System.Xml.Schema.XmlSchemaParticle) value, index1, index2, index3);
		}
		
		[DispId(54)]
		public void SetValue(XmlSchemaParticle value, long index1, long index2, long index3) {
			_array.SetValue((System.Xml.Schema.XmlSchemaParticle) value, index1, index2, index3);
		}
		
		/// <summary>
		/// Orders in place with the default comparer, so every element must be comparable by it.
		/// </summary>
		[DispId(55)]
		public void Sort() {
			System.Array.Sort(_array);
		}

		/// <summary>
		/// Sorts the two passed arrays, not the wrapped one: items is reordered to follow keys, and
		/// this wrapper's contents stay as they were.
		/// </summary>
		[DispId(56)]
		public void Sort(Array keys, Array items) {
			System.Array.Sort((System.Array) keys, (System.Array) items);
		}
		
		[DispId(57)]
		public void Sort(VallaRel.Collections.IComparer comparer) {
			System.Array.Sort((System.Array) _array, comparer == null ? null : comparer.AsObject);
		}
		
		[DispId(58)]
		public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer) {
			System.Array.Sort((System.Array) keys, (System.Array) items, comparer == null ? null : comparer.AsObject);
		}
		
		[DispId(59)]
		public void Sort(int index, int length) {
			System.Array.Sort(_array, index, length);
		}
		
		[DispId(60)]
		public void Sort(Array keys, Array items, int index, int length) {
			System.Array.Sort((System.Array) keys, (System.Array) items, index, length);
		}
		
		[DispId(61)]
		public void Sort(int index, int length, VallaRel.Collections.IComparer comparer) {
			System.Array.Sort((System.Array) _array, index, length, comparer == null ? null : comparer.AsObject);
		}
		
		[DispId(62)]
		public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer) {
			System.Array.Sort((System.Array) keys, (System.Array) items, index, length, comparer == null ? null : comparer.AsObject);
		}
		
		/// <summary>
		/// Hides object.GetType and reports the wrapped array's runtime type; GetWrappedType below
		/// reports this wrapper class instead.
		/// </summary>
		[DispId(63)]
		public new Type GetType() {
			return (Type) _array.GetType();
		}
			
		/// <summary>
		/// Returns the live field, with the same sharing as the implicit conversion to an array.
		/// </summary>
		[DispId(64)]
		public object Unwrap() {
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
			return (Array) (System.Array) _array;
		}
		
		/// <summary>
		/// Allocates a new array, copies as many elements as both sizes allow and stores it in the
		/// field. Growing a 3-element array to 5 leaves slots 3 and 4 null, and shrinking drops the
		/// tail. Arrays handed out earlier by Unwrap or the conversions keep the old contents.
		/// </summary>
		[DispId(68)]
		public void Resize(int newSize) {
			System.Array.Resize(ref _array, newSize);
		}
		
		[DispId(69)]
		public Type GetWrappedType() {
			return (Type) base.GetType();
		}
		
		/// <summary>
		/// System.Array.AsReadOnly builds a read-only view over the current array object rather
		/// than a copy.
		/// </summary>
		[DispId(70)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly() {
			return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
		}
		
		/// <summary>
		/// The predicate is unwrapped and cast inside the lambda, once per element tested. An
		/// object of the wrong delegate type therefore fails with InvalidCastException only when
		/// the first element is checked. On an empty array it is never touched and the result is
		/// false.
		/// </summary>
		[DispId(71)]
		public bool Exists(GenericPredicate match) {
			return System.Array.Exists(_array, a => ((System.Predicate<System.Xml.Schema.XmlSchemaParticle>) ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		/// <summary>
		/// Array.Find yields null when no element matches, before the conversion to the return
		/// type.
		/// </summary>
		[DispId(72)]
		public XmlSchemaParticle Find(GenericPredicate match) {
			return (XmlSchemaParticle) System.Array.Find(_array, a => ((System.Predicate<System.Xml.Schema.XmlSchemaParticle>) ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		
		/// <summary>
		/// The matches land in a new array, so the returned wrapper does not share storage with
		/// this one.
		/// </summary>
		[DispId(73)]
		public XmlSchemaParticleArray FindAll(GenericPredicate match) {
			return (XmlSchemaParticleArray) System.Array.FindAll(_array, a => ((System.Predicate<System.Xml.Schema.XmlSchemaParticle>) ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		
		/// <summary>
		/// Returns -1 when no element matches.
		/// </summary>
		[DispId(74)]
		public int FindIndex(GenericPredicate match) {
			return System.Array.FindIndex(_array, a => ((System.Predicate<System.Xml.Schema.XmlSchemaParticle>) ClrUtils.UnwrapObject(match)).Invoke(a));
		}
				
		/// <summary>
		/// Searches from startIndex to the end of the array.
		/// </summary>
		[DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match) {
			return System.Array.FindIndex(_array, startIndex, a => ((System.Predicate<System.Xml.Schema.XmlSchemaParticle>) ClrUtils.UnwrapObject(match)).Invoke(a));
		}
				
		[DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match) {
			return System.Array.FindIndex(_array, startIndex, count, a => ((System.Predicate<System.Xml.Schema.XmlSchemaParticle>) ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		/// <summary>
		/// Scans from the end and returns the last match.
		/// </summary>
		[DispId(77)]
		public XmlSchemaParticle FindLast(GenericPredicate match) {
			return (XmlSchemaParticle) System.Array.FindLast(_array, a => ((System.Predicate<System.Xml.Schema.XmlSchemaParticle>) ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[DispId(78)]
		public int FindLastIndex(GenericPredicate match) {
			return System.Array.FindLastIndex(_array, a => ((System.Predicate<System.Xml.Schema.XmlSchemaParticle>) ClrUtils.UnwrapObject(match)).Invoke(a));
		}
				
		[DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match) {
			return System.Array.FindLastIndex(_array, startIndex, a => ((System.Predicate<System.Xml.Schema.XmlSchemaParticle>) ClrUtils.UnwrapObject(match)).Invoke(a));
		}
				
		/// <summary>
		/// Scans backward from startIndex, so startIndex 5 with count 2 tests slots 5 and 4.
		/// </summary>
		[DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match) {
			return System.Array.FindLastIndex(_array, startIndex, count, a => ((System.Predicate<System.Xml.Schema.XmlSchemaParticle>) ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		/// <summary>
		/// Runs the action on each element in index order, unwrapping the action again for every
		/// element.
		/// </summary>
		[DispId(81)]
		public void ForEach(GenericAction action) {
			System.Array.ForEach(_array, a => ((System.Action<System.Xml.Schema.XmlSchemaParticle>) ClrUtils.UnwrapObject(action)).Invoke(a));
		}

		/// <summary>
		/// True on an empty array, where the predicate is never unwrapped.
		/// </summary>
		[DispId(82)]
		public bool TrueForAll(GenericPredicate match) {
			return System.Array.TrueForAll(_array, a => ((System.Predicate<System.Xml.Schema.XmlSchemaParticle>) ClrUtils.UnwrapObject(match)).Invoke(a));
		}
	}
}
