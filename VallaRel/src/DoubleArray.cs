/*
 * Wraps a one-dimensional double[] for COM callers and forwards almost every call to System.Array,
 * either to its static helpers or to the array's instance members. The only state is the _array
 * reference. Conversions and Unwrap hand out that same array, so edits through any holder are
 * shared, while Resize swaps in a new array that earlier holders do not see. Comparers arrive as
 * library IComparer wrappers and are passed on through their AsObject value. Predicates and
 * actions arrive as Generic wrappers and are unwrapped into Predicate<double> or Action<double>
 * inside each lambda call. The implicit operators map null to null in every direction.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.IO;
using VallaRel.Runtime;
using VallaRel.Runtime.Serialization;
using VallaRel.Runtime.Versioning;
using VallaRel.Runtime.InteropServices;

namespace VallaRel
{
	[global::System.Runtime.InteropServices.Guid("F66766C9-DDB3-48B8-BD65-0DC4607116ED"), global::System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.None), global::System.Runtime.InteropServices.ComVisible(true)]
	public class DoubleArray : IClrObject
	{
		/// <summary>
		/// Every constructor leaves this as a rank-one, zero-based double[]. It is null only when a
		/// null array is passed in.
		/// </summary>
		private double[] _array;

		public DoubleArray(System.Array array) 
		{
			// A plain reference cast, so an Array of another element type such as int[] throws
			// InvalidCastException instead of having its values converted.
			_array = (double[])array;
		}

		public DoubleArray(double[] array) 
		{
			// Keeps the caller's array without copying it, so later writes through either side are
			// seen by both.
			_array = array;
		}

		public DoubleArray(int Capacity) 
		{
			// Elements start at 0.0. A negative Capacity throws OverflowException from the array
			// allocation.
			_array = new double[Capacity];
		}

		public DoubleArray(ClrObject array) 
		{
			// Three cases are tried in order. An existing wrapper shares its array without
			// copying. An array goes through ClrUtils.UnWrapArray and must come out as a double[].
			// Anything else is unboxed as a single value into a one-element array. Unboxing needs
			// a boxed double exactly: a boxed int 2 throws InvalidCastException, while a boxed 2.5
			// gives { 2.5 } with Length 1.
			if(array.Unwrap() is DoubleArray) {
				_array = (array.Unwrap() as DoubleArray)._array;
			} else if (array.IsArray) {
				_array = (double[])ClrUtils.UnWrapArray(array);
			} else {
				_array = new double[] { (double)array.Unwrap() };
			}			
		}

		~DoubleArray() 
		{
			_array = null;
		}

		public static implicit operator DoubleArray(double[] array)
		{
			if (array == null) {
				return null;
			}
			return new DoubleArray(array);
		}

		public static implicit operator double[](DoubleArray array)
		{
			if (array == null) {
				return null;
			}
			return array._array;
		}

		public static implicit operator DoubleArray(ClrObject array)
		{
			if (array == null) {
				return null;
			}
			return new DoubleArray(array);
		}

		public static implicit operator ClrObject(DoubleArray array)
		{
			if (array == null) {
				return null;
			}
			// Wraps this wrapper object, not the raw array. AsClrObject further down passes the
			// raw double[] to ClrUtils instead, so the two give different ClrObject contents.
			return new ClrObject(array);
		}

		[DispId(0)]
		public bool IsFixedSize
		{
			get
			{ 
	            // For a single-dimensional array this is always true, IsReadOnly is always false
	            // and IsSynchronized is always false, so lock on SyncRoot when sharing across
	            // threads.
	            return _array.IsFixedSize; 
			}
		}
			
        [DispId(1)]
		public bool IsReadOnly
		{
			get
			{ 
	            return _array.IsReadOnly; 
			}
		}
			
        [DispId(2)]
		public bool IsSynchronized
		{
			get
			{ 
	            return _array.IsSynchronized; 
			}
		}
			
        [DispId(3)]
		public int Length
		{
			get
			{ 
	            return _array.Length; 
			}
		}
			
        [DispId(4)]
		public long LongLength
		{
			get
			{ 
	            return _array.Length; 
			}
		}
			
        [DispId(5)]
		public int Rank
		{
			get
			{ 
	            // Always 1 for a double[], so 0 is the only valid dimension for GetLength,
	            // GetLongLength, GetLowerBound and GetUpperBound.
	            return _array.Rank; 
			}
		}
			
        [DispId(6)]
		public object SyncRoot
		{
			get
			{ 
	            return _array.SyncRoot; 
			}
		}
			
        [DispId(7)]
		public ClrObject SyncRoot_
		{
			get
			{ 
	            return ClrUtils.AsClrObject(_array.SyncRoot); 
			}
		}
			
        [DispId(8)]
		public double this[int Index] 
		{
			// Goes through Array.GetValue and SetValue, which box each double. An index outside 0
			// to Length - 1 throws IndexOutOfRangeException.
			get { return GetValue(Index); }
			set { SetValue(value, Index); }
		}
			
        [DispId(9)]
		public int BinarySearch(double value) 
		{
	            // The array must already be sorted in ascending order. A miss returns the bitwise
	            // complement of the insertion point: searching { 1.0, 3.0, 5.0 } for 4.0 gives ~2,
	            // which is -3.
	            return System.Array.BinarySearch(_array, value); 
		}
			
        [DispId(10)]
		public int BinarySearch(double value, VallaRel.Collections.IComparer comparer) 
		{
	            // A null comparer stays null, which makes System.Array use the default double
	            // comparison. Otherwise the array must already be sorted by that same comparer.
	            return System.Array.BinarySearch(_array, value, comparer == null ? null : comparer.AsObject); 
		}
			
        [DispId(11)]
		public int BinarySearch(int index, int length, double value) 
		{
	            // Searches only index through index + length - 1. On a miss, the complement is an
	            // absolute position in the whole array, not an offset within the range.
	            return System.Array.BinarySearch(_array, index, length, value); 
		}
			
        [DispId(12)]
		public int BinarySearch(int index, int length, double value, VallaRel.Collections.IComparer comparer) 
		{
	            return System.Array.BinarySearch(_array, index, length, value, comparer == null ? null : comparer.AsObject); 
		}
			
        [DispId(13)]
		public void Clear(int index, int length) 
		{
	            // Sets the range to 0.0 and leaves Length unchanged.
	            System.Array.Clear(_array, index, length); 
		}
			
        /// <summary>
        /// The clone gets its own shallow copy of the array; the elements themselves are shared.
        /// </summary>
        [DispId(14)]
		public DoubleArray Clone() 
		{
	            // When _array is null, the ?. yields null, so the clone wraps null instead of
	            // failing here.
	            return new DoubleArray((double[])_array?.Clone()); 
		}
			
        [DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length) 
		{
	            // All or nothing: either the whole range is copied or the destination is left
	            // unchanged. Unlike Copy, it does not box or widen elements, so a destination such
	            // as object[] is rejected.
	            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); 
		}
			
        [DispId(16)]
		public void Copy(Array destinationArray, int length) 
		{
	            System.Array.Copy(_array, (System.Array)destinationArray, length); 
		}
			
        [DispId(17)]
		public void Copy(Array destinationArray, long length) 
		{
	            System.Array.Copy(_array, (System.Array)destinationArray, length); 
		}
			
        [DispId(18)]
		public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length) 
		{
	            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); 
		}
			
        [DispId(19)]
		public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length) 
		{
	            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); 
		}
			
        [DispId(20)]
		public void CopyTo(Array array, int index) 
		{
	            // index is where writing starts in the destination, so the destination needs at
	            // least Length + index slots. For Length 3 and index 2, that is 5.
	            _array.CopyTo((System.Array)array, index); 
		}
			
        [DispId(21)]
		public void CopyTo(Array array, long index) 
		{
	            _array.CopyTo((System.Array)array, index); 
		}
			
        [DispId(22)]
		public VallaRel.Collections.IEnumerator AsIEnumerator() 
		{
	            return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator()); 
		}
			
        [DispId(23)]
		public ICloneable AsICloneable() 
		{
	            return ClrUtils.Wrap<ICloneable>(_array); 
		}
			
        [DispId(24)]
		public VallaRel.Collections.IList AsIList() 
		{
	            return ClrUtils.Wrap<VallaRel.Collections.IList>(_array); 
		}
			
        [DispId(25)]
		public VallaRel.Collections.ICollection AsICollection() 
		{
	            return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array); 
		}
			
        [DispId(26)]
		public int GetLength(int dimension) 
		{
	            return _array.GetLength(dimension); 
		}
			
        [DispId(27)]
		public long GetLongLength(int dimension) 
		{
	            return _array.GetLongLength(dimension); 
		}
			
        [DispId(28)]
		public int GetLowerBound(int dimension) 
		{
	            return _array.GetLowerBound(dimension); 
		}
			
        [DispId(29)]
		public int GetUpperBound(int dimension) 
		{
	            // For this zero-based array the result is Length - 1: 3 for four elements and -1
	            // for an empty array.
	            return _array.GetUpperBound(dimension); 
		}
			
        [DispId(30)]
		public double GetValue(int index) 
		{
	            return (double)_array.GetValue(index); 
		}
			
        [DispId(31)]
		public double GetValue(long index) 
		{
	            return (double)_array.GetValue(index); 
		}
			
        [DispId(32)]
		public double GetValue(Int32Array indices) 
		{
	            // The Int32Array wrapper is converted to int[] and supplies one index per
	            // dimension, so for this array it must hold exactly one value.
	            return (double)_array.GetValue((int[])indices); 
		}
			
        [DispId(33)]
		public double GetValue(Int64Array indices) 
		{
	            return (double)_array.GetValue((long[])indices); 
		}
			
        [DispId(34)]
		public double GetValue(int index1, int index2) 
		{
	            return (double)_array.GetValue(index1, index2); 
		}
			
        [DispId(35)]
		public double GetValue(long index1, long index2) 
		{
	            return (double)_array.GetValue(index1, index2); 
		}
			
        [DispId(36)]
		public double GetValue(int index1, int index2, int index3) 
		{
	            return (double)_array.GetValue(index1, index2, index3); 
		}
			
        [DispId(37)]
		public double GetValue(long index1, long index2, long index3) 
		{
	            return (double)_array.GetValue(index1, index2, index3); 
		}
			
        [DispId(38)]
		public int IndexOf(double value) 
		{
	            // Uses double.Equals, so searching for NaN finds a NaN element even though NaN ==
	            // NaN is false. Returns -1 when nothing matches.
	            return System.Array.IndexOf(_array, value); 
		}
			
        [DispId(39)]
		public int IndexOf(double value, int startIndex) 
		{
	            return System.Array.IndexOf(_array, value, startIndex); 
		}
			
        [DispId(40)]
		public int IndexOf(double value, int startIndex, int count) 
		{
	            return System.Array.IndexOf(_array, value, startIndex, count); 
		}
			
        [DispId(41)]
		public void Initialize() 
		{
	            // double has no constructor to run, so every element keeps its current value.
	            _array.Initialize(); 
		}
			
        [DispId(42)]
		public int LastIndexOf(double value) 
		{
	            return System.Array.LastIndexOf(_array, value); 
		}
			
        [DispId(43)]
		public int LastIndexOf(double value, int startIndex) 
		{
	            return System.Array.LastIndexOf(_array, value, startIndex); 
		}
			
        [DispId(44)]
		public int LastIndexOf(double value, int startIndex, int count) 
		{
	            // Searches backward from startIndex over count elements, so startIndex 5 with
	            // count 3 covers indices 3, 4 and 5.
	            return System.Array.LastIndexOf(_array, value, startIndex, count); 
		}
			
        [DispId(45)]
		public void Reverse() 
		{
	            System.Array.Reverse(_array); 
		}
			
        [DispId(46)]
		public void Reverse(int index, int length) 
		{
	            // Reverses only the range: { 1, 2, 3, 4, 5 } with index 1 and length 3 becomes {
	            // 1, 4, 3, 2, 5 }.
	            System.Array.Reverse(_array, index, length); 
		}
			
        [DispId(47)]
		public void SetValue(double value, int index) 
		{
	            _array.SetValue(value, index); 
		}
			
        [DispId(48)]
		public void SetValue(double value, long index) 
		{
	            _array.SetValue(value, index); 
		}
			
        [DispId(49)]
		public void SetValue(double value, Int32Array indices) 
		{
	            _array.SetValue(value, (int[])indices); 
		}
			
        [DispId(50)]
		public void SetValue(double value, Int64Array indices) 
		{
	            _array.SetValue(value, (long[])indices); 
		}
			
        [DispId(51)]
		public void SetValue(double value, int index1, int index2) 
		{
	            _array.SetValue(value, index1, index2); 
		}
			
        [DispId(52)]
		public void SetValue(double value, long index1, long index2) 
		{
	            _array.SetValue(value, index1, index2); 
		}
			
        [DispId(53)]
		public void SetValue(double value, int index1, int index2, int index3) 
		{
	            _array.SetValue(value, index1, index2, index3); 
		}
			
        [DispId(54)]
		public void SetValue(double value, long index1, long index2, long index3) 
		{
	            _array.SetValue(value, index1, index2, index3); 
		}
			
        [DispId(55)]
		public void Sort() 
		{
	            // Sorts in ascending order by double comparison, which places NaN before every
	            // other value, negative infinity included.
	            System.Array.Sort(_array); 
		}
			
        [DispId(56)]
		public void Sort(Array keys, Array items) 
		{
	            // Works only on keys and items, reordering items to follow the sorted keys; the
	            // wrapped array is not touched.
	            System.Array.Sort((System.Array)keys, (System.Array)items); 
		}
			
        [DispId(57)]
		public void Sort(VallaRel.Collections.IComparer comparer) 
		{
	            System.Array.Sort(_array, comparer == null ? null : comparer.AsObject); 
		}
			
        [DispId(58)]
		public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer) 
		{
	            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject); 
		}
			
        [DispId(59)]
		public void Sort(int index, int length) 
		{
	            System.Array.Sort(_array, index, length); 
		}
			
        [DispId(60)]
		public void Sort(Array keys, Array items, int index, int length) 
		{
	            System.Array.Sort((System.Array)keys, (System.Array)items, index, length); 
		}
			
        [DispId(61)]
		public void Sort(int index, int length, VallaRel.Collections.IComparer comparer) 
		{
	            System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject); 
		}
			
        [DispId(62)]
		public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer) 
		{
	            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject); 
		}
			
        [DispId(63)]
		public new Type GetType() 
		{
	            // Reports the wrapped array's type, double[], converted to the library's Type.
	            // GetWrappedType further down reports the wrapper's own type instead.
	            return (Type)_array.GetType(); 
		}
			
        [DispId(64)]
		public object Unwrap() 
		{
			return _array;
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
		public Array AsArray() 
		{
			return (Array)_array;
		}

        [DispId(68)]
		public void Resize(int newSize) 
		{
	            // Array.Resize allocates a new array, copies the overlapping elements and stores
	            // it in _array. Growing from 3 elements to 5 adds two 0.0 entries, and shrinking
	            // drops the tail. Arrays handed out earlier through Unwrap, the implicit operator
	            // or AsReadOnly still point at the old array. A negative newSize throws
	            // ArgumentOutOfRangeException.
	            System.Array.Resize(ref _array, newSize); 
		}
			
		[DispId(69)]
		public Type GetWrappedType() 
		{
			// base.GetType() resolves to object.GetType and skips the hiding method above, so it
			// gives the DoubleArray wrapper type.
			return (Type)base.GetType();
		}

        [DispId(70)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly() 
		{
	    	// The read-only collection is a view over the array as it is now: later SetValue calls
	    	// show through it, but a later Resize does not.
	    	return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array)); 
		}
			
        [DispId(71)]
		public bool Exists(GenericPredicate match) 
		{
	            // The predicate is unwrapped and cast to Predicate<double> again for every
	            // element. Any other delegate type throws InvalidCastException at the first
	            // element, but an empty array never reaches the cast, so Exists simply returns
	            // false.
	            return System.Array.Exists(_array, a => ((System.Predicate<double>)ClrUtils.UnwrapObject(match)).Invoke(a)); 
		}
			
        [DispId(72)]
		public double Find(GenericPredicate match) 
		{
	            // When nothing matches, the result is 0.0, the default double, which cannot be
	            // told apart from a matching 0.0 element. FindIndex returns -1 in that case
	            // instead.
	            return System.Array.Find(_array, a => ((System.Predicate<double>)ClrUtils.UnwrapObject(match)).Invoke(a)); 
		}
			
        [DispId(73)]
		public DoubleArray FindAll(GenericPredicate match) 
		{
	    	// System.Array returns a new double[], empty when nothing matches, and the implicit
	    	// operator wraps it. The result shares no storage with this array.
	    	return (DoubleArray)System.Array.FindAll(_array, a => ((System.Predicate<double>)ClrUtils.UnwrapObject(match)).Invoke(a)); 
		}
			
        [DispId(74)]
		public int FindIndex(GenericPredicate match) 
		{
	            return System.Array.FindIndex(_array, a => ((System.Predicate<double>)ClrUtils.UnwrapObject(match)).Invoke(a)); 
		}
			
        [DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match) 
		{
	            return System.Array.FindIndex(_array, startIndex, a => ((System.Predicate<double>)ClrUtils.UnwrapObject(match)).Invoke(a)); 
		}
			
        [DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match) 
		{
	            return System.Array.FindIndex(_array, startIndex, count, a => ((System.Predicate<double>)ClrUtils.UnwrapObject(match)).Invoke(a)); 
		}
			
        [DispId(77)]
		public double FindLast(GenericPredicate match) 
		{
	            return System.Array.FindLast(_array, a => ((System.Predicate<double>)ClrUtils.UnwrapObject(match)).Invoke(a)); 
		}
			
        [DispId(78)]
		public int FindLastIndex(GenericPredicate match) 
		{
	            return System.Array.FindLastIndex(_array, a => ((System.Predicate<double>)ClrUtils.UnwrapObject(match)).Invoke(a)); 
		}
			
        [DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match) 
		{
	            return System.Array.FindLastIndex(_array, startIndex, a => ((System.Predicate<double>)ClrUtils.UnwrapObject(match)).Invoke(a)); 
		}
			
        [DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match) 
		{
	            // Searches backward from startIndex over count elements, using the same range rule
	            // as LastIndexOf.
	            return System.Array.FindLastIndex(_array, startIndex, count, a => ((System.Predicate<double>)ClrUtils.UnwrapObject(match)).Invoke(a)); 
		}
			
        [DispId(81)]
		public void ForEach(GenericAction action) 
		{
	            // Runs the action once per element in index order. It receives each double by
	            // value, so it cannot change the array.
	            System.Array.ForEach(_array, a => ((System.Action<double>)ClrUtils.UnwrapObject(action)).Invoke(a)); 
		}
			
        [DispId(82)]
		public bool TrueForAll(GenericPredicate match) 
		{
	            // An empty array gives true, since no element fails the predicate.
	            return System.Array.TrueForAll(_array, a => ((System.Predicate<double>)ClrUtils.UnwrapObject(match)).Invoke(a)); 
		}
			
	}
}
