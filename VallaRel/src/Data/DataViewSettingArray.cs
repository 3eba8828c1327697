/*
 * Wraps a System.Data.DataViewSetting[] so it can be passed around as a VallaRel.IClrObject with
 * numbered dispatch members, forwarding each query, copy, search and sort to System.Array.
 * Constructors and implicit operators convert between the typed array, a ClrObject and this
 * wrapper. Every one of these keeps the same array in the single _array field, so changes made
 * through one reference show through the others. Only Clone, FindAll and Resize produce a
 * different array. Callbacks arrive as GenericPredicate or GenericAction and are unwrapped into
 * framework delegates each time an element is tested.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;

namespace VallaRel.Data
{
	public class DataViewSettingArray : global::VallaRel.IClrObject
	{
		/// <summary>
		/// The one piece of state every member reads. It is a single-dimensional array, so Rank is
		/// 1 and the dimension-taking members accept only dimension 0.
		/// </summary>
		private System.Data.DataViewSetting[] _array;
		public DataViewSettingArray(System.Array array)
		{
			// Throws InvalidCastException unless the argument really is a DataViewSetting[],
			// because a cast cannot convert an array of any other element type.
			this._array = (System.Data.DataViewSetting[])array;
		}
		public DataViewSettingArray(System.Data.DataViewSetting[] array)
		{
			// Stores the caller's array itself rather than a copy, so writes through either
			// reference are seen by both.
			this._array = array;
		}
		public DataViewSettingArray(int Capacity)
		{
			_array = new System.Data.DataViewSetting[Capacity];
		}
		public DataViewSettingArray(ClrObject array)
		{
			// The ClrObject is resolved in three steps: an existing wrapper shares its array, an
			// array is unwrapped through ClrUtils, and any other value becomes a one-element
			// array.
			if(array.Unwrap() is DataViewSettingArray)
			{
				this._array = (array.Unwrap() as DataViewSettingArray)._array;
			}
			else
				if(array.IsArray)
				{
					this._array = (System.Data.DataViewSetting[])VallaRel.Common.ClrUtils.UnWrapArray(array);
				}
				else
				{
					// A lone DataViewSetting yields an array of length 1. A value of any other
					// type throws InvalidCastException here.
					this._array = new System.Data.DataViewSetting[] { (System.Data.DataViewSetting)array.Unwrap() };
			}
		}
		~DataViewSettingArray()
		{
			_array = null;
		}
		public static implicit operator DataViewSettingArray(System.Data.DataViewSetting[] array)
		{
			// Null maps to null, so a null array never becomes a wrapper around a null field.
			if (array == null) return null;
			return new DataViewSettingArray(array);
		}
		public static implicit operator System.Data.DataViewSetting[](DataViewSettingArray array)
		{
			if (array == null) return null;
			// Hands out the live field, so a later Resize leaves this returned reference on the
			// old array.
			return array._array;
		}
		public static implicit operator DataViewSettingArray(ClrObject array)
		{
			if (array == null) return null;
			return new DataViewSettingArray(array);
		}
		public static implicit operator ClrObject(DataViewSettingArray array)
		{
			if (array == null) return null;
			// Boxes the wrapper itself, not the array, which is why the ClrObject constructor
			// checks for a DataViewSettingArray first.
			return new ClrObject((object)array);
		}
		/// <summary>
		/// Dispatch ids run from 0 to 82 in declaration order. Callers binding by id depend on
		/// these numbers, so renumbering or inserting members changes what existing ids reach.
		/// </summary>
		[DispId(0)]
		public bool IsFixedSize
		{
			get {
				return _array.IsFixedSize;
			}
		}
		[DispId(1)]
		public bool IsReadOnly
		{
			get {
				return _array.IsReadOnly;
			}
		}
		[DispId(2)]
		public bool IsSynchronized
		{
			get {
				return _array.IsSynchronized;
			}
		}
		[DispId(3)]
		public int Length
		{
			get {
				return (int)(_array.Length);
			}
		}
		[DispId(4)]
		public long LongLength
		{
			get {
				// Uses Length widened to long, so it always equals Length.
				return (long)(_array.Length);
			}
		}
		[DispId(5)]
		public int Rank
		{
			get {
				return _array.Rank;
			}
		}
		[DispId(6)]
		public object SyncRoot
		{
			get {
				return (object)(_array.SyncRoot);
			}
		}
		[DispId(7)]
		public ClrObject SyncRoot_
		{
			get {
				// Returns the same SyncRoot as the member above, only wrapped as a ClrObject for
				// callers that cannot take a raw object.
				return VallaRel.Common.ClrUtils.AsClrObject((object)_array.SyncRoot);
			}
		}
		[DispId(8)]
		public DataViewSetting this[int Index]
		{
			get {
				// Index order is the reverse of SetValue, which takes the value first and the
				// index second.
				return GetValue(Index);
			}
			set {
				SetValue(value, Index);
			}
		}
		[DispId(9)]
		public int BinarySearch(DataViewSetting value)
		{
			// The array must already be sorted with the same ordering. A miss returns the bitwise
			// complement of the insertion point: a value that belongs at index 1 of a sorted
			// three-element array gives ~1, which is -2.
			return System.Array.BinarySearch<System.Data.DataViewSetting>(_array, (System.Data.DataViewSetting)value);
		}
		[DispId(10)]
		public int BinarySearch(DataViewSetting value, VallaRel.Collections.IComparer comparer)
		{
			// A null wrapper comparer becomes a null framework comparer, and System.Array then
			// falls back to the elements' default comparison.
			return (int)(System.Array.BinarySearch(_array, (object)(System.Data.DataViewSetting)value, comparer==null?null:comparer.AsObject));
		}
		[DispId(11)]
		public int BinarySearch(int index, int length, DataViewSetting value)
		{
			// Only the slice [index, index+length) is searched. A found result is still an index
			// into the whole array, not relative to index.
			return (int)(System.Array.BinarySearch<System.Data.DataViewSetting>(_array, (int)index, (int)length, (System.Data.DataViewSetting)value));
		}
		[DispId(12)]
		public int BinarySearch(int index, int length, DataViewSetting value, VallaRel.Collections.IComparer comparer)
		{
			return (int)(System.Array.BinarySearch(_array, (int)index, (int)length, (object)(System.Data.DataViewSetting)value, comparer==null?null:comparer.AsObject));
		}
		[DispId(13)]
		public void Clear(int index, int length)
		{
			// Resets elements to null without changing Length.
			System.Array.Clear(_array, (int)index, (int)length);
		}
		[DispId(14)]
		public DataViewSettingArray Clone()
		{
			// The clone gets its own shallow copy of the array; the elements themselves are shared.
			return new DataViewSettingArray((System.Data.DataViewSetting[])_array?.Clone());
		}
		[DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			// Unlike Copy, ConstrainedCopy either copies every element or, on failure, leaves the
			// destination unchanged.
			System.Array.ConstrainedCopy(_array, (int)sourceIndex, (System.Array)destinationArray, (int)destinationIndex, (int)length);
		}
		[DispId(16)]
		public void Copy(Array destinationArray, int length)
		{
			// Copies from the start of both arrays, with length counted from index 0.
			System.Array.Copy(_array, (System.Array)destinationArray, (int)length);
		}
		[DispId(17)]
		public void Copy(Array destinationArray, long length)
		{
			System.Array.Copy(_array, (System.Array)destinationArray, (long)length);
		}
		[DispId(18)]
		public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			System.Array.Copy(_array, (int)sourceIndex, (System.Array)destinationArray, (int)destinationIndex, (int)length);
		}
		[DispId(19)]
		public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
		{
			System.Array.Copy(_array, (long)sourceIndex, (System.Array)destinationArray, (long)destinationIndex, (long)length);
		}
		[DispId(20)]
		public void CopyTo(Array array, int index)
		{
			// The destination must have room from index onward for Length elements.
			_array.CopyTo((System.Array)array, (int)index);
		}
		[DispId(21)]
		public void CopyTo(Array array, long index)
		{
			_array.CopyTo((System.Array)array, (long)index);
		}
		[DispId(22)]
		public VallaRel.Collections.IEnumerator AsIEnumerator()
		{
			// The enumerator comes from the array as it is at this call. After a Resize it still
			// walks the old array.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
		}
		[DispId(23)]
		public ICloneable AsICloneable()
		{
			return VallaRel.Common.ClrUtils.Wrap<ICloneable>(_array);
		}
		[DispId(24)]
		public VallaRel.Collections.IList AsIList()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
		}
		[DispId(25)]
		public VallaRel.Collections.ICollection AsICollection()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
		}
		[DispId(26)]
		public int GetLength(int dimension)
		{
			return (int)(_array.GetLength(dimension));
		}
		[DispId(27)]
		public long GetLongLength(int dimension)
		{
			return (long)(_array.GetLongLength(dimension));
		}
		[DispId(28)]
		public int GetLowerBound(int dimension)
		{
			return (int)(_array.GetLowerBound(dimension));
		}
		[DispId(29)]
		public int GetUpperBound(int dimension)
		{
			return (int)(_array.GetUpperBound(dimension));
		}
		[DispId(30)]
		public DataViewSetting GetValue(int index)
		{
			// Reads through the untyped Array.GetValue and then casts to the framework type and to
			// the returned type.
			return (DataViewSetting)(System.Data.DataViewSetting)(_array.GetValue((int)index));
		}
		[DispId(31)]
		public DataViewSetting GetValue(long index)
		{
			return (DataViewSetting)(System.Data.DataViewSetting)(_array.GetValue((long)index));
		}
		[DispId(32)]
		public DataViewSetting GetValue(Int32Array indices)
		{
			// The index array must have exactly as many entries as Rank, which is one here.
			return (DataViewSetting)(System.Data.DataViewSetting)(_array.GetValue((int[])indices));
		}
		[DispId(33)]
		public DataViewSetting GetValue(Int64Array indices)
		{
			return (DataViewSetting)(System.Data.DataViewSetting)(_array.GetValue((long[])indices));
		}
		[DispId(34)]
		public DataViewSetting GetValue(int index1, int index2)
		{
			return (DataViewSetting)(System.Data.DataViewSetting)(_array.GetValue((int)index1, (int)index2));
		}
		[DispId(35)]
		public DataViewSetting GetValue(long index1, long index2)
		{
			return (DataViewSetting)(System.Data.DataViewSetting)(_array.GetValue((long)index1, (long)index2));
		}
		[DispId(36)]
		public DataViewSetting GetValue(int index1, int index2, int index3)
		{
			return (DataViewSetting)(System.Data.DataViewSetting)(_array.GetValue((int)index1, (int)index2, (int)index3));
		}
		[DispId(37)]
		public DataViewSetting GetValue(long index1, long index2, long index3)
		{
			return (DataViewSetting)(System.Data.DataViewSetting)(_array.GetValue((long)index1, (long)index2, (long)index3));
		}
		[DispId(38)]
		public int IndexOf(DataViewSetting value)
		{
			// Uses default equality and returns -1 when no element matches.
			return (int)(System.Array.IndexOf<System.Data.DataViewSetting>(_array, (System.Data.DataViewSetting)value));
		}
		[DispId(39)]
		public int IndexOf(DataViewSetting value, int startIndex)
		{
			return (int)(System.Array.IndexOf<System.Data.DataViewSetting>(_array, (System.Data.DataViewSetting)value, (int)startIndex));
		}
		[DispId(40)]
		public int IndexOf(DataViewSetting value, int startIndex, int count)
		{
			return (int)(System.Array.IndexOf<System.Data.DataViewSetting>(_array, (System.Data.DataViewSetting)value, (int)startIndex, (int)count));
		}
		[DispId(41)]
		public void Initialize()
		{
			_array.Initialize();
		}
		[DispId(42)]
		public int LastIndexOf(DataViewSetting value)
		{
			return (int)(System.Array.LastIndexOf<System.Data.DataViewSetting>(_array, (System.Data.DataViewSetting)value));
		}
		[DispId(43)]
		public int LastIndexOf(DataViewSetting value, int startIndex)
		{
			// Searches backward from startIndex toward 0. With the count overload it examines
			// count elements ending at startIndex.
			return (int)(System.Array.LastIndexOf<System.Data.DataViewSetting>(_array, (System.Data.DataViewSetting)value, (int)startIndex));
		}
		[DispId(44)]
		public int LastIndexOf(DataViewSetting value, int startIndex, int count)
		{
			return (int)(System.Array.LastIndexOf<System.Data.DataViewSetting>(_array, (System.Data.DataViewSetting)value, (int)startIndex, (int)count));
		}
		[DispId(45)]
		public void Reverse()
		{
			// Reverses the array in place, so every wrapper and reference sharing the array sees
			// the new order.
			System.Array.Reverse(_array);
		}
		[DispId(46)]
		public void Reverse(int index, int length)
		{
			System.Array.Reverse(_array, (int)index, (int)length);
		}
		[DispId(47)]
		public void SetValue(DataViewSetting value, int index)
		{
			// The value is cast to System.Data.DataViewSetting before the untyped Array.SetValue
			// is called.
			_array.SetValue((System.Data.DataViewSetting)value, (int)index);
		}
		[DispId(48)]
		public void SetValue(DataViewSetting value, long index)
		{
			_array.SetValue((System.Data.DataViewSetting)value, (long)index);
		}
		[DispId(49)]
		public void SetValue(DataViewSetting value, Int32Array indices)
		{
			_array.SetValue((System.Data.DataViewSetting)value, (int[])indices);
		}
		[DispId(50)]
		public void SetValue(DataViewSetting value, Int64Array indices)
		{
			_array.SetValue((System.Data.DataViewSetting)value, (long[])indices);
		}
		[DispId(51)]
		public void SetValue(DataViewSetting value, int index1, int index2)
		{
			_array.SetValue((System.Data.DataViewSetting)value, (int)index1, (int)index2);
		}
		[DispId(52)]
		public void SetValue(DataViewSetting value, long index1, long index2)
		{
			_array.SetValue((System.Data.DataViewSetting)value, (long)index1, (long)index2);
		}
		[DispId(53)]
		public void SetValue(DataViewSetting value, int index1, int index2, int index3)
		{
			_array.SetValue((System.Data.DataViewSetting)value, (int)index1, (int)index2, (int)index3);
		}
		[DispId(54)]
		public void SetValue(DataViewSetting value, long index1, long index2, long index3)
		{
			_array.SetValue((System.Data.DataViewSetting)value, (long)index1, (long)index2, (long)index3);
		}
		[DispId(55)]
		public void Sort()
		{
			// Sorts the shared array in place with the default comparer.
			System.Array.Sort<System.Data.DataViewSetting>(_array);
		}
		[DispId(56)]
		public void Sort(Array keys, Array items)
		{
			// Only the two arrays passed in are sorted, items reordered to follow keys. The
			// wrapped array is not touched.
			System.Array.Sort((System.Array)keys, (System.Array)items);
		}
		[DispId(57)]
		public void Sort(VallaRel.Collections.IComparer comparer)
		{
			// The array is viewed as System.Array so the untyped comparer object can be passed.
			System.Array.Sort((System.Array)_array, comparer==null?null:comparer.AsObject);
		}
		[DispId(58)]
		public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, comparer==null?null:comparer.AsObject);
		}
		[DispId(59)]
		public void Sort(int index, int length)
		{
			// Only the slice [index, index+length) is sorted.
			System.Array.Sort<System.Data.DataViewSetting>(_array, (int)index, (int)length);
		}
		[DispId(60)]
		public void Sort(Array keys, Array items, int index, int length)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, (int)index, (int)length);
		}
		[DispId(61)]
		public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)_array, (int)index, (int)length, comparer==null?null:comparer.AsObject);
		}
		[DispId(62)]
		public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, (int)index, (int)length, comparer==null?null:comparer.AsObject);
		}
		[DispId(63)]
		public new Type GetType()
		{
			// Hides object.GetType and returns the wrapped array's type, not this wrapper's.
			return (Type)_array.GetType();
		}
		[DispId(64)]
		public object Unwrap()
		{
			// Returns the live field, not a copy.
			return _array;
		}
		[DispId(65)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_array);
		}
		[DispId(66)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_array);
		}
		[DispId(67)]
		public Array AsArray()
		{
			return (Array)(System.Array)_array;
		}
		[DispId(68)]
		public void Resize(int newSize)
		{
			// Array.Resize allocates a new array, copies the old elements up to the new size and
			// stores it in _array. References obtained earlier through Unwrap, AsArray, AsReadOnly
			// or the implicit conversion keep the old array.
			System.Array.Resize(ref _array, (int)newSize);
		}
		[DispId(69)]
		public Type GetWrappedType()
		{
			// base.GetType reaches object.GetType past the hiding member above, so this returns
			// the wrapper's own type.
			return (Type)base.GetType();
		}
		[DispId(70)]
		public global::VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
		{
			// The read-only view wraps the current array, so later SetValue calls show through it,
			// but a later Resize does not.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
		}
		[DispId(71)]
		public bool Exists(GenericPredicate match)
		{
			// The match wrapper is unwrapped and cast to Predicate<DataViewSetting> on every
			// element tested. An empty array returns false without unwrapping it at all.
			return System.Array.Exists(_array, a => ((Predicate<System.Data.DataViewSetting>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		[DispId(72)]
		public DataViewSetting Find(GenericPredicate match)
		{
			// Returns null when no element matches, because that is the default of a reference
			// type.
			return (DataViewSetting)System.Array.Find(_array, a => ((Predicate<System.Data.DataViewSetting>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		[DispId(73)]
		public DataViewSettingArray FindAll(GenericPredicate match)
		{
			// System.Array.FindAll builds a new array. The cast passes it through the implicit
			// operator, so the result is a new wrapper that shares nothing with this one.
			return (DataViewSettingArray)System.Array.FindAll(_array, a => ((Predicate<System.Data.DataViewSetting>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		[DispId(74)]
		public int FindIndex(GenericPredicate match)
		{
			return (int)System.Array.FindIndex(_array, a => ((Predicate<System.Data.DataViewSetting>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		[DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match)
		{
			// Searches forward from startIndex to the end and returns an index into the whole
			// array, or -1.
			return (int)System.Array.FindIndex(_array, startIndex, a => ((Predicate<System.Data.DataViewSetting>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		[DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match)
		{
			return (int)System.Array.FindIndex(_array, startIndex, count, a => ((Predicate<System.Data.DataViewSetting>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		[DispId(77)]
		public DataViewSetting FindLast(GenericPredicate match)
		{
			return (DataViewSetting)System.Array.FindLast(_array, a => ((Predicate<System.Data.DataViewSetting>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		[DispId(78)]
		public int FindLastIndex(GenericPredicate match)
		{
			return (int)System.Array.FindLastIndex(_array, a => ((Predicate<System.Data.DataViewSetting>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		[DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match)
		{
			// Searches backward from startIndex toward 0.
			return (int)System.Array.FindLastIndex(_array, startIndex, a => ((Predicate<System.Data.DataViewSetting>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		[DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match)
		{
			return (int)System.Array.FindLastIndex(_array, startIndex, count, a => ((Predicate<System.Data.DataViewSetting>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		[DispId(81)]
		public void ForEach(GenericAction action)
		{
			// The action is unwrapped and cast to Action<DataViewSetting> once per element, in
			// index order.
			System.Array.ForEach(_array, a => ((Action<System.Data.DataViewSetting>)VallaRel.Common.ClrUtils.UnwrapObject(action)).Invoke(a));
		}
		[DispId(82)]
		public bool TrueForAll(GenericPredicate match)
		{
			// An empty array returns true, since no element can fail the predicate.
			return System.Array.TrueForAll(_array, a => ((Predicate<System.Data.DataViewSetting>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a));
		}
	}
}
