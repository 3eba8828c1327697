/*
 * Wraps a one-dimensional array of WCF endpoint behavior configuration elements so it can be used
 * through the VallaRel object model. Every member works on the single field _array, mostly through
 * System.Array static methods. Arguments such as elements, comparers, predicates and index arrays
 * are converted from VallaRel wrappers to framework types on the way in, and framework results are
 * wrapped on the way out. The implicit conversions and Unwrap hand out the same array reference
 * the wrapper holds, so writes on either side are seen by both until Resize replaces the field.
 * The DispId values number members for late-bound callers, so renumbering changes what those
 * callers reach.
 */
namespace VallaRel.ServiceModel.Configuration {

	using CNClrLib = VallaRel;

	using System.Runtime.InteropServices;
	using VallaRel.Common;
	using VallaRel.Collections;
	using VallaRel.Collections.Generic;
	using System.Collections.Generic;

	/// <summary>
	///	CNClrLib.ServiceModel.Configuration.EndpointBehaviorElementArray - Represents
	/// 	a class that wraps of System.Array.
	/// 	
	/// </summary>
	public class EndpointBehaviorElementArray : IClrObject {

		/// <summary>
		///	The cLI library array.
		/// </summary>
		private System.ServiceModel.Configuration.EndpointBehaviorElement[] _array;

		/// <summary>
		///	Initializes a new instance of the <see cref="EndpointBehaviorElementArray"/>
		/// 	class.
		/// </summary>
		/// <param name="array">
		///	The array.
		/// </param>
		public EndpointBehaviorElementArray (System.Array array) {
			// A null argument gives a wrapper around null. An array whose element type is neither
			// EndpointBehaviorElement nor a subclass throws InvalidCastException here. An array of
			// a derived element type passes through array covariance and is stored as is, and
			// storing a base-typed element into it later throws ArrayTypeMismatchException.
			_array = (System.ServiceModel.Configuration.EndpointBehaviorElement[]) array;
		}

		/// <summary>
		///	Initializes a new instance of the <see cref="EndpointBehaviorElementArray"/>
		/// 	class.
		/// </summary>
		/// <param name="array">
		///	The array.
		/// </param>
		public EndpointBehaviorElementArray (System.ServiceModel.Configuration.EndpointBehaviorElement[] array) {
			// Keeps the caller's array reference rather than copying it, so later changes by
			// either party are shared.
			_array = array;
		}

		/// <summary>
		/// Creates Capacity null slots, where zero gives an empty array and a negative Capacity
		/// throws OverflowException.
		/// </summary>
		public EndpointBehaviorElementArray (int Capacity) {
			_array = new System.ServiceModel.Configuration.EndpointBehaviorElement[Capacity];
		}

		/// <summary>
		///	Initializes a new instance of the <see cref="EndpointBehaviorElementArray"/>
		/// 	class.
		/// </summary>
		/// <param name="array">
		///	The array.
		/// </param>
		public EndpointBehaviorElementArray (ClrObject array) {
			// There are three cases, checked in order. A ClrObject already holding this wrapper
			// type shares that wrapper's array without copying it. One reporting IsArray is
			// unwrapped by ClrUtils.UnWrapArray and cast. Anything else is taken as a single
			// element. A null ClrObject throws at this line, which is why the implicit operator
			// from ClrObject checks for null first.
			if ( array.Unwrap() is EndpointBehaviorElementArray ) {
				_array = ( array.Unwrap() as EndpointBehaviorElementArray )._array;
			} else
				if ( array.IsArray ) {
					_array = (System.ServiceModel.Configuration.EndpointBehaviorElement[]) ClrUtils.UnWrapArray ((object) array);
				} else {
					// A single held element becomes a wrapper whose Length is 1.
					_array = new System.ServiceModel.Configuration.EndpointBehaviorElement[] { ( System.ServiceModel.Configuration.EndpointBehaviorElement )array.Unwrap() };
				}
		}

		~EndpointBehaviorElementArray () {
			_array = null;
		}


		/// <summary>
		/// Null maps to null rather than to a wrapper around null, so a missing array stays missing
		/// in both directions.
		/// </summary>
		public static implicit operator EndpointBehaviorElementArray (System.ServiceModel.Configuration.EndpointBehaviorElement[] array) {
			if ( array == null ) {
				return null;
			}
			return new EndpointBehaviorElementArray (array);
		}

		public static implicit operator System.ServiceModel.Configuration.EndpointBehaviorElement[] (EndpointBehaviorElementArray array) {
			if ( array == null ) {
				return null;
			}
			// Returns the held array itself, not a copy.
			return array._array;
		}

		public static implicit operator EndpointBehaviorElementArray (ClrObject array) {
			if ( array == null ) {
				return null;
			}
			return new EndpointBehaviorElementArray (array);
		}

		public static implicit operator ClrObject (EndpointBehaviorElementArray array) {
			if ( array == null ) {
				return null;
			}
			// Wraps this wrapper object, whereas AsClrObject wraps the raw array.
			return new ClrObject (array);
		}


		[DispId (0)]
		public bool IsFixedSize {
			get {
				// For a framework array this is always true, and IsReadOnly below is always false.
				// Elements can be replaced, but the length changes only through Resize, which
				// swaps in a new array.
				return _array.IsFixedSize;
			}
		}


		[DispId (1)]
		public bool IsReadOnly {
			get {
				return _array.IsReadOnly;
			}
		}


		[DispId (2)]
		public bool IsSynchronized {
			get {
				return _array.IsSynchronized;
			}
		}


		[DispId (3)]
		public int Length {
			get {
				return _array.Length;
			}
		}


		[DispId (4)]
		public long LongLength {
			get {
				return _array.Length;
			}
		}


		[DispId (5)]
		public int Rank {
			get {
				// The field is declared one-dimensional, so Rank is 1. The two- and three-index
				// GetValue and SetValue overloads throw ArgumentException, and any dimension other
				// than 0 makes GetLength and the bound methods throw.
				return _array.Rank;
			}
		}


		[DispId (6)]
		public object SyncRoot {
			get {
				// For an array, SyncRoot is the array itself, so locking it serialises with other
				// code locking the same array. SyncRoot_ below returns the same object wrapped as
				// a ClrObject.
				return _array.SyncRoot;
			}
		}


		[DispId (7)]
		public ClrObject SyncRoot_ {
			get {
				return ClrUtils.AsClrObject (_array.SyncRoot);
			}
		}


		[DispId (8)]
		public EndpointBehaviorElement this[int Index] {
			get {
				// Both accessors go through GetValue and SetValue, so the valid range 0 to
				// Length-1 and the element conversions are the same as for those methods.
				return GetValue (Index);
			}
			set {
				SetValue (value, Index);
			}
		}


		[DispId (9)]
		public int BinarySearch (EndpointBehaviorElement value) {
			// The array must already be sorted by the same ordering. A hit returns its index, and
			// a miss returns the bitwise complement of the insertion point. For example, a value
			// larger than all 3 elements yields ~3 = -4.
			return System.Array.BinarySearch (_array, (System.ServiceModel.Configuration.EndpointBehaviorElement) value);
		}

		[DispId (10)]
		public int BinarySearch (EndpointBehaviorElement value, IComparer comparer) {
			// A null wrapper comparer becomes a null framework comparer, which makes
			// Array.BinarySearch use the default comparer. Otherwise the object behind AsObject
			// must be a System.Collections.IComparer, or the cast throws.
			return System.Array.BinarySearch (_array, (System.ServiceModel.Configuration.EndpointBehaviorElement) value, comparer == null ? null : (System.Collections.IComparer) comparer.AsObject);
		}

		[DispId (11)]
		public int BinarySearch (int index, int length, EndpointBehaviorElement value) {
			// Searches only index to index+length-1, so only that range needs to be sorted. The
			// result, including the complement on a miss, is still an index into the whole array.
			return System.Array.BinarySearch (_array, index, length, (System.ServiceModel.Configuration.EndpointBehaviorElement) value);
		}

		[DispId (12)]
		public int BinarySearch (int index, int length, EndpointBehaviorElement value, IComparer comparer) {
			return System.Array.BinarySearch (_array, index, length, (System.ServiceModel.Configuration.EndpointBehaviorElement) value, comparer == null ? null : (System.Collections.IComparer) comparer.AsObject);
		}

		[DispId (13)]
		public void Clear (int index, int length) {
			// Sets the range to null without changing Length. For example, Clear(1, 2) on 4
			// elements nulls slots 1 and 2.
			System.Array.Clear (_array, index, length);
		}

		[DispId (14)]
		public EndpointBehaviorElementArray Clone () {
			// The clone gets its own shallow copy of the array; the elements themselves are shared.
			return new EndpointBehaviorElementArray((System.ServiceModel.Configuration.EndpointBehaviorElement[])_array?.Clone());
		}

		[DispId (15)]
		public void ConstrainedCopy (int sourceIndex, Array destinationArray, int destinationIndex, int length) {
			// Unlike Copy, either the whole range is copied or the destination is left unchanged.
			System.Array.ConstrainedCopy (_array, sourceIndex, destinationArray, destinationIndex, length);
		}

		[DispId (16)]
		public void Copy (Array destinationArray, int length) {
			// Copies from index 0 of both arrays.
			System.Array.Copy (_array, destinationArray, length);
		}

		[DispId (17)]
		public void Copy (Array destinationArray, long length) {
			System.Array.Copy (_array, destinationArray, length);
		}

		[DispId (18)]
		public void Copy (int sourceIndex, Array destinationArray, int destinationIndex, int length) {
			System.Array.Copy (_array, sourceIndex, destinationArray, destinationIndex, length);
		}

		[DispId (19)]
		public void Copy (long sourceIndex, Array destinationArray, long destinationIndex, long length) {
			System.Array.Copy (_array, sourceIndex, destinationArray, destinationIndex, length);
		}

		[DispId (20)]
		public void CopyTo (Array array, int index) {
			_array.CopyTo (array, index);
		}

		[DispId (21)]
		public void CopyTo (Array array, long index) {
			_array.CopyTo (array, index);
		}

		[DispId (22)]
		public CNClrLib.Collections.IEnumerator AsIEnumerator () {
			// The enumerator walks the array held at the time of the call, so after a Resize it
			// still walks the old array.
			return ClrUtils.Wrap<CNClrLib.Collections.IEnumerator> (_array.GetEnumerator ());
		}

		[DispId (23)]
		public ICloneable AsICloneable () {
			return ClrUtils.Wrap<ICloneable> (_array);
		}

		[DispId (24)]
		public IList AsIList () {
			// The IList view shares the same array. Setting items writes through, while Add and
			// Remove throw because arrays are fixed size.
			return ClrUtils.Wrap<CNClrLib.Collections.IList> (_array);
		}

		[DispId (25)]
		public ICollection AsICollection () {
			return ClrUtils.Wrap<CNClrLib.Collections.ICollection> (_array);
		}

		[DispId (26)]
		public int GetLength (int dimension) {
			return _array.GetLength (dimension);
		}

		[DispId (27)]
		public long GetLongLength (int dimension) {
			return _array.GetLongLength (dimension);
		}

		[DispId (28)]
		public int GetLowerBound (int dimension) {
			return _array.GetLowerBound (dimension);
		}

		[DispId (29)]
		public int GetUpperBound (int dimension) {
			// For dimension 0 this is Length - 1, so an empty array reports -1.
			return _array.GetUpperBound (dimension);
		}

		[DispId (30)]
		public EndpointBehaviorElement GetValue (int index) {
			// The inner cast restores the framework element type from object. The outer cast
			// converts that element to the VallaRel EndpointBehaviorElement wrapper through that
			// type's conversion operator.
			return (EndpointBehaviorElement) (System.ServiceModel.Configuration.EndpointBehaviorElement) _array.GetValue (index);
		}

		[DispId (31)]
		public EndpointBehaviorElement GetValue (long index) {
			return (EndpointBehaviorElement) (System.ServiceModel.Configuration.EndpointBehaviorElement) _array.GetValue (index);
		}

		[DispId (32)]
		public EndpointBehaviorElement GetValue (Int32Array indices) {
			return (EndpointBehaviorElement) (System.ServiceModel.Configuration.EndpointBehaviorElement) _array.GetValue ((int[]) indices);
		}

		[DispId (33)]
		public EndpointBehaviorElement GetValue (Int64Array indices) {
			return (EndpointBehaviorElement) (System.ServiceModel.Configuration.EndpointBehaviorElement) _array.GetValue ((long[]) indices);
		}

		[DispId (34)]
		public EndpointBehaviorElement GetValue (int index1, int index2) {
			return (EndpointBehaviorElement) (System.ServiceModel.Configuration.EndpointBehaviorElement) _array.GetValue (index1, index2);
		}

		[DispId (35)]
		public EndpointBehaviorElement GetValue (long index1, long index2) {
			return (EndpointBehaviorElement) (System.ServiceModel.Configuration.EndpointBehaviorElement) _array.GetValue (index1, index2);
		}

		[DispId (36)]
		public EndpointBehaviorElement GetValue (int index1, int index2, int index3) {
			return (EndpointBehaviorElement) (System.ServiceModel.Configuration.EndpointBehaviorElement) _array.GetValue (index1, index2, index3);
		}

		[DispId (37)]
		public EndpointBehaviorElement GetValue (long index1, long index2, long index3) {
			return (EndpointBehaviorElement) (System.ServiceModel.Configuration.EndpointBehaviorElement) _array.GetValue (index1, index2, index3);
		}

		[DispId (38)]
		public int IndexOf (EndpointBehaviorElement value) {
			// Matches with the elements' Equals and returns the first index, or -1 when the value
			// is absent.
			return System.Array.IndexOf (_array, (System.ServiceModel.Configuration.EndpointBehaviorElement) value);
		}

		[DispId (39)]
		public int IndexOf (EndpointBehaviorElement value, int startIndex) {
			return System.Array.IndexOf (_array, (System.ServiceModel.Configuration.EndpointBehaviorElement) value, startIndex);
		}

		[DispId (40)]
		public int IndexOf (EndpointBehaviorElement value, int startIndex, int count) {
			return System.Array.IndexOf (_array, (System.ServiceModel.Configuration.EndpointBehaviorElement) value, startIndex, count);
		}

		[DispId (41)]
		public void Initialize () {
			// For an array of reference-type elements this does nothing, since it only runs
			// value-type constructors.
			_array.Initialize ();
		}

		[DispId (42)]
		public int LastIndexOf (EndpointBehaviorElement value) {
			return System.Array.LastIndexOf (_array, (System.ServiceModel.Configuration.EndpointBehaviorElement) value);
		}

		[DispId (43)]
		public int LastIndexOf (EndpointBehaviorElement value, int startIndex) {
			// Searches backward from startIndex toward 0, so startIndex must be a valid index. In
			// the next overload, count is also counted backward from startIndex.
			return System.Array.LastIndexOf (_array, (System.ServiceModel.Configuration.EndpointBehaviorElement) value, startIndex);
		}

		[DispId (44)]
		public int LastIndexOf (EndpointBehaviorElement value, int startIndex, int count) {
			return System.Array.LastIndexOf (_array, (System.ServiceModel.Configuration.EndpointBehaviorElement) value, startIndex, count);
		}

		[DispId (45)]
		public void Reverse () {
			System.Array.Reverse (_array);
		}

		[DispId (46)]
		public void Reverse (int index, int length) {
			System.Array.Reverse (_array, index, length);
		}

		[DispId (47)]
		public void SetValue (EndpointBehaviorElement value, int index) {
			// The wrapper is converted back to the framework type before storing, so the array
			// holds the framework element that conversion yields.
			_array.SetValue ((System.ServiceModel.Configuration.EndpointBehaviorElement) value, index);
		}

		[DispId (48)]
		public void SetValue (EndpointBehaviorElement value, long index) {
			_array.SetValue ((System.ServiceModel.Configuration.EndpointBehaviorElement) value, index);
		}

		[DispId (49)]
		public void SetValue (EndpointBehaviorElement value, Int32Array indices) {
			_array.SetValue ((System.ServiceModel.Configuration.EndpointBehaviorElement) value, (int[]) indices);
		}

		[DispId (50)]
		public void SetValue (EndpointBehaviorElement value, Int64Array indices) {
			_array.SetValue ((System.ServiceModel.Configuration.EndpointBehaviorElement) value, (long[]) indices);
		}

		[DispId (51)]
		public void SetValue (EndpointBehaviorElement value, int index1, int index2) {
			_array.SetValue ((System.ServiceModel.Configuration.EndpointBehaviorElement) value, index1, index2);
		}

		[DispId (52)]
		public void SetValue (EndpointBehaviorElement value, long index1, long index2) {
			_array.SetValue ((System.ServiceModel.Configuration.EndpointBehaviorElement) value, index1, index2);
		}

		[DispId (53)]
		public void SetValue (EndpointBehaviorElement value, int index1, int index2, int index3) {
			_array.SetValue ((System.ServiceModel.Configuration.EndpointBehaviorElement) value, index1, index2, index3);
		}

		[DispId (54)]
		public void SetValue (EndpointBehaviorElement value, long index1, long index2, long index3) {
			_array.SetValue ((System.ServiceModel.Configuration.EndpointBehaviorElement) value, index1, index2, index3);
		}

		[DispId (55)]
		public void Sort () {
			// Sorts in place with the default comparer, which affects every holder of the same
			// array reference.
			System.Array.Sort (_array);
		}

		[DispId (56)]
		public void Sort (Array keys, Array items) {
			System.Array.Sort (keys, items);
		}

		[DispId (57)]
		public void Sort (IComparer comparer) {
			System.Array.Sort (_array, comparer == null ? null : (System.Collections.IComparer) comparer.AsObject);
		}

		[DispId (58)]
		public void Sort (Array keys, Array items, IComparer comparer) {
			System.Array.Sort (keys, items, comparer == null ? null : (System.Collections.IComparer) comparer.AsObject);
		}

		[DispId (59)]
		public void Sort (int index, int length) {
			System.Array.Sort (_array, index, length);
		}

		[DispId (60)]
		public void Sort (Array keys, Array items, int index, int length) {
			System.Array.Sort (keys, items, index, length);
		}

		[DispId (61)]
		public void Sort (int index, int length, IComparer comparer) {
			System.Array.Sort (_array, index, length, comparer == null ? null : (System.Collections.IComparer) comparer.AsObject);
		}

		[DispId (62)]
		public void Sort (Array keys, Array items, int index, int length, IComparer comparer) {
			System.Array.Sort (keys, items, index, length, comparer == null ? null : (System.Collections.IComparer) comparer.AsObject);
		}


		[DispId (63)]
		public Type GetType () {
			// Returns the type of the wrapped array, while GetWrappedType returns this wrapper's
			// own type.
			return _array.GetType ();
		}

		[DispId (64)]
		public object Unwrap () {
			return _array;
		}

		[DispId (65)]
		public IntPtr AsPointer () {
			return ClrUtils.AsPointer (_array);
		}

		[DispId (66)]
		public ClrObject AsClrObject () {
			return ClrUtils.AsClrObject (_array);
		}

		[DispId (67)]
		public Array AsArray () {
			return ( Array ) ( System.Array ) _array;
		}

		[DispId (68)]
		public void Resize (int newSize) {
			// Allocates an array of newSize, copies the smaller of the old and new counts, and
			// assigns the result to the field. For example, 3 elements resized to 5 keeps all
			// three and adds two nulls, while resizing to 2 drops the last one. References handed
			// out earlier by Unwrap, the implicit conversion or AsReadOnly keep pointing at the
			// old array.
			System.Array.Resize (ref _array, newSize);
		}

		[DispId (69)]
		public Type GetWrappedType () {
			return base.GetType ();
		}

		[DispId (70)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly () {
			// Element changes made through this wrapper show in the read-only view, but a later
			// Resize leaves the view on the old array.
			return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection> (System.Array.AsReadOnly (_array));
		}

		[DispId (71)]
		public bool Exists (GenericPredicate match) {
			// On every element, the callback unwraps match and casts it to a Predicate of the
			// framework element type. If match holds another delegate type, the first element
			// throws InvalidCastException. An empty array returns false without touching match.
			return System.Array.Exists (_array, delegate (System.ServiceModel.Configuration.EndpointBehaviorElement a) {
						 return ( ( System.Predicate<System.ServiceModel.Configuration.EndpointBehaviorElement> ) ClrUtils.UnwrapObject (match) ).Invoke (a);
					 });
		}

		[DispId (72)]
		public EndpointBehaviorElement Find (GenericPredicate match) {
			// When no element matches, null is passed through the wrapper conversion.
			return ( EndpointBehaviorElement ) System.Array.Find (_array, delegate (System.ServiceModel.Configuration.EndpointBehaviorElement a) {
								 return ( ( System.Predicate<System.ServiceModel.Configuration.EndpointBehaviorElement> ) ClrUtils.UnwrapObject (match) ).Invoke (a);
							 });
		}

		[DispId (73)]
		public EndpointBehaviorElementArray FindAll (GenericPredicate match) {
			// The result is a new framework array wrapped through the implicit conversion, so it
			// does not share storage with this one. When nothing matches it is an empty array, not
			// null.
			return ( EndpointBehaviorElementArray ) System.Array.FindAll (_array, delegate (System.ServiceModel.Configuration.EndpointBehaviorElement a) {
								 return ( ( System.Predicate<System.ServiceModel.Configuration.EndpointBehaviorElement> ) ClrUtils.UnwrapObject (match) ).Invoke (a);
							 });
		}

		[DispId (74)]
		public int FindIndex (GenericPredicate match) {
			// Returns -1 when nothing matches.
			return System.Array.FindIndex (_array, delegate (System.ServiceModel.Configuration.EndpointBehaviorElement a) {
						 return ( ( System.Predicate<System.ServiceModel.Configuration.EndpointBehaviorElement> ) ClrUtils.UnwrapObject (match) ).Invoke (a);
					 });
		}

		[DispId (75)]
		public int FindIndex (int startIndex, GenericPredicate match) {
			return System.Array.FindIndex (_array, startIndex, delegate (System.ServiceModel.Configuration.EndpointBehaviorElement a) {
						 return ( ( System.Predicate<System.ServiceModel.Configuration.EndpointBehaviorElement> ) ClrUtils.UnwrapObject (match) ).Invoke (a);
					 });
		}

		[DispId (76)]
		public int FindIndex (int startIndex, int count, GenericPredicate match) {
			return System.Array.FindIndex (_array, startIndex, count, delegate (System.ServiceModel.Configuration.EndpointBehaviorElement a) {
						 return ( ( System.Predicate<System.ServiceModel.Configuration.EndpointBehaviorElement> ) ClrUtils.UnwrapObject (match) ).Invoke (a);
					 });
		}

		[DispId (77)]
		public EndpointBehaviorElement FindLast (GenericPredicate match) {
			return ( EndpointBehaviorElement ) System.Array.FindLast (_array, delegate (System.ServiceModel.Configuration.EndpointBehaviorElement a) {
								 return ( ( System.Predicate<System.ServiceModel.Configuration.EndpointBehaviorElement> ) ClrUtils.UnwrapObject (match) ).Invoke (a);
							 });
		}

		[DispId (78)]
		public int FindLastIndex (GenericPredicate match) {
			return System.Array.FindLastIndex (_array, delegate (System.ServiceModel.Configuration.EndpointBehaviorElement a) {
						 return ( ( System.Predicate<System.ServiceModel.Configuration.EndpointBehaviorElement> ) ClrUtils.UnwrapObject (match) ).Invoke (a);
					 });
		}

		[DispId (79)]
		public int FindLastIndex (int startIndex, GenericPredicate match) {
			// Searches backward from startIndex.
			return System.Array.FindLastIndex (_array, startIndex, delegate (System.ServiceModel.Configuration.EndpointBehaviorElement a) {
						 return ( ( System.Predicate<System.ServiceModel.Configuration.EndpointBehaviorElement> ) ClrUtils.UnwrapObject (match) ).Invoke (a);
					 });
		}

		[DispId (80)]
		public int FindLastIndex (int startIndex, int count, GenericPredicate match) {
			return System.Array.FindLastIndex (_array, startIndex, count, delegate (System.ServiceModel.Configuration.EndpointBehaviorElement a) {
						 return ( ( System.Predicate<System.ServiceModel.Configuration.EndpointBehaviorElement> ) ClrUtils.UnwrapObject (match) ).Invoke (a);
					 });
		}

		[DispId (81)]
		public void ForEach (GenericAction action) {
			// Runs the action once per element in index order, null slots included.
			System.Array.ForEach (_array, delegate (System.ServiceModel.Configuration.EndpointBehaviorElement a) {
						 ( ( System.Action<System.ServiceModel.Configuration.EndpointBehaviorElement> ) ClrUtils.UnwrapObject (action) ).Invoke (a);
					 });
		}

		[DispId (82)]
		public bool TrueForAll (GenericPredicate match) {
			// An empty array yields true without calling match.
			return System.Array.TrueForAll (_array, delegate (System.ServiceModel.Configuration.EndpointBehaviorElement a) {
						 return ( ( System.Predicate<System.ServiceModel.Configuration.EndpointBehaviorElement> ) ClrUtils.UnwrapObject (match) ).Invoke (a);
					 });
		}
	}

}
