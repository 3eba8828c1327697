/*
 * Exposes a System.Reflection.Assembly[] to late-bound callers through a wrapper in which each
 * public property and method carries a DispId and forwards to System.Array or to the array itself.
 * The single field _array is the only state. The constructors and implicit operators share a
 * caller's array reference rather than copy it, so writes through SetValue, Sort, Reverse or Clear
 * show up in that array, and the other way round. Wrapper arguments such as Assembly, comparers,
 * predicates and destination arrays are turned into raw forms by casts or ClrUtils before each
 * call, and raw results are converted back on return. Apart from construction, Resize is the one
 * public member that replaces _array.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel.Common;


namespace VallaRel.Reflection
{
	public class AssemblyArray : IClrObject
	{
		/// <summary>
		/// The wrapped array; the constructors and the implicit conversion from Assembly[] store
		/// the caller's reference, so this wrapper and any other holder of that reference see the
		/// same elements.
		/// </summary>
		private System.Reflection.Assembly[] _array;

		public AssemblyArray(System.Array array)
		{
			// The cast succeeds only when the runtime array is an Assembly[] (or a covariant array
			// of a derived type) and throws InvalidCastException otherwise; a null array passes
			// through and leaves _array null.
			_array = (System.Reflection.Assembly[]) array;
		}

		public AssemblyArray(System.Reflection.Assembly[] array)
		{
			_array = array;
		}

		public AssemblyArray(int Capacity)
		{
			// All slots start null, so new AssemblyArray(3) has Length 3 before any SetValue; a
			// negative Capacity throws OverflowException.
			_array = new System.Reflection.Assembly[Capacity];
		}

		public AssemblyArray(ClrObject array)
		{
			// Three cases are tried in order. A wrapped AssemblyArray shares that wrapper's array
			// reference. Any other array is unwrapped by ClrUtils.UnWrapArray and cast. Anything
			// else is cast to a single Assembly and put into a new one-element array, so a
			// ClrObject holding one assembly yields Length 1, and one holding some other object
			// throws InvalidCastException.
			if (array.Unwrap() is AssemblyArray)
				_array = (System.Reflection.Assembly[]) (array.Unwrap() as AssemblyArray)._array;
			else if (array.IsArray)
				_array = (System.Reflection.Assembly[]) ClrUtils.UnWrapArray(array);
			else
				_array = new System.Reflection.Assembly[] { (System.Reflection.Assembly) array.Unwrap() };
		}

		~AssemblyArray()
		{
			_array = null;
		}


		/// <summary>
		/// Null maps to null instead of to a wrapper around a null array; a non-null array is
		/// wrapped without copying.
		/// </summary>
		public static implicit operator AssemblyArray(System.Reflection.Assembly[] array)
		{
			if (array == null)
				return null;
			return new AssemblyArray(array);
		}

		/// <summary>
		/// Hands back the live array, not a copy, so callers that modify it change this wrapper
		/// too; after a Resize to a different length, a reference taken earlier still points to the
		/// old array.
		/// </summary>
		public static implicit operator System.Reflection.Assembly[](AssemblyArray array)
		{
			if (array == null)
				return null;
			return array._array;
		}

		/// <summary>
		/// Null maps to null; other values go through the ClrObject constructor's three-way case
		/// split.
		/// </summary>
		public static implicit operator AssemblyArray(ClrObject array)
		{
			if (array == null)
				return null;
			return new AssemblyArray(array);
		}

		/// <summary>
		/// Wraps this wrapper itself in a new ClrObject, unlike AsClrObject, which passes the raw
		/// array to ClrUtils.AsClrObject.
		/// </summary>
		public static implicit operator ClrObject(AssemblyArray array)
		{
			if (array == null)
				return null;
			return new ClrObject(array);
		}


		#region Properties
		/// <summary>
		/// DispIds are the dispatch identifiers that late-bound callers bind to, numbered from 0 in
		/// declaration order here; renumbering or inserting members changes what an existing caller
		/// invokes.
		/// </summary>
		[DispId(0)]
		public bool IsFixedSize
		{
			get { return _array.IsFixedSize; }
		}

		[DispId(1)]
		public bool IsReadOnly
		{
			get { return _array.IsReadOnly; }
		}

		[DispId(2)]
		public bool IsSynchronized
		{
			get { return _array.IsSynchronized; }
		}

		[DispId(3)]
		public int Length
		{
			get { return _array.Length; }
		}

		[DispId(4)]
		public Int64 LongLength
		{
			get { return _array.Length; }
		}

		[DispId(5)]
		public int Rank
		{
			get { return _array.Rank; }
		}

		[DispId(6)]
		public System.Object SyncRoot
		{
			get { return _array.SyncRoot; }
		}

		/// <summary>
		/// The same SyncRoot as above, passed through ClrUtils.AsClrObject for callers that work
		/// only with wrapped values.
		/// </summary>
		[DispId(7)]
		public ClrObject SyncRoot_
		{
			get { return ClrUtils.AsClrObject(_array.SyncRoot); }
		}

		/// <summary>
		/// Goes through GetValue(int) and SetValue(value, int), so indexes are zero-based on the
		/// single dimension and an out-of-range index throws IndexOutOfRangeException.
		/// </summary>
		[DispId(8)]
		public Assembly this[int Index]
		{
			get { return GetValue(Index); }
			set { SetValue(value, Index); }
		}
		#endregion


		#region Methods
		#region int BinarySearch()
		/// <summary>
		/// Array.BinarySearch expects the array to be already sorted by the same ordering. A hit
		/// returns its index, and a miss returns the bitwise complement of the insertion point, so
		/// a value that belongs between elements 0 and 1 gives ~1, which is -2.
		/// </summary>
		[DispId(9)]
		public int BinarySearch(Assembly value)
		{
			return System.Array.BinarySearch(_array, (System.Reflection.Assembly) value);
		}

		/// <summary>
		/// A null wrapper comparer is passed on as null; otherwise AsObject supplies the raw
		/// comparer the framework calls.
		/// </summary>
		[DispId(10)]
		public int BinarySearch(Assembly value, VallaRel.Collections.IComparer comparer)
		{
			return System.Array.BinarySearch(_array, (System.Reflection.Assembly) value, (comparer == null) ? null : comparer.AsObject);
		}

		/// <summary>
		/// Searches only the slice of length elements starting at index; the returned index is
		/// still relative to the whole array, and a miss complements an insertion point within that
		/// slice.
		/// </summary>
		[DispId(11)]
		public int BinarySearch(int index, int length, Assembly value)
		{
			return System.Array.BinarySearch(_array, index, length, (System.Reflection.Assembly) value);
		}

		[DispId(12)]
		public int BinarySearch(int index, int length, Assembly value, VallaRel.Collections.IComparer comparer)
		{
			return System.Array.BinarySearch(_array, index, length, (System.Reflection.Assembly) value, (comparer == null) ? null : comparer.AsObject);
		}
		#endregion


		/// <summary>
		/// Sets length slots starting at index to null; the array keeps its Length, and a range
		/// running past the end throws.
		/// </summary>
		[DispId(13)]
		public void Clear(int index, int length)
		{
			System.Array.Clear(_array, index, length);
		}

		[DispId(14)]
		public AssemblyArray Clone()
		{
			// The clone gets its own shallow copy of the array; the elements themselves are shared.
			return new AssemblyArray((System.Reflection.Assembly[])_array?.Clone());
		}


		#region void Copy()
		/// <summary>
		/// ConstrainedCopy either copies the whole range or leaves the destination untouched if it
		/// fails part way, and it refuses copies that would need element conversion; the Array
		/// wrapper parameter is cast to a raw System.Array first.
		/// </summary>
		[DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array) destinationArray, destinationIndex, length);
		}

		/// <summary>
		/// Copies the first length elements into the start of destinationArray; both arrays must
		/// hold at least length elements.
		/// </summary>
		[DispId(16)]
		public void Copy(Array destinationArray, int length)
		{
			System.Array.Copy(_array, (System.Array) destinationArray, length);
		}

		[DispId(17)]
		public void Copy(Array destinationArray, Int64 length)
		{
			System.Array.Copy(_array, (System.Array) destinationArray, length);
		}

		/// <summary>
		/// sourceIndex reads from this array and destinationIndex writes into the destination;
		/// copying 2 elements from sourceIndex 1 to destinationIndex 0 moves elements 1 and 2 into
		/// slots 0 and 1.
		/// </summary>
		[DispId(18)]
		public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			System.Array.Copy(_array, sourceIndex, (System.Array) destinationArray, destinationIndex, length);
		}

		[DispId(19)]
		public void Copy(Int64 sourceIndex, Array destinationArray, Int64 destinationIndex, Int64 length)
		{
			System.Array.Copy(_array, sourceIndex, (System.Array) destinationArray, destinationIndex, length);
		}
		#endregion


		#region void CopyTo()
		/// <summary>
		/// index is the start position in the destination, not in this array; the destination needs
		/// room for all Length elements from there.
		/// </summary>
		[DispId(20)]
		public void CopyTo(Array array, int index)
		{
			_array.CopyTo((System.Array) array, index);
		}

		[DispId(21)]
		public void CopyTo(Array array, Int64 index)
		{
			_array.CopyTo((System.Array) array, index);
		}
		#endregion


		/// <summary>
		/// Each call wraps a new enumerator over the current array, so an enumerator taken before a
		/// Resize keeps walking the old array.
		/// </summary>
		[DispId(22)]
		public VallaRel.Collections.IEnumerator AsIEnumerator()
		{
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
		}

		/// <summary>
		/// The As* methods hand the same live array, not a copy, to ClrUtils.Wrap under different
		/// interface wrappers.
		/// </summary>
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


		/// <summary>
		/// Only dimension 0 is valid because _array is one-dimensional; any other dimension throws
		/// IndexOutOfRangeException.
		/// </summary>
		[DispId(26)]
		public int GetLength(int dimension)
		{
			return _array.GetLength(dimension);
		}

		[DispId(27)]
		public Int64 GetLongLength(int dimension)
		{
			return _array.GetLongLength(dimension);
		}

		/// <summary>
		/// For a zero-based Assembly[] the lower bound is 0 and the upper bound is Length - 1, so
		/// an empty array reports an upper bound of -1.
		/// </summary>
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


		#region Return_Type GetValue()
		[DispId(30)]
		public Assembly GetValue(int index)
		{
			// The inner cast recovers the raw Assembly from the object GetValue returns, and the
			// outer cast converts it to the Assembly wrapper.
			return (Assembly) (System.Reflection.Assembly) _array.GetValue(index);
		}

		[DispId(31)]
		public Assembly GetValue(Int64 index)
		{
			return (Assembly) (System.Reflection.Assembly) _array.GetValue(index);
		}

		[DispId(32)]
		public Assembly GetValue(Int32Array indices)
		{
			// The Int32Array wrapper is converted to int[], and each entry indexes one dimension,
			// so its length must equal Rank.
			return (Assembly) (System.Reflection.Assembly) _array.GetValue((int[]) indices);
		}

		[DispId(33)]
		public Assembly GetValue(Int64Array indices)
		{
			return (Assembly) (System.Reflection.Assembly) _array.GetValue((long[]) indices);
		}

		[DispId(34)]
		public Assembly GetValue(int index1, int index2)
		{
			return (Assembly) (System.Reflection.Assembly) _array.GetValue(index1, index2);
		}

		[DispId(35)]
		public Assembly GetValue(Int64 index1, Int64 index2)
		{
			return (Assembly) (System.Reflection.Assembly) _array.GetValue(index1, index2);
		}

		[DispId(36)]
		public Assembly GetValue(int index1, int index2, int index3)
		{
			return (Assembly) (System.Reflection.Assembly) _array.GetValue(index1, index2, index3);
		}

		[DispId(37)]
		public Assembly GetValue(Int64 index1, Int64 index2, Int64 index3)
		{
			return (Assembly) (System.Reflection.Assembly) _array.GetValue(index1, index2, index3);
		}
		#endregion


		#region int IndexOf()
		/// <summary>
		/// Compares elements for equality from index 0 and returns -1 when nothing matches.
		/// </summary>
		[DispId(38)]
		public int IndexOf(Assembly value)
		{
			return System.Array.IndexOf(_array, (System.Reflection.Assembly) value);
		}

		[DispId(39)]
		public int IndexOf(Assembly value, int startIndex)
		{
			return System.Array.IndexOf(_array, (System.Reflection.Assembly) value, startIndex);
		}

		/// <summary>
		/// Searches count elements starting at startIndex; for example, startIndex 2 and count 3
		/// checks slots 2, 3 and 4.
		/// </summary>
		[DispId(40)]
		public int IndexOf(Assembly value, int startIndex, int count)
		{
			return System.Array.IndexOf(_array, (System.Reflection.Assembly) value, startIndex, count);
		}
		#endregion


		/// <summary>
		/// Array.Initialize only runs value-type constructors, so on this array of references it
		/// leaves every slot as it is.
		/// </summary>
		[DispId(41)]
		public void Initialize()
		{
			_array.Initialize();
		}


		#region int LastIndexOf()
		[DispId(42)]
		public int LastIndexOf(Assembly value)
		{
			return System.Array.LastIndexOf(_array, (System.Reflection.Assembly) value);
		}

		[DispId(43)]
		public int LastIndexOf(Assembly value, int startIndex)
		{
			// Searches backward from startIndex toward 0, so with startIndex 2 only slots 2, 1 and
			// 0 are checked.
			return System.Array.LastIndexOf(_array, (System.Reflection.Assembly) value, startIndex);
		}

		[DispId(44)]
		public int LastIndexOf(Assembly value, int startIndex, int count)
		{
			// Checks count slots ending at startIndex and moving down; startIndex 4 and count 2
			// covers slots 4 and 3.
			return System.Array.LastIndexOf(_array, (System.Reflection.Assembly) value, startIndex, count);
		}
		#endregion


		[DispId(45)]
		public void Reverse()
		{
			System.Array.Reverse(_array);
		}

		[DispId(46)]
		public void Reverse(int index, int length)
		{
			// Reverses in place only the length elements from index; Reverse(1, 3) on five
			// elements swaps slots 1 and 3 and leaves 0, 2 and 4 where they are.
			System.Array.Reverse(_array, index, length);
		}


		#region void SetValue()
		[DispId(47)]
		public void SetValue(Assembly value, int index)
		{
			// The value comes before the index, the reverse of the indexer's order; the wrapper is
			// cast back to a raw Assembly before it is stored, and the write shows in every holder
			// of the shared array.
			_array.SetValue((System.Reflection.Assembly) value, index);
		}

		[DispId(48)]
		public void SetValue(Assembly value, Int64 index)
		{
			_array.SetValue((System.Reflection.Assembly) value, index);
		}

		[DispId(49)]
		public void SetValue(Assembly value, Int32Array indices)
		{
			// Int32Array is converted to int[] and used as one index per dimension, matching the
			// GetValue overload that takes it.
			_array.SetValue((System.Reflection.Assembly) value, (int[]) indices);
		}

		[DispId(50)]
		public void SetValue(Assembly value, Int64Array indices)
		{
			_array.SetValue((System.Reflection.Assembly) value, (long[]) indices);
		}

		[DispId(51)]
		public void SetValue(Assembly value, int index1, int index2)
		{
			_array.SetValue((System.Reflection.Assembly) value, index1, index2);
		}

		[DispId(52)]
		public void SetValue(Assembly value, Int64 index1, Int64 index2)
		{
			_array.SetValue((System.Reflection.Assembly) value, index1, index2);
		}

		[DispId(53)]
		public void SetValue(Assembly value, int index1, int index2, int index3)
		{
			_array.SetValue((System.Reflection.Assembly) value, index1, index2, index3);
		}

		[DispId(54)]
		public void SetValue(Assembly value, Int64 index1, Int64 index2, Int64 index3)
		{
			_array.SetValue((System.Reflection.Assembly) value, index1, index2, index3);
		}
		#endregion


		#region void Sort()
		[DispId(55)]
		public void Sort()
		{
			System.Array.Sort(_array);
		}

		[DispId(56)]
		public void Sort(Array keys, Array items)
		{
			System.Array.Sort((System.Array) keys, (System.Array) items);
		}

		[DispId(57)]
		public void Sort(VallaRel.Collections.IComparer comparer)
		{
			// Sorts in place, so element positions change for every holder of the shared array and
			// any earlier BinarySearch result no longer applies.
			System.Array.Sort(_array, (comparer == null) ? null : comparer.AsObject);
		}

		[DispId(58)]
		public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array) keys, (System.Array) items, (comparer == null) ? null : comparer.AsObject);
		}

		[DispId(59)]
		public void Sort(int index, int length)
		{
			// Sorts only the slice of length elements starting at index; the other slots keep
			// their positions.
			System.Array.Sort(_array, index, length);
		}

		[DispId(60)]
		public void Sort(Array keys, Array items, int index, int length)
		{
			System.Array.Sort((System.Array) keys, (System.Array) items, index, length);
		}

		[DispId(61)]
		public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort(_array, index, length, (comparer == null) ? null : comparer.AsObject);
		}

		[DispId(62)]
		public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array) keys, (System.Array) items, index, length, (comparer == null) ? null : comparer.AsObject);
		}
		#endregion
		#endregion


		#region Reflection
		[DispId(63)]
		public Type GetType()
		{
			// Returns the type of the wrapped array, converted to the Type wrapper; GetWrappedType
			// returns the wrapper's own runtime type instead.
			return (Type) _array.GetType();
		}
		#endregion


		//RETURN OBJECT
		[DispId(64)]
		public object Unwrap()
		{
			// Returns the live array, not a copy; it is the same reference that the implicit
			// conversion to Assembly[] yields.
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
			// Casts through System.Array to reach the Array wrapper over the same live array.
			return (Array) (System.Array) _array;
		}
		//RETURN OBJECT


		[DispId(68)]
		public void Resize(int newSize)
		{
			// Array.Resize allocates a new array of newSize, copies as many elements as fit and
			// stores it in _array. Resize(5) on three elements leaves slots 3 and 4 null, and
			// Resize(2) drops the last one. When newSize equals Length nothing changes; otherwise
			// raw arrays obtained earlier stop sharing changes with this wrapper, and a negative
			// newSize throws.
			System.Array.Resize(ref _array, newSize);
		}

		[DispId(69)]
		public Type GetWrappedType()
		{
			// base.GetType() bypasses this class's own GetType, which would report the array's
			// type.
			return (Type) base.GetType();
		}


		#region System.Collections.Generic
		[DispId(70)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
		{
			// ReadOnlyCollection wraps the current array without copying, so later SetValue calls
			// show through it, but after a Resize it keeps viewing the old array.
			return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
		}

		[DispId(71)]
		public bool Exists(GenericPredicate match)
		{
			// match is unwrapped and cast to Predicate<System.Reflection.Assembly> inside the
			// lambda, once per element tested. The cast throws InvalidCastException if match holds
			// some other delegate, but on an empty array it never runs and Exists returns false.
			return System.Array.Exists(_array, (System.Predicate<System.Reflection.Assembly>) (a => ((System.Predicate<System.Reflection.Assembly>) ClrUtils.UnwrapObject(match)).Invoke(a)));
		}

		[DispId(72)]
		public Assembly Find(GenericPredicate match)
		{
			// Returns the first element the predicate accepts; when none does, Array.Find returns
			// null, which then goes through the Assembly cast.
			return (Assembly) System.Array.Find(_array, (System.Predicate<System.Reflection.Assembly>) (a => ((System.Predicate<System.Reflection.Assembly>) ClrUtils.UnwrapObject(match)).Invoke(a)));
		}

		[DispId(73)]
		public AssemblyArray FindAll(GenericPredicate match)
		{
			// Array.FindAll builds a new array holding only the matches, in their original order,
			// which the implicit operator then wraps; with no matches it is a zero-length array,
			// not null.
			return (System.Reflection.Assembly[]) System.Array.FindAll(_array, (System.Predicate<System.Reflection.Assembly>) (a => ((System.Predicate<System.Reflection.Assembly>) ClrUtils.UnwrapObject(match)).Invoke(a)));
		}

		[DispId(74)]
		public int FindIndex(GenericPredicate match)
		{
			// Returns the index of the first match, or -1 when there is none.
			return System.Array.FindIndex(_array, (System.Predicate<System.Reflection.Assembly>) (a => ((System.Predicate<System.Reflection.Assembly>) ClrUtils.UnwrapObject(match)).Invoke(a)));
		}

		[DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match)
		{
			// Searches from startIndex to the end of the array.
			return System.Array.FindIndex(_array, startIndex, (System.Predicate<System.Reflection.Assembly>) (a => ((System.Predicate<System.Reflection.Assembly>) ClrUtils.UnwrapObject(match)).Invoke(a)));
		}

		[DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match)
		{
			// Checks count elements from startIndex, so startIndex 1 and count 2 tests slots 1 and
			// 2.
			return System.Array.FindIndex(_array, startIndex, count, (System.Predicate<System.Reflection.Assembly>) (a => ((System.Predicate<System.Reflection.Assembly>) ClrUtils.UnwrapObject(match)).Invoke(a)));
		}

		[DispId(77)]
		public Assembly FindLast(GenericPredicate match)
		{
			// Searches from the end and returns the last match.
			return (Assembly) System.Array.FindLast(_array, (System.Predicate<System.Reflection.Assembly>) (a => ((System.Predicate<System.Reflection.Assembly>) ClrUtils.UnwrapObject(match)).Invoke(a)));
		}

		[DispId(78)]
		public int FindLastIndex(GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, (System.Predicate<System.Reflection.Assembly>) (a => ((System.Predicate<System.Reflection.Assembly>) ClrUtils.UnwrapObject(match)).Invoke(a)));
		}

		[DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match)
		{
			// Searches backward from startIndex to 0, so startIndex 3 tests slots 3, 2, 1 and 0.
			return System.Array.FindLastIndex(_array, startIndex, (System.Predicate<System.Reflection.Assembly>) (a => ((System.Predicate<System.Reflection.Assembly>) ClrUtils.UnwrapObject(match)).Invoke(a)));
		}

		[DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match)
		{
			// Tests count slots ending at startIndex and moving down; startIndex 3 and count 2
			// tests slots 3 and 2.
			return System.Array.FindLastIndex(_array, startIndex, count, (System.Predicate<System.Reflection.Assembly>) (a => ((System.Predicate<System.Reflection.Assembly>) ClrUtils.UnwrapObject(match)).Invoke(a)));
		}

		[DispId(81)]
		public void ForEach(GenericAction action)
		{
			// action must wrap an Action<System.Reflection.Assembly>; it is unwrapped again for
			// each element, in index order.
			System.Array.ForEach(_array, (System.Action<System.Reflection.Assembly>) (a => {((System.Action<System.Reflection.Assembly>) ClrUtils.UnwrapObject(action)).Invoke(a);}));
		}

		[DispId(82)]
		public bool TrueForAll(GenericPredicate match)
		{
			// Returns true for an empty array without invoking match, and stops at the first
			// element that fails.
			return System.Array.TrueForAll(_array, (System.Predicate<System.Reflection.Assembly>) (a => ((System.Predicate<System.Reflection.Assembly>) ClrUtils.UnwrapObject(match)).Invoke(a)));
		}
		#endregion
	}
}
