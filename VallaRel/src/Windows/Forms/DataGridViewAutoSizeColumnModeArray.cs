/*
 * Wraps an array of WinForms DataGridViewAutoSizeColumnMode values so late-bound COM callers (via
 * DispId) and the ClrObject layer can use it. Constructors and implicit conversions build the
 * wrapper from a typed array, a System.Array, a capacity or a ClrObject. Almost every member
 * forwards to System.Array on the single _array field, so all views and wrappers built over that
 * array see the same elements. Comparers and predicates arrive as wrapper objects and are
 * unwrapped (AsObject, ClrUtils.UnwrapObject) before reaching the library call.
 */
using System;
using System.Runtime.InteropServices;
using DataGridViewAutoSizeColumnMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode;

namespace VallaRel.Windows.Forms
{
	/// <summary>Array</summary>
	public class DataGridViewAutoSizeColumnModeArray : IClrObject
	{
		#region Fields and Constructors
		/// <summary>
		/// The only state; the wrapper keeps this reference rather than a copy. After construction,
		/// only Resize and the finalizer reassign it.
		/// </summary>
		private DataGridViewAutoSizeColumnMode[] _array;

		public DataGridViewAutoSizeColumnModeArray(System.Array array)
		{
			// A direct cast, so a System.Array of another element type throws InvalidCastException
			// here rather than later.
			_array = (DataGridViewAutoSizeColumnMode[])array;
		}

		public DataGridViewAutoSizeColumnModeArray(DataGridViewAutoSizeColumnMode[] array)
		{
			// The caller's array is kept as is, so later writes through either reference are
			// visible to both.
			_array = array;
		}

		public DataGridViewAutoSizeColumnModeArray(int Capacity)
		{
			// Elements start at the enum's default value 0 (NotSet); a negative capacity throws
			// from the array allocation.
			_array = new DataGridViewAutoSizeColumnMode[Capacity];
		}

		public DataGridViewAutoSizeColumnModeArray(ClrObject array)
		{
			// Three cases. If the object holds this wrapper type, the inner array is shared. If it
			// holds any other array, ClrUtils.UnWrapArray supplies it and it is cast to this
			// element type. Otherwise the single unwrapped value becomes a one-element array.
			if (array.Unwrap() is DataGridViewAutoSizeColumnModeArray)
				_array = (array.Unwrap() as DataGridViewAutoSizeColumnModeArray)._array;
			else if (array.IsArray)
				_array = (DataGridViewAutoSizeColumnMode[])Common.ClrUtils.UnWrapArray(array);
			else
				_array = new[] { (DataGridViewAutoSizeColumnMode)array.Unwrap() };
		}

		/// <summary>
		/// Drops the wrapper's reference to the array when it is finalized.
		/// </summary>
		~DataGridViewAutoSizeColumnModeArray()
		{
			_array = null;
		}
		#endregion
		#region Casting
		/// <summary>
		/// Null maps to null, so a null typed array never becomes a wrapper around null.
		/// </summary>
		public static implicit operator DataGridViewAutoSizeColumnModeArray(DataGridViewAutoSizeColumnMode[] array)
		{
			if (array == null)
				return null;
			else
				return new DataGridViewAutoSizeColumnModeArray(array);
		}

		/// <summary>
		/// Returns the inner array itself, not a copy, so callers can change the wrapper's contents
		/// through it.
		/// </summary>
		public static implicit operator DataGridViewAutoSizeColumnMode[](DataGridViewAutoSizeColumnModeArray array)
		{
			if (array == null)
				return null;
			else
				return array._array;
		}

		public static implicit operator DataGridViewAutoSizeColumnModeArray(ClrObject array)
		{
			if (array == null)
				return null;
			else
				return new DataGridViewAutoSizeColumnModeArray(array);
		}

		public static implicit operator ClrObject(DataGridViewAutoSizeColumnModeArray array)
		{
			if (array == null)
				return null;
			else
				return new ClrObject(array);
		}
		#endregion
		#region Properties
		/// <summary>
		/// The DispId values 0 through 82 are the dispatch identifiers by which IDispatch callers
		/// reach each member.
		/// </summary>
		[DispId(0)]
		public bool IsFixedSize => _array.IsFixedSize;

		[DispId(1)]
		public bool IsReadOnly => _array.IsReadOnly;

		[DispId(2)]
		public bool IsSynchronized => _array.IsSynchronized;

		[DispId(3)]
		public int Length => _array.Length;

		/// <summary>
		/// Widens the int Length, so it equals Length for any array this field can hold.
		/// </summary>
		[DispId(4)]
		public long LongLength => _array.Length;

		[DispId(5)]
		public int Rank => _array.Rank;

		[DispId(6)]
		public object SyncRoot => _array.SyncRoot;

		/// <summary>
		/// The same SyncRoot object as the previous property, passed through ClrUtils.AsClrObject
		/// for callers that need a ClrObject.
		/// </summary>
		[DispId(7)]
		public ClrObject SyncRoot_ => Common.ClrUtils.AsClrObject(_array.SyncRoot);

		/// <summary>
		/// Both accessors go through GetValue and SetValue; note that SetValue takes the value
		/// first and the index second.
		/// </summary>
		[DispId(8)]
		public DataGridViewAutoSizeColumnMode this[int Index]
		{
			get { return GetValue(Index); }
			set { SetValue(value, Index); }
		}
		#endregion
		#region Methods
		/// <summary>
		/// The array must already be sorted, for example by Sort(). On a miss the result is the
		/// bitwise complement of the insertion point: if the next larger element sits at index 2,
		/// the result is ~2 = -3.
		/// </summary>
		[DispId(9)]
		public int BinarySearch(DataGridViewAutoSizeColumnMode value)
		{
			return System.Array.BinarySearch(_array, value);
		}

		[DispId(10)]
		public int BinarySearch(DataGridViewAutoSizeColumnMode value, Collections.IComparer comparer)
		{
			// A null comparer stays null, so System.Array uses the default comparison of the enum
			// values.
			return System.Array.BinarySearch((System.Array)_array, (object)value, (comparer == null) ? null : comparer.AsObject);
		}

		[DispId(11)]
		public int BinarySearch(int index, int length, DataGridViewAutoSizeColumnMode value)
		{
			// Searches only the length elements starting at index, and that range must be sorted.
			return System.Array.BinarySearch(_array, index, length, value);
		}

		[DispId(12)]
		public int BinarySearch(int index, int length, DataGridViewAutoSizeColumnMode value, Collections.IComparer comparer)
		{
			return System.Array.BinarySearch((System.Array)_array, index, length, (object)value, (comparer == null) ? null : comparer.AsObject);
		}

		[DispId(13)]
		public void Clear(int index, int length)
		{
			// Resets the range to 0 (NotSet), leaving the array's length unchanged.
			System.Array.Clear(_array, index, length);
		}

		/// <summary>
		/// The clone gets its own shallow copy of the array; the elements themselves are shared.
		/// </summary>
		[DispId(14)]
		public DataGridViewAutoSizeColumnModeArray Clone()
		{
			return new DataGridViewAutoSizeColumnModeArray((DataGridViewAutoSizeColumnMode[])_array?.Clone());
		}

		[DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			// Unlike Copy, if the copy fails the destination keeps its prior contents instead of a
			// partial copy.
			System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}

		[DispId(16)]
		public void Copy(Array destinationArray, int length)
		{
			// Copies from index 0 of this array into index 0 of the destination.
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
			// index is where writing starts in the destination, which must have room for Length
			// elements from there.
			_array.CopyTo((System.Array)array, index);
		}

		[DispId(21)]
		public void CopyTo(Array array, long index)
		{
			_array.CopyTo((System.Array)array, index);
		}

		[DispId(22)]
		public Collections.IEnumerator AsIEnumerator()
		{
			// The enumerator walks the live array, and ClrUtils.Wrap gives it the
			// Collections.IEnumerator interface.
			return Common.ClrUtils.Wrap<Collections.IEnumerator>(_array.GetEnumerator());
		}

		[DispId(23)]
		public ICloneable AsICloneable()
		{
			return Common.ClrUtils.Wrap<ICloneable>(_array);
		}

		[DispId(24)]
		public Collections.IList AsIList()
		{
			return Common.ClrUtils.Wrap<Collections.IList>(_array);
		}

		[DispId(25)]
		public Collections.ICollection AsICollection()
		{
			return Common.ClrUtils.Wrap<Collections.ICollection>(_array);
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
			return _array.GetUpperBound(dimension);
		}

		[DispId(30)]
		public DataGridViewAutoSizeColumnMode GetValue(int index)
		{
			// Goes through System.Array.GetValue, so the element is boxed and then unboxed back to
			// the enum.
			return (DataGridViewAutoSizeColumnMode)_array.GetValue(index);
		}

		[DispId(31)]
		public DataGridViewAutoSizeColumnMode GetValue(long index)
		{
			return (DataGridViewAutoSizeColumnMode)_array.GetValue(index);
		}

		[DispId(32)]
		public DataGridViewAutoSizeColumnMode GetValue(Int32Array indices)
		{
			return (DataGridViewAutoSizeColumnMode)_array.GetValue((int[])indices);
		}

		[DispId(33)]
		public DataGridViewAutoSizeColumnMode GetValue(Int64Array indices)
		{
			return (DataGridViewAutoSizeColumnMode)_array.GetValue((long[])indices);
		}

		[DispId(34)]
		public DataGridViewAutoSizeColumnMode GetValue(int index1, int index2)
		{
			return (DataGridViewAutoSizeColumnMode)_array.GetValue(index1, index2);
		}

		[DispId(35)]
		public DataGridViewAutoSizeColumnMode GetValue(long index1, long index2)
		{
			return (DataGridViewAutoSizeColumnMode)_array.GetValue(index1, index2);
		}

		[DispId(36)]
		public DataGridViewAutoSizeColumnMode GetValue(int index1, int index2, int index3)
		{
			return (DataGridViewAutoSizeColumnMode)_array.GetValue(index1, index2, index3);
		}

		[DispId(37)]
		public DataGridViewAutoSizeColumnMode GetValue(long index1, long index2, long index3)
		{
			return (DataGridViewAutoSizeColumnMode)_array.GetValue(index1, index2, index3);
		}

		[DispId(38)]
		public int IndexOf(DataGridViewAutoSizeColumnMode value)
		{
			// Returns -1 when the value is absent, because the array's lower bound is 0.
			return System.Array.IndexOf(_array, value);
		}

		[DispId(39)]
		public int IndexOf(DataGridViewAutoSizeColumnMode value, int startIndex)
		{
			return System.Array.IndexOf(_array, value, startIndex);
		}

		[DispId(40)]
		public int IndexOf(DataGridViewAutoSizeColumnMode value, int startIndex, int count)
		{
			return System.Array.IndexOf(_array, value, startIndex, count);
		}

		[DispId(41)]
		public void Initialize()
		{
			_array.Initialize();
		}

		[DispId(42)]
		public int LastIndexOf(DataGridViewAutoSizeColumnMode value)
		{
			return System.Array.LastIndexOf(_array, value);
		}

		[DispId(43)]
		public int LastIndexOf(DataGridViewAutoSizeColumnMode value, int startIndex)
		{
			// Searches backward from startIndex toward index 0.
			return System.Array.LastIndexOf(_array, value, startIndex);
		}

		[DispId(44)]
		public int LastIndexOf(DataGridViewAutoSizeColumnMode value, int startIndex, int count)
		{
			// Searches count elements backward ending at startIndex; startIndex 5 with count 3
			// checks indices 5, 4 and 3.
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
			// Reverses only the range in place: for [a,b,c,d,e], Reverse(1,3) gives [a,d,c,b,e].
			System.Array.Reverse(_array, index, length);
		}

		[DispId(47)]
		public void SetValue(DataGridViewAutoSizeColumnMode value, int index)
		{
			// The value is boxed and stored through System.Array.SetValue; the index must be below
			// Length.
			_array.SetValue(value, index);
		}

		[DispId(48)]
		public void SetValue(DataGridViewAutoSizeColumnMode value, long index)
		{
			_array.SetValue(value, index);
		}

		[DispId(49)]
		public void SetValue(DataGridViewAutoSizeColumnMode value, Int32Array indices)
		{
			_array.SetValue(value, (int[])indices);
		}

		[DispId(50)]
		public void SetValue(DataGridViewAutoSizeColumnMode value, Int64Array indices)
		{
			_array.SetValue(value, (long[])indices);
		}

		[DispId(51)]
		public void SetValue(DataGridViewAutoSizeColumnMode value, int index1, int index2)
		{
			_array.SetValue(value, index1, index2);
		}

		[DispId(52)]
		public void SetValue(DataGridViewAutoSizeColumnMode value, long index1, long index2)
		{
			_array.SetValue(value, index1, index2);
		}

		[DispId(53)]
		public void SetValue(DataGridViewAutoSizeColumnMode value, int index1, int index2, int index3)
		{
			_array.SetValue(value, index1, index2, index3);
		}

		[DispId(54)]
		public void SetValue(DataGridViewAutoSizeColumnMode value, long index1, long index2, long index3)
		{
			_array.SetValue(value, index1, index2, index3);
		}

		[DispId(55)]
		public void Sort()
		{
			// Orders elements by the enum's underlying numeric values.
			System.Array.Sort(_array);
		}

		[DispId(56)]
		public void Sort(Array keys, Array items)
		{
			// Sorts the keys argument and reorders items to match; this wrapper's own array is not
			// touched.
			System.Array.Sort((System.Array)keys, (System.Array)items);
		}

		[DispId(57)]
		public void Sort(Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)_array, (comparer == null) ? null : comparer.AsObject);
		}

		[DispId(58)]
		public void Sort(Array keys, Array items, Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, (comparer == null) ? null : comparer.AsObject);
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
		public void Sort(int index, int length, Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)_array, index, length, (comparer == null) ? null : comparer.AsObject);
		}

		[DispId(62)]
		public void Sort(Array keys, Array items, int index, int length, Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length, (comparer == null) ? null : comparer.AsObject);
		}
		#endregion

		#region IClrObject Interface
		[DispId(63)]
		public new Type GetType() // hides base
		{
			// Hides object.GetType and reports the wrapped array's runtime type, not the
			// wrapper's.
			return (Type)_array.GetType();
		}

		[DispId(64)]
		public object Unwrap()
		{
			// Hands out the live array, so the caller shares it with this wrapper until Resize
			// replaces it.
			return _array;
		}

		[DispId(65)]
		public IntPtr AsPointer()
		{
			return Common.ClrUtils.AsPointer(_array);
		}

		[DispId(66)]
		public ClrObject AsClrObject()
		{
			return Common.ClrUtils.AsClrObject(_array);
		}
		#endregion

		[DispId(67)]
		public Array AsArray()
		{
			return (Array)(System.Array)_array;
		}

		[DispId(68)]
		public void Resize(int newSize)
		{
			// When the size changes, a new array replaces the field and min(old, new) elements are
			// kept; earlier holders of the old array, including wrappers sharing it, keep the old
			// one. A null field becomes a new array of newSize.
			System.Array.Resize(ref _array, newSize);
		}

		[DispId(69)]
		public Type GetWrappedType()
		{
			// Calls object.GetType, which the new GetType above hides, so the result is this
			// wrapper class's own type.
			return (Type)base.GetType();
		}

		[DispId(70)]
		public Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
		{
			// The read-only view wraps the same array, so later writes through this wrapper show
			// up in it.
			return Common.ClrUtils.Wrap<Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
		}

		[DispId(71)]
		public bool Exists(GenericPredicate match)
		{
			// Each element visit calls UnwrapObject again and casts the result; the cast throws if
			// match does not hold a Predicate of this enum type. An empty array returns false.
			return System.Array.Exists(_array, a => ((Predicate<DataGridViewAutoSizeColumnMode>)Common.ClrUtils.UnwrapObject(match))(a));
		}

		[DispId(72)]
		public DataGridViewAutoSizeColumnMode Find(GenericPredicate match)
		{
			// With no match, the result is the default value 0 (NotSet), which looks the same as a
			// matching NotSet element.
			return System.Array.Find(_array, a => ((Predicate<DataGridViewAutoSizeColumnMode>)Common.ClrUtils.UnwrapObject(match))(a));
		}

		[DispId(73)]
		public DataGridViewAutoSizeColumnModeArray FindAll(GenericPredicate match)
		{
			// The matches go into a new array that the implicit operator wraps; with no match it
			// is empty, not null.
			return (DataGridViewAutoSizeColumnModeArray)System.Array.FindAll(_array, a => ((Predicate<DataGridViewAutoSizeColumnMode>)Common.ClrUtils.UnwrapObject(match))(a));
		}

		[DispId(74)]
		public int FindIndex(GenericPredicate match)
		{
			return System.Array.FindIndex(_array, a => ((Predicate<DataGridViewAutoSizeColumnMode>)Common.ClrUtils.UnwrapObject(match))(a));
		}

		[DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match)
		{
			return System.Array.FindIndex(_array, startIndex, a => ((Predicate<DataGridViewAutoSizeColumnMode>)Common.ClrUtils.UnwrapObject(match))(a));
		}

		[DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match)
		{
			// Tests count elements forward from startIndex and returns -1 if none match.
			return System.Array.FindIndex(_array, startIndex, count, a => ((Predicate<DataGridViewAutoSizeColumnMode>)Common.ClrUtils.UnwrapObject(match))(a));
		}

		[DispId(77)]
		public DataGridViewAutoSizeColumnMode FindLast(GenericPredicate match)
		{
			return System.Array.FindLast(_array, a => ((Predicate<DataGridViewAutoSizeColumnMode>)Common.ClrUtils.UnwrapObject(match))(a));
		}

		[DispId(78)]
		public int FindLastIndex(GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, a => ((Predicate<DataGridViewAutoSizeColumnMode>)Common.ClrUtils.UnwrapObject(match))(a));
		}

		[DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, startIndex, a => ((Predicate<DataGridViewAutoSizeColumnMode>)Common.ClrUtils.UnwrapObject(match))(a));
		}

		[DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match)
		{
			// Tests count elements backward ending at startIndex, the mirror of FindIndex with a
			// count.
			return System.Array.FindLastIndex(_array, startIndex, count, a => ((Predicate<DataGridViewAutoSizeColumnMode>)Common.ClrUtils.UnwrapObject(match))(a));
		}

		[DispId(81)]
		public void ForEach(GenericAction action)
		{
			// The action runs on each element in index order; changes it makes to its parameter do
			// not write back into the array.
			System.Array.ForEach(_array, a => ((Action<DataGridViewAutoSizeColumnMode>)Common.ClrUtils.UnwrapObject(action))(a));
		}

		[DispId(82)]
		public bool TrueForAll(GenericPredicate match)
		{
			// Returns true for an empty array, because there is no element for the predicate to
			// reject.
			return System.Array.TrueForAll(_array, a => ((Predicate<DataGridViewAutoSizeColumnMode>)Common.ClrUtils.UnwrapObject(match))(a));
		}
	}
}
