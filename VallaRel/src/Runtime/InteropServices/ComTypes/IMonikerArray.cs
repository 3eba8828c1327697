/*
 * Wraps a one-dimensional array of COM IMoniker references so that late-bound callers can use it
 * through numbered dispatch members that mirror most System.Array operations. Every member
 * forwards to the single field _array. Elements come out converted to the project's IMoniker type
 * through Wrap and go in after Unwrap, and a null argument is passed on as null. Implicit
 * conversions to and from ComMoniker[] hand over the same array reference, so a change made
 * through either side shows on the other until Resize puts a new array in its place.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;

using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;

using VallaRel.Runtime.InteropServices.ComTypes;

using ComMoniker = System.Runtime.InteropServices.ComTypes.IMoniker;



namespace VallaRel.Runtime.InteropServices.ComTypes
{

	public class IMonikerArray : IClrObject
	{
 
		#region Constructors


		/// <summary>
		/// The one backing store, shared with whoever passed the array in; Resize replaces it with
		/// a new instance, after which earlier holders of the old array no longer see changes made
		/// here.
		/// </summary>
		ComMoniker[] _array;



		/// <summary>
		/// The cast throws InvalidCastException unless the runtime array's elements are assignable
		/// to ComMoniker by reference, as for a ComMoniker[].
		/// </summary>
		public IMonikerArray(System.Array array) { _array = (ComMoniker[])array; }	
		/// <summary>
		/// Stores the reference as given, so the caller's array and this wrapper are the same
		/// storage.
		/// </summary>
		public IMonikerArray(ComMoniker[] array) { _array = array; }	
		/// <summary>
		/// Elements start as null; a negative Capacity throws OverflowException.
		/// </summary>
		public IMonikerArray(int Capacity) { _array = new ComMoniker[Capacity]; }
		public IMonikerArray(ClrObject array)
		{
			// The three cases are tried in order: an object already wrapping an IMonikerArray
			// shares that wrapper's array, any other array is unwrapped and cast, and a single
			// non-array value becomes a one-element array.
			if(array.Unwrap() is IMonikerArray)
				_array = (array.Unwrap() as IMonikerArray)._array;
			else if (array.IsArray)
				_array = (ComMoniker[])ClrUtils.UnWrapArray(array);
			else
				_array = new ComMoniker[1] { (ComMoniker)array.Unwrap() };

		}
		 ~IMonikerArray() { _array = null; }
		#endregion

		#region Operators

		/// <summary>
		/// Null maps to null rather than to a wrapper around a null array.
		/// </summary>
		public static implicit operator IMonikerArray (ComMoniker[] array) {
			if (array == null) {
				return null;
			}
			return new IMonikerArray(array);
		}


		/// <summary>
		/// Hands back the live array, not a copy, so writes through the result change this wrapper.
		/// </summary>
		public static implicit operator ComMoniker[] (IMonikerArray array) {
			if (array == null) {
				return null;
			}
			return array._array;
		}
		/// <summary>
		/// Goes through the ClrObject constructor, so all three of its cases apply here.
		/// </summary>
		public static implicit operator IMonikerArray (ClrObject array) {
			if (array == null) {
				return null;
			}
			return new IMonikerArray(array);
		}


		public static implicit operator ClrObject (IMonikerArray array) {
			if (array == null) {
				return null;
			}
			return new ClrObject(array);
		}

		#endregion

		#region Properties

		/// <summary>
		/// DispId values number the members from 0 upward and are the identifiers late-bound
		/// callers use, so renumbering or reusing one changes which member such a caller reaches.
		/// </summary>
		[DispId(0)]
		public bool IsFixedSize {
			get {
				// Always true for an array: its length changes only when Resize replaces it.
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

		[DispId(5)]
		public int Rank {
			get {
				// _array is typed as a one-dimensional array, so this is always 1, and GetLength,
				// GetLowerBound and GetUpperBound accept only dimension 0.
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
		/// Same lock object as SyncRoot, returned in ClrObject form.
		/// </summary>
		[DispId(7)]
		public ClrObject SyncRoot_ {
			get {
				return _array.SyncRoot.AsClrObject();
			}
		}

		/// <summary>
		/// Routes through GetValue and SetValue with an int index, so reads come back wrapped and
		/// writes are unwrapped before storing.
		/// </summary>
		[DispId(8)]
		public IMoniker this[int Index] {
			get {
				return GetValue(Index);
			}
			set {
				SetValue(value, Index);
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Array.BinarySearch expects _array sorted by the same ordering; when value is absent it
		/// returns the bitwise complement of the insertion point, so a value that would sit at
		/// index 2 gives ~2, which is -3.
		/// </summary>
		[DispId(9)]
		public int BinarySearch( IMoniker value ) {
			return System.Array.BinarySearch(_array, (value != null) ? value.Unwrap() : null );
		}

		/// <summary>
		/// A null comparer falls back to the default comparison, which needs the elements to
		/// implement IComparable.
		/// </summary>
		[DispId(10)]
		public int BinarySearch( IMoniker value, IComparer comparer ) {
			return System.Array.BinarySearch(_array, (value != null) ? value.Unwrap() : null, (comparer == null) ? null : comparer.AsObject );
		}

		/// <summary>
		/// Searches only the range from index up to index + length, but a returned position is
		/// still counted from the start of the whole array.
		/// </summary>
		[DispId(11)]
		public int BinarySearch( int index, int length, IMoniker value ) {
			return System.Array.BinarySearch(_array, index, length, (value != null) ? value.Unwrap() : null );
		}

		[DispId(12)]
		public int BinarySearch( int index, int length, IMoniker value, IComparer comparer ) {
			return System.Array.BinarySearch(_array, index, length, (value != null) ? value.Unwrap() : null, (comparer == null) ? null : comparer.AsObject );
		}

		/// <summary>
		/// Sets the elements from index up to index + length to null; the array's length does not
		/// change.
		/// </summary>
		[DispId(13)]
		public void Clear( int index, int length ) {
			System.Array.Clear(_array, index, length);
		}

		[DispId(14)]
		public IMonikerArray Clone( ) {
			// The clone gets its own shallow copy of the array; the elements themselves are shared.
			return new IMonikerArray((ComMoniker[])_array?.Clone());
		}

		/// <summary>
		/// Unlike Copy, either every element is copied or the destination is left unchanged when an
		/// exception occurs.
		/// </summary>
		[DispId(15)]
		public void ConstrainedCopy( int sourceIndex, Array destinationArray, int destinationIndex, int length ) {
			System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
		}

		/// <summary>
		/// Copies the first length elements to the start of destinationArray.
		/// </summary>
		[DispId(16)]
		public void Copy( Array destinationArray, int length ) {
			System.Array.Copy(_array, destinationArray, length);
		}

		[DispId(17)]
		public void Copy( Array destinationArray, long length ) {
			System.Array.Copy(_array, destinationArray, length);
		}

		[DispId(18)]
		public void Copy( int sourceIndex, Array destinationArray, int destinationIndex, int length ) {
			System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
		}

		[DispId(19)]
		public void Copy( long sourceIndex, Array destinationArray, long destinationIndex, long length ) {
			System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
		}

		/// <summary>
		/// index is the position in the destination array where the first element lands.
		/// </summary>
		[DispId(20)]
		public void CopyTo( Array array, int index ) {
			_array.CopyTo(array, index);
		}

		[DispId(21)]
		public void CopyTo( Array array, long index ) {
			_array.CopyTo(array, index);
		}

		[DispId(22)]
		public IEnumerator AsIEnumerator( ) {
			return _array.GetEnumerator().Wrap<IEnumerator>();
		}

		[DispId(23)]
		public ICloneable AsICloneable( ) {
			return _array.Wrap<ICloneable>();
		}

		[DispId(24)]
		public IList AsIList( ) {
			return _array.Wrap<IList>();
		}

		[DispId(25)]
		public ICollection AsICollection( ) {
			return _array.Wrap<ICollection>();
		}

		[DispId(26)]
		public int GetLength( int dimension ) {
			return _array.GetLength(dimension);
		}

		[DispId(27)]
		public long GetLongLength( int dimension ) {
			return _array.GetLongLength(dimension);
		}

		[DispId(28)]
		public int GetLowerBound( int dimension ) {
			return _array.GetLowerBound(dimension);
		}

		[DispId(29)]
		public int GetUpperBound( int dimension ) {
			return _array.GetUpperBound(dimension);
		}

		[DispId(30)]
		public IMoniker GetValue( int index ) {
			// Reads the raw element and passes it through Wrap to produce the project's IMoniker
			// type.
			return _array.GetValue(index).Wrap<IMoniker>();
		}

		[DispId(31)]
		public IMoniker GetValue( long index ) {
			return _array.GetValue(index).Wrap<IMoniker>();
		}

		[DispId(32)]
		public IMoniker GetValue( Int32Array indices ) {
			// On this one-dimensional array the converted index array must have exactly one entry;
			// any other count throws ArgumentException.
			return _array.GetValue((int[])indices).Wrap<IMoniker>();
		}

		[DispId(33)]
		public IMoniker GetValue( Int64Array indices ) {
			return _array.GetValue((long[])indices).Wrap<IMoniker>();
		}

		[DispId(34)]
		public IMoniker GetValue( int index1, int index2 ) {
			// On this one-dimensional array the two- and three-index overloads of GetValue and
			// SetValue throw ArgumentException.
			return _array.GetValue(index1, index2).Wrap<IMoniker>();
		}

		[DispId(35)]
		public IMoniker GetValue( long index1, long index2 ) {
			return _array.GetValue(index1, index2).Wrap<IMoniker>();
		}

		[DispId(36)]
		public IMoniker GetValue( int index1, int index2, int index3 ) {
			return _array.GetValue(index1, index2, index3).Wrap<IMoniker>();
		}

		[DispId(37)]
		public IMoniker GetValue( long index1, long index2, long index3 ) {
			return _array.GetValue(index1, index2, index3).Wrap<IMoniker>();
		}

		[DispId(38)]
		public int IndexOf( IMoniker value ) {
			// Matches with Equals against the unwrapped value and returns -1 when nothing matches.
			return System.Array.IndexOf(_array, (value != null) ? value.Unwrap() : null );
		}

		[DispId(39)]
		public int IndexOf( IMoniker value, int startIndex ) {
			return System.Array.IndexOf(_array, (value != null) ? value.Unwrap() : null, startIndex );
		}

		[DispId(40)]
		public int IndexOf( IMoniker value, int startIndex, int count ) {
			return System.Array.IndexOf(_array, (value != null) ? value.Unwrap() : null, startIndex, count );
		}

		[DispId(41)]
		public void Initialize( ) {
			// Initialize only runs constructors of value-type elements, so on this array of
			// interface references it leaves every element as it was.
			_array.Initialize();
		}

		[DispId(42)]
		public int LastIndexOf( IMoniker value ) {
			return System.Array.LastIndexOf(_array, (value != null) ? value.Unwrap() : null );
		}

		[DispId(43)]
		public int LastIndexOf( IMoniker value, int startIndex ) {
			// The search runs backward from startIndex toward index 0.
			return System.Array.LastIndexOf(_array, (value != null) ? value.Unwrap() : null, startIndex );
		}

		[DispId(44)]
		public int LastIndexOf( IMoniker value, int startIndex, int count ) {
			// Covers the count elements ending at startIndex: startIndex 5 with count 3 examines
			// indices 5, 4 and 3.
			return System.Array.LastIndexOf(_array, (value != null) ? value.Unwrap() : null, startIndex, count );
		}

		[DispId(45)]
		public void Reverse( ) {
			System.Array.Reverse(_array);
		}

		[DispId(46)]
		public void Reverse( int index, int length ) {
			System.Array.Reverse(_array, index, length);
		}

		[DispId(47)]
		public void SetValue( IMoniker value, int index ) {
			// A null value stores a null element; otherwise the unwrapped object must be castable
			// to ComMoniker, or SetValue throws InvalidCastException.
			_array.SetValue((value != null) ? value.Unwrap() : null, index);
		}

		[DispId(48)]
		public void SetValue( IMoniker value, long index ) {
			_array.SetValue((value != null) ? value.Unwrap() : null, index);
		}

		[DispId(49)]
		public void SetValue( IMoniker value, Int32Array indices ) {
			_array.SetValue((value != null) ? value.Unwrap() : null, (int[])indices);
		}

		[DispId(50)]
		public void SetValue( IMoniker value, Int64Array indices ) {
			_array.SetValue((value != null) ? value.Unwrap() : null, (long[])indices);
		}

		[DispId(51)]
		public void SetValue( IMoniker value, int index1, int index2 ) {
			_array.SetValue((value != null) ? value.Unwrap() : null, index1, index2);
		}

		[DispId(52)]
		public void SetValue( IMoniker value, long index1, long index2 ) {
			_array.SetValue((value != null) ? value.Unwrap() : null, index1, index2);
		}

		[DispId(53)]
		public void SetValue( IMoniker value, int index1, int index2, int index3 ) {
			_array.SetValue((value != null) ? value.Unwrap() : null, index1, index2, index3);
		}

		[DispId(54)]
		public void SetValue( IMoniker value, long index1, long index2, long index3 ) {
			_array.SetValue((value != null) ? value.Unwrap() : null, index1, index2, index3);
		}

		[DispId(55)]
		public void Sort( ) {
			// Without a comparer every non-null element must implement IComparable, otherwise
			// Array.Sort throws InvalidOperationException.
			System.Array.Sort(_array);
		}

		[DispId(56)]
		public void Sort( Array keys, Array items ) {
			// Sorts the two given arrays, keys paired with items, and leaves _array untouched.
			System.Array.Sort(keys, items);
		}

		[DispId(57)]
		public void Sort( IComparer comparer ) {
			System.Array.Sort(_array, (comparer == null) ? null : comparer.AsObject );
		}

		[DispId(58)]
		public void Sort( Array keys, Array items, IComparer comparer ) {
			System.Array.Sort(keys, items, (comparer == null) ? null : comparer.AsObject );
		}

		[DispId(59)]
		public void Sort( int index, int length ) {
			System.Array.Sort(_array, index, length);
		}

		[DispId(60)]
		public void Sort( Array keys, Array items, int index, int length ) {
			System.Array.Sort(keys, items, index, length);
		}

		[DispId(61)]
		public void Sort( int index, int length, IComparer comparer ) {
			System.Array.Sort(_array, index, length, (comparer == null) ? null : comparer.AsObject );
		}

		[DispId(62)]
		public void Sort( Array keys, Array items, int index, int length, IComparer comparer ) {
			System.Array.Sort(keys, items, index, length, (comparer == null) ? null : comparer.AsObject );
		}

		[DispId(63)]
		public new Type GetType( ) {
			// Hides object.GetType, so callers see the array's type, ComMoniker[], while
			// GetWrappedType still reports this wrapper's own type.
			return _array.GetType();
		}

		[DispId(64)]
		public object Unwrap( ) {
			// Returns the live array itself, the same reference the implicit conversion gives.
			return _array;
		}

		[DispId(65)]
		public IntPtr AsPointer( ) {
			return _array.AsPointer();
		}

		[DispId(66)]
		public ClrObject AsClrObject( ) {
			return _array.AsClrObject();
		}

		[DispId(67)]
		public Array AsArray( ) {
			return (Array)_array;
		}

		[DispId(68)]
		public void Resize( int newSize ) {
			// Array.Resize allocates a new array and copies the kept elements: resizing a
			// 3-element array to 5 keeps elements 0 to 2 and leaves 3 and 4 null, while resizing
			// to 2 drops element 2. A negative newSize throws ArgumentOutOfRangeException.
			System.Array.Resize(ref _array, newSize);
		}

		[DispId(69)]
		public new Type GetWrappedType( ) {
			return base.GetType();
		}


		[DispId(70)]
		public GenericReadOnlyCollection AsReadOnly( ) {
			// The read-only view wraps _array instead of copying it, so later writes through this
			// wrapper show through it until a Resize replaces _array.
			return System.Array.AsReadOnly(_array).Wrap<GenericReadOnlyCollection>();
		}

		[DispId(71)]
		public  bool Exists( GenericPredicate match ) {
			// The lambda unwraps match and casts it to Predicate<ComMoniker> for every element, so
			// a delegate of another type throws InvalidCastException at the first element, and an
			// empty array never calls it.
			return System.Array.Exists(_array, (ComMoniker a) => ((Predicate<ComMoniker>)match.UnwrapObject()).Invoke(a) );
		}

		[DispId(72)]
		public  IMoniker Find( GenericPredicate match ) {
			// When no element matches, Array.Find yields null, which is then handed to Wrap.
			return System.Array.Find(_array, (ComMoniker a) => ((Predicate<ComMoniker>)match.UnwrapObject()).Invoke(a) ).Wrap<IMoniker>();
		}

		[DispId(73)]
		public  IMonikerArray FindAll( GenericPredicate match ) {
			// FindAll returns a new array, empty when nothing matches, and the cast goes through
			// the implicit conversion, so the result shares no storage with this wrapper.
			return (IMonikerArray)System.Array.FindAll(_array, (ComMoniker a) => ((Predicate<ComMoniker>)match.UnwrapObject()).Invoke(a) );
		}

		[DispId(74)]
		public  int FindIndex( GenericPredicate match ) {
			return System.Array.FindIndex(_array, (ComMoniker a) => ((Predicate<ComMoniker>)match.UnwrapObject()).Invoke(a) );
		}

		[DispId(75)]
		public  int FindIndex( int startIndex, GenericPredicate match ) {
			// Searches from startIndex to the end of the array and returns -1 when nothing
			// matches.
			return System.Array.FindIndex(_array, startIndex, (ComMoniker a) => ((Predicate<ComMoniker>)match.UnwrapObject()).Invoke(a) );
		}

		[DispId(76)]
		public  int FindIndex( int startIndex, int count, GenericPredicate match ) {
			return System.Array.FindIndex(_array, startIndex, count, (ComMoniker a) => ((Predicate<ComMoniker>)match.UnwrapObject()).Invoke(a) );
		}

		[DispId(77)]
		public  IMoniker FindLast( GenericPredicate match ) {
			return System.Array.FindLast(_array, (ComMoniker a) => ((Predicate<ComMoniker>)match.UnwrapObject()).Invoke(a) ).Wrap<IMoniker>();
		}

		[DispId(78)]
		public  int FindLastIndex( GenericPredicate match ) {
			return System.Array.FindLastIndex(_array, (ComMoniker a) => ((Predicate<ComMoniker>)match.UnwrapObject()).Invoke(a) );
		}

		[DispId(79)]
		public  int FindLastIndex( int startIndex, GenericPredicate match ) {
			// Searches backward from startIndex to index 0.
			return System.Array.FindLastIndex(_array, startIndex, (ComMoniker a) => ((Predicate<ComMoniker>)match.UnwrapObject()).Invoke(a) );
		}

		[DispId(80)]
		public  int FindLastIndex( int startIndex, int count, GenericPredicate match ) {
			return System.Array.FindLastIndex(_array, startIndex, count, (ComMoniker a) => ((Predicate<ComMoniker>)match.UnwrapObject()).Invoke(a) );
		}

		[DispId(81)]
		public  void ForEach( GenericAction action ) {
			// The wrapped delegate must be an Action<ComMoniker>, and it receives raw elements,
			// not wrapped ones.
			System.Array.ForEach(_array, (ComMoniker a) => ((Action<ComMoniker>)action.UnwrapObject()).Invoke(a) );
		}

		[DispId(82)]
		public  bool TrueForAll( GenericPredicate match ) {
			// An empty array gives true without calling match.
			return System.Array.TrueForAll(_array, (ComMoniker a) => ((Predicate<ComMoniker>)match.UnwrapObject()).Invoke(a) );
		}
		#endregion
	}

}
