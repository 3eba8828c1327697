/*
 * Wraps a one-dimensional array of COM FORMATETC structs so that dispatch callers can use
 * System.Array operations on it through numbered members. All state is the one backing array:
 * every member forwards to a System.Array call on it. The unqualified FORMATETC in member
 * signatures is a separate element type, cast to and from the COM struct on each read or write.
 * Constructors and implicit conversions take the array in from a raw array, a capacity or a
 * ClrObject, and give it back as a raw array or ClrObject. Resize is the one call that replaces
 * the backing storage.
 */
using System;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using ComFORMATETC = System.Runtime.InteropServices.ComTypes.FORMATETC;

namespace VallaRel.Runtime.InteropServices.ComTypes
{
	/// <summary>
	/// Holds a reference to the caller's array, not a copy. Every wrapper built from the same
	/// array, and every array converted back out, sees the same elements.
	/// </summary>
	public class FORMATETCArray : IClrObject
	{
		/// <summary>
		/// The single piece of state. After construction, only Resize and the finalizer assign it,
		/// so arrays handed out earlier stay the same object until Resize runs.
		/// </summary>
		private ComFORMATETC[] _array;

		public FORMATETCArray(System.Array array) 
		{
			// A direct cast: anything other than a one-dimensional FORMATETC array throws
			// InvalidCastException here.
			_array = (ComFORMATETC[]) array;
		}

		public FORMATETCArray(ComFORMATETC[] array) 
		{
			_array = array;
		}

		/// <summary>
		/// Every slot starts as a default FORMATETC value. A negative Capacity throws
		/// OverflowException from the array allocation.
		/// </summary>
		public FORMATETCArray(int Capacity) 
		{
			_array = new ComFORMATETC[Capacity];
		}

		public FORMATETCArray(ClrObject array) 
		{
			// If the argument already wraps a FORMATETCArray, the new wrapper shares that
			// wrapper's array, so writes through either one are visible to both.
			if (array.Unwrap() is FORMATETCArray) 
			{
				_array = (array.Unwrap() as FORMATETCArray)._array;
			} 
			else if (array.IsArray) 
			{
				// The unwrapped array must be a FORMATETC array, or the cast throws
				// InvalidCastException.
				_array = (ComFORMATETC[]) VallaRel.Common.ClrUtils.UnWrapArray((object) array);
			} 
			else 
			{
				// A non-array value is treated as a single element. A value that is not a boxed
				// FORMATETC throws InvalidCastException.
				_array = new ComFORMATETC[] {(ComFORMATETC) array.Unwrap()};
			}
		}

		~FORMATETCArray() 
		{
			_array = null;
		}

		/// <summary>
		/// Null maps to null in both directions, so scripts can pass an empty reference without
		/// getting an empty wrapper.
		/// </summary>
		public static implicit operator FORMATETCArray(ComFORMATETC[] array)
		{
			if (array == null)
			{
				return null;
			}
			else
			{
				return new FORMATETCArray(array);
			}
		}

		public static implicit operator ComFORMATETC[](FORMATETCArray array)
		{
			if (array == null)
			{
				return null;
			}
			else
			{
				// Returns the live backing array. Changes made through it show up in this wrapper
				// until Resize replaces the array.
				return array._array;
			}
		}

		public static implicit operator FORMATETCArray(ClrObject array)
		{
			if (array == null)
			{
				return null;
			}
			else
			{
				return new FORMATETCArray(array);
			}
		}

		/// <summary>
		/// Wraps the wrapper itself rather than its backing array.
		/// </summary>
		public static implicit operator ClrObject(FORMATETCArray array)
		{
			if (array == null)
			{
				return null;
			}
			else
			{
				return new ClrObject(array);
			}
		}

		[DispId(0)] 
		public bool IsFixedSize => _array.IsFixedSize;

		[DispId(1)] 
		public bool IsReadOnly => _array.IsReadOnly;

		[DispId(2)] 
		public bool IsSynchronized => _array.IsSynchronized;

		[DispId(3)] 
		public int Length => _array.Length;

		/// <summary>
		/// Reads the int Length and widens it to long.
		/// </summary>
		[DispId(4)] 
		public long LongLength => _array.Length;

		/// <summary>
		/// The backing field is a one-dimensional array, so Rank is always 1. The overloads that
		/// take two or three indices, or an index array longer than one, throw ArgumentException.
		/// </summary>
		[DispId(5)] 
		public int Rank => _array.Rank;

		[DispId(6)] 
		public object SyncRoot => _array.SyncRoot;

		/// <summary>
		/// Returns the same object as SyncRoot, wrapped as a ClrObject for callers that cannot take
		/// a raw object.
		/// </summary>
		[DispId(7)] 
		public ClrObject SyncRoot_ => ClrUtils.AsClrObject(_array.SyncRoot);

		[DispId(8)] 
		public FORMATETC this[int Index]
		{
			// Goes through the int GetValue and SetValue overloads, so an index outside
			// 0..Length-1 throws IndexOutOfRangeException.
			get => GetValue(Index);
			set => SetValue(value, Index);
		}

		[DispId(9)] 
		public int BinarySearch(FORMATETC value) => System.Array.BinarySearch(_array, (ComFORMATETC) value);

		[DispId(10)] 
		public int BinarySearch(FORMATETC value, IComparer comparer) => System.Array.BinarySearch((System.Array) _array, (object) (ComFORMATETC) value, comparer == null ? null : comparer.AsObject);

		[DispId(11)] 
		public int BinarySearch(int index, int length, FORMATETC value) => System.Array.BinarySearch(_array, index, length, (ComFORMATETC) value);

		[DispId(12)] 
		public int BinarySearch(int index, int length, FORMATETC value, IComparer comparer) => System.Array.BinarySearch((System.Array) _array, index, length, (object) (ComFORMATETC) value, comparer == null ? null : comparer.AsObject);

		/// <summary>
		/// Resets Length elements starting at index to default FORMATETC values. The array's size
		/// does not change.
		/// </summary>
		[DispId(13)] 
		public void Clear(int index, int length) => System.Array.Clear(_array, index, length);

		/// <summary>
		/// The clone gets its own shallow copy of the array; the elements themselves are shared.
		/// </summary>
		[DispId(14)] 
		public FORMATETCArray Clone() => new FORMATETCArray((ComFORMATETC[])_array?.Clone());

		/// <summary>
		/// ConstrainedCopy either copies everything or leaves the destination unchanged if it fails
		/// partway, unlike Copy.
		/// </summary>
		[DispId(15)] 
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length) => System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array) destinationArray, destinationIndex, length);

		/// <summary>
		/// Copies the first length elements into the destination, starting at index 0 of both
		/// arrays.
		/// </summary>
		[DispId(16)] 
		public void Copy(Array destinationArray, int length) => System.Array.Copy(_array, (System.Array) destinationArray, length);

		[DispId(17)] 
		public void Copy(Array destinationArray, long length) => System.Array.Copy(_array, (System.Array) destinationArray, length);

		[DispId(18)] 
		public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length) => System.Array.Copy(_array, sourceIndex, (System.Array) destinationArray, destinationIndex, length);

		[DispId(19)] 
		public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length) => System.Array.Copy(_array, sourceIndex, (System.Array) destinationArray, destinationIndex, length);

		[DispId(20)] 
		public void CopyTo(Array array, int index) => _array.CopyTo((System.Array) array, index);

		[DispId(21)] 
		public void CopyTo(Array array, long index) => _array.CopyTo((System.Array) array, index);

		/// <summary>
		/// The enumerator walks the live array, not a snapshot.
		/// </summary>
		[DispId(22)] 
		public IEnumerator AsIEnumerator() => ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());

		[DispId(23)] 
		public ICloneable AsICloneable() => ClrUtils.Wrap<ICloneable>(_array);

		[DispId(24)] 
		public IList AsIList() => ClrUtils.Wrap<IList>(_array);

		[DispId(25)] 
		public ICollection AsICollection() => ClrUtils.Wrap<ICollection>(_array);

		[DispId(26)] 
		public int GetLength(int dimension) => _array.GetLength(dimension);

		[DispId(27)] 
		public long GetLongLength(int dimension) => _array.GetLongLength(dimension);

		[DispId(28)] 
		public int GetLowerBound(int dimension) => _array.GetLowerBound(dimension);

		/// <summary>
		/// For an empty array this returns -1, because the upper bound is Length - 1 and the lower
		/// bound is 0. Any dimension other than 0 throws IndexOutOfRangeException.
		/// </summary>
		[DispId(29)] 
		public int GetUpperBound(int dimension) => _array.GetUpperBound(dimension);

		[DispId(30)] 
		public FORMATETC GetValue(int index) => (FORMATETC) (ComFORMATETC) _array.GetValue(index);

		[DispId(31)] 
		public FORMATETC GetValue(long index) => (FORMATETC) (ComFORMATETC) _array.GetValue(index);

		[DispId(32)] 
		public FORMATETC GetValue(Int32Array indices) => (FORMATETC) (ComFORMATETC) _array.GetValue((int[]) indices);

		[DispId(33)] 
		public FORMATETC GetValue(Int64Array indices) => (FORMATETC) (ComFORMATETC) _array.GetValue((long[]) indices);

		[DispId(34)] 
		public FORMATETC GetValue(int index1, int index2) => (FORMATETC) (ComFORMATETC) _array.GetValue(index1, index2);

		[DispId(35)] 
		public FORMATETC GetValue(long index1, long index2) => (FORMATETC) (ComFORMATETC) _array.GetValue(index1, index2);

		[DispId(36)] 
		public FORMATETC GetValue(int index1, int index2, int index3) => (FORMATETC) (ComFORMATETC) _array.GetValue(index1, index2, index3);

		[DispId(37)] 
		public FORMATETC GetValue(long index1, long index2, long index3) => (FORMATETC) (ComFORMATETC) _array.GetValue(index1, index2, index3);

		/// <summary>
		/// Matches with Equals, which for a struct compares field values. Returns -1 when nothing
		/// matches.
		/// </summary>
		[DispId(38)] 
		public int IndexOf(FORMATETC value) => System.Array.IndexOf(_array, (ComFORMATETC) value);

		[DispId(39)] 
		public int IndexOf(FORMATETC value, int startIndex) => System.Array.IndexOf(_array, (ComFORMATETC) value, startIndex);

		[DispId(40)] 
		public int IndexOf(FORMATETC value, int startIndex, int count) => System.Array.IndexOf(_array, (ComFORMATETC) value, startIndex, count);

		[DispId(41)] 
		public void Initialize() => _array.Initialize();

		[DispId(42)] 
		public int LastIndexOf(FORMATETC value) => System.Array.LastIndexOf(_array, (ComFORMATETC) value);

		/// <summary>
		/// Searches backward from startIndex down to index 0.
		/// </summary>
		[DispId(43)] 
		public int LastIndexOf(FORMATETC value, int startIndex) => System.Array.LastIndexOf(_array, (ComFORMATETC) value, startIndex);

		[DispId(44)] 
		public int LastIndexOf(FORMATETC value, int startIndex, int count) => System.Array.LastIndexOf(_array, (ComFORMATETC) value, startIndex, count);

		[DispId(45)] 
		public void Reverse() => System.Array.Reverse(_array);

		/// <summary>
		/// Only that range is reversed. For example, [a,b,c,d] with index 1 and length 2 becomes
		/// [a,c,b,d].
		/// </summary>
		[DispId(46)] 
		public void Reverse(int index, int length) => System.Array.Reverse(_array, index, length);

		[DispId(47)] 
		public void SetValue(FORMATETC value, int index) => _array.SetValue((ComFORMATETC) value, index);

		[DispId(48)] 
		public void SetValue(FORMATETC value, long index) => _array.SetValue((ComFORMATETC) value, index);

		[DispId(49)] 
		public void SetValue(FORMATETC value, Int32Array indices) => _array.SetValue((ComFORMATETC) value, (int[]) indices);

		[DispId(50)] 
		public void SetValue(FORMATETC value, Int64Array indices) => _array.SetValue((ComFORMATETC) value, (long[]) indices);

		[DispId(51)] 
		public void SetValue(FORMATETC value, int index1, int index2) => _array.SetValue((ComFORMATETC) value, index1, index2);

		[DispId(52)] 
		public void SetValue(FORMATETC value, long index1, long index2) => _array.SetValue((ComFORMATETC) value, index1, index2);

		[DispId(53)] 
		public void SetValue(FORMATETC value, int index1, int index2, int index3) => _array.SetValue((ComFORMATETC) value, index1, index2, index3);

		[DispId(54)] 
		public void SetValue(FORMATETC value, long index1, long index2, long index3) => _array.SetValue((ComFORMATETC) value, index1, index2, index3);

		[DispId(55)] 
		public void Sort() => System.Array.Sort(_array);

		/// <summary>
		/// Sorts only the two arrays passed in; this wrapper's array is not touched. items is
		/// reordered to follow keys.
		/// </summary>
		[DispId(56)] 
		public void Sort(Array keys, Array items) => System.Array.Sort((System.Array) keys, (System.Array) items);

		[DispId(57)] 
		public void Sort(IComparer comparer) => System.Array.Sort((System.Array) _array, comparer == null ? null : comparer.AsObject);

		/// <summary>
		/// The comparer orders the keys, and items moves with them. This wrapper's array is not
		/// touched.
		/// </summary>
		[DispId(58)] 
		public void Sort(Array keys, Array items, IComparer comparer) => System.Array.Sort((System.Array) keys, (System.Array) items, comparer == null ? null : comparer.AsObject);

		/// <summary>
		/// Sorts only the elements from index through index + length - 1 and leaves the rest in
		/// place.
		/// </summary>
		[DispId(59)] 
		public void Sort(int index, int length) => System.Array.Sort(_array, index, length);

		[DispId(60)] 
		public void Sort(Array keys, Array items, int index, int length) => System.Array.Sort((System.Array) keys, (System.Array) items, index, length);

		[DispId(61)] 
		public void Sort(int index, int length, IComparer comparer) => System.Array.Sort((System.Array) _array, index, length, comparer == null ? null : comparer.AsObject);

		[DispId(62)] 
		public void Sort(Array keys, Array items, int index, int length, IComparer comparer) => System.Array.Sort((System.Array) keys, (System.Array) items, index, length, comparer == null ? null : comparer.AsObject);

		/// <summary>
		/// Hides object.GetType and reports the backing array's type instead. GetWrappedType
		/// reports the wrapper's own type.
		/// </summary>
		[DispId(63)] 
		public new Type GetType() => (Type) _array.GetType();

		/// <summary>
		/// Returns the live backing array, the same object as the implicit conversion returns.
		/// </summary>
		[DispId(64)] 
		public object Unwrap() => _array;

		[DispId(65)] 
		public IntPtr AsPointer() => ClrUtils.AsPointer(_array);

		[DispId(66)] 
		public ClrObject AsClrObject() => ClrUtils.AsClrObject(_array);

		[DispId(67)] 
		public Array AsArray() => (Array) (System.Array) _array;

		/// <summary>
		/// Array.Resize allocates a new array and copies the elements into it. Arrays previously
		/// taken out by conversion keep pointing at the old storage. A negative newSize throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		[DispId(68)] 
		public void Resize(int newSize) => System.Array.Resize(ref _array, newSize);

		[DispId(69)] 
		public new Type GetWrappedType() => (Type) base.GetType();

		/// <summary>
		/// A read-only view over the current backing array: later writes to that array show through
		/// it, but after Resize it still refers to the old storage.
		/// </summary>
		[DispId(70)] 
		public GenericReadOnlyCollection AsReadOnly() => ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));

		/// <summary>
		/// The predicate is unwrapped again for every element. It must unwrap to a Predicate over
		/// the COM struct, or the cast throws InvalidCastException on the first element. An empty
		/// array never calls it and returns false.
		/// </summary>
		[DispId(71)] 
		public bool Exists(GenericPredicate match) => System.Array.Exists(_array, a => ((System.Predicate<ComFORMATETC>) ClrUtils.UnwrapObject(match))(a));

		/// <summary>
		/// When nothing matches, Array.Find gives a default FORMATETC value, which is then cast to
		/// the element type.
		/// </summary>
		[DispId(72)] 
		public FORMATETC Find(GenericPredicate match) => (FORMATETC) System.Array.Find(_array, a => ((System.Predicate<ComFORMATETC>) ClrUtils.UnwrapObject(match))(a));

		/// <summary>
		/// The matches go into a new array, separate from this one. When nothing matches, that
		/// array is empty rather than null, so the result is a wrapper over zero elements.
		/// </summary>
		[DispId(73)] 
		public FORMATETCArray FindAll(GenericPredicate match) => (FORMATETCArray) System.Array.FindAll(_array, a => ((System.Predicate<ComFORMATETC>) ClrUtils.UnwrapObject(match))(a));

		[DispId(74)] 
		public int FindIndex(GenericPredicate match) => System.Array.FindIndex(_array, a => ((System.Predicate<ComFORMATETC>) ClrUtils.UnwrapObject(match))(a));

		[DispId(75)] 
		public int FindIndex(int startIndex, GenericPredicate match) => System.Array.FindIndex(_array, startIndex, a => ((System.Predicate<ComFORMATETC>) ClrUtils.UnwrapObject(match))(a));

		/// <summary>
		/// Searches count elements forward from startIndex. For example, startIndex 2 and count 3
		/// checks indices 2, 3 and 4.
		/// </summary>
		[DispId(76)] 
		public int FindIndex(int startIndex, int count, GenericPredicate match) => System.Array.FindIndex(_array, startIndex, count, a => ((System.Predicate<ComFORMATETC>) ClrUtils.UnwrapObject(match))(a));

		[DispId(77)] 
		public FORMATETC FindLast(GenericPredicate match) => (FORMATETC) System.Array.FindLast(_array, a => ((System.Predicate<ComFORMATETC>) ClrUtils.UnwrapObject(match))(a));

		[DispId(78)] 
		public int FindLastIndex(GenericPredicate match) => System.Array.FindLastIndex(_array, a => ((System.Predicate<ComFORMATETC>) ClrUtils.UnwrapObject(match))(a));

		[DispId(79)] 
		public int FindLastIndex(int startIndex, GenericPredicate match) => System.Array.FindLastIndex(_array, startIndex, a => ((System.Predicate<ComFORMATETC>) ClrUtils.UnwrapObject(match))(a));

		/// <summary>
		/// Searches backward: startIndex 5 and count 3 checks indices 5, 4 and 3.
		/// </summary>
		[DispId(80)] 
		public int FindLastIndex(int startIndex, int count, GenericPredicate match) => System.Array.FindLastIndex(_array, startIndex, count, a => ((System.Predicate<ComFORMATETC>) ClrUtils.UnwrapObject(match))(a));

		/// <summary>
		/// The action is unwrapped on each call and must be an Action over the COM struct. Elements
		/// are passed by value, so the action cannot change the array's contents through its
		/// argument.
		/// </summary>
		[DispId(81)] 
		public void ForEach(GenericAction action) => System.Array.ForEach(_array, a => ((System.Action<ComFORMATETC>) ClrUtils.UnwrapObject(action))(a));

		/// <summary>
		/// Returns true for an empty array, because no element fails the predicate.
		/// </summary>
		[DispId(82)] 
		public bool TrueForAll(GenericPredicate match) => System.Array.TrueForAll(_array, a => ((System.Predicate<ComFORMATETC>) ClrUtils.UnwrapObject(match))(a));
	}
}
