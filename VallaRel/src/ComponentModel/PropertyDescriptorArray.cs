/*
 * Wraps a one-dimensional System.ComponentModel.PropertyDescriptor[] and exposes the System.Array
 * operations on it as members numbered with DispIdAttribute. Members forward to System.Array or to
 * the held array, and explicit casts convert between the PropertyDescriptor type in the signatures
 * and the framework descriptor that is stored. The constructors and conversions that take an
 * existing array keep it without copying, and Unwrap and AsArray hand it out, so writes through
 * any holder are seen by all. Resize replaces the held array, and Clone gives its copy a separate
 * one. The predicate and action members unwrap the caller's delegate per element.
 */
using VallaRel.Reflection;
using System.ComponentModel;
using System;

namespace VallaRel.ComponentModel 
{
	public class PropertyDescriptorArray : IClrObject {


		#region internal variable

        /// <summary>
        /// The wrapped array. Its static type makes it a zero-based vector, so Rank is 1 and only
        /// dimension 0 is valid. Through array covariance it may be an array of a type derived from
        /// PropertyDescriptor; storing a descriptor of another type then throws
        /// ArrayTypeMismatchException.
        /// </summary>
        private System.ComponentModel.PropertyDescriptor[] _array;

		#endregion

				#region constructors

        /// <summary>
        /// The cast throws InvalidCastException unless the argument is a one-dimensional array of
        /// PropertyDescriptor or a derived type; a null array casts to null.
        /// </summary>
        public PropertyDescriptorArray(System.Array array) { _array=(System.ComponentModel.PropertyDescriptor[]) array; }
        /// <summary>
        /// Keeps the caller's array reference, so the caller and this wrapper see each other's
        /// writes.
        /// </summary>
        public PropertyDescriptorArray(System.ComponentModel.PropertyDescriptor[] array) { _array=array; }
        /// <summary>
        /// Creates Capacity null slots, and Capacity becomes the fixed length; a negative value
        /// throws OverflowException.
        /// </summary>
        public PropertyDescriptorArray(int Capacity) { _array = new System.ComponentModel.PropertyDescriptor[Capacity];}

        /// <summary>
        /// Checks three sources in order: another wrapper, an array, then a single descriptor. A
        /// null argument is not checked here; the implicit conversion from ClrObject returns null
        /// before reaching this constructor.
        /// </summary>
        public PropertyDescriptorArray(ClrObject array) {
            // When Unwrap yields another wrapper, this wrapper shares that wrapper's array rather
            // than copying it. The conversion to ClrObject below wraps the wrapper itself, not
            // _array.
            if (array.Unwrap() is PropertyDescriptorArray) {
                _array = ((PropertyDescriptorArray)array.Unwrap())._array;
                return;
            }
            // The unwrapped array must hold PropertyDescriptor elements, or the cast throws
            // InvalidCastException.
            if (array.IsArray) {
                _array = (System.ComponentModel.PropertyDescriptor[]) Common.ClrUtils.UnWrapArray(array);
                return;
            }
            // Any other value is taken as one descriptor and becomes a one-element array; a value
            // of another type throws InvalidCastException.
            _array = new System.ComponentModel.PropertyDescriptor[] { (System.ComponentModel.PropertyDescriptor)array.Unwrap() };
        }

        #endregion
		#region destructors

        /// <unmaped />
        ~PropertyDescriptorArray() { _array= null; }

		#endregion

		#region implicit operators

        /// <summary>
        /// Converting a framework array wraps that same array without copying it.
        /// </summary>
        public static implicit operator PropertyDescriptorArray(System.ComponentModel.PropertyDescriptor[] array) {  if (array == null)  return null; return new PropertyDescriptorArray(array); }
        /// <summary>
        /// Hands out the held array itself, so a caller writing to the result changes this
        /// wrapper's contents.
        /// </summary>
        public static implicit operator System.ComponentModel.PropertyDescriptor[](PropertyDescriptorArray array) {  if (array == null)  return null; return array._array; }

        public static implicit operator PropertyDescriptorArray(ClrObject array)  { if (array == (ClrObject)null) return null; return new PropertyDescriptorArray(array);  }
        /// <summary>
        /// Passes the wrapper, not _array, to ClrObject. AsClrObject instead passes the raw array
        /// through ClrUtils.AsClrObject.
        /// </summary>
        public static implicit operator ClrObject(PropertyDescriptorArray array)  { if (array == null) return null; return new ClrObject( array); }

		#endregion

		#region properties

		/* IsFixedSize */
		[System.Runtime.InteropServices.DispIdAttribute(0)]
		public bool IsFixedSize { get { return _array.IsFixedSize; } }
		/* IsReadOnly */
		[System.Runtime.InteropServices.DispIdAttribute(1)]
		public bool IsReadOnly { get { return _array.IsReadOnly; } }
		/* IsSynchronized */
		[System.Runtime.InteropServices.DispIdAttribute(2)]
		public bool IsSynchronized { get { return _array.IsSynchronized; } }
		/* Length */
		[System.Runtime.InteropServices.DispIdAttribute(3)]
		public int Length { get { return _array.Length; } }
		/* LongLength */
		[System.Runtime.InteropServices.DispIdAttribute(4)]
		public System.Int64 LongLength { get { return _array.Length; } }
		/* Rank */
		[System.Runtime.InteropServices.DispIdAttribute(5)]
		public int Rank { get { return _array.Rank; } }
		/* SyncRoot */
		[System.Runtime.InteropServices.DispIdAttribute(6)]
		public object SyncRoot { get { return _array.SyncRoot; } }
		/* SyncRoot_ */
		[System.Runtime.InteropServices.DispIdAttribute(7)]
		public ClrObject SyncRoot_ { get { return Common.ClrUtils.AsClrObject( _array.SyncRoot) ; } }
		/* Item */
		[System.Runtime.InteropServices.DispIdAttribute(8)]
		public  PropertyDescriptor this[int Index]
		{
			// Reads go through GetValue(int); an index outside 0 to Length-1 throws
			// IndexOutOfRangeException.
			get { return GetValue(Index); }
			// SetValue takes the value before the index, in the same order as
			// System.Array.SetValue.
			set { SetValue(value, Index ); }
        }

		#endregion
		#region methods

		/* BinarySearch */
		[System.Runtime.InteropServices.DispIdAttribute(9)]
		public  int BinarySearch( PropertyDescriptor value)
		{
			// The array must already be sorted by the same ordering, and with no comparer each
			// element must implement IComparable. On a miss the result is the bitwise complement
			// of the insertion point: searching b in sorted [a, c] gives ~1, which is -2.
			return System.Array.BinarySearch(_array, (System.ComponentModel.PropertyDescriptor) value);
        }

		/* BinarySearch */
		[System.Runtime.InteropServices.DispIdAttribute(10)]
		public  int BinarySearch( PropertyDescriptor value,  VallaRel.Collections.IComparer comparer)
		{
			// A null comparer stays null, which makes System.Array use its default comparer;
			// otherwise the comparer's AsObject is passed. The casts to System.Array and object
			// select the non-generic overload that takes an IComparer.
			return System.Array.BinarySearch((System.Array)_array, (object)(System.ComponentModel.PropertyDescriptor) value, comparer==null?null:comparer.AsObject);
        }

		/* BinarySearch */
		[System.Runtime.InteropServices.DispIdAttribute(11)]
		public  int BinarySearch( int index,  int length,  PropertyDescriptor value)
		{
			// Only elements index through index+length-1 are searched, but the insertion point
			// returned on a miss is still an absolute index into the whole array.
			return System.Array.BinarySearch(_array, index, length, (System.ComponentModel.PropertyDescriptor) value);
        }

		/* BinarySearch */
		[System.Runtime.InteropServices.DispIdAttribute(12)]
		public  int BinarySearch( int index,  int length,  PropertyDescriptor value,  VallaRel.Collections.IComparer comparer)
		{
			return System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.ComponentModel.PropertyDescriptor) value, comparer==null?null:comparer.AsObject);
        }

		/* Clear */
		[System.Runtime.InteropServices.DispIdAttribute(13)]
		public  void Clear( int index,  int length)
		{
			// Sets length slots from index onward to null; the array's length does not change.
			System.Array.Clear(_array, index, length);
        }

		/* Clone */
		[System.Runtime.InteropServices.DispIdAttribute(14)]
		public  PropertyDescriptorArray Clone()
		{
			// The clone gets its own shallow copy of _array, so writes through one do not show in
			// the other; the descriptors themselves are shared.
			PropertyDescriptorArray clone = (PropertyDescriptorArray)MemberwiseClone();
			// The null test lets a wrapper that holds no array still be cloned.
			clone._array = _array == null ? null : (System.ComponentModel.PropertyDescriptor[])_array.Clone();
			return clone;
        }

		/* ConstrainedCopy */
		[System.Runtime.InteropServices.DispIdAttribute(15)]
		public  void ConstrainedCopy( int sourceIndex,  Array destinationArray,  int destinationIndex,  int length)
		{
			// Unlike Copy, ConstrainedCopy leaves destinationArray unchanged if it fails, and it
			// throws ArrayTypeMismatchException for element types that would need casting or
			// boxing.
			System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

		/* Copy */
		[System.Runtime.InteropServices.DispIdAttribute(16)]
		public  void Copy( Array destinationArray,  int length)
		{
			// Copies the first length descriptors into destinationArray starting at its index 0,
			// so the destination needs room for length elements.
			System.Array.Copy(_array, destinationArray, length);
        }

		/* Copy */
		[System.Runtime.InteropServices.DispIdAttribute(17)]
		public  void Copy( Array destinationArray,  System.Int64 length)
		{
			System.Array.Copy(_array, destinationArray, length);
        }

		/* Copy */
		[System.Runtime.InteropServices.DispIdAttribute(18)]
		public  void Copy( int sourceIndex,  Array destinationArray,  int destinationIndex,  int length)
		{
			// sourceIndex indexes the held array and destinationIndex indexes destinationArray:
			// with Length 5, Copy(3, dest, 0, 2) copies elements 3 and 4 into dest[0] and dest[1].
			System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

		/* Copy */
		[System.Runtime.InteropServices.DispIdAttribute(19)]
		public  void Copy( System.Int64 sourceIndex,  Array destinationArray,  System.Int64 destinationIndex,  System.Int64 length)
		{
			System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
        }

		/* CopyTo */
		[System.Runtime.InteropServices.DispIdAttribute(20)]
		public  void CopyTo( Array array,  int index)
		{
			// index is the start position in the destination, not in the held array; the whole
			// held array is copied.
			_array.CopyTo(array, index);
        }

		/* CopyTo */
		[System.Runtime.InteropServices.DispIdAttribute(21)]
		public  void CopyTo( Array array,  System.Int64 index)
		{
			_array.CopyTo(array, index);
        }

		/* AsIEnumerator */
		[System.Runtime.InteropServices.DispIdAttribute(22)]
		public  VallaRel.Collections.IEnumerator AsIEnumerator()
		{
			// The enumerator comes from the array held at call time, so after a Resize it still
			// walks the old array.
			return Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>( _array.GetEnumerator());
        }

		/* AsICloneable */
		[System.Runtime.InteropServices.DispIdAttribute(23)]
		public  ICloneable AsICloneable()
		{
			return Common.ClrUtils.Wrap<ICloneable>(_array);
        }

		/* AsIList */
		[System.Runtime.InteropServices.DispIdAttribute(24)]
		public  VallaRel.Collections.IList AsIList()
		{
			// Passes _array itself to ClrUtils.Wrap; this method makes no copy.
			return Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
        }

		/* AsICollection */
		[System.Runtime.InteropServices.DispIdAttribute(25)]
		public  VallaRel.Collections.ICollection AsICollection()
		{
			return Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
        }

		/* GetLength */
		[System.Runtime.InteropServices.DispIdAttribute(26)]
		public  int GetLength( int dimension)
		{
			// Only dimension 0 is valid here; any other value throws IndexOutOfRangeException.
			return _array.GetLength(dimension);
        }

		/* GetLongLength */
		[System.Runtime.InteropServices.DispIdAttribute(27)]
		public  System.Int64 GetLongLength( int dimension)
		{
			return _array.GetLongLength(dimension);
        }

		/* GetLowerBound */
		[System.Runtime.InteropServices.DispIdAttribute(28)]
		public  int GetLowerBound( int dimension)
		{
			// Always 0, since a PropertyDescriptor[] is zero-based.
			return _array.GetLowerBound(dimension);
        }

		/* GetUpperBound */
		[System.Runtime.InteropServices.DispIdAttribute(29)]
		public  int GetUpperBound( int dimension)
		{
			// Equals Length - 1: 3 for four descriptors and -1 for an empty array.
			return _array.GetUpperBound(dimension);
        }

		/* GetValue */
		[System.Runtime.InteropServices.DispIdAttribute(30)]
		public  PropertyDescriptor GetValue( int index)
		{
			// The framework descriptor read from the array is cast to the signature's
			// PropertyDescriptor type; every GetValue overload follows this same path.
			return ((PropertyDescriptor)(System.ComponentModel.PropertyDescriptor)_array.GetValue(index));
        }

		/* GetValue */
		[System.Runtime.InteropServices.DispIdAttribute(31)]
		public  PropertyDescriptor GetValue( System.Int64 index)
		{
			return ((PropertyDescriptor)(System.ComponentModel.PropertyDescriptor)_array.GetValue(index));
        }

		/* GetValue */
		[System.Runtime.InteropServices.DispIdAttribute(32)]
		public  PropertyDescriptor GetValue( Int32Array indices)
		{
			// indices must hold exactly one entry, matching Rank 1, or System.Array throws
			// ArgumentException.
			return ((PropertyDescriptor)(System.ComponentModel.PropertyDescriptor)_array.GetValue((int[])indices));
        }

		/* GetValue */
		[System.Runtime.InteropServices.DispIdAttribute(33)]
		public  PropertyDescriptor GetValue( Int64Array indices)
		{
			return ((PropertyDescriptor)(System.ComponentModel.PropertyDescriptor)_array.GetValue((long[])indices));
        }

		/* GetValue */
		[System.Runtime.InteropServices.DispIdAttribute(34)]
		public  PropertyDescriptor GetValue( int index1,  int index2)
		{
			// The two- and three-index overloads ask for a multi-dimensional read, which
			// System.Array rejects with ArgumentException on a one-dimensional array.
			return ((PropertyDescriptor)(System.ComponentModel.PropertyDescriptor)_array.GetValue(index1, index2));
        }

		/* GetValue */
		[System.Runtime.InteropServices.DispIdAttribute(35)]
		public  PropertyDescriptor GetValue( System.Int64 index1,  System.Int64 index2)
		{
			return ((PropertyDescriptor)(System.ComponentModel.PropertyDescriptor)_array.GetValue(index1, index2));
        }

		/* GetValue */
		[System.Runtime.InteropServices.DispIdAttribute(36)]
		public  PropertyDescriptor GetValue( int index1,  int index2,  int index3)
		{
			return ((PropertyDescriptor)(System.ComponentModel.PropertyDescriptor)_array.GetValue(index1, index2, index3));
        }

		/* GetValue */
		[System.Runtime.InteropServices.DispIdAttribute(37)]
		public  PropertyDescriptor GetValue( System.Int64 index1,  System.Int64 index2,  System.Int64 index3)
		{
			return ((PropertyDescriptor)(System.ComponentModel.PropertyDescriptor)_array.GetValue(index1, index2, index3));
        }

		/* IndexOf */
		[System.Runtime.InteropServices.DispIdAttribute(38)]
		public  int IndexOf( PropertyDescriptor value)
		{
			// Matches by each element's Equals and returns -1 when nothing matches.
			return System.Array.IndexOf(_array, (System.ComponentModel.PropertyDescriptor) value);
        }

		/* IndexOf */
		[System.Runtime.InteropServices.DispIdAttribute(39)]
		public  int IndexOf( PropertyDescriptor value,  int startIndex)
		{
			return System.Array.IndexOf(_array, (System.ComponentModel.PropertyDescriptor) value, startIndex);
        }

		/* IndexOf */
		[System.Runtime.InteropServices.DispIdAttribute(40)]
		public  int IndexOf( PropertyDescriptor value,  int startIndex,  int count)
		{
			// Searches count elements forward from startIndex; startIndex plus count may not
			// exceed Length.
			return System.Array.IndexOf(_array, (System.ComponentModel.PropertyDescriptor) value, startIndex, count);
        }

		/* Initialize */
		[System.Runtime.InteropServices.DispIdAttribute(41)]
		public  void Initialize()
		{
			// Array.Initialize only runs value-type constructors, so it leaves this array of
			// references unchanged.
			_array.Initialize();
        }

		/* LastIndexOf */
		[System.Runtime.InteropServices.DispIdAttribute(42)]
		public  int LastIndexOf( PropertyDescriptor value)
		{
			return System.Array.LastIndexOf(_array, (System.ComponentModel.PropertyDescriptor) value);
        }

		/* LastIndexOf */
		[System.Runtime.InteropServices.DispIdAttribute(43)]
		public  int LastIndexOf( PropertyDescriptor value,  int startIndex)
		{
			// Searches backward from startIndex toward 0: with Length 5, LastIndexOf(v, 3) checks
			// 3, 2, 1 and 0 in that order.
			return System.Array.LastIndexOf(_array, (System.ComponentModel.PropertyDescriptor) value, startIndex);
        }

		/* LastIndexOf */
		[System.Runtime.InteropServices.DispIdAttribute(44)]
		public  int LastIndexOf( PropertyDescriptor value,  int startIndex,  int count)
		{
			// Checks the count elements that end at startIndex, going backward: LastIndexOf(v, 3,
			// 2) looks at 3 and then 2.
			return System.Array.LastIndexOf(_array, (System.ComponentModel.PropertyDescriptor) value, startIndex, count);
        }

		/* Reverse */
		[System.Runtime.InteropServices.DispIdAttribute(45)]
		public  void Reverse()
		{
			System.Array.Reverse(_array);
        }

		/* Reverse */
		[System.Runtime.InteropServices.DispIdAttribute(46)]
		public  void Reverse( int index,  int length)
		{
			// Reverses only the given range: [a, b, c, d] with Reverse(1, 2) becomes [a, c, b, d].
			System.Array.Reverse(_array, index, length);
        }

		/* SetValue */
		[System.Runtime.InteropServices.DispIdAttribute(47)]
		public  void SetValue( PropertyDescriptor value,  int index)
		{
			// The store goes through the array-covariance check described on _array.
			_array.SetValue((System.ComponentModel.PropertyDescriptor) value, index);
        }

		/* SetValue */
		[System.Runtime.InteropServices.DispIdAttribute(48)]
		public  void SetValue( PropertyDescriptor value,  System.Int64 index)
		{
			_array.SetValue((System.ComponentModel.PropertyDescriptor) value, index);
        }

		/* SetValue */
		[System.Runtime.InteropServices.DispIdAttribute(49)]
		public  void SetValue( PropertyDescriptor value,  Int32Array indices)
		{
			// indices must have exactly one entry for this one-dimensional array.
			_array.SetValue((System.ComponentModel.PropertyDescriptor) value, (int[])indices);
        }

		/* SetValue */
		[System.Runtime.InteropServices.DispIdAttribute(50)]
		public  void SetValue( PropertyDescriptor value,  Int64Array indices)
		{
			_array.SetValue((System.ComponentModel.PropertyDescriptor) value, (long[])indices);
        }

		/* SetValue */
		[System.Runtime.InteropServices.DispIdAttribute(51)]
		public  void SetValue( PropertyDescriptor value,  int index1,  int index2)
		{
			_array.SetValue((System.ComponentModel.PropertyDescriptor) value, index1, index2);
        }

		/* SetValue */
		[System.Runtime.InteropServices.DispIdAttribute(52)]
		public  void SetValue( PropertyDescriptor value,  System.Int64 index1,  System.Int64 index2)
		{
			_array.SetValue((System.ComponentModel.PropertyDescriptor) value, index1, index2);
        }

		/* SetValue */
		[System.Runtime.InteropServices.DispIdAttribute(53)]
		public  void SetValue( PropertyDescriptor value,  int index1,  int index2,  int index3)
		{
			_array.SetValue((System.ComponentModel.PropertyDescriptor) value, index1, index2, index3);
        }

		/* SetValue */
		[System.Runtime.InteropServices.DispIdAttribute(54)]
		public  void SetValue( PropertyDescriptor value,  System.Int64 index1,  System.Int64 index2,  System.Int64 index3)
		{
			_array.SetValue((System.ComponentModel.PropertyDescriptor) value, index1, index2, index3);
        }

		/* Sort */
		[System.Runtime.InteropServices.DispIdAttribute(55)]
		public  void Sort()
		{
			// Sorts the held array in place with the default comparer, which needs elements that
			// implement IComparable; the order of equal elements is not kept.
			System.Array.Sort(_array);
        }

		/* Sort */
		[System.Runtime.InteropServices.DispIdAttribute(56)]
		public  void Sort( Array keys,  Array items)
		{
			// Sorts the caller's keys and reorders items to match; the held array takes no part.
			// Keys [2, 1] with items [x, y] become keys [1, 2] and items [y, x].
			System.Array.Sort(keys, items);
        }

		/* Sort */
		[System.Runtime.InteropServices.DispIdAttribute(57)]
		public  void Sort( VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort(_array, comparer==null?null:comparer.AsObject);
        }

		/* Sort */
		[System.Runtime.InteropServices.DispIdAttribute(58)]
		public  void Sort( Array keys,  Array items,  VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort(keys, items, comparer==null?null:comparer.AsObject);
        }

		/* Sort */
		[System.Runtime.InteropServices.DispIdAttribute(59)]
		public  void Sort( int index,  int length)
		{
			// Sorts only length elements starting at index: [d, c, b, a] with Sort(1, 2) gives [d,
			// b, c, a].
			System.Array.Sort(_array, index, length);
        }

		/* Sort */
		[System.Runtime.InteropServices.DispIdAttribute(60)]
		public  void Sort( Array keys,  Array items,  int index,  int length)
		{
			System.Array.Sort(keys, items, index, length);
        }

		/* Sort */
		[System.Runtime.InteropServices.DispIdAttribute(61)]
		public  void Sort( int index,  int length,  VallaRel.Collections.IComparer comparer)
		{
			// A null comparer falls back to the default comparer, the same as in the other
			// comparer overloads.
			System.Array.Sort(_array, index, length, comparer==null?null:comparer.AsObject);
        }

		/* Sort */
		[System.Runtime.InteropServices.DispIdAttribute(62)]
		public  void Sort( Array keys,  Array items,  int index,  int length,  VallaRel.Collections.IComparer comparer)
		{
			// Like the other keys-and-items overloads, this sorts only the caller's arrays within
			// the given range.
			System.Array.Sort(keys, items, index, length, comparer==null?null:comparer.AsObject);
        }

		/* GetType */
		[System.Runtime.InteropServices.DispIdAttribute(63)]
		public  Type GetType()
		{
			// Hides object.GetType to report the held array's type, while GetWrappedType reports
			// this wrapper's own type.
			return _array.GetType();
        }

		/* Unwrap */
		[System.Runtime.InteropServices.DispIdAttribute(64)]
		public  object Unwrap()
		{
			// Returns the shared array reference; a later Resize replaces _array, so the returned
			// array no longer follows this wrapper.
			return _array ;
        }

		/* AsPointer */
		[System.Runtime.InteropServices.DispIdAttribute(65)]
		public  IntPtr AsPointer()
		{
			return Common.ClrUtils.AsPointer(_array);
        }

		/* AsClrObject */
		[System.Runtime.InteropServices.DispIdAttribute(66)]
		public  ClrObject AsClrObject()
		{
			// Passes the raw array to ClrUtils.AsClrObject, unlike the implicit conversion to
			// ClrObject, which wraps the wrapper.
			return Common.ClrUtils.AsClrObject(_array);
        }

		/* AsArray */
		[System.Runtime.InteropServices.DispIdAttribute(67)]
		public  Array AsArray()
		{
			return (System.Array)_array ;
        }

		/* Resize */
		[System.Runtime.InteropServices.DispIdAttribute(68)]
		public  void Resize( int newSize)
		{
			// Array.Resize allocates a new array, copies the overlapping elements and stores it in
			// _array. Length 3 resized to 5 keeps the three descriptors and adds two nulls;
			// resized to 2 it keeps the first two. An equal size leaves the array as it is.
			// Earlier Unwrap results and other wrappers sharing the old array keep the old one. A
			// negative newSize throws ArgumentOutOfRangeException.
			System.Array.Resize(ref _array, newSize);
        }

		/* GetWrappedType */
		[System.Runtime.InteropServices.DispIdAttribute(69)]
		public  Type GetWrappedType()
		{
			return base.GetType() ;
        }

		/* AsReadOnly */
		[System.Runtime.InteropServices.DispIdAttribute(70)]
		public  VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
		{
			// Array.AsReadOnly builds a ReadOnlyCollection over the held array rather than a copy,
			// so later element writes show through it, but a later Resize does not.
			return Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
        }

		/* Exists */
		[System.Runtime.InteropServices.DispIdAttribute(71)]
		public  bool Exists( GenericPredicate match)
		{
			// The caller's delegate is unwrapped and cast inside the lambda, so this runs again
			// for each element tested and never on an empty array. A match of another delegate
			// type throws InvalidCastException at the first element. On an empty array, Exists
			// returns false.
			return System.Array.Exists(_array, (a) => ((System.Predicate<System.ComponentModel.PropertyDescriptor>)Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

		/* Find */
		[System.Runtime.InteropServices.DispIdAttribute(72)]
		public  PropertyDescriptor Find( GenericPredicate match)
		{
			// Returns the first match from index 0 upward, or null when nothing matches.
			return (PropertyDescriptor)System.Array.Find(_array, (a) => ((System.Predicate<System.ComponentModel.PropertyDescriptor>)Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

		/* FindAll */
		[System.Runtime.InteropServices.DispIdAttribute(73)]
		public  PropertyDescriptorArray FindAll( GenericPredicate match)
		{
			// Array.FindAll returns a new array of the matches, which the cast wraps in a fresh
			// wrapper that shares nothing with this one; when nothing matches, the result is a
			// wrapper of Length 0.
			return (PropertyDescriptorArray)System.Array.FindAll(_array, (a) => ((System.Predicate<System.ComponentModel.PropertyDescriptor>)Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

		/* FindIndex */
		[System.Runtime.InteropServices.DispIdAttribute(74)]
		public  int FindIndex( GenericPredicate match)
		{
			// Returns -1 when nothing matches.
			return System.Array.FindIndex(_array, (a) => ((System.Predicate<System.ComponentModel.PropertyDescriptor>)Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

		/* FindIndex */
		[System.Runtime.InteropServices.DispIdAttribute(75)]
		public  int FindIndex( int startIndex,  GenericPredicate match)
		{
			// Searches from startIndex to the end of the array.
			return System.Array.FindIndex(_array, startIndex, (a) => ((System.Predicate<System.ComponentModel.PropertyDescriptor>)Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

		/* FindIndex */
		[System.Runtime.InteropServices.DispIdAttribute(76)]
		public  int FindIndex( int startIndex,  int count,  GenericPredicate match)
		{
			return System.Array.FindIndex(_array, startIndex, count, (a) => ((System.Predicate<System.ComponentModel.PropertyDescriptor>)Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

		/* FindLast */
		[System.Runtime.InteropServices.DispIdAttribute(77)]
		public  PropertyDescriptor FindLast( GenericPredicate match)
		{
			// Searches from the last element downward and returns null when nothing matches.
			return (PropertyDescriptor)System.Array.FindLast(_array, (a) => ((System.Predicate<System.ComponentModel.PropertyDescriptor>)Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

		/* FindLastIndex */
		[System.Runtime.InteropServices.DispIdAttribute(78)]
		public  int FindLastIndex( GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, (a) => ((System.Predicate<System.ComponentModel.PropertyDescriptor>)Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

		/* FindLastIndex */
		[System.Runtime.InteropServices.DispIdAttribute(79)]
		public  int FindLastIndex( int startIndex,  GenericPredicate match)
		{
			// Searches backward from startIndex to 0; the overload below with count checks only
			// the count elements that end at startIndex.
			return System.Array.FindLastIndex(_array, startIndex, (a) => ((System.Predicate<System.ComponentModel.PropertyDescriptor>)Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

		/* FindLastIndex */
		[System.Runtime.InteropServices.DispIdAttribute(80)]
		public  int FindLastIndex( int startIndex,  int count,  GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, startIndex, count, (a) => ((System.Predicate<System.ComponentModel.PropertyDescriptor>)Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

		/* ForEach */
		[System.Runtime.InteropServices.DispIdAttribute(81)]
		public  void ForEach( GenericAction action)
		{
			// Calls the action on each element from index 0 upward, unwrapping the delegate per
			// element as Exists does.
			System.Array.ForEach(_array, (a) => ((System.Action<System.ComponentModel.PropertyDescriptor>)Common.ClrUtils.UnwrapObject(action)).Invoke(a));
        }

		/* TrueForAll */
		[System.Runtime.InteropServices.DispIdAttribute(82)]
		public  bool TrueForAll( GenericPredicate match)
		{
			// Returns true for an empty array, since no element fails the predicate.
			return System.Array.TrueForAll(_array, (a) => ((System.Predicate<System.ComponentModel.PropertyDescriptor>)Common.ClrUtils.UnwrapObject(match)).Invoke(a));
        }

		#endregion

	}

}
