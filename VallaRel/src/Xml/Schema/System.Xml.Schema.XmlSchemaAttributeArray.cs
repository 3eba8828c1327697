/*
 * Wraps a one-dimensional array of System.Xml.Schema.XmlSchemaAttribute in an IClrObject class
 * whose members carry DispId attributes, and forwards nearly every call to System.Array or to the
 * array instance. All state lives in the single _array field. Constructors and implicit
 * conversions store the caller's array reference rather than copying it, so writes through the
 * wrapper and through the raw array are seen by both. Predicate and action arguments arrive as
 * wrapper objects; they are unwrapped with ClrUtils.UnwrapObject and cast to the matching delegate
 * type before System.Array runs them. Resize is the only member that replaces _array, which ends
 * the sharing with any earlier holder of the old array.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using System.Xml.Schema;

namespace VallaRel.Xml.Schema
{
	///<seealso href="http://msdn.microsoft.com/en-us/library/66s9tkc1.aspx">System.Xml.Schema.XmlSchemaAttribute[]Original MSDN Documentation: XmlSchemaAttribute[]</seealso>
	public class XmlSchemaAttributeArray : IClrObject
	{
		/// <summary>
		/// The wrapped array itself, never a copy; every member reads or writes it directly. Its
		/// declared type is one-dimensional, so Rank is 1 and dimension 0 is the only valid
		/// argument for GetLength, GetLowerBound and GetUpperBound.
		/// </summary>
		private global::System.Xml.Schema.XmlSchemaAttribute[] _array;
		//Constructors
		public XmlSchemaAttributeArray(global::System.Array array)
		:this(((global::System.Xml.Schema.XmlSchemaAttribute[])array))
		{
		}
		/// <summary>
		/// Stores the reference as given, so a null argument is stored as null. The System.Array
		/// constructor above also ends here, after its cast; that cast throws InvalidCastException
		/// for an array whose element type is neither XmlSchemaAttribute nor derived from it.
		/// </summary>
		public XmlSchemaAttributeArray(global::System.Xml.Schema.XmlSchemaAttribute[] array)
		{
			_array = array;
		}
		public XmlSchemaAttributeArray(int Capacity)
		{
			// Every element starts as null, and a negative Capacity makes the array creation throw
			// OverflowException.
			_array = new global::System.Xml.Schema.XmlSchemaAttribute[Capacity];
		}
		public XmlSchemaAttributeArray( ClrObject array)
		{
			// Three cases are checked in order. First, another wrapper of this class, whose array
			// is shared rather than copied. Second, any other array, unwrapped by
			// ClrUtils.UnWrapArray and cast. Otherwise a single object, placed in a new
			// one-element array, so wrapping one attribute gives Length 1.
			if(array.Unwrap() is XmlSchemaAttributeArray)
			{
				// Both wrappers now point at one array, so SetValue on either is visible through
				// the other.
				_array = (array.Unwrap() as XmlSchemaAttributeArray)._array;
			}
			else if(array.IsArray)
			{
				_array = (global::System.Xml.Schema.XmlSchemaAttribute[])ClrUtils.UnWrapArray(array);
			}
			else
			{
				// The single-object case always produces an array of length 1 holding the
				// unwrapped value.
				_array = new global::System.Xml.Schema.XmlSchemaAttribute[]{(global::System.Xml.Schema.XmlSchemaAttribute)array.Unwrap()};
			}
		}
		// Finalizer
		~XmlSchemaAttributeArray()
		{
			// Only drops this wrapper's reference to the array; other holders of the same array
			// are unaffected.
			this._array = null;
		}
	// Operators
		public static implicit operator XmlSchemaAttributeArray(global::System.Xml.Schema.XmlSchemaAttribute[] array)
		{
			// Null maps to null in this and every other conversion operator, so a null never
			// becomes a wrapper around a null array.
			if(array == null)
			{
				return null;
			}
			return new XmlSchemaAttributeArray(array);
		}
		public static implicit operator global::System.Xml.Schema.XmlSchemaAttribute[](XmlSchemaAttributeArray array)
		{
			if(array == null)
			{
				return null;
			}
			// Hands back the live array, not a copy.
			return array._array;
		}
		public static implicit operator XmlSchemaAttributeArray( ClrObject array)
		{
			if(array == null)
			{
				return null;
			}
			// Goes through the ClrObject constructor, so its three-case unwrapping applies to
			// implicit conversions as well.
			return new XmlSchemaAttributeArray(array);
		}
		public static implicit operator  ClrObject(XmlSchemaAttributeArray array)
		{
			if(array == null)
			{
				return null;
			}
			// Wraps this wrapper object itself, not _array.
			return new ClrObject(array);
		}
		// Properties
		[DispId(0)]
		public bool IsFixedSize {
			get
			{
				// For an array of this type IsFixedSize is true, IsReadOnly false and
				// IsSynchronized false; these getters just report the array's own values.
				return _array.IsFixedSize;
			}
		}
		[DispId(1)]
		public bool IsReadOnly {
			get
			{
				return _array.IsReadOnly;
			}
		}
		[DispId(2)]
		public bool IsSynchronized {
			get
			{
				return _array.IsSynchronized;
			}
		}
		[DispId(3)]
		public int Length {
			get
			{
				return _array.Length;
			}
		}
		[DispId(4)]
		public long LongLength {
			get
			{
				// Length is an int, widened here to long.
				return _array.Length;
			}
		}
		[DispId(5)]
		public int Rank {
			get
			{
				return _array.Rank;
			}
		}
		[DispId(6)]
		public  object SyncRoot {
			get
			{
				return _array.SyncRoot;
			}
		}
		[DispId(7)]
		public  ClrObject SyncRoot_ {
			get
			{
				// Gives the same lock object as SyncRoot, converted through ClrUtils.AsClrObject
				// for callers that need the wrapper form.
				return ClrUtils.AsClrObject(_array.SyncRoot);
			}
		}
		[DispId(8)]
		public XmlSchemaAttribute this [int Index]
		{
			get
			{
				// The indexer delegates to the single-int GetValue and SetValue overloads;
				// SetValue takes the value first and the index second.
				return GetValue(Index);
			}
			set
			{
				SetValue(value, Index);
			}
		}
		//Methods
		[DispId(9)]
		public  int BinarySearch(XmlSchemaAttribute value)
		{
			// Assumes the array is already sorted in the order of the comparer used here. A miss
			// returns the bitwise complement of the insertion point, so a value belonging between
			// indexes 1 and 2 returns ~2, which is -3. Without a comparer it uses
			// Comparer<XmlSchemaAttribute>.Default, the same comparer as Sort().
			return global::System.Array.BinarySearch<global::System.Xml.Schema.XmlSchemaAttribute>(_array, value);
		}
		[DispId(10)]
		public  int BinarySearch(XmlSchemaAttribute value,  IComparer comparer)
		{
			// A null comparer stays null, and System.Array then uses the default comparer;
			// otherwise the wrapper's AsObject value is passed on.
			return global::System.Array.BinarySearch(_array, (global::System.Xml.Schema.XmlSchemaAttribute)value, (comparer == null ? null : comparer.AsObject));
		}
		[DispId(11)]
		public  int BinarySearch(int index, int length, XmlSchemaAttribute value)
		{
			// Searches only length elements starting at index: index 2 with length 3 looks at
			// positions 2 to 4.
			return global::System.Array.BinarySearch<global::System.Xml.Schema.XmlSchemaAttribute>(_array, index, length, value);
		}
		[DispId(12)]
		public  int BinarySearch(int index, int length, XmlSchemaAttribute value,  IComparer comparer)
		{
			return global::System.Array.BinarySearch(_array, index, length, (global::System.Xml.Schema.XmlSchemaAttribute)value, (comparer == null ? null : comparer.AsObject));
		}
		[DispId(13)]
		public  void Clear(int index, int length)
		{
			// Sets length elements from index onward to null; the array keeps its size.
			global::System.Array.Clear(_array, index, length);
		}
		[DispId(14)]
		public  XmlSchemaAttributeArray Clone()
		{
			// The clone gets its own shallow copy of the array; the elements themselves are shared.
			return new XmlSchemaAttributeArray((global::System.Xml.Schema.XmlSchemaAttribute[])_array?.Clone());
		}
		[DispId(15)]
		public  void ConstrainedCopy(int sourceIndex,  Array destinationArray, int destinationIndex, int length)
		{
			// Either copies the whole range or leaves the destination unchanged when it fails.
			global::System.Array.ConstrainedCopy(_array, sourceIndex, (global::System.Array)destinationArray, destinationIndex, length);
		}
		[DispId(16)]
		public  void Copy(Array destinationArray, int length)
		{
			// Copies the first length elements into the start of destinationArray.
			global::System.Array.Copy(_array, (global::System.Array)destinationArray, length);
		}
		[DispId(17)]
		public  void Copy(Array destinationArray, long length)
		{
			global::System.Array.Copy(_array, (global::System.Array)destinationArray, length);
		}
		[DispId(18)]
		public  void Copy(int sourceIndex,  Array destinationArray, int destinationIndex, int length)
		{
			global::System.Array.Copy(_array, sourceIndex, (global::System.Array)destinationArray, destinationIndex, length);
		}
		[DispId(19)]
		public  void Copy(long sourceIndex,  Array destinationArray, long destinationIndex, long length)
		{
			global::System.Array.Copy(_array, sourceIndex, (global::System.Array)destinationArray, destinationIndex, length);
		}
		[DispId(20)]
		public  void CopyTo(Array array, int index)
		{
			// Copies all elements into array starting at position index, so array needs room for
			// Length elements from there.
			_array.CopyTo((global::System.Array)array, index);
		}
		[DispId(21)]
		public  void CopyTo(Array array, long index)
		{
			_array.CopyTo((global::System.Array)array, index);
		}
		[DispId(22)]
		public  IEnumerator AsIEnumerator()
		{
			// These As... methods wrap the same array object, so changes made through the returned
			// interface wrappers show up here.
			return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());
		}
		[DispId(23)]
		public  ICloneable AsICloneable()
		{
			return ClrUtils.Wrap<ICloneable>(_array);
		}
		[DispId(24)]
		public  IList AsIList()
		{
			return ClrUtils.Wrap<IList>(_array);
		}
		[DispId(25)]
		public  ICollection AsICollection()
		{
			return ClrUtils.Wrap<ICollection>(_array);
		}
		[DispId(26)]
		public  int GetLength(int dimension)
		{
			// Only dimension 0 exists; GetLowerBound(0) is 0 and GetUpperBound(0) is Length - 1.
			return _array.GetLength(dimension);
		}
		[DispId(27)]
		public  long GetLongLength(int dimension)
		{
			return _array.GetLongLength(dimension);
		}
		[DispId(28)]
		public  int GetLowerBound(int dimension)
		{
			return _array.GetLowerBound(dimension);
		}
		[DispId(29)]
		public  int GetUpperBound(int dimension)
		{
			return _array.GetUpperBound(dimension);
		}
		[DispId(30)]
		public  XmlSchemaAttribute GetValue(int index)
		{
			// Reads the element and converts it to the XmlSchemaAttribute type named in the
			// signature; the overloads below pass their indices on to Array.GetValue unchanged.
			return (XmlSchemaAttribute)(global::System.Xml.Schema.XmlSchemaAttribute)_array.GetValue(index);
		}
		[DispId(31)]
		public  XmlSchemaAttribute GetValue(long index)
		{
			return (XmlSchemaAttribute)(global::System.Xml.Schema.XmlSchemaAttribute)_array.GetValue(index);
		}
		[DispId(32)]
		public  XmlSchemaAttribute GetValue(Int32Array indices)
		{
			return (XmlSchemaAttribute)(global::System.Xml.Schema.XmlSchemaAttribute)_array.GetValue((int[])indices);
		}
		[DispId(33)]
		public  XmlSchemaAttribute GetValue(Int64Array indices)
		{
			return (XmlSchemaAttribute)(global::System.Xml.Schema.XmlSchemaAttribute)_array.GetValue((long[])indices);
		}
		[DispId(34)]
		public  XmlSchemaAttribute GetValue(int index1, int index2)
		{
			return (XmlSchemaAttribute)(global::System.Xml.Schema.XmlSchemaAttribute)_array.GetValue(index1, index2);
		}
		[DispId(35)]
		public  XmlSchemaAttribute GetValue(long index1, long index2)
		{
			return (XmlSchemaAttribute)(global::System.Xml.Schema.XmlSchemaAttribute)_array.GetValue(index1, index2);
		}
		[DispId(36)]
		public  XmlSchemaAttribute GetValue(int index1, int index2, int index3)
		{
			return (XmlSchemaAttribute)(global::System.Xml.Schema.XmlSchemaAttribute)_array.GetValue(index1, index2, index3);
		}
		[DispId(37)]
		public  XmlSchemaAttribute GetValue(long index1, long index2, long index3)
		{
			return (XmlSchemaAttribute)(global::System.Xml.Schema.XmlSchemaAttribute)_array.GetValue(index1, index2, index3);
		}
		[DispId(38)]
		public  int IndexOf(XmlSchemaAttribute value)
		{
			// Equality uses EqualityComparer<XmlSchemaAttribute>.Default, and a missing value
			// gives -1.
			return global::System.Array.IndexOf<global::System.Xml.Schema.XmlSchemaAttribute>(_array, value);
		}
		[DispId(39)]
		public  int IndexOf(XmlSchemaAttribute value, int startIndex)
		{
			// Searches from startIndex to the end of the array.
			return global::System.Array.IndexOf<global::System.Xml.Schema.XmlSchemaAttribute>(_array, value, startIndex);
		}
		[DispId(40)]
		public  int IndexOf(XmlSchemaAttribute value, int startIndex, int count)
		{
			return global::System.Array.IndexOf<global::System.Xml.Schema.XmlSchemaAttribute>(_array, value, startIndex, count);
		}
		[DispId(41)]
		public  void Initialize()
		{
			// For an array of a reference type such as this one, Initialize leaves every element
			// as it is.
			_array.Initialize();
		}
		[DispId(42)]
		public  int LastIndexOf(XmlSchemaAttribute value)
		{
			return global::System.Array.LastIndexOf<global::System.Xml.Schema.XmlSchemaAttribute>(_array, value);
		}
		[DispId(43)]
		public  int LastIndexOf(XmlSchemaAttribute value, int startIndex)
		{
			// Walks backward from startIndex toward index 0.
			return global::System.Array.LastIndexOf<global::System.Xml.Schema.XmlSchemaAttribute>(_array, value, startIndex);
		}
		[DispId(44)]
		public  int LastIndexOf(XmlSchemaAttribute value, int startIndex, int count)
		{
			// Checks count elements ending at startIndex, so startIndex 5 with count 3 looks at
			// positions 5, 4 and 3.
			return global::System.Array.LastIndexOf<global::System.Xml.Schema.XmlSchemaAttribute>(_array, value, startIndex, count);
		}
		[DispId(45)]
		public  void Reverse()
		{
			global::System.Array.Reverse(_array);
		}
		[DispId(46)]
		public  void Reverse(int index, int length)
		{
			// Reverses only length elements starting at index: [a, b, c, d] with index 1 and
			// length 2 becomes [a, c, b, d].
			global::System.Array.Reverse(_array, index, length);
		}
		[DispId(47)]
		public  void SetValue(XmlSchemaAttribute value, int index)
		{
			// The value is converted back to System.Xml.Schema.XmlSchemaAttribute before it is
			// stored.
			_array.SetValue((global::System.Xml.Schema.XmlSchemaAttribute)value, index);
		}
		[DispId(48)]
		public  void SetValue(XmlSchemaAttribute value, long index)
		{
			_array.SetValue((global::System.Xml.Schema.XmlSchemaAttribute)value, index);
		}
		[DispId(49)]
		public  void SetValue(XmlSchemaAttribute value,  Int32Array indices)
		{
			_array.SetValue((global::System.Xml.Schema.XmlSchemaAttribute)value, (int[])indices);
		}
		[DispId(50)]
		public  void SetValue(XmlSchemaAttribute value,  Int64Array indices)
		{
			_array.SetValue((global::System.Xml.Schema.XmlSchemaAttribute)value, (long[])indices);
		}
		[DispId(51)]
		public  void SetValue(XmlSchemaAttribute value, int index1, int index2)
		{
			_array.SetValue((global::System.Xml.Schema.XmlSchemaAttribute)value, index1, index2);
		}
		[DispId(52)]
		public  void SetValue(XmlSchemaAttribute value, long index1, long index2)
		{
			_array.SetValue((global::System.Xml.Schema.XmlSchemaAttribute)value, index1, index2);
		}
		[DispId(53)]
		public  void SetValue(XmlSchemaAttribute value, int index1, int index2, int index3)
		{
			_array.SetValue((global::System.Xml.Schema.XmlSchemaAttribute)value, index1, index2, index3);
		}
		[DispId(54)]
		public  void SetValue(XmlSchemaAttribute value, long index1, long index2, long index3)
		{
			_array.SetValue((global::System.Xml.Schema.XmlSchemaAttribute)value, index1, index2, index3);
		}
		[DispId(55)]
		public  void Sort()
		{
			// Sorts in place with Comparer<XmlSchemaAttribute>.Default, the order that the
			// BinarySearch overloads without a comparer expect.
			global::System.Array.Sort<global::System.Xml.Schema.XmlSchemaAttribute>(_array);
		}
		[DispId(56)]
		public  void Sort(Array keys, Array items)
		{
			// The keys/items overloads sort only the two arrays passed in, reordering items to
			// follow keys; _array is not involved.
			global::System.Array.Sort((global::System.Array)keys, (global::System.Array)items);
		}
		[DispId(57)]
		public  void Sort( IComparer comparer)
		{
			global::System.Array.Sort(_array, (comparer == null ? null : comparer.AsObject));
		}
		[DispId(58)]
		public  void Sort(Array keys, Array items,  IComparer comparer)
		{
			global::System.Array.Sort((global::System.Array)keys, (global::System.Array)items, (comparer == null ? null : comparer.AsObject));
		}
		[DispId(59)]
		public  void Sort(int index, int length)
		{
			// Sorts only length elements from index; every other element keeps its position.
			global::System.Array.Sort<global::System.Xml.Schema.XmlSchemaAttribute>(_array, index, length);
		}
		[DispId(60)]
		public  void Sort(Array keys, Array items, int index, int length)
		{
			global::System.Array.Sort((global::System.Array)keys, (global::System.Array)items, index, length);
		}
		[DispId(61)]
		public  void Sort(int index, int length,  IComparer comparer)
		{
			global::System.Array.Sort(_array, index, length, (comparer == null ? null : comparer.AsObject));
		}
		[DispId(62)]
		public  void Sort(Array keys, Array items, int index, int length,  IComparer comparer)
		{
			global::System.Array.Sort((global::System.Array)keys, (global::System.Array)items, index, length, (comparer == null ? null : comparer.AsObject));
		}
		[DispId(63)]
		public new  Type GetType()
		{
			// Hides object.GetType with new, so this returns the array's type,
			// XmlSchemaAttribute[]. A call made through an object reference still reaches
			// object.GetType and returns the wrapper class.
			return _array.GetType();
		}
		[DispId(64)]
		public  object Unwrap()
		{
			// Unwrap and AsArray both return the live array reference.
			return _array;
		}
		[DispId(65)]
		public  IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_array);
		}
		[DispId(66)]
		public  ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_array);
		}
		[DispId(67)]
		public  Array AsArray()
		{
			return _array;
		}
		[DispId(68)]
		public  void Resize(int newSize)
		{
			// Array.Resize allocates a new array, copies the overlapping elements and replaces
			// _array. Anyone holding the old array from Unwrap, AsArray, a conversion or a sharing
			// wrapper keeps the old one. Growing from 3 to 5 leaves indexes 3 and 4 null, and a
			// negative newSize throws ArgumentOutOfRangeException.
			global::System.Array.Resize(ref _array, newSize);
		}
		[DispId(69)]
		public  Type GetWrappedType()
		{
			// Returns this wrapper's own class, unlike GetType above.
			return base.GetType();
		}
		[DispId(70)]
		public  GenericReadOnlyCollection AsReadOnly()
		{
			// The read-only collection is a view over the live array, so later writes through this
			// wrapper appear in it.
			return ClrUtils.Wrap<GenericReadOnlyCollection>(global::System.Array.AsReadOnly<global::System.Xml.Schema.XmlSchemaAttribute>(_array));
		}
		[DispId(71)]
		public  bool Exists( GenericPredicate match)
		{
			// Each predicate method unwraps match inside the lambda, so ClrUtils.UnwrapObject and
			// the cast to Predicate<XmlSchemaAttribute> run once for every element visited. Exists
			// is false on an empty array.
			return global::System.Array.Exists(_array, (global::System.Xml.Schema.XmlSchemaAttribute a)=>((global::System.Predicate<global::System.Xml.Schema.XmlSchemaAttribute>)ClrUtils.UnwrapObject(match))(a));
		}
		[DispId(72)]
		public  XmlSchemaAttribute Find( GenericPredicate match)
		{
			// Returns null when no element matches.
			return (XmlSchemaAttribute)global::System.Array.Find(_array, (global::System.Xml.Schema.XmlSchemaAttribute a)=>((global::System.Predicate<global::System.Xml.Schema.XmlSchemaAttribute>)ClrUtils.UnwrapObject(match))(a));
		}
		[DispId(73)]
		public  XmlSchemaAttributeArray FindAll( GenericPredicate match)
		{
			// Builds a new array of the matches, and the cast turns it into a new wrapper through
			// the implicit conversion; with no match it wraps an empty array.
			return (XmlSchemaAttributeArray)global::System.Array.FindAll(_array, (global::System.Xml.Schema.XmlSchemaAttribute a)=>((global::System.Predicate<global::System.Xml.Schema.XmlSchemaAttribute>)ClrUtils.UnwrapObject(match))(a));
		}
		[DispId(74)]
		public  int FindIndex( GenericPredicate match)
		{
			// Returns -1 when nothing matches.
			return global::System.Array.FindIndex(_array, (global::System.Xml.Schema.XmlSchemaAttribute a)=>((global::System.Predicate<global::System.Xml.Schema.XmlSchemaAttribute>)ClrUtils.UnwrapObject(match))(a));
		}
		[DispId(75)]
		public  int FindIndex(int startIndex,  GenericPredicate match)
		{
			return global::System.Array.FindIndex(_array, startIndex, (global::System.Xml.Schema.XmlSchemaAttribute a)=>((global::System.Predicate<global::System.Xml.Schema.XmlSchemaAttribute>)ClrUtils.UnwrapObject(match))(a));
		}
		[DispId(76)]
		public  int FindIndex(int startIndex, int count,  GenericPredicate match)
		{
			return global::System.Array.FindIndex(_array, startIndex, count, (global::System.Xml.Schema.XmlSchemaAttribute a)=>((global::System.Predicate<global::System.Xml.Schema.XmlSchemaAttribute>)ClrUtils.UnwrapObject(match))(a));
		}
		[DispId(77)]
		public  XmlSchemaAttribute FindLast( GenericPredicate match)
		{
			return (XmlSchemaAttribute)global::System.Array.FindLast(_array, (global::System.Xml.Schema.XmlSchemaAttribute a)=>((global::System.Predicate<global::System.Xml.Schema.XmlSchemaAttribute>)ClrUtils.UnwrapObject(match))(a));
		}
		[DispId(78)]
		public  int FindLastIndex( GenericPredicate match)
		{
			return global::System.Array.FindLastIndex(_array, (global::System.Xml.Schema.XmlSchemaAttribute a)=>((global::System.Predicate<global::System.Xml.Schema.XmlSchemaAttribute>)ClrUtils.UnwrapObject(match))(a));
		}
		[DispId(79)]
		public  int FindLastIndex(int startIndex,  GenericPredicate match)
		{
			// The backward search starts at startIndex and runs toward index 0.
			return global::System.Array.FindLastIndex(_array, startIndex, (global::System.Xml.Schema.XmlSchemaAttribute a)=>((global::System.Predicate<global::System.Xml.Schema.XmlSchemaAttribute>)ClrUtils.UnwrapObject(match))(a));
		}
		[DispId(80)]
		public  int FindLastIndex(int startIndex, int count,  GenericPredicate match)
		{
			return global::System.Array.FindLastIndex(_array, startIndex, count, (global::System.Xml.Schema.XmlSchemaAttribute a)=>((global::System.Predicate<global::System.Xml.Schema.XmlSchemaAttribute>)ClrUtils.UnwrapObject(match))(a));
		}
		[DispId(81)]
		public  void ForEach( GenericAction action)
		{
			// Calls action once for each element in index order, with the same per-element
			// unwrapping.
			global::System.Array.ForEach(_array, (global::System.Xml.Schema.XmlSchemaAttribute a)=>((global::System.Action<global::System.Xml.Schema.XmlSchemaAttribute>)ClrUtils.UnwrapObject(action))(a));
		}
		[DispId(82)]
		public  bool TrueForAll( GenericPredicate match)
		{
			// Returns true for an empty array, since no element fails the predicate.
			return global::System.Array.TrueForAll(_array, (global::System.Xml.Schema.XmlSchemaAttribute a)=>((global::System.Predicate<global::System.Xml.Schema.XmlSchemaAttribute>)ClrUtils.UnwrapObject(match))(a));
		}
	}
}
