/*
 * Wraps a System.Reflection.ParameterModifier[] in a class that exposes the array's own members,
 * plus the static System.Array helpers applied to it, as numbered dispatch members. Each member
 * forwards to the one held array. Element values are converted between the framework struct and
 * the ParameterModifier type used in the public signatures. Comparers, predicates and results pass
 * through ClrUtils to be wrapped or unwrapped. Implicit conversions let the wrapper stand in for a
 * raw array or a ClrObject; they pass null through and share the held array rather than copying
 * it. Resize is the only public method that replaces the held array.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Linq;
using VallaRel.Drawing;
using VallaRel.Collections;
using System.Reflection;
using VallaRel.Collections.Generic;
using VallaRel.Common;
using VallaRel.Collections.ObjectModel;

namespace VallaRel.Reflection
{
	public class ParameterModifierArray : IClrObject
	{
		/// <summary>
		/// Every member reads and writes this one array. It may be shared with other wrappers and
		/// with callers holding the raw array, so element changes made through any of them are seen
		/// by all.
		/// </summary>
		private System.Reflection.ParameterModifier[] _array;

		/// <summary>
		/// Throws InvalidCastException unless the argument is exactly a ParameterModifier[]. A null
		/// argument is stored as null.
		/// </summary>
		public ParameterModifierArray(System.Array array)
		{
			_array = (System.Reflection.ParameterModifier[])array;
		}

		/// <summary>
		/// Keeps the caller's array itself, not a copy.
		/// </summary>
		public ParameterModifierArray(System.Reflection.ParameterModifier[] array)
		{
			_array = array;
		}

		/// <summary>
		/// Allocates Capacity default-valued elements. A negative Capacity throws.
		/// </summary>
		public ParameterModifierArray(int Capacity)
		{
			_array = new System.Reflection.ParameterModifier[Capacity];
		}

		/// <summary>
		/// Picks the held array in three cases. Another wrapper's array is shared, an array value
		/// is unwrapped by ClrUtils and cast, and any other value becomes a one-element array.
		/// </summary>
		public ParameterModifierArray(ClrObject array)
		{
			if (array.Unwrap() is ParameterModifierArray)
			{
				_array = (array.Unwrap() as ParameterModifierArray)._array;
			}
			else if (array.IsArray)
			{
				_array = (System.Reflection.ParameterModifier[])ClrUtils.UnWrapArray(array);
			}
			else
			{
				// This cast throws if the unwrapped value is not the framework ParameterModifier
				// struct.
				_array = new System.Reflection.ParameterModifier[]{(System.Reflection.ParameterModifier)array.Unwrap()};
			}
		}

		/// <summary>
		/// Drops this wrapper's reference on finalization; other holders of the same array keep
		/// theirs.
		/// </summary>
		~ParameterModifierArray()
		{
			_array = null;
		}

		public static implicit operator ParameterModifierArray(System.Reflection.ParameterModifier[] array)
		{
			if (array == null) return null;
			return new ParameterModifierArray(array);
		}

		/// <summary>
		/// Hands out the held array itself, so writes through the result change this wrapper's
		/// elements.
		/// </summary>
		public static implicit operator System.Reflection.ParameterModifier[](ParameterModifierArray array)
		{
			if (array == null) return null;
			return array._array;
		}

		/// <summary>
		/// Goes through the ClrObject constructor, so its three cases apply here too.
		/// </summary>
		public static implicit operator ParameterModifierArray(ClrObject array)
		{
			if (array == null) return null;
			return new ParameterModifierArray(array);
		}

		public static implicit operator ClrObject(ParameterModifierArray array)
		{
			if (array == null) return null;
			return new ClrObject(array);
		}

		/// <summary>
		/// The DispId values fix the identifiers that late-bound callers use; renumbering a member
		/// changes which member such callers reach.
		/// </summary>
		[DispId(0)]
		public bool IsFixedSize
		{
			get
			{
				return _array.IsFixedSize;
			}
		}

		[DispId(1)]
		public bool IsReadOnly
		{
			get
			{
				return _array.IsReadOnly;
			}
		}

		[DispId(2)]
		public bool IsSynchronized
		{
			get
			{
				return _array.IsSynchronized;
			}
		}

		[DispId(3)]
		public int Length
		{
			get
			{
				return _array.Length;
			}
		}

		[DispId(4)]
		public long LongLength
		{
			get
			{
				return _array.Length;
			}
		}

		/// <summary>
		/// The held type is a one-dimensional array, so this is 1. GetLength and the bound getters
		/// accept only dimension 0, and the two- and three-index GetValue and SetValue overloads
		/// throw for it.
		/// </summary>
		[DispId(5)]
		public int Rank
		{
			get
			{
				return _array.Rank;
			}
		}

		[DispId(6)]
		public object SyncRoot
		{
			get
			{
				return _array.SyncRoot;
			}
		}

		/// <summary>
		/// Returns the same lock object as SyncRoot, passed through ClrUtils.AsClrObject for
		/// callers that take a ClrObject.
		/// </summary>
		[DispId(7)]
		public ClrObject SyncRoot_
		{
			get
			{
				return ClrUtils.AsClrObject(_array.SyncRoot);
			}
		}

		/// <summary>
		/// Routes through GetValue and SetValue, so both directions convert between the two
		/// ParameterModifier types there. An index outside 0..Length-1 throws.
		/// </summary>
		[DispId(8)]
		public ParameterModifier this[int Index]
		{
			get
			{
				return this.GetValue(Index);
			}
			set
			{
				this.SetValue(value, Index);
			}
		}

		/// <summary>
		/// Expects the array sorted in the same order. A hit returns its index; a miss returns the
		/// bitwise complement of the insertion point, so a value belonging before element 2 gives
		/// ~2 = -3.
		/// </summary>
		[DispId(9)]
		public int BinarySearch(ParameterModifier value)
		{
			return System.Array.BinarySearch(_array, (System.Reflection.ParameterModifier)value);
		}

		/// <summary>
		/// A null comparer is passed on as null, which makes System.Array use its default
		/// comparison; otherwise the comparer's AsObject supplies the framework comparer.
		/// </summary>
		[DispId(10)]
		public int BinarySearch(ParameterModifier value, IComparer comparer)
		{
			return System.Array.BinarySearch((System.Array)_array, (object)(System.Reflection.ParameterModifier)value, comparer == null ? null : comparer.AsObject);
		}

		/// <summary>
		/// Searches only the length elements starting at index, but the returned index is still
		/// relative to the whole array.
		/// </summary>
		[DispId(11)]
		public int BinarySearch(int index, int length, ParameterModifier value)
		{
			return System.Array.BinarySearch(_array, index, length, (System.Reflection.ParameterModifier)value);
		}

		[DispId(12)]
		public int BinarySearch(int index, int length, ParameterModifier value, IComparer comparer)
		{
			return System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.Reflection.ParameterModifier)value, comparer == null ? null : comparer.AsObject);
		}

		/// <summary>
		/// Resets the range to default ParameterModifier values without changing Length.
		/// </summary>
		[DispId(13)]
		public void Clear(int index, int length)
		{
			System.Array.Clear(_array, index, length);
		}

		[DispId(14)]
		public ParameterModifierArray Clone()
		{
			// The clone gets its own shallow copy of the array; the elements themselves are shared.
			return new ParameterModifierArray((System.Reflection.ParameterModifier[])_array?.Clone());
		}

		/// <summary>
		/// Unlike Copy, this either copies every element or leaves the destination unchanged when
		/// the copy fails.
		/// </summary>
		[DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}

		/// <summary>
		/// Copies the first length elements into the start of destinationArray.
		/// </summary>
		[DispId(16)]
		public void Copy(Array destinationArray, int length)
		{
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
			_array.CopyTo((System.Array)array, index);
		}

		[DispId(21)]
		public void CopyTo(Array array, long index)
		{
			_array.CopyTo((System.Array)array, index);
		}

		/// <summary>
		/// The enumerator walks the array held at the time of the call, so it does not follow a
		/// later Resize.
		/// </summary>
		[DispId(22)]
		public IEnumerator AsIEnumerator()
		{
			return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());
		}

		[DispId(23)]
		public ICloneable AsICloneable()
		{
			return ClrUtils.Wrap<ICloneable>(_array);
		}

		/// <summary>
		/// Wraps the held array itself, so element writes through the IList reach this wrapper.
		/// Calls that change the size are rejected by the fixed-size array.
		/// </summary>
		[DispId(24)]
		public IList AsIList()
		{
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

		/// <summary>
		/// The double cast first unboxes the framework struct from System.Array.GetValue, then
		/// converts it to the ParameterModifier type returned here.
		/// </summary>
		[DispId(30)]
		public ParameterModifier GetValue(int index)
		{
			return (ParameterModifier)(System.Reflection.ParameterModifier)_array.GetValue(index);
		}

		[DispId(31)]
		public ParameterModifier GetValue(long index)
		{
			return (ParameterModifier)(System.Reflection.ParameterModifier)_array.GetValue(index);
		}

		/// <summary>
		/// Needs one index per dimension, so after conversion to int[] it must hold exactly one
		/// index for this one-dimensional array.
		/// </summary>
		[DispId(32)]
		public ParameterModifier GetValue(Int32Array indices)
		{
			return (ParameterModifier)(System.Reflection.ParameterModifier)_array.GetValue((int[])indices);
		}

		[DispId(33)]
		public ParameterModifier GetValue(Int64Array indices)
		{
			return (ParameterModifier)(System.Reflection.ParameterModifier)_array.GetValue((long[])indices);
		}

		[DispId(34)]
		public ParameterModifier GetValue(int index1, int index2)
		{
			return (ParameterModifier)(System.Reflection.ParameterModifier)_array.GetValue(index1, index2);
		}

		[DispId(35)]
		public ParameterModifier GetValue(long index1, long index2)
		{
			return (ParameterModifier)(System.Reflection.ParameterModifier)_array.GetValue(index1, index2);
		}

		[DispId(36)]
		public ParameterModifier GetValue(int index1, int index2, int index3)
		{
			return (ParameterModifier)(System.Reflection.ParameterModifier)_array.GetValue(index1, index2, index3);
		}

		[DispId(37)]
		public ParameterModifier GetValue(long index1, long index2, long index3)
		{
			return (ParameterModifier)(System.Reflection.ParameterModifier)_array.GetValue(index1, index2, index3);
		}

		/// <summary>
		/// Compares elements with the framework struct's equality and returns -1 when nothing
		/// matches.
		/// </summary>
		[DispId(38)]
		public int IndexOf(ParameterModifier value)
		{
			return System.Array.IndexOf(_array, (System.Reflection.ParameterModifier)value);
		}

		[DispId(39)]
		public int IndexOf(ParameterModifier value, int startIndex)
		{
			return System.Array.IndexOf(_array, (System.Reflection.ParameterModifier)value, startIndex);
		}

		[DispId(40)]
		public int IndexOf(ParameterModifier value, int startIndex, int count)
		{
			return System.Array.IndexOf(_array, (System.Reflection.ParameterModifier)value, startIndex, count);
		}

		[DispId(41)]
		public void Initialize()
		{
			_array.Initialize();
		}

		[DispId(42)]
		public int LastIndexOf(ParameterModifier value)
		{
			return System.Array.LastIndexOf(_array, (System.Reflection.ParameterModifier)value);
		}

		/// <summary>
		/// Searches backward from startIndex toward index 0, so startIndex is the highest index
		/// examined.
		/// </summary>
		[DispId(43)]
		public int LastIndexOf(ParameterModifier value, int startIndex)
		{
			return System.Array.LastIndexOf(_array, (System.Reflection.ParameterModifier)value, startIndex);
		}

		[DispId(44)]
		public int LastIndexOf(ParameterModifier value, int startIndex, int count)
		{
			return System.Array.LastIndexOf(_array, (System.Reflection.ParameterModifier)value, startIndex, count);
		}

		[DispId(45)]
		public void Reverse()
		{
			System.Array.Reverse(_array);
		}

		[DispId(46)]
		public void Reverse(int index, int length)
		{
			System.Array.Reverse(_array, index, length);
		}

		/// <summary>
		/// The value comes before the index, as in System.Array.SetValue. It is converted to the
		/// framework struct before it is stored.
		/// </summary>
		[DispId(47)]
		public void SetValue(ParameterModifier value, int index)
		{
			_array.SetValue((System.Reflection.ParameterModifier)value, index);
		}

		[DispId(48)]
		public void SetValue(ParameterModifier value, long index)
		{
			_array.SetValue((System.Reflection.ParameterModifier)value, index);
		}

		[DispId(49)]
		public void SetValue(ParameterModifier value, Int32Array indices)
		{
			_array.SetValue((System.Reflection.ParameterModifier)value, (int[])indices);
		}

		[DispId(50)]
		public void SetValue(ParameterModifier value, Int64Array indices)
		{
			_array.SetValue((System.Reflection.ParameterModifier)value, (long[])indices);
		}

		[DispId(51)]
		public void SetValue(ParameterModifier value, int index1, int index2)
		{
			_array.SetValue((System.Reflection.ParameterModifier)value, index1, index2);
		}

		[DispId(52)]
		public void SetValue(ParameterModifier value, long index1, long index2)
		{
			_array.SetValue((System.Reflection.ParameterModifier)value, index1, index2);
		}

		[DispId(53)]
		public void SetValue(ParameterModifier value, int index1, int index2, int index3)
		{
			_array.SetValue((System.Reflection.ParameterModifier)value, index1, index2, index3);
		}

		[DispId(54)]
		public void SetValue(ParameterModifier value, long index1, long index2, long index3)
		{
			_array.SetValue((System.Reflection.ParameterModifier)value, index1, index2, index3);
		}

		[DispId(55)]
		public void Sort()
		{
			System.Array.Sort(_array);
		}

		/// <summary>
		/// Sorts the keys array and reorders items to match. Neither array has to be this wrapper's
		/// array.
		/// </summary>
		[DispId(56)]
		public void Sort(Array keys, Array items)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items);
		}

		[DispId(57)]
		public void Sort(IComparer comparer)
		{
			System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject);
		}

		[DispId(58)]
		public void Sort(Array keys, Array items, IComparer comparer)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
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
		public void Sort(int index, int length, IComparer comparer)
		{
			System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject);
		}

		[DispId(62)]
		public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
		}

		/// <summary>
		/// Hides object.GetType and reports the held array's runtime type, while GetWrappedType
		/// reports the wrapper's own type.
		/// </summary>
		[DispId(63)]
		public new Type GetType()
		{
			return (Type)_array.GetType();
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
			return (Array)(System.Array)_array;
		}

		/// <summary>
		/// System.Array.Resize allocates a new array, copies the smaller of the two lengths and
		/// stores the result in _array. Growing from 2 to 5 keeps elements 0 and 1 and adds three
		/// defaults. Anyone still holding the old array, including earlier Unwrap results, stops
		/// seeing this wrapper's changes.
		/// </summary>
		[DispId(68)]
		public void Resize(int newSize)
		{
			System.Array.Resize(ref _array, newSize);
		}

		[DispId(69)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		/// <summary>
		/// The view reads through to the current array, so later element writes show in it. It
		/// stays on the old array after Resize.
		/// </summary>
		[DispId(70)]
		public GenericReadOnlyCollection AsReadOnly()
		{
			return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
		}

		/// <summary>
		/// The predicate is unwrapped and cast to Predicate&lt;ParameterModifier&gt; for every
		/// element. If it is not that delegate type, the cast throws at the first element, while an
		/// empty array never calls it and returns false.
		/// </summary>
		[DispId(71)]
		public bool Exists(GenericPredicate match)
		{
			return System.Array.Exists(_array, (a) => { return ((System.Predicate<System.Reflection.ParameterModifier>)ClrUtils.UnwrapObject(match))(a); });
		}

		[DispId(72)]
		public ParameterModifier Find(GenericPredicate match)
		{
			// Returns the first match, or the default struct converted to ParameterModifier when
			// none matches.
			return (ParameterModifier)System.Array.Find(_array, (a) => { return ((System.Predicate<System.Reflection.ParameterModifier>)ClrUtils.UnwrapObject(match))(a); });
		}

		/// <summary>
		/// Builds a new array of the matches and wraps it through the implicit conversion, so the
		/// result never shares storage with this wrapper. No match gives an empty array.
		/// </summary>
		[DispId(73)]
		public ParameterModifierArray FindAll(GenericPredicate match)
		{
			return (ParameterModifierArray)System.Array.FindAll(_array, (a) => { return ((System.Predicate<System.Reflection.ParameterModifier>)ClrUtils.UnwrapObject(match))(a); });
		}

		[DispId(74)]
		public int FindIndex(GenericPredicate match)
		{
			return System.Array.FindIndex(_array, (a) => { return ((System.Predicate<System.Reflection.ParameterModifier>)ClrUtils.UnwrapObject(match))(a); });
		}

		/// <summary>
		/// Searches from startIndex to the end and returns an index into the whole array, or -1.
		/// </summary>
		[DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match)
		{
			return System.Array.FindIndex(_array, startIndex, (a) => { return ((System.Predicate<System.Reflection.ParameterModifier>)ClrUtils.UnwrapObject(match))(a); });
		}

		[DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match)
		{
			return System.Array.FindIndex(_array, startIndex, count, (a) => { return ((System.Predicate<System.Reflection.ParameterModifier>)ClrUtils.UnwrapObject(match))(a); });
		}

		[DispId(77)]
		public ParameterModifier FindLast(GenericPredicate match)
		{
			return (ParameterModifier)System.Array.FindLast(_array, (a) => { return ((System.Predicate<System.Reflection.ParameterModifier>)ClrUtils.UnwrapObject(match))(a); });
		}

		[DispId(78)]
		public int FindLastIndex(GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, (a) => { return ((System.Predicate<System.Reflection.ParameterModifier>)ClrUtils.UnwrapObject(match))(a); });
		}

		[DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, startIndex, (a) => { return ((System.Predicate<System.Reflection.ParameterModifier>)ClrUtils.UnwrapObject(match))(a); });
		}

		/// <summary>
		/// Searches backward over count elements ending at startIndex. For startIndex 5 and count
		/// 3, that covers indices 5, 4 and 3.
		/// </summary>
		[DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, startIndex, count, (a) => { return ((System.Predicate<System.Reflection.ParameterModifier>)ClrUtils.UnwrapObject(match))(a); });
		}

		/// <summary>
		/// The action gets a copy of each struct, so assigning to its argument cannot change the
		/// stored elements.
		/// </summary>
		[DispId(81)]
		public void ForEach(GenericAction action)
		{
			System.Array.ForEach(_array, (a) => { ((System.Action<System.Reflection.ParameterModifier>)ClrUtils.UnwrapObject(action))(a); });
		}

		/// <summary>
		/// Stops at the first element the predicate rejects. An empty array gives true without
		/// calling it.
		/// </summary>
		[DispId(82)]
		public bool TrueForAll(GenericPredicate match)
		{
			return System.Array.TrueForAll(_array, (a) => { return ((System.Predicate<System.Reflection.ParameterModifier>)ClrUtils.UnwrapObject(match))(a); });
		}
	}
}
