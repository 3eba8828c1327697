/*
 * Wraps a System.Management.MethodData[] so it can be handled through IClrObject and by late-bound
 * callers, exposing the System.Array instance and static members as instance methods on the one
 * wrapped array. All state sits in the _array field: constructors and implicit conversions set or
 * share it, and nearly every member forwards to System.Array or to the array itself, converting
 * between the wrapper MethodData, Array and IComparer types and their platform counterparts at the
 * call. Because the conversions hand out the backing array itself, changes made through the
 * wrapper and through the raw array are seen by both until Resize swaps in a new array.
 */
namespace VallaRel.Management
{
	using DispId = System.Runtime.InteropServices.DispIdAttribute;

	public class MethodDataArray :
		IClrObject
	{
		/// <summary>
		/// The backing store, reassigned by the constructors and by Resize; a reference handed out
		/// earlier can point at an outdated array after a resize.
		/// </summary>
		private System.Management.MethodData[] _array;

		public
		MethodDataArray(Array array)
		{
			// First converts the wrapper Array to System.Array, then casts down to MethodData[]; a
			// source array of another element type throws InvalidCastException here.
			_array	= (System.Management.MethodData[]) (System.Array) array;
		}

		public
		MethodDataArray(System.Management.MethodData[] array)
		{
			// Stores the caller's array without copying, so each side sees the other's element
			// writes.
			_array	= array;
		}

		public
		MethodDataArray(int Capacity)
		{
			// Creates an array of Capacity null entries; a negative Capacity throws
			// OverflowException.
			_array	= new System.Management.MethodData[Capacity];
		}

		public
		MethodDataArray(ClrObject array)
		{
			// Three cases are checked in order. An object that is already a MethodDataArray has
			// its backing array shared, not copied. An array goes through ClrUtils.UnWrapArray and
			// a cast. Anything else becomes a one-element array, so a single MethodData yields
			// Length 1, and the cast throws InvalidCastException when that object is not a
			// MethodData.
			if (array.Unwrap() is MethodDataArray)
			{
				_array	= (array.Unwrap() as MethodDataArray)._array;
			}
			else if (array.IsArray)
			{
				_array	= (System.Management.MethodData[]) VallaRel.Common.ClrUtils.UnWrapArray(array);
			}
			else
			{
				_array	= new System.Management.MethodData[] {(System.Management.MethodData)array.Unwrap()};
			}
		}

		~MethodDataArray()
		{
			_array		= null;
		}

		public static implicit
		operator
		MethodDataArray(System.Management.MethodData[] array)
		{
			// Null maps to null in each of the four conversions, so a missing array never becomes
			// an empty wrapper.
			if (array == null)
				return null;
			return new MethodDataArray(array);
		}

		public static implicit
		operator
		System.Management.MethodData[](MethodDataArray array)
		{
			if (array == null)
				return null;
			// Returns the backing array itself, not a copy.
			return array._array;
		}

		public static implicit
		operator
		MethodDataArray(ClrObject array)
		{
			if (array == null)
				return null;
			// Goes through the ClrObject constructor above, so its three-way case analysis
			// applies.
			return new MethodDataArray(array);
		}

		public static implicit
		operator
		ClrObject(MethodDataArray array)
		{
			if (array == null)
				return null;
			// Wraps this wrapper object, whereas AsClrObject hands ClrUtils the raw array.
			return new ClrObject(array);
		}

		/// <summary>
		/// DispId gives each member a fixed COM dispatch id; here they run from 0 upward in
		/// declaration order, so inserting or renumbering a member changes the ids that late-bound
		/// callers invoke.
		/// </summary>
		[DispId(0)]
		public bool
		IsFixedSize
		{
			get	{ return _array.IsFixedSize; }
		}

		[DispId(1)]
		public bool
		IsReadOnly
		{
			get	{ return _array.IsReadOnly; }
		}

		[DispId(2)]
		public bool
		IsSynchronized
		{
			get	{ return _array.IsSynchronized; }
		}

		[DispId(3)]
		public int
		Length
		{
			get	{ return _array.Length; }
		}

		[DispId(4)]
		public long
		LongLength
		{
			// Returns the int Length widened to long rather than reading the array's own
			// LongLength.
			get {return _array.Length;}
		}

		[DispId(5)]
		public int
		Rank
		{
			// The field's type is a single-dimensional MethodData[], so Rank is 1, GetLength and
			// the bound methods accept only dimension 0, and the two- and three-index GetValue and
			// SetValue overloads throw ArgumentException.
			get	{ return _array.Rank; }
		}

		[DispId(6)]
		public System.Object
		SyncRoot
		{
			get	{ return _array.SyncRoot; }
		}

		[DispId(7)]
		public ClrObject
		SyncRoot_
		{
			// The same lock object as SyncRoot, passed through ClrUtils.AsClrObject for callers
			// that work with ClrObject.
			get	{ return Common.ClrUtils.AsClrObject(_array.SyncRoot); }
		}

		[DispId(8)]
		public MethodData
		this[int Index]
		{
			// Routes through GetValue and SetValue, so element access uses the object-typed
			// System.Array accessors plus the wrapper and platform MethodData conversions.
			get			{ return GetValue(Index); }
			set			{ SetValue(value,Index); }
		}

		[DispId(9)]
		public int
		BinarySearch(MethodData value)
		{
			// Needs the array already sorted in the order the comparison uses. A miss returns the
			// bitwise complement of the insertion point: searching a sorted three-element array
			// for a value above all of them returns ~3, which is -4.
			return System.Array.BinarySearch<System.Management.MethodData>(_array, value);
		}

		[DispId(10)]
		public int
		BinarySearch(MethodData value, Collections.IComparer comparer)
		{
			// A null comparer is passed on as null, which makes System.Array use the default
			// comparer; otherwise the platform comparer comes from comparer.AsObject.
			return System.Array.BinarySearch(_array,(System.Management.MethodData)value,(comparer == null)?null:comparer.AsObject);
		}

		[DispId(11)]
		public int
		BinarySearch(int index, int length, MethodData value)
		{
			// Searches only index through index+length-1, but a miss still yields the complement
			// of an insertion point counted from the start of the whole array.
			return System.Array.BinarySearch<System.Management.MethodData>(_array,index,length,value);
		}

		[DispId(12)]
		public int
		BinarySearch(int index, int length, MethodData value, Collections.IComparer comparer)
		{
			return System.Array.BinarySearch(_array,index,length,(System.Management.MethodData)value,(comparer == null)?null:comparer.AsObject);
		}

		[DispId(13)]
		public void
		Clear(int index, int length)
		{
			// Sets length entries from index onward to null; Length does not change.
			System.Array.Clear(_array,index,length);
		}

		[DispId(14)]
		public MethodDataArray
		Clone()
		{
			// The clone gets its own shallow copy of the array; the elements themselves are shared.
			return new MethodDataArray((System.Management.MethodData[])_array?.Clone());
		}

		[DispId(15)]
		public void
		ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			// Unlike Copy, ConstrainedCopy either copies every element or, on failure, leaves the
			// destination unchanged.
			System.Array.ConstrainedCopy(_array,sourceIndex,(System.Array)destinationArray,destinationIndex,length);
		}

		[DispId(16)]
		public void
		Copy(Array destinationArray, int length)
		{
			// Copies the first length elements into the start of destinationArray.
			System.Array.Copy(_array,(System.Array)destinationArray,length);
		}

		[DispId(17)]
		public void
		Copy(Array destinationArray, long length)
		{
			System.Array.Copy(_array,(System.Array)destinationArray,length);
		}

		[DispId(18)]
		public void
		Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			System.Array.Copy(_array,sourceIndex,(System.Array)destinationArray,destinationIndex,length);
		}

		[DispId(19)]
		public void
		Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
		{
			System.Array.Copy((System.Array) _array,sourceIndex,(System.Array)destinationArray,destinationIndex,length);
		}

		[DispId(20)]
		public void
		CopyTo(Array array, int index)
		{
			// index is where element 0 lands in the destination, which must have room for all
			// Length elements from there.
			_array.CopyTo((System.Array)array,index);
		}

		[DispId(21)]
		public void
		CopyTo(Array array, long index)
		{
			_array.CopyTo((System.Array)array,index);
		}

		[DispId(22)]
		public Collections.IEnumerator
		AsIEnumerator()
		{
			// The enumerator walks the backing array as it is now, and it keeps walking the old
			// array after Resize.
			return Common.ClrUtils.Wrap<Collections.IEnumerator>(_array.GetEnumerator());
		}

		[DispId(23)]
		public ICloneable
		AsICloneable()
		{
			return Common.ClrUtils.Wrap<ICloneable>(_array);
		}

		[DispId(24)]
		public Collections.IList
		AsIList()
		{
			// The IList view covers the same backing array, so item writes go straight into it.
			// Add, Insert and Remove throw NotSupportedException because an array has a fixed
			// size.
			return Common.ClrUtils.Wrap<Collections.IList>(_array);
		}

		[DispId(25)]
		public Collections.ICollection
		AsICollection()
		{
			return Common.ClrUtils.Wrap<Collections.ICollection>(_array);
		}

		[DispId(26)]
		public int
		GetLength(int dimension)
		{
			return _array.GetLength(dimension);
		}

		[DispId(27)]
		public long
		GetLongLength(int dimension)
		{
			return _array.GetLongLength(dimension);
		}

		[DispId(28)]
		public int
		GetLowerBound(int dimension)
		{
			return _array.GetLowerBound(dimension);
		}

		[DispId(29)]
		public int
		GetUpperBound(int dimension)
		{
			return _array.GetUpperBound(dimension);
		}

		[DispId(30)]
		public MethodData
		GetValue(int index)
		{
			// Reads through the object-typed Array.GetValue and casts back; an index outside 0 to
			// Length-1 throws IndexOutOfRangeException.
			return (System.Management.MethodData) _array.GetValue(index);
		}

		[DispId(31)]
		public MethodData
		GetValue(long index)
		{
			return (System.Management.MethodData) _array.GetValue(index);
		}

		[DispId(32)]
		public MethodData
		GetValue(Int32Array indices)
		{
			// The wrapper index array is converted to a plain int[]; for this one-dimensional
			// array it must hold exactly one index.
			return (System.Management.MethodData) _array.GetValue((int[])indices);
		}

		[DispId(33)]
		public MethodData
		GetValue(Int64Array indices)
		{
			return (System.Management.MethodData) _array.GetValue((long[])indices);
		}

		[DispId(34)]
		public MethodData
		GetValue(int index1, int index2)
		{
			return (System.Management.MethodData) _array.GetValue(index1,index2);
		}

		[DispId(35)]
		public MethodData
		GetValue(long index1, long index2)
		{
			return (System.Management.MethodData) _array.GetValue(index1,index2);
		}

		[DispId(36)]
		public MethodData
		GetValue(int index1, int index2, int index3)
		{
			return (System.Management.MethodData) _array.GetValue(index1,index2,index3);
		}

		[DispId(37)]
		public MethodData
		GetValue(long index1, long index2, long index3)
		{
			return (System.Management.MethodData) _array.GetValue(index1,index2,index3);
		}

		[DispId(38)]
		public int
		IndexOf(MethodData value)
		{
			// Compares with the default equality of System.Management.MethodData and returns -1
			// when nothing matches.
			return System.Array.IndexOf<System.Management.MethodData>(_array, value);
		}

		[DispId(39)]
		public int
		IndexOf(MethodData value, int startIndex)
		{
			return System.Array.IndexOf<System.Management.MethodData>(_array, value, startIndex);
		}

		[DispId(40)]
		public int
		IndexOf(MethodData value, int startIndex, int count)
		{
			return System.Array.IndexOf<System.Management.MethodData>(_array,value,startIndex,count);
		}

		[DispId(41)]
		public void
		Initialize()
		{
			// Array.Initialize only runs constructors of value-type elements, so it changes
			// nothing for these reference-type elements.
			_array.Initialize();
		}

		[DispId(42)]
		public int
		LastIndexOf(MethodData value)
		{
			return System.Array.LastIndexOf<System.Management.MethodData>(_array,value);
		}

		[DispId(43)]
		public int
		LastIndexOf(MethodData value, int startIndex)
		{
			// Searches backward from startIndex down to index 0.
			return System.Array.LastIndexOf<System.Management.MethodData>(_array,value,startIndex);
		}

		[DispId(44)]
		public int
		LastIndexOf(MethodData value, int startIndex, int count)
		{
			// Searches count elements backward, ending at startIndex: LastIndexOf(v, 5, 3) looks
			// at indexes 5, 4 and 3 only.
			return System.Array.LastIndexOf<System.Management.MethodData>(_array,value,startIndex,count);
		}

		[DispId(45)]
		public void
		Reverse()
		{
			System.Array.Reverse(_array);
		}

		[DispId(46)]
		public void
		Reverse(int index, int length)
		{
			// Reverses only the range: Reverse(1, 3) on [a, b, c, d, e] gives [a, d, c, b, e].
			System.Array.Reverse(_array,index,length);
		}

		[DispId(47)]
		public void
		SetValue(MethodData value, int index)
		{
			// Converts the value to the platform MethodData before storing it through the
			// object-typed Array.SetValue.
			_array.SetValue((System.Management.MethodData)value,index);
		}

		[DispId(48)]
		public void
		SetValue(MethodData value, long index)
		{
			_array.SetValue((System.Management.MethodData)value,index);
		}

		[DispId(49)]
		public void
		SetValue(MethodData value, Int32Array indices)
		{
			_array.SetValue((System.Management.MethodData)value,(int[])indices);
		}

		[DispId(50)]
		public void
		SetValue(MethodData value, Int64Array indices)
		{
			_array.SetValue((System.Management.MethodData)value,(long[])indices);
		}

		[DispId(51)]
		public void
		SetValue(MethodData value, int index1, int index2)
		{
			_array.SetValue((System.Management.MethodData)value,index1,index2);
		}

		[DispId(52)]
		public void
		SetValue(MethodData value, long index1, long index2)
		{
			_array.SetValue((System.Management.MethodData)value,index1,index2);
		}

		[DispId(53)]
		public void
		SetValue(MethodData value, int index1, int index2, int index3)
		{
			_array.SetValue((System.Management.MethodData)value,index1,index2,index3);
		}

		[DispId(54)]
		public void
		SetValue(MethodData value, long index1, long index2, long index3)
		{
			_array.SetValue((System.Management.MethodData)value,index1,index2,index3);
		}

		[DispId(55)]
		public void
		Sort()
		{
			// Sorts in place with the default comparer; BinarySearch without a comparer expects
			// this same order.
			System.Array.Sort<System.Management.MethodData>(_array);
		}

		[DispId(56)]
		public void
		Sort(Array keys, Array items)
		{
			// Works only on the two arrays passed in: keys is sorted and each items entry moves
			// with its key, while _array is neither read nor written.
			System.Array.Sort( (System.Array)keys, (System.Array)items);
		}

		[DispId(57)]
		public void
		Sort(Collections.IComparer comparer)
		{
			System.Array.Sort(_array,(comparer == null)?null:comparer.AsObject);
		}

		[DispId(58)]
		public void
		Sort(Array keys, Array items, Collections.IComparer comparer)
		{
			System.Array.Sort( (System.Array)keys, (System.Array)items,(comparer == null)?null:comparer.AsObject);
		}

		[DispId(59)]
		public void
		Sort(int index, int length)
		{
			// Sorts the range index through index+length-1 and leaves the rest in place.
			System.Array.Sort<System.Management.MethodData>(_array,index,length);
		}

		[DispId(60)]
		public void
		Sort(Array keys, Array items, int index, int length)
		{
			System.Array.Sort( (System.Array)keys, (System.Array)items,index,length);
		}

		[DispId(61)]
		public void
		Sort(int index, int length, Collections.IComparer comparer)
		{
			System.Array.Sort(_array,index,length,(comparer == null)?null:comparer.AsObject);
		}

		[DispId(62)]
		public void
		Sort(Array keys, Array items, int index, int length, Collections.IComparer comparer)
		{
			System.Array.Sort( (System.Array)keys, (System.Array)items,index,length,(comparer == null)?null:comparer.AsObject);
		}

		[DispId(63)]
		public Type
		GetType()
		{
			// Reports the wrapped array's type, MethodData[], whereas GetWrappedType returns the
			// wrapper's own type.
			return _array.GetType();
		}

		[DispId(64)]
		public System.Object
		Unwrap()
		{
			// Hands out the backing array itself, so writes through it show up in this wrapper.
			return (object) _array;
		}

		[DispId(65)]
		public IntPtr
		AsPointer()
		{
			return Common.ClrUtils.AsPointer(_array);
		}

		[DispId(66)]
		public ClrObject
		AsClrObject()
		{
			return Common.ClrUtils.AsClrObject(_array);
		}

		[DispId(67)]
		public Array
		AsArray()
		{
			return (System.Array) _array;
		}

		[DispId(68)]
		public void
		Resize(int newSize)
		{
			// Replaces _array with a new array of newSize holding the first min(old, newSize)
			// elements. Length 3 resized to 5 leaves entries 3 and 4 null, and resized to 2 drops
			// the last entry. A negative size throws ArgumentOutOfRangeException. Arrays or views
			// obtained earlier still refer to the old array.
			System.Array.Resize(ref _array,newSize);
		}

		[DispId(69)]
		public Type
		GetWrappedType()
		{
			// base.GetType() is object.GetType on this instance, so it gives MethodDataArray or a
			// subclass.
			return base.GetType();
		}

		[DispId(70)]
		public Collections.ObjectModel.GenericReadOnlyCollection
		AsReadOnly()
		{
			// The read-only collection is a view over the current backing array, not a copy, so
			// later SetValue calls show through it until Resize replaces the array.
			return Common.ClrUtils.Wrap<Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
		}

		[DispId(71)]
		public bool
		Exists(GenericPredicate match)
		{
			// Each call of the lambda unwraps match and casts it to
			// Predicate<System.Management.MethodData> again for every element. A match of another
			// delegate type therefore throws InvalidCastException at the first element, while on
			// an empty array the predicate is never touched and Exists returns false.
			return System.Array.Exists(_array,(a)=>{return  ((System.Predicate<System.Management.MethodData>)Common.ClrUtils.UnwrapObject(match)).Invoke(a);});
		}

		[DispId(72)]
		public MethodData
		Find(GenericPredicate match)
		{
			// Array.Find yields the first accepted element or null, and that result is then
			// converted to the wrapper MethodData.
			return (MethodData)System.Array.Find(_array,(a)=>{return  ((System.Predicate<System.Management.MethodData>)Common.ClrUtils.UnwrapObject(match)).Invoke(a);});
		}

		[DispId(73)]
		public MethodDataArray
		FindAll(GenericPredicate match)
		{
			// Array.FindAll builds a new array of the matches, so the returned wrapper shares no
			// storage with this one; with no matches it is empty, not null.
			return (MethodDataArray)System.Array.FindAll(_array,(a)=>{return  ((System.Predicate<System.Management.MethodData>)Common.ClrUtils.UnwrapObject(match)).Invoke(a);});
		}

		[DispId(74)]
		public int
		FindIndex(GenericPredicate match)
		{
			return System.Array.FindIndex(_array,(a)=>{return  ((System.Predicate<System.Management.MethodData>)Common.ClrUtils.UnwrapObject(match)).Invoke(a);});
		}

		[DispId(75)]
		public int
		FindIndex(int startIndex, GenericPredicate match)
		{
			return System.Array.FindIndex(_array,startIndex,(a)=>{return  ((System.Predicate<System.Management.MethodData>)Common.ClrUtils.UnwrapObject(match)).Invoke(a);});
		}

		[DispId(76)]
		public int
		FindIndex(int startIndex, int count, GenericPredicate match)
		{
			// Searches count elements starting at startIndex: FindIndex(2, 3, m) tests indexes 2,
			// 3 and 4, and returns -1 if none of them pass.
			return System.Array.FindIndex(_array,startIndex,count,(a)=>{return  ((System.Predicate<System.Management.MethodData>)Common.ClrUtils.UnwrapObject(match)).Invoke(a);});
		}

		[DispId(77)]
		public MethodData
		FindLast(GenericPredicate match)
		{
			return (MethodData)System.Array.FindLast(_array,(a)=>{return  ((System.Predicate<System.Management.MethodData>)Common.ClrUtils.UnwrapObject(match)).Invoke(a);});
		}

		[DispId(78)]
		public int
		FindLastIndex(GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array,(a)=>{return  ((System.Predicate<System.Management.MethodData>)Common.ClrUtils.UnwrapObject(match)).Invoke(a);});
		}

		[DispId(79)]
		public int
		FindLastIndex(int startIndex, GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array,startIndex,(a)=>{return  ((System.Predicate<System.Management.MethodData>)Common.ClrUtils.UnwrapObject(match)).Invoke(a);});
		}

		[DispId(80)]
		public int
		FindLastIndex(int startIndex, int count, GenericPredicate match)
		{
			// Searches count elements backward, ending at startIndex, in the same way as
			// LastIndexOf.
			return System.Array.FindLastIndex(_array,startIndex,count,(a)=>{return  ((System.Predicate<System.Management.MethodData>)Common.ClrUtils.UnwrapObject(match)).Invoke(a);});
		}

		[DispId(81)]
		public void
		ForEach(GenericAction action)
		{
			// Uses the same per-element unwrap and cast as the predicate methods, here to
			// Action<System.Management.MethodData>; an exception from the action stops the walk at
			// that element.
			System.Array.ForEach(_array,(a)=>{ ((System.Action<System.Management.MethodData>)Common.ClrUtils.UnwrapObject(action)).Invoke(a);});
		}

		[DispId(82)]
		public bool
		TrueForAll(GenericPredicate match)
		{
			// On an empty array this returns true without calling the predicate.
			return System.Array.TrueForAll(_array,(a)=>{return  ((System.Predicate<System.Management.MethodData>)Common.ClrUtils.UnwrapObject(match)).Invoke(a);});
		}
	}
}
