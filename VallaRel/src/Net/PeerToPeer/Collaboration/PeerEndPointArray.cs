/*
 * Lets code that sees only ClrObject, VallaRel Array and the wrapper PeerEndPoint type use the
 * System.Array API on an array of System.Net PeerEndPoint values. Every member forwards to the
 * single _array field, converting wrapper values to SystemPeerEndPoint on the way in and back on
 * the way out. The SystemPeerEndPoint[] constructor and both array conversions keep the caller's
 * array itself, so the wrapper and that array see each other's writes until Resize replaces the
 * field. Members that take a predicate or action unwrap it again for each element they test.
 */
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using SystemPeerEndPoint = System.Net.PeerToPeer.Collaboration.PeerEndPoint;

namespace VallaRel.Net.PeerToPeer.Collaboration
{
	public class PeerEndPointArray : IClrObject
	{
		private SystemPeerEndPoint[] _array;
		/// <summary>
		/// The VallaRel Array is cast through System.Array, so the underlying array must be a
		/// SystemPeerEndPoint[] or the cast throws InvalidCastException.
		/// </summary>
		public PeerEndPointArray(Array array)
		{
			_array = (SystemPeerEndPoint[])(System.Array)array;
		}
		/// <summary>
		/// Stores the given reference as it is, so writes made through this wrapper show up in the
		/// caller's array and the other way round.
		/// </summary>
		public PeerEndPointArray(SystemPeerEndPoint[] array)
		{
			_array = array;
		}

		/// <summary>
		/// Every slot starts as null; a negative Capacity makes the array creation throw
		/// OverflowException.
		/// </summary>
		public PeerEndPointArray(int Capacity)
		{
			_array = new SystemPeerEndPoint[Capacity];
		}
		/// <summary>
		/// Tries three shapes in order: a ClrObject holding another PeerEndPointArray shares that
		/// wrapper's _array, a ClrObject holding an array is unwrapped by ClrUtils, and any other
		/// value is cast to SystemPeerEndPoint and placed in a new one-element array.
		/// </summary>
		public PeerEndPointArray(ClrObject array)
		{
			if(array.Unwrap() is PeerEndPointArray)
				_array = (array.Unwrap() as PeerEndPointArray)._array;
			else if(array.IsArray)
				_array = (SystemPeerEndPoint[])(object)ClrUtils.UnWrapArray((object)array);
			else
				_array = new[] { (SystemPeerEndPoint)array.Unwrap() };
		}
		~PeerEndPointArray()
		{
			_array = null;
		}
		/// <summary>
		/// Null maps to null so that a missing array does not turn into a wrapper around nothing;
		/// otherwise the array is shared, not copied.
		/// </summary>
		public static implicit operator PeerEndPointArray(SystemPeerEndPoint[] array)
		{
			if(array == null)
				return null;
			return new PeerEndPointArray(array);
		}
		/// <summary>
		/// Hands out the live inner array, so a caller holding the result keeps writing into this
		/// wrapper's storage until Resize swaps it out.
		/// </summary>
		public static implicit operator SystemPeerEndPoint[](PeerEndPointArray array)
		{
			if(array == null)
				return null;
			return array._array;
		}
		public static implicit operator PeerEndPointArray(ClrObject array)
		{
			if(array == null)
				return null;
			return new PeerEndPointArray(array);
		}
		/// <summary>
		/// Wraps this PeerEndPointArray object itself, unlike AsClrObject, which wraps the inner
		/// array; the ClrObject constructor recognises this form and shares _array again.
		/// </summary>
		public static implicit operator ClrObject(PeerEndPointArray array)
		{
			if(array == null)
				return null;
			return new ClrObject((object)array);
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
		/// Built from Length, so it never exceeds int.MaxValue.
		/// </summary>
		[DispId(4)]
		public long LongLength => _array.Length;
		[DispId(5)]
		public int Rank => _array.Rank;
		[DispId(6)]
		public object SyncRoot => _array.SyncRoot;
		[DispId(7)]
		public ClrObject SyncRoot_ => _array.SyncRoot.AsClrObject();
		[DispId(8)]
		public PeerEndPoint this[int Index] { get { return GetValue(Index); } set { SetValue(value, Index); } }
		[DispId(9)]
		public int BinarySearch(PeerEndPoint value) { return System.Array.BinarySearch(_array, (SystemPeerEndPoint)value); }

		[DispId(10)]
		public int BinarySearch(PeerEndPoint value, IComparer comparer) { return System.Array.BinarySearch(_array, (object)(SystemPeerEndPoint)value, comparer == null ? null : comparer.AsObject); }

		[DispId(11)]
		public int BinarySearch(int index, int length, PeerEndPoint value) { return System.Array.BinarySearch(_array, index, length, (SystemPeerEndPoint)value); }

		[DispId(12)]
		public int BinarySearch(int index, int length, PeerEndPoint value, IComparer comparer) { return System.Array.BinarySearch(_array, index, length, (object)(SystemPeerEndPoint)value, comparer == null ? null : comparer.AsObject); }

		[DispId(13)]
		public void Clear(int index, int length) { System.Array.Clear(_array, index, length); }

		/// <summary>
		/// The clone gets its own shallow copy of the array; the elements themselves are shared.
		/// </summary>
		[DispId(14)]
		public PeerEndPointArray Clone() { return new PeerEndPointArray((SystemPeerEndPoint[])_array?.Clone()); }

		[DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length) { System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); }

		[DispId(16)]
		public void Copy(Array destinationArray, int length) { System.Array.Copy(_array, (System.Array)destinationArray, length); }

		[DispId(17)]
		public void Copy(Array destinationArray, long length) { System.Array.Copy(_array, (System.Array)destinationArray, length); }

		[DispId(18)]
		public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length) { System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); }

		[DispId(19)]
		public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length) { System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); }

		[DispId(20)]
		public void CopyTo(Array array, int index) { _array.CopyTo((System.Array)array, index); }

		[DispId(21)]
		public void CopyTo(Array array, long index) { _array.CopyTo((System.Array)array, index); }

		[DispId(22)]
		public IEnumerator AsIEnumerator() { return _array.GetEnumerator().Wrap<IEnumerator>(); }
		[DispId(23)]
		public ICloneable AsICloneable() { return _array.Wrap<ICloneable>(); }
		[DispId(24)]
		public IList AsIList() { return _array.Wrap<IList>(); }
		[DispId(25)]
		public ICollection AsICollection() { return _array.Wrap<ICollection>(); }
		/// <summary>
		/// _array always has rank 1, so only dimension 0 is valid.
		/// </summary>
		[DispId(26)]
		public int GetLength(int dimension) { return _array.GetLength(dimension); }

		[DispId(27)]
		public long GetLongLength(int dimension) { return _array.GetLongLength(dimension); }

		[DispId(28)]
		public int GetLowerBound(int dimension) { return _array.GetLowerBound(dimension); }

		/// <summary>
		/// With a lower bound of 0 this is Length - 1: a three-element array gives 2, an empty one
		/// gives -1.
		/// </summary>
		[DispId(29)]
		public int GetUpperBound(int dimension) { return _array.GetUpperBound(dimension); }

		[DispId(30)]
		public PeerEndPoint GetValue(int index) { return (PeerEndPoint)(SystemPeerEndPoint)_array.GetValue(index); }

		[DispId(31)]
		public PeerEndPoint GetValue(long index) { return (PeerEndPoint)(SystemPeerEndPoint)_array.GetValue(index); }

		[DispId(32)]
		public PeerEndPoint GetValue(Int32Array indices) { return (PeerEndPoint)(SystemPeerEndPoint)_array.GetValue((int[])indices); }
		[DispId(33)]
		public PeerEndPoint GetValue(Int64Array indices) { return (PeerEndPoint)(SystemPeerEndPoint)_array.GetValue((long[])indices); }

		/// <summary>
		/// _array is one-dimensional, so System.Array throws ArgumentException for two or three
		/// indices; the index-array overloads work only with a single index.
		/// </summary>
		[DispId(34)]
		public PeerEndPoint GetValue(int index1, int index2) { return (PeerEndPoint)(SystemPeerEndPoint)_array.GetValue(index1, index2); }

		[DispId(35)]
		public PeerEndPoint GetValue(long index1, long index2) { return (PeerEndPoint)(SystemPeerEndPoint)_array.GetValue(index1, index2); }

		[DispId(36)]
		public PeerEndPoint GetValue(int index1, int index2, int index3) { return (PeerEndPoint)(SystemPeerEndPoint)_array.GetValue(index1, index2, index3); }

		[DispId(37)]
		public PeerEndPoint GetValue(long index1, long index2, long index3) { return (PeerEndPoint)(SystemPeerEndPoint)_array.GetValue(index1, index2, index3); }

		/// <summary>
		/// Matches with Equals and returns -1 when nothing matches.
		/// </summary>
		[DispId(38)]
		public int IndexOf(PeerEndPoint value) { return System.Array.IndexOf(_array, (SystemPeerEndPoint)value); }

		[DispId(39)]
		public int IndexOf(PeerEndPoint value, int startIndex) { return System.Array.IndexOf(_array, (SystemPeerEndPoint)value, startIndex); }

		[DispId(40)]
		public int IndexOf(PeerEndPoint value, int startIndex, int count) { return System.Array.IndexOf(_array, (SystemPeerEndPoint)value, startIndex, count); }

		[DispId(41)]
		public void Initialize() { _array.Initialize(); }

		[DispId(42)]
		public int LastIndexOf(PeerEndPoint value) { return System.Array.LastIndexOf(_array, (SystemPeerEndPoint)value); }

		/// <summary>
		/// Searches backward from startIndex toward 0.
		/// </summary>
		[DispId(43)]
		public int LastIndexOf(PeerEndPoint value, int startIndex) { return System.Array.LastIndexOf(_array, (SystemPeerEndPoint)value, startIndex); }

		/// <summary>
		/// Checks count elements ending at startIndex: with Length 5, LastIndexOf(v, 4, 2) checks
		/// only indices 4 and 3.
		/// </summary>
		[DispId(44)]
		public int LastIndexOf(PeerEndPoint value, int startIndex, int count) { return System.Array.LastIndexOf(_array, (SystemPeerEndPoint)value, startIndex, count); }

		/// <summary>
		/// Reverses the array in place, so callers sharing the array see the new order.
		/// </summary>
		[DispId(45)]
		public void Reverse() { System.Array.Reverse(_array); }

		/// <summary>
		/// Only the given range moves: [a, b, c, d] with Reverse(1, 2) becomes [a, c, b, d].
		/// </summary>
		[DispId(46)]
		public void Reverse(int index, int length) { System.Array.Reverse(_array, index, length); }

		/// <summary>
		/// The value comes first and the index second, the same order System.Array.SetValue uses.
		/// </summary>
		[DispId(47)]
		public void SetValue(PeerEndPoint value, int index) { _array.SetValue((SystemPeerEndPoint)value, index); }

		[DispId(48)]
		public void SetValue(PeerEndPoint value, long index) { _array.SetValue((SystemPeerEndPoint)value, index); }

		[DispId(49)]
		public void SetValue(PeerEndPoint value, Int32Array indices) { _array.SetValue((SystemPeerEndPoint)value, (int[])indices); }
		[DispId(50)]
		public void SetValue(PeerEndPoint value, Int64Array indices) { _array.SetValue((SystemPeerEndPoint)value, (long[])indices); }

		[DispId(51)]
		public void SetValue(PeerEndPoint value, int index1, int index2) { _array.SetValue((SystemPeerEndPoint)value, index1, index2); }

		[DispId(52)]
		public void SetValue(PeerEndPoint value, long index1, long index2) { _array.SetValue((SystemPeerEndPoint)value, index1, index2); }

		[DispId(53)]
		public void SetValue(PeerEndPoint value, int index1, int index2, int index3) { _array.SetValue((SystemPeerEndPoint)value, index1, index2, index3); }

		[DispId(54)]
		public void SetValue(PeerEndPoint value, long index1, long index2, long index3) { _array.SetValue((SystemPeerEndPoint)value, index1, index2, index3); }

		[DispId(55)]
		public void Sort() { System.Array.Sort(_array); }

		/// <summary>
		/// Sorts items by the matching keys; _array is not involved.
		/// </summary>
		[DispId(56)]
		public void Sort(Array keys, Array items) { System.Array.Sort((System.Array)keys, (System.Array)items); }

		[DispId(57)]
		public void Sort(IComparer comparer) { System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject); }

		[DispId(58)]
		public void Sort(Array keys, Array items, IComparer comparer) { System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject); }

		[DispId(59)]
		public void Sort(int index, int length) { System.Array.Sort(_array, index, length); }

		[DispId(60)]
		public void Sort(Array keys, Array items, int index, int length) { System.Array.Sort((System.Array)keys, (System.Array)items, index, length); }

		[DispId(61)]
		public void Sort(int index, int length, IComparer comparer) { System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject); }

		[DispId(62)]
		public void Sort(Array keys, Array items, int index, int length, IComparer comparer) { System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject); }


		/// <summary>
		/// Reports the type of the inner array, while GetWrappedType below reports the type of this
		/// wrapper class.
		/// </summary>
		[DispId(63)]
		public new Type GetType() { return (Type)_array.GetType(); }

		[DispId(64)]
		public object Unwrap() { return _array; }


		[DispId(65)]
		public VallaRel.IntPtr AsPointer() { return _array.AsPointer(); }


		[DispId(66)]
		public ClrObject AsClrObject() { return _array.AsClrObject(); }


		[DispId(67)]
		public Array AsArray() { return (Array)(System.Array)_array; }


		/// <summary>
		/// Resize gives the field a new array, so any SystemPeerEndPoint[] obtained before no
		/// longer shares storage with this wrapper. Growing pads with null (Length 3 to 5 leaves
		/// indices 3 and 4 null), shrinking drops the tail, and a negative size throws.
		/// </summary>
		[DispId(68)]
		public void Resize(int newSize) { System.Array.Resize(ref _array, newSize); }
		[DispId(69)]
		public Type GetWrappedType() { return (Type)base.GetType(); }


		/// <summary>
		/// The view reads the current _array, so later writes show through it, but after Resize it
		/// still reads the old array.
		/// </summary>
		[DispId(70)]
		public GenericReadOnlyCollection AsReadOnly() { return System.Array.AsReadOnly(_array).Wrap<GenericReadOnlyCollection>(); }
		/// <summary>
		/// Each test unwraps match and casts it to Predicate&lt;SystemPeerEndPoint&gt;; a delegate
		/// of another type throws InvalidCastException on the first element, and an empty array
		/// returns false without ever calling it.
		/// </summary>
		[DispId(71)]
		public bool Exists(GenericPredicate match) { return System.Array.Exists(_array, a => ((System.Predicate<SystemPeerEndPoint>)match.UnwrapObject())(a)); }


		/// <summary>
		/// Returns the first match, or null (the default for the element type) when there is none.
		/// </summary>
		[DispId(72)]
		public PeerEndPoint Find(GenericPredicate match) { return (PeerEndPoint)System.Array.Find(_array, a => ((System.Predicate<SystemPeerEndPoint>)match.UnwrapObject())(a)); }


		/// <summary>
		/// The matches go into a new array, which the implicit operator wraps in a new
		/// PeerEndPointArray, so the result does not share storage with this one.
		/// </summary>
		[DispId(73)]
		public PeerEndPointArray FindAll(GenericPredicate match) { return System.Array.FindAll(_array, a => ((System.Predicate<SystemPeerEndPoint>)match.UnwrapObject())(a)); }


		[DispId(74)]
		public int FindIndex(GenericPredicate match) { return System.Array.FindIndex(_array, a => ((System.Predicate<SystemPeerEndPoint>)match.UnwrapObject())(a)); }

		[DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match) { return System.Array.FindIndex(_array, startIndex, a => ((System.Predicate<SystemPeerEndPoint>)match.UnwrapObject())(a)); }

		[DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match) { return System.Array.FindIndex(_array, startIndex, count, a => ((System.Predicate<SystemPeerEndPoint>)match.UnwrapObject())(a)); }

		[DispId(77)]
		public PeerEndPoint FindLast(GenericPredicate match) { return (PeerEndPoint)System.Array.FindLast(_array, a => ((System.Predicate<SystemPeerEndPoint>)match.UnwrapObject())(a)); }

		[DispId(78)]
		public int FindLastIndex(GenericPredicate match) { return System.Array.FindLastIndex(_array, a => ((System.Predicate<SystemPeerEndPoint>)match.UnwrapObject())(a)); }

		[DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match) { return System.Array.FindLastIndex(_array, startIndex, a => ((System.Predicate<SystemPeerEndPoint>)match.UnwrapObject())(a)); }

		/// <summary>
		/// Searches backward over count elements ending at startIndex and returns -1 when nothing
		/// matches.
		/// </summary>
		[DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match) { return System.Array.FindLastIndex(_array, startIndex, count, a => ((System.Predicate<SystemPeerEndPoint>)match.UnwrapObject())(a)); }

		/// <summary>
		/// Like the predicate members, this unwraps and casts action again for every element.
		/// </summary>
		[DispId(81)]
		public void ForEach(GenericAction action) { System.Array.ForEach(_array, a => ((System.Action<SystemPeerEndPoint>)action.UnwrapObject())(a)); }

		/// <summary>
		/// Returns true for an empty array, because there is no element to fail the test.
		/// </summary>
		[DispId(82)]
		public bool TrueForAll(GenericPredicate match) { return System.Array.TrueForAll(_array, a => ((System.Predicate<SystemPeerEndPoint>)match.UnwrapObject())(a)); }
	}
}
