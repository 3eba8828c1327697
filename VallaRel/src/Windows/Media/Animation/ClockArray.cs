/*
 * Wraps a WPF Clock[] so that COM or script callers, who address members by DispId, can use the
 * System.Array API on it, converting between the library's Clock and the WPF Clock on each call.
 * All state lives in the single field _array. Every member forwards either to that array or to a
 * static System.Array method, so a change made through one path shows through any other path
 * holding the same array instance. The implicit conversions and the ClrObject constructor share
 * that instance rather than copying it, while Resize replaces it. Wrapper predicates and actions
 * are unwrapped into typed delegates each time an element is tested.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using System.Windows.Media.TextFormatting;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using System.Runtime.InteropServices;

namespace VallaRel.Windows.Media.Animation
{
	public class ClockArray : IClrObject
	{
		/// <summary>
		/// Backing store, a one-dimensional, zero-based Clock[] or null, so Rank is 1 and the only
		/// valid dimension is 0.
		/// </summary>
		private System.Windows.Media.Animation.Clock[] _array;
		/// <summary>
		/// The cast accepts only an array whose runtime type converts to Clock[], so any other
		/// array throws InvalidCastException, while a null array is kept as null. An
		/// AnimationClock[] also passes through array covariance, after which storing a Clock of
		/// another kind fails with an exception.
		/// </summary>
		public ClockArray(System.Array array)
		{
			_array = (System.Windows.Media.Animation.Clock[])array;
		}
		/// <summary>
		/// Keeps the caller's array itself, so later writes through either reference are seen by
		/// both.
		/// </summary>
		public ClockArray(System.Windows.Media.Animation.Clock[] array)
		{
			_array = array;
		}
		/// <summary>
		/// Every slot starts as null, and a negative Capacity throws OverflowException.
		/// </summary>
		public ClockArray(int Capacity)
		{
			_array = new System.Windows.Media.Animation.Clock[Capacity];
		}
		/// <summary>
		/// The three cases below are tried in order, and the first match returns.
		/// </summary>
		public ClockArray(ClrObject array)
		{
			// When the ClrObject holds another ClockArray, this wrapper shares that wrapper's
			// backing array instead of copying it.
			if (array.Unwrap() is ClockArray) { _array = (array.Unwrap() as ClockArray)._array; return; }
			// An array payload is unwrapped and cast, which throws InvalidCastException unless the
			// result is a Clock[].
			if (array.IsArray) { _array = (System.Windows.Media.Animation.Clock[])ClrUtils.UnWrapArray(array); return; }
			// Any other payload is taken as one Clock, giving a one-element array; for example, a
			// wrapped lone Clock yields Length 1.
			_array = new System.Windows.Media.Animation.Clock[] {(System.Windows.Media.Animation.Clock)array.Unwrap()};
		}
		~ClockArray()
		{
			// Clearing the field only drops this wrapper's reference, so other holders of the same
			// array keep it alive.
			_array = null;
		}
		public static implicit operator ClockArray(System.Windows.Media.Animation.Clock[] array)
		{
			if (array == null) return null;
			return new ClockArray(array);
		}
		/// <summary>
		/// Hands back the backing array itself, not a copy.
		/// </summary>
		public static implicit operator System.Windows.Media.Animation.Clock[] (ClockArray array)
		{
			if (array == null) return null;
			return array._array;
		}
		public static implicit operator ClockArray(ClrObject array)
		{
			if (array == null) return null;
			return new ClockArray(array);
		}
		/// <summary>
		/// Wraps this ClockArray object rather than the inner array, unlike AsClrObject. Converting
		/// back therefore takes the constructor's first case whenever Unwrap returns this wrapper.
		/// </summary>
		public static implicit operator ClrObject(ClockArray array)
		{
			if (array == null) return null;
			return new ClrObject(array);
		}
		#region IInterface
		/// <summary>
		/// Each DispId fixes the dispatch identifier a late-bound COM caller uses for the member.
		/// Renumbering or reusing one sends such callers to a different member.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public bool IsFixedSize { get { return _array.IsFixedSize; }  }
		[System.Runtime.InteropServices.DispId(1)]
		public bool IsReadOnly { get { return _array.IsReadOnly; }  }
		[System.Runtime.InteropServices.DispId(2)]
		public bool IsSynchronized { get { return _array.IsSynchronized; }  }
		[System.Runtime.InteropServices.DispId(3)]
		public int Length { get { return _array.Length; } }
		[System.Runtime.InteropServices.DispId(4)]
		public long LongLength { get { return _array.Length; }  }
		[System.Runtime.InteropServices.DispId(5)]
		public int Rank { get { return _array.Rank; }  }
		[System.Runtime.InteropServices.DispId(6)]
		public object SyncRoot { get { return _array.SyncRoot; }  }
		/// <summary>
		/// Same object as SyncRoot, handed over through AsClrObject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public ClrObject SyncRoot_ { get { return _array.SyncRoot.AsClrObject(); }  }
		/// <summary>
		/// Routes through the int overloads of GetValue and SetValue, so an index outside
		/// 0..Length-1 surfaces as IndexOutOfRangeException from System.Array.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public Clock this[int Index]
		{
			get { return GetValue(Index); }
			set { SetValue(value, Index); }
		}
		#endregion
		#region IMethods
		/// <summary>
		/// The array must already be sorted by the same ordering. A miss returns the bitwise
		/// complement of the insertion point: a value belonging between elements 1 and 2 gives ~2 =
		/// -3. The default comparer needs the elements to implement IComparable, or it throws
		/// InvalidOperationException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public int BinarySearch(Clock value) { return (int)System.Array.BinarySearch<System.Windows.Media.Animation.Clock>(_array, (System.Windows.Media.Animation.Clock)value); }
		/// <summary>
		/// A null wrapper comparer is passed as a null System.Collections.IComparer, which
		/// Array.BinarySearch treats as the default comparer. Otherwise AsObject supplies the
		/// comparer that is called.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public int BinarySearch(Clock value, IComparer comparer) { return (int)System.Array.BinarySearch(_array, (System.Windows.Media.Animation.Clock)value, (comparer == null) ? (null as System.Collections.IComparer) : comparer.AsObject); }
		/// <summary>
		/// Searches only index..index+length-1; for example, index 2 and length 3 examine elements
		/// 2 to 4. The result, even when complemented, is a position in the whole array.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public int BinarySearch(int index, int length, Clock value) { return (int)System.Array.BinarySearch<System.Windows.Media.Animation.Clock>(_array, index, length, (System.Windows.Media.Animation.Clock)value); }
		[System.Runtime.InteropServices.DispId(12)]
		public int BinarySearch(int index, int length, Clock value, IComparer comparer) { return (int)System.Array.BinarySearch(_array, index, length, (System.Windows.Media.Animation.Clock)value, (comparer == null) ? (null as System.Collections.IComparer) : comparer.AsObject); }
		/// <summary>
		/// Sets length slots starting at index to null, and Length stays the same.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public void Clear(int index, int length) { System.Array.Clear(_array, index, length); }
		/// <summary>
		/// The clone gets its own shallow copy of the array; the elements themselves are shared.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public ClockArray Clone() { return new ClockArray((System.Windows.Media.Animation.Clock[])_array?.Clone()); }
		/// <summary>
		/// Either every element is copied or the destination is left unchanged. The destination
		/// element type must accept Clock without a downcast, or ArrayTypeMismatchException is
		/// thrown.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length) { System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length); }
		/// <summary>
		/// Copies the first length elements into the start of destinationArray.
		/// </summary>
		[System.Runtime.InteropServices.DispId(16)]
		public void Copy(Array destinationArray, int length) { System.Array.Copy(_array, destinationArray, length); }
		[System.Runtime.InteropServices.DispId(17)]
		public void Copy(Array destinationArray, long length) { System.Array.Copy(_array, destinationArray, length); }
		[System.Runtime.InteropServices.DispId(18)]
		public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length) { System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length); }
		[System.Runtime.InteropServices.DispId(19)]
		public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length) { System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length); }
		/// <summary>
		/// index is the destination position where element 0 lands, and the destination needs room
		/// for all Length elements from there.
		/// </summary>
		[System.Runtime.InteropServices.DispId(20)]
		public void CopyTo(Array array, int index) { _array.CopyTo(array, index); }
		[System.Runtime.InteropServices.DispId(21)]
		public void CopyTo(Array array, long index) { _array.CopyTo(array, index); }
		/// <summary>
		/// Each view is built over the array held at the time of the call, so a later Resize gives
		/// _array a new instance that the view does not reach.
		/// </summary>
		[System.Runtime.InteropServices.DispId(22)]
		public IEnumerator AsIEnumerator() { return _array.GetEnumerator().Wrap<IEnumerator>(); }
		[System.Runtime.InteropServices.DispId(23)]
		public ICloneable AsICloneable() { return _array.Wrap<ICloneable>(); }
		[System.Runtime.InteropServices.DispId(24)]
		public IList AsIList() { return _array.Wrap<IList>(); }
		[System.Runtime.InteropServices.DispId(25)]
		public ICollection AsICollection() { return _array.Wrap<ICollection>(); }
		/// <summary>
		/// Only dimension 0 is valid, with lower bound 0, so GetUpperBound(0) is Length - 1: a
		/// 4-element array gives 3. Any other dimension throws IndexOutOfRangeException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(26)]
		public int GetLength(int dimension) { return _array.GetLength(dimension); }
		[System.Runtime.InteropServices.DispId(27)]
		public long GetLongLength(int dimension) { return _array.GetLongLength(dimension); }
		[System.Runtime.InteropServices.DispId(28)]
		public int GetLowerBound(int dimension) { return _array.GetLowerBound(dimension); }
		[System.Runtime.InteropServices.DispId(29)]
		public int GetUpperBound(int dimension) { return _array.GetUpperBound(dimension); }
		/// <summary>
		/// The boxed element is cast first to the WPF Clock and then to the library's Clock.
		/// </summary>
		[System.Runtime.InteropServices.DispId(30)]
		public Clock GetValue(int index) { return (Clock)(System.Windows.Media.Animation.Clock)_array.GetValue(index); }
		[System.Runtime.InteropServices.DispId(31)]
		public Clock GetValue(long index) { return (Clock)(System.Windows.Media.Animation.Clock)_array.GetValue(index); }
		[System.Runtime.InteropServices.DispId(32)]
		public Clock GetValue(Int32Array indices) { return (Clock)(System.Windows.Media.Animation.Clock)_array.GetValue((int[])indices); }
		[System.Runtime.InteropServices.DispId(33)]
		public Clock GetValue(Int64Array indices) { return (Clock)(System.Windows.Media.Animation.Clock)_array.GetValue((long[])indices); }
		[System.Runtime.InteropServices.DispId(34)]
		public Clock GetValue(int index1, int index2) { return (Clock)(System.Windows.Media.Animation.Clock)_array.GetValue(index1, index2); }
		[System.Runtime.InteropServices.DispId(35)]
		public Clock GetValue(long index1, long index2) { return (Clock)(System.Windows.Media.Animation.Clock)_array.GetValue(index1, index2); }
		[System.Runtime.InteropServices.DispId(36)]
		public Clock GetValue(int index1, int index2, int index3) { return (Clock)(System.Windows.Media.Animation.Clock)_array.GetValue(index1, index2, index3); }
		[System.Runtime.InteropServices.DispId(37)]
		public Clock GetValue(long index1, long index2, long index3) { return (Clock)(System.Windows.Media.Animation.Clock)_array.GetValue(index1, index2, index3); }
		/// <summary>
		/// Uses default equality for Clock and returns -1 when nothing matches. The startIndex
		/// overload scans from startIndex to the end.
		/// </summary>
		[System.Runtime.InteropServices.DispId(38)]
		public int IndexOf(Clock value) { return (int)System.Array.IndexOf<System.Windows.Media.Animation.Clock>(_array, (System.Windows.Media.Animation.Clock)value); }
		[System.Runtime.InteropServices.DispId(39)]
		public int IndexOf(Clock value, int startIndex) { return (int)System.Array.IndexOf<System.Windows.Media.Animation.Clock>(_array, (System.Windows.Media.Animation.Clock)value, startIndex); }
		/// <summary>
		/// Scans startIndex..startIndex+count-1, so startIndex 1 and count 2 check indexes 1 and 2.
		/// </summary>
		[System.Runtime.InteropServices.DispId(40)]
		public int IndexOf(Clock value, int startIndex, int count) { return (int)System.Array.IndexOf<System.Windows.Media.Animation.Clock>(_array, (System.Windows.Media.Animation.Clock)value, startIndex, count); }
		[System.Runtime.InteropServices.DispId(41)]
		public void Initialize() { _array.Initialize(); }
		/// <summary>
		/// Searches from the end backward.
		/// </summary>
		[System.Runtime.InteropServices.DispId(42)]
		public int LastIndexOf(Clock value) { return (int)System.Array.LastIndexOf<System.Windows.Media.Animation.Clock>(_array, (System.Windows.Media.Animation.Clock)value); }
		/// <summary>
		/// Searches backward from startIndex down to 0.
		/// </summary>
		[System.Runtime.InteropServices.DispId(43)]
		public int LastIndexOf(Clock value, int startIndex) { return (int)System.Array.LastIndexOf<System.Windows.Media.Animation.Clock>(_array, (System.Windows.Media.Animation.Clock)value, startIndex); }
		/// <summary>
		/// Covers startIndex-count+1..startIndex, going backward, so startIndex 5 and count 3 check
		/// 5, 4, then 3.
		/// </summary>
		[System.Runtime.InteropServices.DispId(44)]
		public int LastIndexOf(Clock value, int startIndex, int count) { return (int)System.Array.LastIndexOf<System.Windows.Media.Animation.Clock>(_array, (System.Windows.Media.Animation.Clock)value, startIndex, count); }
		[System.Runtime.InteropServices.DispId(45)]
		public void Reverse() { System.Array.Reverse(_array); }
		/// <summary>
		/// Reverses only index..index+length-1 in place, so index 1 and length 3 turn A B C D E
		/// into A D C B E.
		/// </summary>
		[System.Runtime.InteropServices.DispId(46)]
		public void Reverse(int index, int length) { System.Array.Reverse(_array, index, length); }
		/// <summary>
		/// The library Clock is cast to the WPF Clock before it is stored.
		/// </summary>
		[System.Runtime.InteropServices.DispId(47)]
		public void SetValue(Clock value, int index) { _array.SetValue((System.Windows.Media.Animation.Clock)value, index); }
		[System.Runtime.InteropServices.DispId(48)]
		public void SetValue(Clock value, long index) { _array.SetValue((System.Windows.Media.Animation.Clock)value, index); }
		[System.Runtime.InteropServices.DispId(49)]
		public void SetValue(Clock value, Int32Array indices) { _array.SetValue((System.Windows.Media.Animation.Clock)value, (int[])indices); }
		[System.Runtime.InteropServices.DispId(50)]
		public void SetValue(Clock value, Int64Array indices) { _array.SetValue((System.Windows.Media.Animation.Clock)value, (long[])indices); }
		[System.Runtime.InteropServices.DispId(51)]
		public void SetValue(Clock value, int index1, int index2) { _array.SetValue((System.Windows.Media.Animation.Clock)value, index1, index2); }
		[System.Runtime.InteropServices.DispId(52)]
		public void SetValue(Clock value, long index1, long index2) { _array.SetValue((System.Windows.Media.Animation.Clock)value, index1, index2); }
		[System.Runtime.InteropServices.DispId(53)]
		public void SetValue(Clock value, int index1, int index2, int index3) { _array.SetValue((System.Windows.Media.Animation.Clock)value, index1, index2, index3); }
		[System.Runtime.InteropServices.DispId(54)]
		public void SetValue(Clock value, long index1, long index2, long index3) { _array.SetValue((System.Windows.Media.Animation.Clock)value, index1, index2, index3); }
		/// <summary>
		/// Sorts _array in place with the default comparer, which needs IComparable elements or
		/// throws InvalidOperationException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(55)]
		public void Sort() { System.Array.Sort<System.Windows.Media.Animation.Clock>(_array); }
		/// <summary>
		/// The keys/items overloads sort the two arrays passed in, reordering items to follow keys,
		/// and they neither read nor change _array.
		/// </summary>
		[System.Runtime.InteropServices.DispId(56)]
		public void Sort(Array keys, Array items) { System.Array.Sort(keys, items); }
		/// <summary>
		/// A null wrapper comparer falls back to the default comparer, as in BinarySearch.
		/// </summary>
		[System.Runtime.InteropServices.DispId(57)]
		public void Sort(IComparer comparer) { System.Array.Sort(_array, (comparer == null) ? (null as System.Collections.IComparer) : comparer.AsObject); }
		[System.Runtime.InteropServices.DispId(58)]
		public void Sort(Array keys, Array items, IComparer comparer) { System.Array.Sort(keys, items, (comparer == null) ? (null as System.Collections.IComparer) : comparer.AsObject); }
		/// <summary>
		/// Sorts only index..index+length-1 and leaves the other elements where they are.
		/// </summary>
		[System.Runtime.InteropServices.DispId(59)]
		public void Sort(int index, int length) { System.Array.Sort<System.Windows.Media.Animation.Clock>(_array, index, length); }
		[System.Runtime.InteropServices.DispId(60)]
		public void Sort(Array keys, Array items, int index, int length) { System.Array.Sort(keys, items, index, length); }
		[System.Runtime.InteropServices.DispId(61)]
		public void Sort(int index, int length, IComparer comparer) { System.Array.Sort(_array, index, length, (comparer == null) ? (null as System.Collections.IComparer) : comparer.AsObject); }
		[System.Runtime.InteropServices.DispId(62)]
		public void Sort(Array keys, Array items, int index, int length, IComparer comparer) { System.Array.Sort(keys, items, index, length, (comparer == null) ? (null as System.Collections.IComparer) : comparer.AsObject); }
		#region IObject
		/// <summary>
		/// Reports the runtime type of the backing array, not of this wrapper; GetWrappedType gives
		/// the wrapper's own type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(63)]
		public Type GetType() { return (Type)_array.GetType(); }
		[System.Runtime.InteropServices.DispId(64)]
		public object Unwrap() { return _array; }
		[System.Runtime.InteropServices.DispId(65)]
		public IntPtr AsPointer() { return _array.AsPointer(); }
		[System.Runtime.InteropServices.DispId(66)]
		public ClrObject AsClrObject() { return _array.AsClrObject(); }
		/// <summary>
		/// Returns the backing array itself, so writes through the result change this wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(67)]
		public Array AsArray() { return (Array)(System.Array)_array; }
		/// <summary>
		/// Allocates a new array, copies the kept elements into it and stores it in _array. Growing
		/// pads with null (Length 3 resized to 5 leaves slots 3 and 4 null), shrinking drops the
		/// tail, and a negative size throws ArgumentOutOfRangeException. Anyone still holding the
		/// old array, such as a sharing ClockArray or an earlier implicit conversion, stops seeing
		/// this wrapper's changes.
		/// </summary>
		[System.Runtime.InteropServices.DispId(68)]
		public void Resize(int newSize) { System.Array.Resize(ref _array, newSize); }
		#endregion
		#endregion
		#region GClass
		/// <summary>
		/// base.GetType() is the runtime type of the wrapper object itself.
		/// </summary>
		[System.Runtime.InteropServices.DispId(69)]
		public Type GetWrappedType() { return (Type)base.GetType(); }
		[System.Runtime.InteropServices.DispId(70)]
		public GenericReadOnlyCollection AsReadOnly() { return System.Array.AsReadOnly<System.Windows.Media.Animation.Clock>(_array).Wrap<GenericReadOnlyCollection>(); }
		/// <summary>
		/// The wrapper predicate is unwrapped and cast to Predicate of WPF Clock on every element
		/// test. On an empty array it is never touched, so Exists returns false without any cast;
		/// otherwise a mismatched delegate throws InvalidCastException at the first element.
		/// </summary>
		[System.Runtime.InteropServices.DispId(71)]
		public bool Exists(GenericPredicate match) { return System.Array.Exists<System.Windows.Media.Animation.Clock>(_array, new Predicate<System.Windows.Media.Animation.Clock>(delegate(System.Windows.Media.Animation.Clock a) { return ((Predicate<System.Windows.Media.Animation.Clock>)match.UnwrapObject()).Invoke(a); })); }
		/// <summary>
		/// Returns the first match, or null when nothing matches.
		/// </summary>
		[System.Runtime.InteropServices.DispId(72)]
		public Clock Find(GenericPredicate match) { return (Clock)System.Array.Find<System.Windows.Media.Animation.Clock>(_array, new Predicate<System.Windows.Media.Animation.Clock>(delegate(System.Windows.Media.Animation.Clock a) { return ((Predicate<System.Windows.Media.Animation.Clock>)match.UnwrapObject()).Invoke(a); })); }
		/// <summary>
		/// The matches are copied into a new Clock[] that the implicit conversion wraps. With no
		/// match the result is a zero-length array, not null.
		/// </summary>
		[System.Runtime.InteropServices.DispId(73)]
		public ClockArray FindAll(GenericPredicate match) { return (ClockArray)System.Array.FindAll<System.Windows.Media.Animation.Clock>(_array, new Predicate<System.Windows.Media.Animation.Clock>(delegate(System.Windows.Media.Animation.Clock a) { return ((Predicate<System.Windows.Media.Animation.Clock>)match.UnwrapObject()).Invoke(a); })); }
		[System.Runtime.InteropServices.DispId(74)]
		public int FindIndex(GenericPredicate match) { return (int)System.Array.FindIndex<System.Windows.Media.Animation.Clock>(_array, new Predicate<System.Windows.Media.Animation.Clock>(delegate(System.Windows.Media.Animation.Clock a) { return ((Predicate<System.Windows.Media.Animation.Clock>)match.UnwrapObject()).Invoke(a); })); }
		/// <summary>
		/// Searches from startIndex to the end and returns -1 when nothing matches.
		/// </summary>
		[System.Runtime.InteropServices.DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match) { return (int)System.Array.FindIndex<System.Windows.Media.Animation.Clock>(_array, startIndex, new Predicate<System.Windows.Media.Animation.Clock>(delegate(System.Windows.Media.Animation.Clock a) { return ((Predicate<System.Windows.Media.Animation.Clock>)match.UnwrapObject()).Invoke(a); })); }
		/// <summary>
		/// Searches startIndex..startIndex+count-1, so startIndex 2 and count 3 test elements 2, 3
		/// and 4.
		/// </summary>
		[System.Runtime.InteropServices.DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match) { return System.Array.FindIndex<System.Windows.Media.Animation.Clock>(_array, startIndex, count, new Predicate<System.Windows.Media.Animation.Clock>(delegate(System.Windows.Media.Animation.Clock a) { return ((Predicate<System.Windows.Media.Animation.Clock>)match.UnwrapObject()).Invoke(a); })); }
		/// <summary>
		/// Returns the last match, or null when nothing matches.
		/// </summary>
		[System.Runtime.InteropServices.DispId(77)]
		public Clock FindLast(GenericPredicate match) { return (Clock)System.Array.FindLast<System.Windows.Media.Animation.Clock>(_array, new Predicate<System.Windows.Media.Animation.Clock>(delegate(System.Windows.Media.Animation.Clock a) { return ((Predicate<System.Windows.Media.Animation.Clock>)match.UnwrapObject()).Invoke(a); })); }
		[System.Runtime.InteropServices.DispId(78)]
		public int FindLastIndex(GenericPredicate match) { return (int)System.Array.FindLastIndex<System.Windows.Media.Animation.Clock>(_array, new Predicate<System.Windows.Media.Animation.Clock>(delegate(System.Windows.Media.Animation.Clock a) { return ((Predicate<System.Windows.Media.Animation.Clock>)match.UnwrapObject()).Invoke(a); })); }
		[System.Runtime.InteropServices.DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match) { return (int)System.Array.FindLastIndex<System.Windows.Media.Animation.Clock>(_array, startIndex, new Predicate<System.Windows.Media.Animation.Clock>(delegate(System.Windows.Media.Animation.Clock a) { return ((Predicate<System.Windows.Media.Animation.Clock>)match.UnwrapObject()).Invoke(a); })); }
		/// <summary>
		/// Searches backward over startIndex-count+1..startIndex, so startIndex 5 and count 3 test
		/// 5, 4, then 3.
		/// </summary>
		[System.Runtime.InteropServices.DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match) { return System.Array.FindLastIndex<System.Windows.Media.Animation.Clock>(_array, startIndex, count, new Predicate<System.Windows.Media.Animation.Clock>(delegate(System.Windows.Media.Animation.Clock a) { return ((Predicate<System.Windows.Media.Animation.Clock>)match.UnwrapObject()).Invoke(a); })); }
		/// <summary>
		/// The action is unwrapped anew for each element and runs in index order.
		/// </summary>
		[System.Runtime.InteropServices.DispId(81)]
		public void ForEach(GenericAction action) { System.Array.ForEach<System.Windows.Media.Animation.Clock>(_array, new Action<System.Windows.Media.Animation.Clock>(delegate(System.Windows.Media.Animation.Clock a) { ((Action<System.Windows.Media.Animation.Clock>)action.UnwrapObject()).Invoke(a); })); }
		/// <summary>
		/// Returns true for an empty array, because no element is ever tested.
		/// </summary>
		[System.Runtime.InteropServices.DispId(82)]
		public bool TrueForAll(GenericPredicate match) { return System.Array.TrueForAll<System.Windows.Media.Animation.Clock>(_array, new Predicate<System.Windows.Media.Animation.Clock>(delegate(System.Windows.Media.Animation.Clock a) { return ((Predicate<System.Windows.Media.Animation.Clock>)match.UnwrapObject()).Invoke(a); })); }
		#endregion
	}
}
