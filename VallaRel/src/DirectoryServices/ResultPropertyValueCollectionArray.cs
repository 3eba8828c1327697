/*
 * Wraps a typed array of System.DirectoryServices.ResultPropertyValueCollection so that late-bound
 * callers can use it through fixed dispatch IDs. Each member forwards to the single private array,
 * or to a System.Array static method applied to it, and converts elements between the framework
 * type and the unqualified ResultPropertyValueCollection type with casts. Constructors and
 * implicit operators let the wrapper be built from a raw array, a capacity or a ClrObject, and
 * turn back into either form. Predicate and action methods unwrap the caller's delegate object on
 * each element visit and pass it to the matching generic System.Array method.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Common;

namespace VallaRel.DirectoryServices
{
    /// <summary>
    /// The DispId attributes fix the member numbers that late-bound callers bind to, so renumbering
    /// or reusing one changes which member those callers reach.
    /// </summary>
    public class ResultPropertyValueCollectionArray: IClrObject
	{
		/// <summary>
		/// The array is held by reference, not copied, so anything else holding the same array sees
		/// every write made through this wrapper. Resize is the only member that replaces it.
		/// </summary>
		private System.DirectoryServices.ResultPropertyValueCollection[] _array;

		/// <summary>
		/// A direct cast with no conversion: an array of any other element type throws
		/// InvalidCastException, and a null argument leaves the field null.
		/// </summary>
		public ResultPropertyValueCollectionArray(System.Array array)
		{
			_array = (System.DirectoryServices.ResultPropertyValueCollection[])array;
		}

		/// <summary>
		/// Stores the caller's array itself, so caller and wrapper share its elements from then on.
		/// </summary>
		public ResultPropertyValueCollectionArray(System.DirectoryServices.ResultPropertyValueCollection[] array)
		{
			_array = array;
		}

		/// <summary>
		/// Every slot starts as null; a negative capacity makes the array creation throw
		/// OverflowException.
		/// </summary>
		public ResultPropertyValueCollectionArray(int Capacity)
		{
			_array = new System.DirectoryServices.ResultPropertyValueCollection[Capacity];
		}

		/// <summary>
		/// Handles three shapes of ClrObject. When it unwraps to another instance of this class,
		/// the new wrapper shares that instance's array. When it is an array, it is unwrapped and
		/// cast to the typed array. Any other object becomes the only element of a new length-1
		/// array.
		/// </summary>
		public ResultPropertyValueCollectionArray(ClrObject array)
		{
			if(array.Unwrap() is ResultPropertyValueCollectionArray)
				_array = (array.Unwrap() as ResultPropertyValueCollectionArray)._array;
			else
			{
				// The cast succeeds only if the unwrapped array's element type is this element
				// type or derives from it; other element types throw InvalidCastException.
				if(array.IsArray)
					_array = (System.DirectoryServices.ResultPropertyValueCollection[])ClrUtils.UnWrapArray(array);
				else
					_array = new System.DirectoryServices.ResultPropertyValueCollection[]{(System.DirectoryServices.ResultPropertyValueCollection)array.Unwrap()};
			}
		}


		~ResultPropertyValueCollectionArray()
		{
			_array = null;
		}

		// Conversions
		public static implicit operator ResultPropertyValueCollectionArray(System.DirectoryServices.ResultPropertyValueCollection[] array)
		{
			// A null array maps to a null wrapper, not to a wrapper around a null field.
			if(array == null)
				return null;

			return new ResultPropertyValueCollectionArray(array);
		}

		/// <summary>
		/// Returns the live inner array, so writes through the result show up in this wrapper.
		/// </summary>
		public static implicit operator System.DirectoryServices.ResultPropertyValueCollection[](ResultPropertyValueCollectionArray array)
		{
			if(array == null)
				return null;

			return array._array;
		}

		/// <summary>
		/// Goes through the ClrObject constructor, so a ClrObject holding one element also
		/// converts, yielding a length-1 array.
		/// </summary>
		public static implicit operator ResultPropertyValueCollectionArray(ClrObject array)
		{
			if(array == null)
				return null;

			return new ResultPropertyValueCollectionArray(array);
		}

		/// <summary>
		/// Wraps the wrapper object itself rather than its inner array. The first branch of the
		/// ClrObject constructor covers the reverse trip when Unwrap yields this type.
		/// </summary>
		public static implicit operator ClrObject(ResultPropertyValueCollectionArray array)
		{
			if(array == null)
				return null;

			return new ClrObject(array);
		}

		[DispId(0)]
		public bool IsFixedSize
		{
			get	{ return _array.IsFixedSize; }
		}
		[DispId(1)]
		public bool IsReadOnly
		{
			get	{ return _array.IsReadOnly; }
		}
		[DispId(2)]
		public bool IsSynchronized
		{
			get	{ return _array.IsSynchronized; }
		}
		[DispId(3)]
		public int Length
		{
			// The field is declared as a single-dimension array, so Length is also the only
			// dimension's size.
			get	{ return  _array.Length; }
		}
		[DispId(4)]
		public long LongLength
		{
			// Reads the 32-bit Length and widens it to long.
			get	{ return  _array.Length; }
		}
		[DispId(5)]
		public int Rank
		{
			// Declared as a single-dimension array type, so this reads 1 whenever the field is
			// set.
			get	{ return  _array.Rank; }
		}
		[DispId(6)]
		public object SyncRoot
		{
			get	{ return  _array.SyncRoot; }
		}
        [DispId(7)]
        public ClrObject SyncRoot_
        {
            // Returns the same lock object as SyncRoot, passed through ClrUtils.AsClrObject for
            // callers that need a ClrObject.
            get { return ClrUtils.AsClrObject(_array.SyncRoot);  }
        }

		/// <summary>
		/// The indexer goes through GetValue and SetValue, so element conversion stays in those
		/// methods. The setter passes the value first and the index second.
		/// </summary>
		[DispId(8)]
		public ResultPropertyValueCollection this[int Index]
		{
			get	{ return GetValue(Index); }
			set{ SetValue(value, Index); }
		}

		// Methods
		[DispId(9)]
		public int BinarySearch(ResultPropertyValueCollection value)
		{
			// Expects the array to be already sorted in the order the default comparer gives. When
			// the value is not found, the result is the bitwise complement of its insertion point;
			// a value belonging at index 2 gives -3.
			return System.Array.BinarySearch(_array, (System.DirectoryServices.ResultPropertyValueCollection)value);
		}
		[DispId(10)]
		public int BinarySearch(ResultPropertyValueCollection value, IComparer comparer)
		{
			// A null comparer is passed on as null, which makes System.Array use the default
			// comparer. Otherwise the wrapped comparer's AsObject result is used.
			return System.Array.BinarySearch(_array, (System.DirectoryServices.ResultPropertyValueCollection)value, comparer == null ? null : comparer.AsObject);
		}
		[DispId(11)]
		public int BinarySearch(int index, int length, ResultPropertyValueCollection value)
		{
			// Searches only the elements from index to index+length-1, and that range must be
			// sorted.
			return System.Array.BinarySearch(_array, index, length, (System.DirectoryServices.ResultPropertyValueCollection)value);
		}
		[DispId(12)]
		public int BinarySearch(int index, int length, ResultPropertyValueCollection value, IComparer comparer)
		{
			return System.Array.BinarySearch(_array, index, length, (System.DirectoryServices.ResultPropertyValueCollection)value, comparer == null ? null : comparer.AsObject);
		}
		[DispId(13)]
		public void Clear(int index, int length)
		{
			// Sets length elements starting at index to null; for example, Clear(1, 2) on a
			// length-4 array nulls slots 1 and 2.
			System.Array.Clear(_array, index, length);
		}
		[DispId(14)]
		public ResultPropertyValueCollectionArray Clone()
		{
			// The clone gets its own shallow copy of the array; the elements themselves are shared.
			return  new ResultPropertyValueCollectionArray((System.DirectoryServices.ResultPropertyValueCollection[])_array?.Clone());
		}
		[DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			// Either every element is copied or the destination is left unchanged when the copy
			// fails partway.
			System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
		}
		[DispId(16)]
		public void Copy(Array destinationArray, int length)
		{
			// Copies the first length elements into the start of destinationArray.
			System.Array.Copy(_array, destinationArray, length);
		}
		[DispId(17)]
		public void Copy(Array destinationArray, long length)
		{
			System.Array.Copy(_array, destinationArray, length);
		}
		[DispId(18)]
		public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
		}
		[DispId(19)]
		public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
		{
			System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
		}
		[DispId(20)]
		public void CopyTo(Array array, int index)
		{
			// Writes all elements into the target starting at index, which must leave room for
			// Length slots.
			_array.CopyTo(array, index);
		}
		[DispId(21)]
		public void CopyTo(Array array, long index)
		{
			_array.CopyTo(array, index);
		}
		[DispId(22)]
		public IEnumerator AsIEnumerator()
		{
			// The enumerator walks the live array, so a Resize made during enumeration is not seen
			// by it.
			return ClrUtils.Wrap<IEnumerator>( _array.GetEnumerator() );
		}
		[DispId(23)]
		public ICloneable AsICloneable()
		{
			// These As* methods hand the inner array itself to ClrUtils.Wrap, not a copy.
			return ClrUtils.Wrap<ICloneable>( _array );
		}
		[DispId(24)]
		public IList AsIList()
		{
			return ClrUtils.Wrap<IList>( _array );
		}
		[DispId(25)]
		public ICollection AsICollection()
		{
			return ClrUtils.Wrap<ICollection>( _array );
		}
		[DispId(26)]
		public int GetLength(int dimension)
		{
			// Dimension 0 is the only valid argument for this single-dimension array.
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
			// For dimension 0, the lower bound is 0 and the upper bound is Length-1; a length-5
			// array gives 4, and an empty one gives -1.
			return _array.GetLowerBound(dimension);
		}
		[DispId(29)]
		public int GetUpperBound(int dimension)
		{
			return _array.GetUpperBound(dimension);
		}
		[DispId(30)]
		public ResultPropertyValueCollection GetValue(int index)
		{
			// The two casts convert the boxed element from System.Array.GetValue to the framework
			// type, then to the wrapper element type.
			return  (ResultPropertyValueCollection)(System.DirectoryServices.ResultPropertyValueCollection) _array.GetValue(index);
		}
		[DispId(31)]
		public ResultPropertyValueCollection GetValue(long index)
		{
			return  (ResultPropertyValueCollection)(System.DirectoryServices.ResultPropertyValueCollection) _array.GetValue(index);
		}
		[DispId(32)]
		public ResultPropertyValueCollection GetValue(Int32Array indices)
		{
			// The index array's length must equal Rank, or System.Array.GetValue throws
			// ArgumentException.
			return  (ResultPropertyValueCollection)(System.DirectoryServices.ResultPropertyValueCollection) _array.GetValue((int[])indices);
		}
		[DispId(33)]
		public ResultPropertyValueCollection GetValue(Int64Array indices)
		{
			return  (ResultPropertyValueCollection)(System.DirectoryServices.ResultPropertyValueCollection) _array.GetValue((long[])indices);
		}
		[DispId(34)]
		public ResultPropertyValueCollection GetValue(int index1, int index2)
		{
			return  (ResultPropertyValueCollection)(System.DirectoryServices.ResultPropertyValueCollection) _array.GetValue(index1, index2);
		}
		[DispId(35)]
		public ResultPropertyValueCollection GetValue(long index1, long index2)
		{
			return  (ResultPropertyValueCollection)(System.DirectoryServices.ResultPropertyValueCollection) _array.GetValue(index1, index2);
		}
		[DispId(36)]
		public ResultPropertyValueCollection GetValue(int index1, int index2, int index3)
		{
			return  (ResultPropertyValueCollection)(System.DirectoryServices.ResultPropertyValueCollection) _array.GetValue(index1, index2, index3);
		}
		[DispId(37)]
		public ResultPropertyValueCollection GetValue(long index1, long index2, long index3)
		{
			return  (ResultPropertyValueCollection)(System.DirectoryServices.ResultPropertyValueCollection) _array.GetValue(index1, index2, index3);
		}
		[DispId(38)]
		public int IndexOf(ResultPropertyValueCollection value)
		{
			// Compares elements with Object.Equals and returns -1 when there is no match.
			return System.Array.IndexOf(_array, (System.DirectoryServices.ResultPropertyValueCollection)value);
		}
		[DispId(39)]
		public int IndexOf(ResultPropertyValueCollection value, int startIndex)
		{
			return System.Array.IndexOf(_array, (System.DirectoryServices.ResultPropertyValueCollection)value, startIndex);
		}
		[DispId(40)]
		public int IndexOf(ResultPropertyValueCollection value, int startIndex, int count)
		{
			// Checks positions startIndex through startIndex+count-1; IndexOf(v, 2, 3) looks at
			// slots 2, 3 and 4.
			return System.Array.IndexOf(_array, (System.DirectoryServices.ResultPropertyValueCollection)value, startIndex, count);
		}
		[DispId(41)]
		public void Initialize()
		{
			// Array.Initialize runs only value-type constructors, so it leaves this array of
			// reference-type elements as it is.
			_array.Initialize();
		}
		[DispId(42)]
		public int LastIndexOf(ResultPropertyValueCollection value)
		{
			return System.Array.LastIndexOf(_array, (System.DirectoryServices.ResultPropertyValueCollection)value);
		}
		[DispId(43)]
		public int LastIndexOf(ResultPropertyValueCollection value, int startIndex)
		{
			// Searches backward from startIndex down to slot 0.
			return System.Array.LastIndexOf(_array, (System.DirectoryServices.ResultPropertyValueCollection)value, startIndex);
		}
		[DispId(44)]
		public int LastIndexOf(ResultPropertyValueCollection value, int startIndex, int count)
		{
			// Searches backward over count slots ending at startIndex; startIndex 5 and count 3
			// check slots 5, 4 and 3.
			return System.Array.LastIndexOf(_array, (System.DirectoryServices.ResultPropertyValueCollection)value, startIndex, count);
		}
		[DispId(45)]
		public void Reverse()
		{
			System.Array.Reverse(_array);
		}
		[DispId(46)]
		public void Reverse(int index, int length)
		{
			// Reverses the elements in place within the range only; on [a,b,c,d], Reverse(1, 2)
			// gives [a,c,b,d].
			System.Array.Reverse(_array, index, length);
		}
		[DispId(47)]
		public void SetValue(ResultPropertyValueCollection value, int index)
		{
			// Converts the wrapper element back to the framework type before storing it in the
			// shared array.
			_array.SetValue((System.DirectoryServices.ResultPropertyValueCollection)value, index);
		}
		[DispId(48)]
		public void SetValue(ResultPropertyValueCollection value, long index)
		{
			_array.SetValue((System.DirectoryServices.ResultPropertyValueCollection)value, index);
		}
		[DispId(49)]
		public void SetValue(ResultPropertyValueCollection value, Int32Array indices)
		{
			// The index array's length must equal Rank, or System.Array.SetValue throws
			// ArgumentException.
			_array.SetValue((System.DirectoryServices.ResultPropertyValueCollection)value, (int[])indices);
		}
		[DispId(50)]
		public void SetValue(ResultPropertyValueCollection value, Int64Array indices)
		{
			_array.SetValue((System.DirectoryServices.ResultPropertyValueCollection)value, (long[])indices);
		}
		[DispId(51)]
		public void SetValue(ResultPropertyValueCollection value, int index1, int index2)
		{
			_array.SetValue((System.DirectoryServices.ResultPropertyValueCollection)value, index1, index2);
		}
		[DispId(52)]
		public void SetValue(ResultPropertyValueCollection value, long index1, long index2)
		{
			_array.SetValue((System.DirectoryServices.ResultPropertyValueCollection)value, index1, index2);
		}
		[DispId(53)]
		public void SetValue(ResultPropertyValueCollection value, int index1, int index2, int index3)
		{
			_array.SetValue((System.DirectoryServices.ResultPropertyValueCollection)value, index1, index2, index3);
		}
		[DispId(54)]
		public void SetValue(ResultPropertyValueCollection value, long index1, long index2, long index3)
		{
			_array.SetValue((System.DirectoryServices.ResultPropertyValueCollection)value, index1, index2, index3);
		}
		[DispId(55)]
		public void Sort()
		{
			// Sorts in place with the default comparer, so the elements must be comparable.
			System.Array.Sort(_array);
		}
		[DispId(56)]
		public void Sort(Array keys, Array items)
		{
			System.Array.Sort(keys, items);
		}
		[DispId(57)]
		public void Sort(IComparer comparer)
		{
			// A null comparer falls back to the default comparer, as in BinarySearch.
			System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
		}
		[DispId(58)]
		public void Sort(Array keys, Array items, IComparer comparer)
		{
			System.Array.Sort(keys, items, comparer == null ? null : comparer.AsObject);
		}
		[DispId(59)]
		public void Sort(int index, int length)
		{
			// Sorts only the slots from index to index+length-1 and leaves the rest where they
			// are.
			System.Array.Sort(_array, index, length);
		}
		[DispId(60)]
		public void Sort(Array keys, Array items, int index, int length)
		{
			System.Array.Sort(keys, items, index, length);
		}
		[DispId(61)]
		public void Sort(int index, int length, IComparer comparer)
		{
			System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
		}
		[DispId(62)]
		public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
		{
			System.Array.Sort(keys, items, index, length, comparer == null ? null : comparer.AsObject);
		}

		// CLR objects specific methods
		[DispId(63)]
		public Type GetType()
		{
			// Hides object.GetType and reports the inner array's type, not the wrapper's.
			return _array.GetType();
		}
		[DispId(64)]
		public object Unwrap()
		{
			// Unwrap and AsArray both return the live array, so changes made through either are
			// seen here.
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
			return _array;
		}
		[DispId(68)]
		public void Resize(int newSize)
		{
			// Replaces the field with a new array: growing a length-3 array to 5 keeps three
			// elements and adds two nulls, and shrinking it to 2 drops the last one. References
			// obtained earlier through Unwrap, AsArray or the implicit operator still point at the
			// old array. A null field simply gets a new array of newSize.
			System.Array.Resize<System.DirectoryServices.ResultPropertyValueCollection>(ref _array, newSize);
		}

		/// <summary>
		/// Calls object.GetType directly, which returns this wrapper's own runtime type instead of
		/// the array type that GetType reports.
		/// </summary>
		[DispId(69)]
		public Type GetWrappedType() { return base.GetType(); }

        [DispId(70)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
        {
            // Array.AsReadOnly wraps the current array without copying, so later SetValue calls
            // show through, but a later Resize does not.
            return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly<System.DirectoryServices.ResultPropertyValueCollection>(_array));
        }
        [DispId(71)]
        public bool Exists(GenericPredicate match)
        {
            // Unwraps match and casts it to a Predicate of the framework element type on each
            // visit. An object of another delegate type throws InvalidCastException at the first
            // element, and an empty array returns false without ever calling it.
            return System.Array.Exists<System.DirectoryServices.ResultPropertyValueCollection>(_array,
                        new System.Predicate<System.DirectoryServices.ResultPropertyValueCollection>((System.DirectoryServices.ResultPropertyValueCollection a) =>
                        {
                            return ((System.Predicate<System.DirectoryServices.ResultPropertyValueCollection>)ClrUtils.UnwrapObject(match)).Invoke(a);
                        }
                        ));
        }
        [DispId(72)]
        public ResultPropertyValueCollection Find(GenericPredicate match)
        {
            // Returns the first matching element, or the default value null when nothing matches.
            return (ResultPropertyValueCollection) System.Array.Find<System.DirectoryServices.ResultPropertyValueCollection>(_array,
                        new System.Predicate<System.DirectoryServices.ResultPropertyValueCollection>((System.DirectoryServices.ResultPropertyValueCollection a) =>
                        {
                            return ((System.Predicate<System.DirectoryServices.ResultPropertyValueCollection>)ClrUtils.UnwrapObject(match)).Invoke(a);
                        }
                        ));
        }
        [DispId(73)]
        public ResultPropertyValueCollectionArray FindAll(GenericPredicate match)
        {
            // System.Array.FindAll always returns a new array, possibly empty, and the cast wraps
            // it through the implicit operator, so the result does not share storage with this
            // wrapper.
            return (ResultPropertyValueCollectionArray) System.Array.FindAll<System.DirectoryServices.ResultPropertyValueCollection>(_array,
                        new System.Predicate<System.DirectoryServices.ResultPropertyValueCollection>((System.DirectoryServices.ResultPropertyValueCollection a) =>
                        {
                            return ((System.Predicate<System.DirectoryServices.ResultPropertyValueCollection>)ClrUtils.UnwrapObject(match)).Invoke(a);
                        }
                        ));
        }
        [DispId(74)]
        public int FindIndex(GenericPredicate match)
        {
            // Returns the index of the first match, or -1.
            return System.Array.FindIndex<System.DirectoryServices.ResultPropertyValueCollection>(_array,
                        new System.Predicate<System.DirectoryServices.ResultPropertyValueCollection>((System.DirectoryServices.ResultPropertyValueCollection a) =>
                        {
                            return ((System.Predicate<System.DirectoryServices.ResultPropertyValueCollection>)ClrUtils.UnwrapObject(match)).Invoke(a);
                        }
                        ));
        }
        [DispId(75)]
        public int FindIndex(int startIndex, GenericPredicate match)
        {
            // Searches forward from startIndex to the end of the array.
            return System.Array.FindIndex<System.DirectoryServices.ResultPropertyValueCollection>(_array, startIndex,
                        new System.Predicate<System.DirectoryServices.ResultPropertyValueCollection>((System.DirectoryServices.ResultPropertyValueCollection a) =>
                        {
                            return ((System.Predicate<System.DirectoryServices.ResultPropertyValueCollection>)ClrUtils.UnwrapObject(match)).Invoke(a);
                        }
                        ));
        }
        [DispId(76)]
        public int FindIndex(int startIndex, int count, GenericPredicate match)
        {
            // Searches forward over count slots beginning at startIndex.
            return System.Array.FindIndex<System.DirectoryServices.ResultPropertyValueCollection>(_array, startIndex, count,
                        new System.Predicate<System.DirectoryServices.ResultPropertyValueCollection>((System.DirectoryServices.ResultPropertyValueCollection a) =>
                        {
                            return ((System.Predicate<System.DirectoryServices.ResultPropertyValueCollection>)ClrUtils.UnwrapObject(match)).Invoke(a);
                        }
                        ));
        }
        [DispId(77)]
        public ResultPropertyValueCollection FindLast(GenericPredicate match)
        {
            // Scans backward from the end and returns the last match, or null.
            return (ResultPropertyValueCollection) System.Array.FindLast<System.DirectoryServices.ResultPropertyValueCollection>(_array,
                        new System.Predicate<System.DirectoryServices.ResultPropertyValueCollection>((System.DirectoryServices.ResultPropertyValueCollection a) =>
                        {
                            return ((System.Predicate<System.DirectoryServices.ResultPropertyValueCollection>)ClrUtils.UnwrapObject(match)).Invoke(a);
                        }
                        ));
        }
        [DispId(78)]
        public int FindLastIndex(GenericPredicate match)
        {
            // Returns the index of the last match, or -1 when none is found.
            return System.Array.FindLastIndex<System.DirectoryServices.ResultPropertyValueCollection>(_array,
                        new System.Predicate<System.DirectoryServices.ResultPropertyValueCollection>((System.DirectoryServices.ResultPropertyValueCollection a) =>
                        {
                            return ((System.Predicate<System.DirectoryServices.ResultPropertyValueCollection>)ClrUtils.UnwrapObject(match)).Invoke(a);
                        }
                        ));
        }
        [DispId(79)]
        public int FindLastIndex(int startIndex, GenericPredicate match)
        {
            // Searches backward from startIndex down to slot 0.
            return System.Array.FindLastIndex<System.DirectoryServices.ResultPropertyValueCollection>(_array, startIndex,
                        new System.Predicate<System.DirectoryServices.ResultPropertyValueCollection>((System.DirectoryServices.ResultPropertyValueCollection a) =>
                        {
                            return ((System.Predicate<System.DirectoryServices.ResultPropertyValueCollection>)ClrUtils.UnwrapObject(match)).Invoke(a);
                        }
                        ));
        }
        [DispId(80)]
        public int FindLastIndex(int startIndex, int count, GenericPredicate match)
        {
            // Searches backward over count slots ending at startIndex.
            return System.Array.FindLastIndex<System.DirectoryServices.ResultPropertyValueCollection>(_array, startIndex, count,
                        new System.Predicate<System.DirectoryServices.ResultPropertyValueCollection>((System.DirectoryServices.ResultPropertyValueCollection a) =>
                        {
                            return ((System.Predicate<System.DirectoryServices.ResultPropertyValueCollection>)ClrUtils.UnwrapObject(match)).Invoke(a);
                        }
                        ));
        }
        [DispId(81)]
        public void ForEach(GenericAction action)
        {
            // Calls the unwrapped action once per element, in index order.
            System.Array.ForEach<System.DirectoryServices.ResultPropertyValueCollection>(_array,
                        new System.Action<System.DirectoryServices.ResultPropertyValueCollection>((System.DirectoryServices.ResultPropertyValueCollection a) =>
                            {
                                ((System.Action<System.DirectoryServices.ResultPropertyValueCollection>)ClrUtils.UnwrapObject(action)).Invoke(a);
                            }
                        ));
        }
        [DispId(82)]
        public bool TrueForAll(GenericPredicate match)
        {
            // Returns false at the first element the predicate rejects; an empty array returns
            // true without calling it.
            return System.Array.TrueForAll<System.DirectoryServices.ResultPropertyValueCollection>(_array,
                        new System.Predicate<System.DirectoryServices.ResultPropertyValueCollection>((System.DirectoryServices.ResultPropertyValueCollection a) =>
                        {
                            return ((System.Predicate<System.DirectoryServices.ResultPropertyValueCollection>)ClrUtils.UnwrapObject(match)).Invoke(a);
                        }
                        ));
        }
	}
}
