/*
 * Exposes a framework Header array to COM clients through numbered dispatch members. Each member
 * forwards to the System.Array API on one backing Header[]. The constructors and implicit
 * conversions reuse an existing array rather than copying it. Wrappers built from the same array
 * therefore see each other's writes until one of them calls Resize. Predicates, actions and
 * comparers arrive as library wrappers and are unwrapped before the framework call uses them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.Remoting.Messaging;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.IO;
using VallaRel.Reflection;
using VallaRel.Runtime.Remoting.Messaging;
using VallaRel.Security;
using VallaRel.Threading;
using _sTypes = System.Collections.Generic.List<System.Type>;

namespace VallaRel.Runtime.Remoting.Messaging
{
	/// <summary>
	/// Wraps a Header[] for COM clients. Wrappers built from the same array share one
	/// backing array, so a write through any of them is visible to all.
	/// </summary>
	public class HeaderArray : IClrObject {

		/// <summary>
		/// The only state; every member reads or replaces this reference, and Resize is the only
		/// member that assigns a new array to it.
		/// </summary>
		private global::System.Runtime.Remoting.Messaging.Header[] _array;

		public HeaderArray(global::System.Array array)
		{
			// The cast throws InvalidCastException unless the argument is an array whose elements
			// are Header, and it keeps the caller's array rather than a copy.
			_array = (global::System.Runtime.Remoting.Messaging.Header[])array;
		}

		public HeaderArray(global::System.Runtime.Remoting.Messaging.Header[] array)
		{
			_array = array;
		}

		public HeaderArray(int Capacity)
		{
			// Every slot starts out null; a Capacity of 0 gives an empty array, and a negative one
			// makes the array creation throw.
			_array = new global::System.Runtime.Remoting.Messaging.Header[Capacity];
		}

		public HeaderArray(ClrObject array)
		{
			// Three cases are chosen in order: another HeaderArray shares its backing array, an
			// array-valued ClrObject is unwrapped and cast, and any other object becomes the
			// single element of a new array.
			var src = array.Unwrap();
			if (src is HeaderArray) {
				_array = (src as HeaderArray)._array;
			} else {
				if (array.IsArray) {
					_array = (global::System.Runtime.Remoting.Messaging.Header[])ClrUtils.UnWrapArray(array);
				} else {
					// For example, passing one Header gives Length 1; an object that isn't a
					// Header throws InvalidCastException here.
					_array = new global::System.Runtime.Remoting.Messaging.Header[] { (global::System.Runtime.Remoting.Messaging.Header)src };
				}
			}
		}

		~HeaderArray()
		{
			_array = null;
		}

		/// <summary>
		/// Null maps to null; otherwise the new wrapper holds the caller's array itself, so later
		/// writes through either one are seen by both.
		/// </summary>
		public static implicit operator HeaderArray(global::System.Runtime.Remoting.Messaging.Header[] array)
		{
			if (array == null)
				return null;

			return new HeaderArray(array);
		}

		/// <summary>
		/// Returns the backing array itself, so a caller that writes into the result changes this
		/// wrapper's contents.
		/// </summary>
		public static implicit operator global::System.Runtime.Remoting.Messaging.Header[](HeaderArray array)
		{
			if (array == null)
				return null;
			return array._array;
		}

		public static implicit operator HeaderArray(ClrObject array)
		{
			if (array == null)
				return null;

			return new HeaderArray(array);
		}

		public static implicit operator ClrObject(HeaderArray array)
		{
			if (array == null)
				return null;

			// Wraps this wrapper object, not its backing array.
			return new ClrObject(array);
		}

		[DispId(0)]
		public bool IsFixedSize {
			get {
				// The backing Header[] is one-dimensional and zero-based, so IsFixedSize is true,
				// IsReadOnly is false and Rank is 1.
				return _array.IsFixedSize;
			}
		}

		[DispId(1)]
		public bool IsReadOnly {
			get {
				return _array.IsReadOnly;
			}
		}

		[DispId(2)]
		public bool IsSynchronized {
			get {
				return _array.IsSynchronized;
			}
		}

		[DispId(3)]
		public int Length {
			get {
				return _array.Length;
			}
		}

		[DispId(4)]
		public long LongLength {
			get {
				return _array.LongLength;
			}
		}

		[DispId(5)]
		public int Rank {
			get {
				return _array.Rank;
			}
		}

		[DispId(6)]
		public object SyncRoot {
			get {
				return _array.SyncRoot;
			}
		}

		[DispId(7)]
		public ClrObject SyncRoot_ {
			get {
				// Same object as SyncRoot, converted so COM clients receive it as a ClrObject.
				return ClrUtils.AsClrObject(_array.SyncRoot);
			}
		}

		[DispId(8)]
		public Header this[int Index] {
			get {
				// The indexer goes through the single-int GetValue and SetValue, so it has their
				// casts and bounds checks.
				return GetValue(Index);
			}
			set {
				SetValue(value, Index);
			}
		}

		[DispId(9)]
		public int BinarySearch(Header value)
		{
			// The array must already be sorted under the same ordering; a miss returns the bitwise
			// complement of the insertion point, so searching b in sorted [a, c] gives ~1, which
			// is -2.
			return global::System.Array.BinarySearch<global::System.Runtime.Remoting.Messaging.Header>(_array, value);
		}

		[DispId(10)]
		public int BinarySearch(Header value, IComparer comparer)
		{
			// A null comparer is passed through as null, and the framework then falls back to the
			// elements' own IComparable ordering.
			return global::System.Array.BinarySearch(_array, (global::System.Runtime.Remoting.Messaging.Header)value, comparer == null ? null : comparer.AsObject);
		}

		[DispId(11)]
		public int BinarySearch(int index, int length, Header value)
		{
			// Only the range index to index + length - 1 is searched, and it must lie inside the
			// array.
			return global::System.Array.BinarySearch<global::System.Runtime.Remoting.Messaging.Header>(_array, index, length, value);
		}

		[DispId(12)]
		public int BinarySearch(int index, int length, Header value, IComparer comparer)
		{
			return global::System.Array.BinarySearch(_array, index, length, (global::System.Runtime.Remoting.Messaging.Header)value, comparer == null ? null : comparer.AsObject);
		}

		[DispId(13)]
		public void Clear(int index, int length)
		{
			// Sets the given range to null; the array keeps its length.
			global::System.Array.Clear(_array, index, length);
		}

		[DispId(14)]
		public HeaderArray Clone()
		{
			// The clone gets its own shallow copy of the array; the elements themselves are shared.
			return new HeaderArray((global::System.Runtime.Remoting.Messaging.Header[])_array?.Clone());
		}

		[DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			// Unlike Copy, either the whole range is copied or the destination is left unchanged.
			global::System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
		}

		[DispId(16)]
		public void Copy(Array destinationArray, int length)
		{
			// Copies the first length elements, starting at index 0 of both arrays.
			global::System.Array.Copy(_array, destinationArray, length);
		}

		[DispId(17)]
		public void Copy(Array destinationArray, long length)
		{
			global::System.Array.Copy(_array, destinationArray, length);
		}

		[DispId(18)]
		public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			global::System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
		}

		[DispId(19)]
		public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
		{
			global::System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
		}

		[DispId(20)]
		public void CopyTo(Array array, int index)
		{
			// The index is the position in the destination array where the first element is
			// written.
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
			// The enumerator walks the live backing array.
			return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());
		}

		[DispId(23)]
		public ICloneable AsICloneable()
		{
			return ClrUtils.Wrap<ICloneable>(_array);
		}

		[DispId(24)]
		public IList AsIList()
		{
			// The IList view is the backing array itself, so writes through it show up in this
			// wrapper.
			return ClrUtils.Wrap<IList>(_array);
		}

		[DispId(25)]
		public ICollection AsICollection()
		{
			return ClrUtils.Wrap<ICollection>(_array);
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
		public Header GetValue(int index)
		{
			// The framework Header that GetValue returns is cast before it is handed back.
			return (global::System.Runtime.Remoting.Messaging.Header)_array.GetValue(index);
		}

		[DispId(31)]
		public Header GetValue(long index)
		{
			return (global::System.Runtime.Remoting.Messaging.Header)_array.GetValue(index);
		}

		[DispId(32)]
		public Header GetValue(Int32Array indices)
		{
			return (global::System.Runtime.Remoting.Messaging.Header)_array.GetValue((int[])indices);
		}

		[DispId(33)]
		public Header GetValue(Int64Array indices)
		{
			return (global::System.Runtime.Remoting.Messaging.Header)_array.GetValue((long[])indices);
		}

		[DispId(34)]
		public Header GetValue(int index1, int index2)
		{
			// Array.GetValue with two or three indices needs an array of matching rank; the
			// backing Header[] has rank 1, so only the one-index forms can succeed.
			return (global::System.Runtime.Remoting.Messaging.Header)_array.GetValue(index1, index2);
		}

		[DispId(35)]
		public Header GetValue(long index1, long index2)
		{
			return (global::System.Runtime.Remoting.Messaging.Header)_array.GetValue(index1, index2);
		}

		[DispId(36)]
		public Header GetValue(int index1, int index2, int index3)
		{
			return (global::System.Runtime.Remoting.Messaging.Header)_array.GetValue(index1, index2, index3);
		}

		[DispId(37)]
		public Header GetValue(long index1, long index2, long index3)
		{
			return (global::System.Runtime.Remoting.Messaging.Header)_array.GetValue(index1, index2, index3);
		}

		[DispId(38)]
		public int IndexOf(Header value)
		{
			// Uses the default equality of Header and returns -1 when no element matches.
			return global::System.Array.IndexOf<global::System.Runtime.Remoting.Messaging.Header>(_array, value);
		}

		[DispId(39)]
		public int IndexOf(Header value, int startIndex)
		{
			return global::System.Array.IndexOf<global::System.Runtime.Remoting.Messaging.Header>(_array, value, startIndex);
		}

		[DispId(40)]
		public int IndexOf(Header value, int startIndex, int count)
		{
			return global::System.Array.IndexOf<global::System.Runtime.Remoting.Messaging.Header>(_array, value, startIndex, count);
		}

		[DispId(41)]
		public void Initialize()
		{
			// Array.Initialize only runs constructors of value-type elements, so on this array of
			// Header references nothing changes.
			_array.Initialize();
		}

		[DispId(42)]
		public int LastIndexOf(Header value)
		{
			return global::System.Array.LastIndexOf<global::System.Runtime.Remoting.Messaging.Header>(_array, value);
		}

		[DispId(43)]
		public int LastIndexOf(Header value, int startIndex)
		{
			// Searches backward from startIndex toward index 0; with count it looks at count
			// elements ending at startIndex.
			return global::System.Array.LastIndexOf<global::System.Runtime.Remoting.Messaging.Header>(_array, value, startIndex);
		}

		[DispId(44)]
		public int LastIndexOf(Header value, int startIndex, int count)
		{
			return global::System.Array.LastIndexOf<global::System.Runtime.Remoting.Messaging.Header>(_array, value, startIndex, count);
		}

		[DispId(45)]
		public void Reverse()
		{
			// Reverses in place, so every wrapper sharing the array sees the new order.
			global::System.Array.Reverse(_array);
		}

		[DispId(46)]
		public void Reverse(int index, int length)
		{
			global::System.Array.Reverse(_array, index, length);
		}

		[DispId(47)]
		public void SetValue(Header value, int index)
		{
			// The value is cast to the framework Header before it is stored at the given index.
			_array.SetValue((global::System.Runtime.Remoting.Messaging.Header)value, index);
		}

		[DispId(48)]
		public void SetValue(Header value, long index)
		{
			_array.SetValue((global::System.Runtime.Remoting.Messaging.Header)value, index);
		}

		[DispId(49)]
		public void SetValue(Header value, Int32Array indices)
		{
			_array.SetValue((global::System.Runtime.Remoting.Messaging.Header)value, (int[])indices);
		}

		[DispId(50)]
		public void SetValue(Header value, Int64Array indices)
		{
			_array.SetValue((global::System.Runtime.Remoting.Messaging.Header)value, (long[])indices);
		}

		[DispId(51)]
		public void SetValue(Header value, int index1, int index2)
		{
			_array.SetValue((global::System.Runtime.Remoting.Messaging.Header)value, index1, index2);
		}

		[DispId(52)]
		public void SetValue(Header value, long index1, long index2)
		{
			_array.SetValue((global::System.Runtime.Remoting.Messaging.Header)value, index1, index2);
		}

		[DispId(53)]
		public void SetValue(Header value, int index1, int index2, int index3)
		{
			_array.SetValue((global::System.Runtime.Remoting.Messaging.Header)value, index1, index2, index3);
		}

		[DispId(54)]
		public void SetValue(Header value, long index1, long index2, long index3)
		{
			_array.SetValue((global::System.Runtime.Remoting.Messaging.Header)value, index1, index2, index3);
		}

		[DispId(55)]
		public void Sort()
		{
			// Sorts in place by the elements' IComparable ordering.
			global::System.Array.Sort(_array);
		}

		[DispId(56)]
		public void Sort(Array keys, Array items)
		{
			global::System.Array.Sort(keys, items);
		}

		[DispId(57)]
		public void Sort(IComparer comparer)
		{
			global::System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
		}

		[DispId(58)]
		public void Sort(Array keys, Array items, IComparer comparer)
		{
			global::System.Array.Sort(keys, items, comparer == null ? null : comparer.AsObject);
		}

		[DispId(59)]
		public void Sort(int index, int length)
		{
			global::System.Array.Sort(_array, index, length);
		}

		[DispId(60)]
		public void Sort(Array keys, Array items, int index, int length)
		{
			global::System.Array.Sort(keys, items, index, length);
		}

		[DispId(61)]
		public void Sort(int index, int length, IComparer comparer)
		{
			global::System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
		}

		[DispId(62)]
		public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
		{
			global::System.Array.Sort(keys, items, index, length, comparer == null ? null : comparer.AsObject);
		}

		[DispId(63)]
		public Type GetType()
		{
			// Returns the runtime type of the backing array, not of this wrapper.
			return _array.GetType();
		}

		[DispId(64)]
		public object Unwrap()
		{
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
			return (Array)_array;
		}

		[DispId(68)]
		public void Resize(int newSize)
		{
			// Array.Resize allocates a new array and copies as many elements as fit. After the
			// call this wrapper no longer shares storage with wrappers or callers that still hold
			// the old array.
			global::System.Array.Resize(ref _array, newSize);
		}

		[DispId(69)]
		public Type GetWrappedType()
		{
			// Returns the wrapper's own runtime type, as opposed to GetType above.
			return base.GetType();
		}

		[DispId(70)]
		public GenericReadOnlyCollection AsReadOnly()
		{
			// A read-only view over the same array; later SetValue calls through this wrapper are
			// visible in it.
			return ClrUtils.Wrap<GenericReadOnlyCollection>(global::System.Array.AsReadOnly<global::System.Runtime.Remoting.Messaging.Header>(_array));
		}

		[DispId(71)]
		public bool Exists(GenericPredicate match)
		{
			// The predicate is unwrapped and cast inside the lambda, so this happens once for each
			// element visited. On an empty array match is never unwrapped and Exists returns
			// false.
			return global::System.Array.Exists<global::System.Runtime.Remoting.Messaging.Header>(_array, a => ((Predicate<global::System.Runtime.Remoting.Messaging.Header>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[DispId(72)]
		public Header Find(GenericPredicate match)
		{
			return (Header)global::System.Array.Find<global::System.Runtime.Remoting.Messaging.Header>(_array, a => ((Predicate<global::System.Runtime.Remoting.Messaging.Header>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[DispId(73)]
		public HeaderArray FindAll(GenericPredicate match)
		{
			// The returned Header[] is turned into a new HeaderArray by the implicit conversion
			// above; when nothing matches, the result wraps an empty array.
			return global::System.Array.FindAll<global::System.Runtime.Remoting.Messaging.Header>(_array, a => ((Predicate<global::System.Runtime.Remoting.Messaging.Header>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[DispId(74)]
		public int FindIndex(GenericPredicate match)
		{
			return global::System.Array.FindIndex<global::System.Runtime.Remoting.Messaging.Header>(_array, a => ((Predicate<global::System.Runtime.Remoting.Messaging.Header>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match)
		{
			// The search runs forward from startIndex to the end of the array.
			return global::System.Array.FindIndex<global::System.Runtime.Remoting.Messaging.Header>(_array, startIndex, a => ((Predicate<global::System.Runtime.Remoting.Messaging.Header>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match)
		{
			return global::System.Array.FindIndex<global::System.Runtime.Remoting.Messaging.Header>(_array, startIndex, count, a => ((Predicate<global::System.Runtime.Remoting.Messaging.Header>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[DispId(77)]
		public Header FindLast(GenericPredicate match)
		{
			return (Header)global::System.Array.FindLast<global::System.Runtime.Remoting.Messaging.Header>(_array, a => ((Predicate<global::System.Runtime.Remoting.Messaging.Header>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[DispId(78)]
		public int FindLastIndex(GenericPredicate match)
		{
			return global::System.Array.FindLastIndex<global::System.Runtime.Remoting.Messaging.Header>(_array, a => ((Predicate<global::System.Runtime.Remoting.Messaging.Header>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match)
		{
			// The search runs backward from startIndex toward index 0.
			return global::System.Array.FindLastIndex<global::System.Runtime.Remoting.Messaging.Header>(_array, startIndex, a => ((Predicate<global::System.Runtime.Remoting.Messaging.Header>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match)
		{
			return global::System.Array.FindLastIndex<global::System.Runtime.Remoting.Messaging.Header>(_array, startIndex, count, a => ((Predicate<global::System.Runtime.Remoting.Messaging.Header>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[DispId(81)]
		public void ForEach(GenericAction action)
		{
			// As with the predicates, the action is unwrapped for each element, and then called
			// once per element in index order.
			global::System.Array.ForEach<global::System.Runtime.Remoting.Messaging.Header>(_array, a => ((Action<global::System.Runtime.Remoting.Messaging.Header>)ClrUtils.UnwrapObject(action)).Invoke(a));
		}

		[DispId(82)]
		public bool TrueForAll(GenericPredicate match)
		{
			return global::System.Array.TrueForAll<global::System.Runtime.Remoting.Messaging.Header>(_array, a => ((Predicate<global::System.Runtime.Remoting.Messaging.Header>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

	}

}
