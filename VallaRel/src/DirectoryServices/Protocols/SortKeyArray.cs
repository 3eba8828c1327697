/*
 * Wraps a one-dimensional array of System.DirectoryServices.Protocols.SortKey and republishes the
 * System.Array operations on it as numbered dispatch members for late-bound callers. The array
 * holds inner keys. Reads turn each element into a fresh SortKey wrapper through that type's
 * implicit operator, writes turn the wrapper back, and null stays null both ways. Comparer,
 * predicate and action arguments are unwrapped before they reach System.Array. All members work on
 * the single _array field, which only the constructors, Resize and the finalizer assign, so
 * in-place changes such as SetValue, Sort and Reverse are seen by every holder of the same array.
 */
using System;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.DirectoryServices;
using VallaRel.Common;

namespace VallaRel.DirectoryServices.Protocols
{
	public class SortKeyArray : IClrObject
	{
#region System.Array SortKeyArray

		#region Declare

			/// <summary>
			/// The held array. The SortKey[] constructor and the SortKeyArray branch of the
			/// ClrObject constructor store a reference without copying, so several wrappers may
			/// share one array. As a SortKey[], it always has rank 1 and lower bound 0.
			/// </summary>
			private System.DirectoryServices.Protocols.SortKey[] _array;

		#endregion

#endregion

#region Construct

		/// <summary>
		/// Initializes a new instance of the SortKeyArray class using a SortKey[].
		/// </summary>
		/// <param name="array">The SortKey[] that should be wrapped.</param>
		public SortKeyArray(System.Array array) { _array = (System.DirectoryServices.Protocols.SortKey[])array; }

		/// <summary>
		/// Initializes a new instance of the SortKeyArray class using a SortKey[].
		/// </summary>
		/// <param name="array">The SortKey[] that should be wrapped.</param>
		public SortKeyArray(System.DirectoryServices.Protocols.SortKey[] array) { _array = array; }

		/// <summary>
		/// Initializes a new instance of the SortKeyArray class.
		/// </summary>
		public SortKeyArray(int Capacity) { _array = new System.DirectoryServices.Protocols.SortKey[Capacity]; }

		/// <summary>
		/// Chooses the array in one of three ways. If the ClrObject holds another SortKeyArray,
		/// this wrapper shares that wrapper's array. If it holds an array, ClrUtils.UnWrapArray
		/// unwraps it and the result is cast to SortKey[]. Otherwise the content is cast to a
		/// single SortKey and placed in a new one-element array, so a lone key gives Length 1. A
		/// value of the wrong type makes a cast throw InvalidCastException. The implicit conversion
		/// from ClrObject checks for null before calling this.
		/// </summary>
		public SortKeyArray(ClrObject array) { if(array.Unwrap() is SortKeyArray) { _array = (array.Unwrap() as SortKeyArray)._array; } else if(array.IsArray) { _array = (System.DirectoryServices.Protocols.SortKey[])ClrUtils.UnWrapArray((object)array); } else { _array = new System.DirectoryServices.Protocols.SortKey[]{((System.DirectoryServices.Protocols.SortKey)((ClrObject)array).Unwrap())}; } }

		/// <summary>
		/// Only drops this wrapper's reference when it is finalized. The array itself is untouched,
		/// so others sharing it keep their elements.
		/// </summary>
		~SortKeyArray() { _array = null; }

		/// <summary>
		/// Wraps a SortKey[].
		/// </summary>
		/// <returns>A SortKeyArray representing the SortKey[].</returns>
		public static implicit operator SortKeyArray(System.DirectoryServices.Protocols.SortKey[] array) { return array == null ? null : new SortKeyArray(array); }

		/// <summary>
		/// Unwraps a SortKeyArray.
		/// </summary>
		/// <returns>The unwrapped SortKey[].</returns>
		public static implicit operator System.DirectoryServices.Protocols.SortKey[](SortKeyArray array) { return array == null ? null : array._array; }

		/// <summary>
		/// Converts a ClrObject to a SortKeyArray.
		/// </summary>
		/// <returns>A SortKeyArray representing the ClrObject.</returns>
		public static implicit operator SortKeyArray(ClrObject array) { return array == null ? null : new SortKeyArray(array); }

		/// <summary>
		/// Converts a SortKeyArray to a ClrObject.
		/// </summary>
		/// <returns>A ClrObject holding the SortKeyArray.</returns>
		public static implicit operator ClrObject(SortKeyArray array) { return array == null ? null : new ClrObject((object)array); }

#endregion

#region Prop

		/// <summary>
		/// Gets a value indicating whether the SortKey[] has a fixed size.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public bool IsFixedSize { get { return _array.IsFixedSize; } }

		/// <summary>
		/// Gets a value indicating whether the SortKey[] is read-only.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public bool IsReadOnly { get { return _array.IsReadOnly; } }

		/// <summary>
		/// Gets a value indicating whether access to the SortKey[] is synchronized (thread safe).
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public bool IsSynchronized { get { return _array.IsSynchronized; } }

		/// <summary>
		/// Gets the total number of elements in all the dimensions of the SortKey[].
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)]
		public int Length { get { return _array.Length; } }

		/// <summary>
		/// Gets the total number of elements in all the dimensions of the SortKey[].
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public long LongLength { get { return _array.LongLength; } }

		/// <summary>
		/// Gets the rank (number of dimensions) of the SortKey[].
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public int Rank { get { return _array.Rank; } }

		/// <summary>
		/// Gets an object that can be used to synchronize access to the SortKey[].
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public object SyncRoot { get { return _array.SyncRoot; } }

		/// <summary>
		/// Gets an object that can be used to synchronize access to the SortKey[].
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public ClrObject SyncRoot_ { get { return _array.SyncRoot.AsClrObject(); } }

#endregion

#region Func

		/// <summary>
		/// Routes through GetValue(int) and SetValue(value, int), so the index checks come from
		/// System.Array: an index outside 0 to Length - 1 throws IndexOutOfRangeException. A slot
		/// that was never written reads as null; on new SortKeyArray(3), this[0] is null until it
		/// is set.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public SortKey this[int Index] { get { return GetValue(Index); } set { SetValue(value, Index); } }

		/// <summary>
		/// Uses the generic search with the default comparer, so the elements must support
		/// IComparable and the array must already be sorted in that order. When the key is absent,
		/// the result is the bitwise complement of its insertion point: if the key would go at
		/// index 2, the result is -3.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public int BinarySearch(SortKey value) { return System.Array.BinarySearch(_array, (System.DirectoryServices.Protocols.SortKey)value); }

		/// <summary>
		/// Passing the value as object selects the System.Array overload that takes a non-generic
		/// comparer. A null comparer wrapper sends null, which makes System.Array fall back to each
		/// element's IComparable. The array must be sorted by the same comparer.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public int BinarySearch(SortKey value, IComparer comparer) { return System.Array.BinarySearch(_array, (object)(System.DirectoryServices.Protocols.SortKey)value, comparer == null ? null : comparer.AsObject); }

		/// <summary>
		/// Searches only the slots from index through index + length - 1, and that range must lie
		/// inside the array. With Length 5, index 1 and length 3 cover slots 1 to 3.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public int BinarySearch(int index, int length, SortKey value) { return System.Array.BinarySearch(_array, index, length, (System.DirectoryServices.Protocols.SortKey)value); }

		[System.Runtime.InteropServices.DispId(12)]
		public int BinarySearch(int index, int length, SortKey value, IComparer comparer) { return System.Array.BinarySearch(_array, index, length, (object)(System.DirectoryServices.Protocols.SortKey)value, comparer == null ? null : comparer.AsObject); }

		/// <summary>
		/// Sets the given range to null without changing Length. On four keys, Clear(1, 2) empties
		/// slots 1 and 2.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public void Clear(int index, int length) { System.Array.Clear(_array, index, length); }

		/// <summary>
		/// The clone gets its own shallow copy of the array; the elements themselves are shared.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public SortKeyArray Clone() { return new SortKeyArray((System.DirectoryServices.Protocols.SortKey[])_array?.Clone()); }

		/// <summary>
		/// ConstrainedCopy either copies the whole range or leaves the destination as it was, and
		/// it refuses element conversions that need a downcast. The destination is converted to
		/// System.Array before the call.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length) { System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); }

		/// <summary>
		/// Copies the first length keys into the start of the destination. The long overload below
		/// does the same with a 64-bit count.
		/// </summary>
		[System.Runtime.InteropServices.DispId(16)]
		public void Copy(Array destinationArray, int length) { System.Array.Copy(_array, (System.Array)destinationArray, length); }

		[System.Runtime.InteropServices.DispId(17)]
		public void Copy(Array destinationArray, long length) { System.Array.Copy(_array, (System.Array)destinationArray, length); }

		/// <summary>
		/// If the destination is this same array, the ranges may overlap. System.Array.Copy then
		/// copies as if through a temporary buffer, so Copy(0, same, 1, 2) on [a, b, c] gives [a,
		/// a, b].
		/// </summary>
		[System.Runtime.InteropServices.DispId(18)]
		public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length) { System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); }

		[System.Runtime.InteropServices.DispId(19)]
		public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length) { System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); }

		/// <summary>
		/// Copies every key into the destination starting at index, so the destination needs room
		/// for all of them: three keys copied at index 2 need a destination of length 5 or more.
		/// </summary>
		[System.Runtime.InteropServices.DispId(20)]
		public void CopyTo(Array array, int index) { _array.CopyTo((System.Array)array, index); } // System.Collections.ICollection | Obj: System.Array | Array: SortKey[]

		[System.Runtime.InteropServices.DispId(21)]
		public void CopyTo(Array array, long index) { _array.CopyTo((System.Array)array, index); } // System.Array | Obj: System.Array | Array: SortKey[]

		/// <summary>
		/// Represents IEnumerable (SortKey[])
		/// </summary>
		[System.Runtime.InteropServices.DispId(22)]
		public IEnumerator AsIEnumerator() { return _array.GetEnumerator().Wrap<IEnumerator>(); } // System.Collections.IEnumerable | Returns: Array

		/// <summary>
		/// Represents ICloneable (SortKey[])
		/// </summary>
		[System.Runtime.InteropServices.DispId(23)]
		public ICloneable AsICloneable() { return _array.Wrap<ICloneable>(); } // System.ICloneable | Returns: SortKey[]

		/// <summary>
		/// Hands _array itself, not a copy, to Wrap. AsICloneable above and AsICollection below do
		/// the same with their interfaces.
		/// </summary>
		[System.Runtime.InteropServices.DispId(24)]
		public IList AsIList() { return _array.Wrap<IList>(); } // System.Collections.IList | Returns: SortKey[]

		[System.Runtime.InteropServices.DispId(25)]
		public ICollection AsICollection() { return _array.Wrap<ICollection>(); } // System.Collections.ICollection | Returns: SortKey[]

		/// <summary>
		/// The array has one dimension, so 0 is the only valid argument. GetLength(0) equals
		/// Length, and any other value throws IndexOutOfRangeException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(26)]
		public int GetLength(int dimension) { return _array.GetLength(dimension); } // System.Array

		[System.Runtime.InteropServices.DispId(27)]
		public long GetLongLength(int dimension) { return _array.GetLongLength(dimension); } // System.Array

		/// <summary>
		/// Always 0 for dimension 0. GetUpperBound(0) below is Length - 1, which is -1 for an empty
		/// array.
		/// </summary>
		[System.Runtime.InteropServices.DispId(28)]
		public int GetLowerBound(int dimension) { return _array.GetLowerBound(dimension); } // System.Array

		[System.Runtime.InteropServices.DispId(29)]
		public int GetUpperBound(int dimension) { return _array.GetUpperBound(dimension); } // System.Array

		/// <summary>
		/// The slot is read as object, cast to the inner key and turned into a wrapper by SortKey's
		/// implicit operator. A null slot comes back as null, and each read of a filled slot builds
		/// a new wrapper around the same inner key.
		/// </summary>
		[System.Runtime.InteropServices.DispId(30)]
		public SortKey GetValue(int index) { return (SortKey)(System.DirectoryServices.Protocols.SortKey)_array.GetValue(index); } // System.Array

		[System.Runtime.InteropServices.DispId(31)]
		public SortKey GetValue(long index) { return (SortKey)(System.DirectoryServices.Protocols.SortKey)_array.GetValue(index); } // System.Array

		/// <summary>
		/// The index array must hold one entry per dimension, which for this array is exactly one.
		/// Any other count makes System.Array throw ArgumentException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(32)]
		public SortKey GetValue(Int32Array indices) { return (SortKey)(System.DirectoryServices.Protocols.SortKey)_array.GetValue((int[])indices); } // System.Array

		[System.Runtime.InteropServices.DispId(33)]
		public SortKey GetValue(Int64Array indices) { return (SortKey)(System.DirectoryServices.Protocols.SortKey)_array.GetValue((long[])indices); } // System.Array

		[System.Runtime.InteropServices.DispId(34)]
		public SortKey GetValue(int index1, int index2) { return (SortKey)(System.DirectoryServices.Protocols.SortKey)_array.GetValue(index1, index2); } // System.Array

		[System.Runtime.InteropServices.DispId(35)]
		public SortKey GetValue(long index1, long index2) { return (SortKey)(System.DirectoryServices.Protocols.SortKey)_array.GetValue(index1, index2); } // System.Array

		[System.Runtime.InteropServices.DispId(36)]
		public SortKey GetValue(int index1, int index2, int index3) { return (SortKey)(System.DirectoryServices.Protocols.SortKey)_array.GetValue(index1, index2, index3); } // System.Array

		[System.Runtime.InteropServices.DispId(37)]
		public SortKey GetValue(long index1, long index2, long index3) { return (SortKey)(System.DirectoryServices.Protocols.SortKey)_array.GetValue(index1, index2, index3); } // System.Array

		/// <summary>
		/// Unwraps the value, compares it using the inner keys' equality, and returns -1 when
		/// nothing matches. A null wrapper finds the first empty slot.
		/// </summary>
		[System.Runtime.InteropServices.DispId(38)]
		public int IndexOf(SortKey value) { return System.Array.IndexOf(_array, (System.DirectoryServices.Protocols.SortKey)value); }

		/// <summary>
		/// Searches from startIndex to the end. startIndex may equal Length, in which case the
		/// search finds nothing.
		/// </summary>
		[System.Runtime.InteropServices.DispId(39)]
		public int IndexOf(SortKey value, int startIndex) { return System.Array.IndexOf(_array, (System.DirectoryServices.Protocols.SortKey)value, startIndex); }

		/// <summary>
		/// Scans count slots starting at startIndex, and startIndex + count may not exceed Length.
		/// </summary>
		[System.Runtime.InteropServices.DispId(40)]
		public int IndexOf(SortKey value, int startIndex, int count) { return System.Array.IndexOf(_array, (System.DirectoryServices.Protocols.SortKey)value, startIndex, count); }

		[System.Runtime.InteropServices.DispId(41)]
		public void Initialize() { _array.Initialize(); } // System.Array

		[System.Runtime.InteropServices.DispId(42)]
		public int LastIndexOf(SortKey value) { return System.Array.LastIndexOf(_array, (System.DirectoryServices.Protocols.SortKey)value); }

		/// <summary>
		/// Searches backwards from startIndex down to slot 0, so a startIndex of 3 checks slots 3,
		/// 2, 1 and 0 in that order.
		/// </summary>
		[System.Runtime.InteropServices.DispId(43)]
		public int LastIndexOf(SortKey value, int startIndex) { return System.Array.LastIndexOf(_array, (System.DirectoryServices.Protocols.SortKey)value, startIndex); }

		/// <summary>
		/// Checks count slots ending at startIndex: a startIndex of 4 with a count of 2 looks at
		/// slots 4 and 3 only.
		/// </summary>
		[System.Runtime.InteropServices.DispId(44)]
		public int LastIndexOf(SortKey value, int startIndex, int count) { return System.Array.LastIndexOf(_array, (System.DirectoryServices.Protocols.SortKey)value, startIndex, count); }

		[System.Runtime.InteropServices.DispId(45)]
		public void Reverse() { System.Array.Reverse(_array); }

		/// <summary>
		/// Reverses only the given range, in place. On [a, b, c, d], Reverse(1, 2) gives [a, c, b,
		/// d].
		/// </summary>
		[System.Runtime.InteropServices.DispId(46)]
		public void Reverse(int index, int length) { System.Array.Reverse(_array, index, length); }

		/// <summary>
		/// SortKey's implicit operator turns the wrapper into its inner key, so a null wrapper
		/// stores null. System.Array still checks that the boxed value fits the element type. The
		/// indexer setter lands here.
		/// </summary>
		[System.Runtime.InteropServices.DispId(47)]
		public void SetValue(SortKey value, int index) { _array.SetValue((object)(System.DirectoryServices.Protocols.SortKey)value, index); } // System.Collections.IList | Obj: System.Array | Array: SortKey[]

		[System.Runtime.InteropServices.DispId(48)]
		public void SetValue(SortKey value, long index) { _array.SetValue((object)(System.DirectoryServices.Protocols.SortKey)value, index); } // System.Array | Obj: System.Array | Array: SortKey[]

		[System.Runtime.InteropServices.DispId(49)]
		public void SetValue(SortKey value, Int32Array indices) { _array.SetValue((object)(System.DirectoryServices.Protocols.SortKey)value, (int[])indices); } // System.Array | Obj: System.Array | Array: SortKey[]

		[System.Runtime.InteropServices.DispId(50)]
		public void SetValue(SortKey value, Int64Array indices) { _array.SetValue((object)(System.DirectoryServices.Protocols.SortKey)value, (long[])indices); } // System.Array | Obj: System.Array | Array: SortKey[]

		[System.Runtime.InteropServices.DispId(51)]
		public void SetValue(SortKey value, int index1, int index2) { _array.SetValue((object)(System.DirectoryServices.Protocols.SortKey)value, index1, index2); } // System.Array | Obj: System.Array | Array: SortKey[]

		[System.Runtime.InteropServices.DispId(52)]
		public void SetValue(SortKey value, long index1, long index2) { _array.SetValue((object)(System.DirectoryServices.Protocols.SortKey)value, index1, index2); } // System.Array | Obj: System.Array | Array: SortKey[]

		[System.Runtime.InteropServices.DispId(53)]
		public void SetValue(SortKey value, int index1, int index2, int index3) { _array.SetValue((object)(System.DirectoryServices.Protocols.SortKey)value, index1, index2, index3); } // System.Array | Obj: System.Array | Array: SortKey[]

		[System.Runtime.InteropServices.DispId(54)]
		public void SetValue(SortKey value, long index1, long index2, long index3) { _array.SetValue((object)(System.DirectoryServices.Protocols.SortKey)value, index1, index2, index3); } // System.Array | Obj: System.Array | Array: SortKey[]

		/// <summary>
		/// Sorts in place with the default comparer, which needs IComparable on the elements. The
		/// sort is not stable, so equal keys can change their relative order.
		/// </summary>
		[System.Runtime.InteropServices.DispId(55)]
		public void Sort() { System.Array.Sort(_array); }

		/// <summary>
		/// Works on the two arrays passed in, not on this wrapper's array. keys is sorted and items
		/// is rearranged in step, so items[i] stays paired with keys[i]. The other keys-and-items
		/// overloads below behave the same way.
		/// </summary>
		[System.Runtime.InteropServices.DispId(56)]
		public void Sort(Array keys, Array items) { System.Array.Sort((System.Array)keys, (System.Array)items); }

		/// <summary>
		/// The cast to System.Array selects the overload that takes a non-generic comparer. A null
		/// comparer wrapper passes null, which means the elements' own IComparable is used.
		/// </summary>
		[System.Runtime.InteropServices.DispId(57)]
		public void Sort(IComparer comparer) { System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject); }

		[System.Runtime.InteropServices.DispId(58)]
		public void Sort(Array keys, Array items, IComparer comparer) { System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject); }

		/// <summary>
		/// Sorts only slots index through index + length - 1. Sort(1, 3) on five keys leaves slots
		/// 0 and 4 where they are.
		/// </summary>
		[System.Runtime.InteropServices.DispId(59)]
		public void Sort(int index, int length) { System.Array.Sort(_array, index, length); }

		[System.Runtime.InteropServices.DispId(60)]
		public void Sort(Array keys, Array items, int index, int length) { System.Array.Sort((System.Array)keys, (System.Array)items, index, length); }

		[System.Runtime.InteropServices.DispId(61)]
		public void Sort(int index, int length, IComparer comparer) { System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject); }

		[System.Runtime.InteropServices.DispId(62)]
		public void Sort(Array keys, Array items, int index, int length, IComparer comparer) { System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject); }

		/// <summary>
		/// Hides object.GetType so that callers get the held array's type. GetWrappedType below
		/// returns the wrapper's own runtime type through base.GetType.
		/// </summary>
		[System.Runtime.InteropServices.DispId(63)]
		public new Type GetType() { return _array.GetType(); } // System.Array | Prop

		/// <summary>
		/// Returns the held array itself, so edits made through the result show here until Resize
		/// replaces the array.
		/// </summary>
		[System.Runtime.InteropServices.DispId(64)]
		public object Unwrap() { return _array; }

		[System.Runtime.InteropServices.DispId(65)]
		public IntPtr AsPointer() { return ClrUtils.AsPointer(_array); }

		[System.Runtime.InteropServices.DispId(66)]
		public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_array); }

		[System.Runtime.InteropServices.DispId(67)]
		public Array AsArray() { return (Array)(System.Array)_array; }

		/// <summary>
		/// Array.Resize builds a new array, copies the first min(old, new) keys and stores the new
		/// array back into _array. Length 3 resized to 5 keeps slots 0 to 2 and adds two nulls,
		/// while resizing to 2 drops the last key. Anyone still holding the old array, whether from
		/// Unwrap, the conversion to SortKey[] or another wrapper built on it, stops seeing this
		/// wrapper's changes. A negative size throws ArgumentOutOfRangeException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(68)]
		public void Resize(int newSize) { System.Array.Resize(ref _array, newSize); }

		[System.Runtime.InteropServices.DispId(69)]
		public Type GetWrappedType() { return base.GetType(); }

		/// <summary>
		/// The read-only collection is a view over the current array, not a copy. Later SetValue or
		/// Sort calls show through it, but a later Resize does not.
		/// </summary>
		[System.Runtime.InteropServices.DispId(70)]
		public GenericReadOnlyCollection AsReadOnly() { return System.Array.AsReadOnly(_array).Wrap<GenericReadOnlyCollection>(); } // System.Collections.ObjectModel.ReadOnlyCollection | Returns: SortKey[]

		/// <summary>
		/// Each time the lambda runs, it unwraps match again and casts it to Predicate of SortKey.
		/// A match that is not that delegate type therefore throws InvalidCastException at the
		/// first element, while an empty array returns false without touching match. The predicate
		/// receives inner keys, not wrappers, and the Find members below follow the same pattern.
		/// </summary>
		[System.Runtime.InteropServices.DispId(71)]
		public bool Exists(GenericPredicate match) { return System.Array.Exists(_array, a => ((System.Predicate<System.DirectoryServices.Protocols.SortKey>)ClrUtils.UnwrapObject(match))(a)); }

		/// <summary>
		/// Returns the first matching key as a wrapper, or null when nothing matches.
		/// </summary>
		[System.Runtime.InteropServices.DispId(72)]
		public SortKey Find(GenericPredicate match) { return (SortKey)System.Array.Find(_array, a => ((System.Predicate<System.DirectoryServices.Protocols.SortKey>)ClrUtils.UnwrapObject(match))(a)); }

		/// <summary>
		/// Copies the matches into a new array, so the result does not share storage with this one.
		/// When nothing matches, the result wraps an empty array rather than being null.
		/// </summary>
		[System.Runtime.InteropServices.DispId(73)]
		public SortKeyArray FindAll(GenericPredicate match) { return (SortKeyArray)System.Array.FindAll(_array, a => ((System.Predicate<System.DirectoryServices.Protocols.SortKey>)ClrUtils.UnwrapObject(match))(a)); }

		[System.Runtime.InteropServices.DispId(74)]
		public int FindIndex(GenericPredicate match) { return System.Array.FindIndex(_array, a => ((System.Predicate<System.DirectoryServices.Protocols.SortKey>)ClrUtils.UnwrapObject(match))(a)); }

		[System.Runtime.InteropServices.DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match) { return System.Array.FindIndex(_array, startIndex, a => ((System.Predicate<System.DirectoryServices.Protocols.SortKey>)ClrUtils.UnwrapObject(match))(a)); }

		/// <summary>
		/// Tests count slots starting at startIndex. FindIndex(2, 3, m) on six keys tests slots 2,
		/// 3 and 4 and returns -1 if none of them match.
		/// </summary>
		[System.Runtime.InteropServices.DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match) { return System.Array.FindIndex(_array, startIndex, count, a => ((System.Predicate<System.DirectoryServices.Protocols.SortKey>)ClrUtils.UnwrapObject(match))(a)); }

		/// <summary>
		/// Scans from the end and returns the last match as a wrapper, or null when nothing
		/// matches.
		/// </summary>
		[System.Runtime.InteropServices.DispId(77)]
		public SortKey FindLast(GenericPredicate match) { return (SortKey)System.Array.FindLast(_array, a => ((System.Predicate<System.DirectoryServices.Protocols.SortKey>)ClrUtils.UnwrapObject(match))(a)); }

		[System.Runtime.InteropServices.DispId(78)]
		public int FindLastIndex(GenericPredicate match) { return System.Array.FindLastIndex(_array, a => ((System.Predicate<System.DirectoryServices.Protocols.SortKey>)ClrUtils.UnwrapObject(match))(a)); }

		/// <summary>
		/// Searches backwards from startIndex toward slot 0. The three-argument form below checks
		/// count slots ending at startIndex.
		/// </summary>
		[System.Runtime.InteropServices.DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match) { return System.Array.FindLastIndex(_array, startIndex, a => ((System.Predicate<System.DirectoryServices.Protocols.SortKey>)ClrUtils.UnwrapObject(match))(a)); }

		[System.Runtime.InteropServices.DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match) { return System.Array.FindLastIndex(_array, startIndex, count, a => ((System.Predicate<System.DirectoryServices.Protocols.SortKey>)ClrUtils.UnwrapObject(match))(a)); }

		/// <summary>
		/// Calls the action once per slot, in index order, with the inner key, including null
		/// slots.
		/// </summary>
		[System.Runtime.InteropServices.DispId(81)]
		public void ForEach(GenericAction action) { System.Array.ForEach(_array, a => { ((System.Action<System.DirectoryServices.Protocols.SortKey>)ClrUtils.UnwrapObject(action))(a); }); }

		/// <summary>
		/// Returns true for an empty array without calling match, and stops at the first slot that
		/// fails.
		/// </summary>
		[System.Runtime.InteropServices.DispId(82)]
		public bool TrueForAll(GenericPredicate match) { return System.Array.TrueForAll(_array, a => ((System.Predicate<System.DirectoryServices.Protocols.SortKey>)ClrUtils.UnwrapObject(match))(a)); }

#endregion

	}
}
