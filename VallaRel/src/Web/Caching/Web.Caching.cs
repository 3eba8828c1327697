/*
 * Wraps a CacheDependency[] in a class whose members each carry a DispId number, so callers that
 * work through IClrObject and ClrObject can read, search, sort, copy and resize the array. Each
 * instance holds one backing array in _array. Nearly every member forwards to System.Array or to
 * that array, and several results come back wrapped through ClrUtils. Constructors and implicit
 * conversions take the array in from a raw array, a capacity or a ClrObject. Converting back to
 * CacheDependency[] or calling Unwrap hands out that same backing array, not a copy. Resize swaps
 * in a new array, so references handed out before it stop following the wrapper.
 */
using System;
using System.Web.Caching;
using System.Runtime.InteropServices;
using VallaRel.Web.Caching;  
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.Collections.ObjectModel;

namespace VallaRel.Web.Caching
{  
	/// <summary>
	/// Every public member, each overload included, has its own DispId, so callers that bind by
	/// number reach a specific overload; renumbering changes which member those callers invoke.
	/// </summary>
	public class CacheDependencyArray : IClrObject
	{
		/// <summary>
		/// The backing array can be null, for example after Clone of a wrapper over null, and then
		/// most members throw NullReferenceException.
		/// </summary>
		private System.Web.Caching.CacheDependency[] _array = null;

		/// <summary>
		/// Throws InvalidCastException unless the runtime array is a CacheDependency[] or an array
		/// of a type derived from it; no copy is made, so the wrapper shares the caller's array.
		/// </summary>
		public CacheDependencyArray(System.Array array)
			{ _array = (System.Web.Caching.CacheDependency[])array; }
		public CacheDependencyArray(System.Web.Caching.CacheDependency[] array)
			{ _array = array; }
		/// <summary>
		/// Creates Capacity null slots; a negative Capacity throws OverflowException.
		/// </summary>
		public CacheDependencyArray(int Capacity)
			{ _array = new System.Web.Caching.CacheDependency[Capacity]; }
		/// <summary>
		/// The cases are tried in order. If the unwrapped value is another CacheDependencyArray,
		/// its backing array is shared, so changes show through both wrappers. A value flagged
		/// IsArray is unwrapped and cast to CacheDependency[]. Anything else is taken as a single
		/// CacheDependency and placed in a new one-element array, so wrapping one dependency gives
		/// Length 1.
		/// </summary>
		public CacheDependencyArray(ClrObject array)
		{
			if (array.Unwrap() is CacheDependencyArray)
				_array = (array.Unwrap() as CacheDependencyArray)._array;
			else if (array.IsArray)
				_array = (System.Web.Caching.CacheDependency[])ClrUtils.UnWrapArray(array);
			else
				_array = new System.Web.Caching.CacheDependency[] { (System.Web.Caching.CacheDependency)array.Unwrap() };
		}
		~CacheDependencyArray() { _array = null; }

		/// <summary>
		/// Both directions map null to null instead of wrapping it. Converting back to
		/// CacheDependency[] returns the backing array itself, so writes through it reach this
		/// wrapper.
		/// </summary>
		public static implicit operator CacheDependencyArray(System.Web.Caching.CacheDependency[] array)
			{ return array == null ? null : new CacheDependencyArray(array); }
		public static implicit operator System.Web.Caching.CacheDependency[](CacheDependencyArray array)
			{ return array == null ? null : array._array; }
		public static implicit operator CacheDependencyArray(ClrObject array)
			{ return array == null ? null : new CacheDependencyArray(array); }
		/// <summary>
		/// Puts this wrapper object into the ClrObject, whereas AsClrObject passes the inner array
		/// to ClrUtils.AsClrObject.
		/// </summary>
		public static implicit operator ClrObject(CacheDependencyArray array)
			{ return array == null ? null : new ClrObject(array); }

		/// <summary>
		/// For a CacheDependency[] the framework reports IsFixedSize true, IsReadOnly false and
		/// IsSynchronized false; the slots stay writable, but a new length needs Resize.
		/// </summary>
		[DispId(0)] public bool IsFixedSize { get { return _array.IsFixedSize; } }
		[DispId(1)] public bool IsReadOnly { get { return _array.IsReadOnly; } }
		[DispId(2)] public bool IsSynchronized { get { return _array.IsSynchronized; } }
		[DispId(3)] public int Length { get { return _array.Length; } }
		[DispId(4)] public long LongLength { get { return _array.Length; } }
		[DispId(5)] public int Rank { get { return _array.Rank; } }
		[DispId(6)] public object SyncRoot { get { return _array.SyncRoot; } }
		[DispId(7)] public ClrObject SyncRoot_ { get { return ClrUtils.AsClrObject(_array.SyncRoot); } }
		/// <summary>
		/// Reads go through GetValue(int) and writes through SetValue(value, int), with value
		/// first; an index outside 0 to Length-1 throws IndexOutOfRangeException.
		/// </summary>
		[DispId(8)] public CacheDependency this[int Index] { get { return this.GetValue(Index); } set { this.SetValue(value, Index); } }

		/// <summary>
		/// The array must already be sorted in the same order, and without a comparer the elements
		/// must implement IComparable. A miss returns the bitwise complement of the insertion
		/// point, for example ~2, that is -3, when the value belongs before index 2.
		/// </summary>
		[DispId(9)]
		public int BinarySearch(CacheDependency value)
			{ return System.Array.BinarySearch<System.Web.Caching.CacheDependency>(_array, value); }
		/// <summary>
		/// A null comparer wrapper becomes a null comparer, which makes System.Array use the
		/// default comparer; every overload here that takes an IComparer maps it the same way.
		/// </summary>
		[DispId(10)]
		public int BinarySearch(CacheDependency value, IComparer comparer)
			{ return System.Array.BinarySearch(_array, (System.Web.Caching.CacheDependency)value, comparer == null ? null : comparer.AsObject); }
		[DispId(11)]
		public int BinarySearch(int index, int length, CacheDependency value)
			{ return System.Array.BinarySearch<System.Web.Caching.CacheDependency>(_array, index, length, value); }
		[DispId(12)]
		public int BinarySearch(int index, int length, CacheDependency value, IComparer comparer)
			{ return System.Array.BinarySearch(_array, index, length, (System.Web.Caching.CacheDependency)value, comparer == null ? null : comparer.AsObject); }

		/// <summary>
		/// Sets length slots to null starting at index, without changing Length; Clear(1, 2) on
		/// five elements nulls indices 1 and 2.
		/// </summary>
		[DispId(13)]
		public void Clear(int index, int length)
			{ System.Array.Clear(_array, index, length); }

		/// <summary>
		/// The clone gets its own shallow copy of the array; the elements themselves are shared.
		/// </summary>
		[DispId(14)]
		public CacheDependencyArray Clone()
			{ return new CacheDependencyArray((System.Web.Caching.CacheDependency[])_array?.Clone()); }


		/// <summary>
		/// Either copies every element or, if a cast or store fails, leaves destinationArray
		/// unchanged, which plain Copy does not promise.
		/// </summary>
		[DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
			{ System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length); }

		/// <summary>
		/// Copies the first length elements, starting at index 0 in both arrays.
		/// </summary>
		[DispId(16)]
		public void Copy(Array destinationArray, int length)
			{ System.Array.Copy(_array, destinationArray, length); }
		[DispId(17)]
		public void Copy(Array destinationArray, long length)
			{ System.Array.Copy(_array, destinationArray, length); }

		[DispId(18)]
		public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
			{ System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length); }
		[DispId(19)]
		public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
			{ System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length); }


		/// <summary>
		/// index is the start position in the destination array, not in this one.
		/// </summary>
		[DispId(20)]
		public void CopyTo(Array array, int index)
			{ _array.CopyTo(array, index); }
		[DispId(21)]
		public void CopyTo(Array array, long index)
			{ _array.CopyTo(array, index); }

		[DispId(22)]
		public IEnumerator AsIEnumerator()
			{ return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator()); }

		[DispId(23)]
		public ICloneable AsICloneable()
			{ return ClrUtils.Wrap<ICloneable>(_array); }

		[DispId(24)]
		public IList AsIList()
			{ return ClrUtils.Wrap<IList>(_array); }

		[DispId(25)]
		public ICollection AsICollection()
			{ return ClrUtils.Wrap<ICollection>(_array); }

		/// <summary>
		/// The backing array has rank 1, so 0 is the only valid dimension here and in the other
		/// bound and length methods.
		/// </summary>
		[DispId(26)]
		public int GetLength(int dimension)
			{ return _array.GetLength(dimension); }

		[DispId(27)]
		public long GetLongLength(int dimension)
			{ return _array.GetLongLength(dimension); }

		[DispId(28)]
		public int GetLowerBound(int dimension)
			{ return _array.GetLowerBound(dimension); }

		[DispId(29)]
		public int GetUpperBound(int dimension)
			{ return _array.GetUpperBound(dimension); }

		[DispId(30)]
		public CacheDependency GetValue(int index)
			{ return (System.Web.Caching.CacheDependency)_array.GetValue(index); }

		[DispId(31)]
		public CacheDependency GetValue(long index)
			{ return (System.Web.Caching.CacheDependency)_array.GetValue(index); }

		/// <summary>
		/// One index per dimension is expected, so with rank 1 the indices array must hold exactly
		/// one value.
		/// </summary>
		[DispId(32)]
		public CacheDependency GetValue(Int32Array indices)
			{ return (System.Web.Caching.CacheDependency)_array.GetValue(indices); }

		[DispId(33)]
		public CacheDependency GetValue(Int64Array indices)
			{ return (System.Web.Caching.CacheDependency)_array.GetValue(indices); }


		/// <summary>
		/// The two- and three-index overloads of GetValue and SetValue need an array of that rank,
		/// so on this rank-1 array they throw ArgumentException.
		/// </summary>
		[DispId(34)]
		public CacheDependency GetValue(int index1, int index2)
			{ return (System.Web.Caching.CacheDependency)_array.GetValue(index1, index2); }

		[DispId(35)]
		public CacheDependency GetValue(long index1, long index2)
			{ return (System.Web.Caching.CacheDependency)_array.GetValue(index1, index2); }

		[DispId(36)]
		public CacheDependency GetValue(int index1, int index2, int index3)
			{ return (System.Web.Caching.CacheDependency)_array.GetValue(index1, index2, index3); }

		[DispId(37)]
		public CacheDependency GetValue(long index1, long index2, long index3)
			{ return (System.Web.Caching.CacheDependency)_array.GetValue(index1, index2, index3); }

		/// <summary>
		/// Matches by the element type's default equality, which is reference equality unless
		/// CacheDependency overrides Equals; returns -1 when nothing matches.
		/// </summary>
		[DispId(38)]
		public int IndexOf(CacheDependency value)
			{ return System.Array.IndexOf<System.Web.Caching.CacheDependency>(_array, value); }
		[DispId(39)]
		public int IndexOf(CacheDependency value, int startIndex)
			{ return System.Array.IndexOf<System.Web.Caching.CacheDependency>(_array, value, startIndex); }
		[DispId(40)]
		public int IndexOf(CacheDependency value, int startIndex, int count)
			{ return System.Array.IndexOf<System.Web.Caching.CacheDependency>(_array, value, startIndex, count); }

		/// <summary>
		/// Array.Initialize acts only on value-type elements, so for these reference slots it
		/// changes nothing.
		/// </summary>
		[DispId(41)]
		public void Initialize()
			{ _array.Initialize(); }

		[DispId(42)]
		public int LastIndexOf(CacheDependency value)
			{ return System.Array.LastIndexOf<System.Web.Caching.CacheDependency>(_array, value); }
		[DispId(43)]
		public int LastIndexOf(CacheDependency value, int startIndex)
			{ return System.Array.LastIndexOf<System.Web.Caching.CacheDependency>(_array, value, startIndex); }
		/// <summary>
		/// Scans count elements backwards, ending at startIndex; startIndex 4 with count 2 checks
		/// index 4, then index 3.
		/// </summary>
		[DispId(44)]
		public int LastIndexOf(CacheDependency value, int startIndex, int count)
			{ return System.Array.LastIndexOf<System.Web.Caching.CacheDependency>(_array, value, startIndex, count); }

		[DispId(45)]
		public void Reverse()
			{ System.Array.Reverse(_array); }
		/// <summary>
		/// Reverses only the given range: Reverse(1, 3) turns a,b,c,d,e into a,d,c,b,e.
		/// </summary>
		[DispId(46)]
		public void Reverse(int index, int length)
			{ System.Array.Reverse(_array, index, length); }

		[DispId(47)]
		public void SetValue(CacheDependency value, int index)
			{ _array.SetValue(value, index); }

		[DispId(48)]
		public void SetValue(CacheDependency value, long index)
			{ _array.SetValue(value, index); }

		[DispId(49)]
		public void SetValue(CacheDependency value, Int32Array indices)
			{ _array.SetValue(value, indices); }
		[DispId(50)]
		public void SetValue(CacheDependency value, Int64Array indices)
			{ _array.SetValue(value, indices); }

		[DispId(51)]
		public void SetValue(CacheDependency value, int index1, int index2)
			{ _array.SetValue(value, index1, index2); }
		[DispId(52)]
		public void SetValue(CacheDependency value, long index1, long index2)
			{ _array.SetValue(value, index1, index2); }

		[DispId(53)]
		public void SetValue(CacheDependency value, int index1, int index2, int index3)
			{ _array.SetValue(value, index1, index2, index3); }
		[DispId(54)]
		public void SetValue(CacheDependency value, long index1, long index2, long index3)
			{ _array.SetValue(value, index1, index2, index3); }

		[DispId(55)]
		public void Sort()
			{ System.Array.Sort<System.Web.Caching.CacheDependency>(_array); }

		/// <summary>
		/// Sorts keys and reorders items to match, working on the two arrays passed in; this
		/// overload and the other keys/items overloads leave this wrapper's own array untouched.
		/// </summary>
		[DispId(56)]
		public void Sort(Array keys, Array items)
			{ System.Array.Sort(keys, items); }
		[DispId(57)]
		public void Sort(IComparer comparer)
			{ System.Array.Sort(_array, comparer == null ? null : comparer.AsObject); }

		[DispId(58)]
		public void Sort(Array keys, Array items, IComparer comparer)
			{ System.Array.Sort(keys, items, comparer == null ? null : comparer.AsObject); }
		[DispId(59)]
		public void Sort(int index, int length)
			{ System.Array.Sort<System.Web.Caching.CacheDependency>(_array, index, length); }

		[DispId(60)]
		public void Sort(Array keys, Array items, int index, int length)
			{ System.Array.Sort(keys, items, index, length); }
		[DispId(61)]
		public void Sort(int index, int length, IComparer comparer)
			{ System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject); }

		[DispId(62)]
		public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
			{ System.Array.Sort(keys, items, index, length, comparer == null ? null : comparer.AsObject); }

		/// <summary>
		/// Returns the runtime type of the backing array, while GetWrappedType returns the type of
		/// this wrapper.
		/// </summary>
		[DispId(63)]
		public new Type GetType()
			{ return (Type)_array.GetType(); }

		[DispId(64)]
		public object Unwrap()
			{ return _array; }
		[DispId(65)]
		public IntPtr AsPointer()
			{ return ClrUtils.AsPointer(_array); }
		[DispId(66)]
		public ClrObject AsClrObject()
			{ return ClrUtils.AsClrObject(_array); }
    

		[DispId(67)]
		public Array AsArray()
			{ return (Array)_array; }
		/// <summary>
		/// Puts a new array into _array that holds the old elements. Growing pads with null and
		/// shrinking drops the tail, so Length 3 resized to 5 gains two null slots. Arrays handed
		/// out earlier, and wrappers sharing the old array, keep the old one and stop seeing later
		/// writes.
		/// </summary>
		[DispId(68)]
		public void Resize(int newSize)
			{ System.Array.Resize(ref _array, newSize); }

		[DispId(69)]
		public Type GetWrappedType()
			{ return (Type)base.GetType(); }

		/// <summary>
		/// The returned view reads the current backing array live, and it keeps showing the old
		/// array after a Resize.
		/// </summary>
		[DispId(70)]
		public GenericReadOnlyCollection AsReadOnly()
			{ return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly<System.Web.Caching.CacheDependency>(_array)); }
		/// <summary>
		/// Each predicate call unwraps match and casts it to Predicate&lt;CacheDependency&gt;. A
		/// delegate of the wrong type therefore throws InvalidCastException only at the first
		/// element, and on an empty array it is never checked, so Exists simply returns false.
		/// </summary>
		[DispId(71)]
		public bool Exists(GenericPredicate match)
			{ return System.Array.Exists<System.Web.Caching.CacheDependency>(_array, (a) => (bool)((System.Predicate<System.Web.Caching.CacheDependency>)ClrUtils.UnwrapObject(match)).Invoke(a)); }
		/// <summary>
		/// Returns null when nothing matches; FindLast does the same.
		/// </summary>
		[DispId(72)]
		public CacheDependency Find(GenericPredicate match)
			{ return (CacheDependency)System.Array.Find<System.Web.Caching.CacheDependency>(_array, (a) => (bool)((System.Predicate<System.Web.Caching.CacheDependency>)ClrUtils.UnwrapObject(match)).Invoke(a)); }
		/// <summary>
		/// The matches go into a new array that the implicit conversion wraps, so the result shares
		/// no storage with this array.
		/// </summary>
		[DispId(73)]
		public CacheDependencyArray FindAll(GenericPredicate match)
			{ return (CacheDependencyArray)System.Array.FindAll<System.Web.Caching.CacheDependency>(_array, (a) => (bool)((System.Predicate<System.Web.Caching.CacheDependency>)ClrUtils.UnwrapObject(match)).Invoke(a)); }
		/// <summary>
		/// Returns -1 when nothing matches, as do the other FindIndex and FindLastIndex overloads.
		/// </summary>
		[DispId(74)]
		public int FindIndex(GenericPredicate match)
			{ return System.Array.FindIndex<System.Web.Caching.CacheDependency>(_array, (a) => (bool)((System.Predicate<System.Web.Caching.CacheDependency>)ClrUtils.UnwrapObject(match)).Invoke(a)); }
		[DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match)
			{ return System.Array.FindIndex<System.Web.Caching.CacheDependency>(_array, startIndex, (a) => (bool)((System.Predicate<System.Web.Caching.CacheDependency>)ClrUtils.UnwrapObject(match)).Invoke(a)); }
		[DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match)
			{ return System.Array.FindIndex<System.Web.Caching.CacheDependency>(_array, startIndex, count, (a) => (bool)((System.Predicate<System.Web.Caching.CacheDependency>)ClrUtils.UnwrapObject(match)).Invoke(a)); }
		[DispId(77)]
		public CacheDependency FindLast(GenericPredicate match)
			{ return (CacheDependency)System.Array.FindLast<System.Web.Caching.CacheDependency>(_array, (a) => (bool)((System.Predicate<System.Web.Caching.CacheDependency>)ClrUtils.UnwrapObject(match)).Invoke(a)); }
		[DispId(78)]
		public int FindLastIndex(GenericPredicate match)
			{ return System.Array.FindLastIndex<System.Web.Caching.CacheDependency>(_array, (a) => (bool)((System.Predicate<System.Web.Caching.CacheDependency>)ClrUtils.UnwrapObject(match)).Invoke(a)); }
		[DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match)
			{ return System.Array.FindLastIndex<System.Web.Caching.CacheDependency>(_array, startIndex, (a) => (bool)((System.Predicate<System.Web.Caching.CacheDependency>)ClrUtils.UnwrapObject(match)).Invoke(a)); }
		[DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match)
			{ return System.Array.FindLastIndex<System.Web.Caching.CacheDependency>(_array, startIndex, count, (a) => (bool)((System.Predicate<System.Web.Caching.CacheDependency>)ClrUtils.UnwrapObject(match)).Invoke(a)); }
		[DispId(81)]
		public void ForEach(GenericAction action)
			{ System.Array.ForEach<System.Web.Caching.CacheDependency>(_array, (a) => ((System.Action<System.Web.Caching.CacheDependency>)ClrUtils.UnwrapObject(action)).Invoke(a)); }
		/// <summary>
		/// Returns true on an empty array, because no element fails the test.
		/// </summary>
		[DispId(82)]
		public bool TrueForAll(GenericPredicate match)
			{ return System.Array.TrueForAll<System.Web.Caching.CacheDependency>(_array, (a) => (bool)((System.Predicate<System.Web.Caching.CacheDependency>)ClrUtils.UnwrapObject(match)).Invoke(a)); }
	}

}
