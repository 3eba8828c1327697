/*
 * Wraps a System.IO.DriveInfo[] so that late-bound callers can use the array, and the static
 * System.Array helpers on it, through numbered dispatch members. The array-taking constructors and
 * conversions store the given array by reference rather than copying it. The raw array passed in,
 * or handed out through the conversions, Unwrap or AsArray, is therefore the same object this
 * wrapper edits. Element reads go through GetValue, which turns each raw DriveInfo into a wrapper,
 * and writes go through SetValue, which unwraps it; the indexer uses both. Resize is the only
 * public member that replaces _array.
 */
using System.IO;
using VallaRel.Common;
using System;
using System.Collections.Generic;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using System.Runtime.InteropServices;

namespace VallaRel.IO
{
	public class DriveInfoArray: IClrObject
	{
		/// <summary>
		/// This can be null, since the array-taking constructors and Clone accept null; members
		/// that index into it or query it then fail.
		/// </summary>
		private System.IO.DriveInfo[] _array;
		#region Constructors
		public DriveInfoArray(global::System.Array array)
		{
			// The cast throws InvalidCastException unless the runtime type is compatible with
			// DriveInfo[]; for example, an object[] that holds drives is rejected. A null array
			// casts to null.
			_array = (global::System.IO.DriveInfo[])array;
		}
		public DriveInfoArray(global::System.IO.DriveInfo[] array)
		{
			_array = array;
		}
		/// <summary>
		/// Every slot starts as null. A negative Capacity makes the allocation throw
		/// OverflowException.
		/// </summary>
		public DriveInfoArray(int Capacity)
		{
			_array = new System.IO.DriveInfo[Capacity];
		}
		public DriveInfoArray(ClrObject array)
		{
			// The cases are tried in order. A ClrObject holding another DriveInfoArray shares that
			// wrapper's backing array. One flagged IsArray has its unwrapped array cast to
			// DriveInfo[]. Anything else is treated as a single drive and placed in a new array of
			// length 1. For example, a ClrObject around one System.IO.DriveInfo gives Length 1,
			// and that last cast throws if the object is not a DriveInfo.
			if (array.Unwrap() is DriveInfoArray)
				_array = ((DriveInfoArray)array.Unwrap())._array;
			else if (array.IsArray)
				_array = (System.IO.DriveInfo[])array.UnWrapArray();
			else
				_array = new System.IO.DriveInfo[] { (System.IO.DriveInfo)array.Unwrap() };
		}
		~DriveInfoArray()
		{
			_array = null;
		}
		#endregion
		#region Inplicit Conversions
		public static implicit operator DriveInfoArray(global::System.IO.DriveInfo[] array)
		{
			if (array == null)
				return null;
			return new global::VallaRel.IO.DriveInfoArray(array);
		}
		public static implicit operator global::System.IO.DriveInfo[](DriveInfoArray array)
		{
			if (array == null)
				return null;
			return array._array;
		}
		public static implicit operator DriveInfoArray(ClrObject array)
		{
			if (array == null)
				return null;
			return new global::VallaRel.IO.DriveInfoArray(array);
		}
		/// <summary>
		/// This wraps the wrapper object itself in a new ClrObject, whereas AsClrObject passes the
		/// raw _array to ClrUtils.
		/// </summary>
		public static implicit operator ClrObject(DriveInfoArray array)
		{
			if (array == null)
				return null;
			return new ClrObject(array);
		}
		#endregion
		#region DriveInfoArray
		[DispId(0)]
		public bool IsFixedSize { get { return _array.IsFixedSize; } }

		[DispId(1)]
		public bool IsReadOnly { get { return _array.IsReadOnly; } }

		[DispId(2)]
		public bool IsSynchronized { get { return _array.IsSynchronized; } }

		[DispId(3)]
		public int Length { get { return _array.Length; } }

		[DispId(4)]
		public long LongLength { get { return _array.Length; } }

		[DispId(5)]
		public int Rank { get { return _array.Rank; } }

		[DispId(6)]
		public object SyncRoot { get { return _array.SyncRoot; } }

		[DispId(7)]
		public ClrObject SyncRoot_ { get { return _array.SyncRoot.AsClrObject(); } }

		/// <summary>
		/// Routing through GetValue and SetValue keeps the conversion between wrapper and raw
		/// element in one place. A slot never assigned reads back as null: on new
		/// DriveInfoArray(3), this[0] stays null until a drive is stored there.
		/// </summary>
		[DispId(8)]
		public DriveInfo this[int Index]
		{
			get
			{
				return GetValue(Index);
			}
			set
			{
				SetValue(value, Index);
			}
		}

		[DispId(9)]
		public int BinarySearch(DriveInfo value)
		{
			// The value is converted to its raw DriveInfo first, so the search compares raw
			// elements. The array must already be ordered by the same comparison. A miss returns a
			// negative number whose bitwise complement is the insertion point.
			return System.Array.BinarySearch(_array, (System.IO.DriveInfo)value);
		}

		[DispId(10)]
		public int BinarySearch(DriveInfo value, IComparer comparer)
		{
			// The null check avoids dereferencing a missing comparer; in that case null is passed
			// on, so the library applies its default comparison.
			return System.Array.BinarySearch(_array, (System.IO.DriveInfo)value, comparer == null ? null : comparer.AsObject);
		}
		
		[DispId(11)]
		public int BinarySearch(int index, int length, DriveInfo value)
		{
			return System.Array.BinarySearch(_array, index, length, (System.IO.DriveInfo)value);
		}
		
		[DispId(12)]
		public int BinarySearch(int index, int length, DriveInfo value, IComparer comparer)
		{
			return System.Array.BinarySearch(_array, index, length, (System.IO.DriveInfo)value, comparer == null ? null : comparer.AsObject);
		}
		
		[DispId(13)]
		public void Clear(int index, int length)
		{
			System.Array.Clear(_array, index, length);
		}
		
		/// <summary>
		/// The clone gets its own shallow copy of the array; the elements themselves are shared.
		/// </summary>
		[DispId(14)]
		public new DriveInfoArray Clone()
		{
			// When _array is null, the null-conditional gives a new wrapper that also holds null
			// instead of throwing.
			return new DriveInfoArray((global::System.IO.DriveInfo[])_array?.Clone());
		}
		
		[DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			// Unlike Copy, ConstrainedCopy leaves the destination unchanged if it fails, and it
			// refuses element conversions that could fail partway through.
			System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
		}
		
		[DispId(16)]
		public void Copy(Array destinationArray, int length)
		{
			// Every Copy overload uses _array as the source and starts at its first element unless
			// a sourceIndex is given. destinationArray needs room for length elements.
			System.Array.Copy(_array, destinationArray, length);
		}
		
		[DispId(17)]
		public void Copy(Array destinationArray, long length)
		{
			System.Array.Copy(_array, destinationArray, length);
		}
		
		[DispId(18)]
		public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
		}
		
		[DispId(19)]
		public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
		{
			System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
		}
		
		[DispId(20)]
		public void CopyTo(Array array, int index)
		{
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
			// Only GetValue, the indexer and the Find methods turn elements into wrappers; this
			// view and the As... views below wrap the raw array or its enumerator.
			return _array.GetEnumerator().Wrap<IEnumerator>();
		}

		[DispId(23)]
		public ICloneable AsICloneable()
		{
			return _array.Wrap<ICloneable>();
		}

		[DispId(24)]
		public IList AsIList()
		{
			return _array.Wrap<IList>();
		}

		[DispId(25)]
		public ICollection AsICollection()
		{
			return _array.Wrap<ICollection>();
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
		public DriveInfo GetValue(int index)
		{
			// The first cast turns the object returned by System.Array.GetValue into a raw
			// DriveInfo, and the second applies the implicit conversion to a new wrapper, keeping
			// null as null. Each call builds a fresh wrapper, so two reads of one slot give
			// different instances.
			return (DriveInfo)(System.IO.DriveInfo)_array.GetValue(index);
		}

		[DispId(31)]
		public DriveInfo GetValue(long index)
		{
			return (DriveInfo)(System.IO.DriveInfo)_array.GetValue(index);
		}

		[DispId(32)]
		public DriveInfo GetValue(Int32Array indices)
		{
			// The Int32Array is converted to int[] before indexing, and its length must equal
			// Rank.
			return (DriveInfo)(System.IO.DriveInfo)_array.GetValue((int[])indices);
		}

		[DispId(33)]
		public DriveInfo GetValue(Int64Array indices)
		{
			return (DriveInfo)(System.IO.DriveInfo)_array.GetValue((long[])indices);
		}

		[DispId(34)]
		public DriveInfo GetValue(int index1, int index2)
		{
			return (DriveInfo)(System.IO.DriveInfo)_array.GetValue(index1, index2);
		}

		[DispId(35)]
		public DriveInfo GetValue(long index1, long index2)
		{
			return (DriveInfo)(System.IO.DriveInfo)_array.GetValue(index1, index2);
		}

		[DispId(36)]
		public DriveInfo GetValue(int index1, int index2, int index3)
		{
			return (DriveInfo)(System.IO.DriveInfo)_array.GetValue(index1, index2, index3);
		}

		[DispId(37)]
		public DriveInfo GetValue(long index1, long index2, long index3)
		{
			return (DriveInfo)(System.IO.DriveInfo)_array.GetValue(index1, index2, index3);
		}

		[DispId(38)]
		public int IndexOf(DriveInfo value)
		{
			// The result is the first index whose element equals the unwrapped value, or -1 when
			// nothing matches.
			return System.Array.IndexOf(_array, (System.IO.DriveInfo)value);
		}

		[DispId(39)]
		public int IndexOf(DriveInfo value, int startIndex)
		{
			return System.Array.IndexOf(_array, (System.IO.DriveInfo)value, startIndex);
		}
		
		[DispId(40)]
		public int IndexOf(DriveInfo value, int startIndex, int count)
		{
			return System.Array.IndexOf(_array, (System.IO.DriveInfo)value, startIndex, count);
		}
		
		[DispId(41)]
		public void Initialize()
		{
			_array.Initialize();
		}
		
		[DispId(42)]
		public int LastIndexOf(DriveInfo value)
		{
			return System.Array.LastIndexOf(_array, (System.IO.DriveInfo)value);
		}
		
		[DispId(43)]
		public int LastIndexOf(DriveInfo value, int startIndex)
		{
			// Here startIndex is where the backward search begins, so LastIndexOf(value, 2)
			// examines only indices 2, 1 and 0.
			return System.Array.LastIndexOf(_array, (System.IO.DriveInfo)value, startIndex);
		}
		
		[DispId(44)]
		public int LastIndexOf(DriveInfo value, int startIndex, int count)
		{
			return System.Array.LastIndexOf(_array, (System.IO.DriveInfo)value, startIndex, count);
		}
		
		[DispId(45)]
		public void Reverse()
		{
			System.Array.Reverse(_array);
		}
		
		[DispId(46)]
		public void Reverse(int index, int length)
		{
			// For example, Reverse(1, 3) on five elements swaps positions 1 and 3 and leaves
			// positions 0, 2 and 4 in place.
			System.Array.Reverse(_array, index, length);
		}
		
		[DispId(47)]
		public void SetValue(DriveInfo value, int index)
		{
			// The wrapper is unwrapped before storing, so the array holds only raw DriveInfo
			// objects; assigning null clears the slot.
			_array.SetValue((System.IO.DriveInfo)value, index);
		}

		[DispId(48)]
		public void SetValue(DriveInfo value, long index)
		{
			_array.SetValue((System.IO.DriveInfo)value, index);
		}

		[DispId(49)]
		public void SetValue(DriveInfo value, Int32Array indices)
		{
			_array.SetValue((System.IO.DriveInfo)value, (int[])indices);
		}

		[DispId(50)]
		public void SetValue(DriveInfo value, Int64Array indices)
		{
			_array.SetValue((System.IO.DriveInfo)value, (long[])indices);
		}

		[DispId(51)]
		public void SetValue(DriveInfo value, int index1, int index2)
		{
			_array.SetValue((System.IO.DriveInfo)value, index1, index2);
		}

		[DispId(52)]
		public void SetValue(DriveInfo value, long index1, long index2)
		{
			_array.SetValue((System.IO.DriveInfo)value, index1, index2);
		}

		[DispId(53)]
		public void SetValue(DriveInfo value, int index1, int index2, int index3)
		{
			_array.SetValue((System.IO.DriveInfo)value, index1, index2, index3);
		}

		[DispId(54)]
		public void SetValue(DriveInfo value, long index1, long index2, long index3)
		{
			_array.SetValue((System.IO.DriveInfo)value, index1, index2, index3);
		}
		
		[DispId(55)]
		public void Sort()
		{
			System.Array.Sort(_array);
		}

		[DispId(56)]
		public void Sort(Array keys, Array items)
		{
			// The overloads that take keys and items sort those two arrays together and leave
			// _array untouched.
			System.Array.Sort(keys, items);
		}

		[DispId(57)]
		public void Sort(IComparer comparer)
		{
			System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
		}

		[DispId(58)]
		public void Sort(Array keys, Array items, IComparer comparer)
		{
			System.Array.Sort(keys, items, comparer == null ? null : comparer.AsObject);
		}

		[DispId(59)]
		public void Sort(int index, int length)
		{
			// This sorts only the range from index to index+length-1; elements outside it keep
			// their positions.
			System.Array.Sort(_array, index, length);
		}

		[DispId(60)]
		public void Sort(Array keys, Array items, int index, int length)
		{
			System.Array.Sort(keys, items, index, length);
		}

		[DispId(61)]
		public void Sort(int index, int length, IComparer comparer)
		{
			System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
		}

		[DispId(62)]
		public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
		{
			System.Array.Sort(keys, items, index, length, comparer == null ? null : comparer.AsObject);
		}
		
		[DispId(63)]
		public new Type GetType()
		{
			return _array.GetType();
		}

		[DispId(64)]
		public object Unwrap()
		{
			return _array;
		}

		[DispId(65)]
		public VallaRel.IntPtr AsPointer()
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
			return ((global::System.Array)_array);
		}

		[DispId(68)]
		public void Resize(int newSize)
		{
			// The field is passed by ref, so _array is replaced with a new array and the existing
			// elements are copied into it. For example, Resize(5) on three elements keeps them at
			// 0 to 2 and leaves slots 3 and 4 null. Anyone still holding the old array no longer
			// sees this wrapper's changes.
			System.Array.Resize(ref _array, newSize);
		}

		[DispId(69)]
		public new Type GetWrappedType()
		{
			// This returns the wrapper's own type, whereas GetType returns the type of the raw
			// array.
			return base.GetType();
		}

		[DispId(70)]
		public GenericReadOnlyCollection AsReadOnly()
		{
			// The read-only view wraps the current _array, so it reflects later SetValue calls but
			// not a later Resize.
			return System.Array.AsReadOnly(_array).Wrap<GenericReadOnlyCollection>();
		}
		
		[DispId(71)]
		public bool Exists(GenericPredicate match)
		{
			// The lambda unwraps match and casts it to Predicate<System.IO.DriveInfo> on every
			// element. A delegate of another type throws at the first element. An empty array
			// returns false without ever touching match.
			return System.Array.Exists(_array,
				a => ((System.Predicate<System.IO.DriveInfo>)match.UnwrapObject()).Invoke(a));
		}
		
		[DispId(72)]
		public DriveInfo Find(GenericPredicate match)
		{
			// Array.Find gives null when no element matches, and the conversion then returns null
			// rather than a wrapper.
			return (DriveInfo)System.Array.Find(_array,
				a => ((System.Predicate<System.IO.DriveInfo>)match.UnwrapObject()).Invoke(a));
		}
		
		[DispId(73)]
		public DriveInfoArray FindAll(GenericPredicate match)
		{
			// FindAll returns a new array holding only the matching elements; it is wrapped, not
			// shared with this instance.
			return (DriveInfoArray)System.Array.FindAll(_array,
				a => ((System.Predicate<System.IO.DriveInfo>)match.UnwrapObject()).Invoke(a));
		}
		
		[DispId(74)]
		public int FindIndex(GenericPredicate match)
		{
			// The result is -1 when no element matches.
			return System.Array.FindIndex(_array,
				a => ((System.Predicate<System.IO.DriveInfo>)match.UnwrapObject()).Invoke(a));
		}
		
		[DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match)
		{
			return System.Array.FindIndex(_array, startIndex,
				a => ((System.Predicate<System.IO.DriveInfo>)match.UnwrapObject()).Invoke(a));
		}
		
		[DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match)
		{
			return System.Array.FindIndex(_array, startIndex, count,
				a => ((System.Predicate<System.IO.DriveInfo>)match.UnwrapObject()).Invoke(a));
		}
		
		[DispId(77)]
		public DriveInfo FindLast(GenericPredicate match)
		{
			return (DriveInfo)System.Array.FindLast(_array,
				a => ((System.Predicate<System.IO.DriveInfo>)match.UnwrapObject()).Invoke(a));
		}
		
		[DispId(78)]
		public int FindLastIndex(GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array,
				a => ((System.Predicate<System.IO.DriveInfo>)match.UnwrapObject()).Invoke(a));
		}
		
		[DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match)
		{
			// The search runs backward from startIndex toward index 0.
			return System.Array.FindLastIndex(_array, startIndex,
				a => ((System.Predicate<System.IO.DriveInfo>)match.UnwrapObject()).Invoke(a));
		}
		
		[DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, startIndex, count,
				a => ((System.Predicate<System.IO.DriveInfo>)match.UnwrapObject()).Invoke(a));
		}
		
		[DispId(81)]
		public void ForEach(GenericAction action)
		{
			// The action is unwrapped and cast to Action<System.IO.DriveInfo>, so it receives raw
			// drive objects rather than wrappers.
			System.Array.ForEach(_array,
				a => { ((System.Action<System.IO.DriveInfo>)action.UnwrapObject()).Invoke(a); });
		}
		
		[DispId(82)]
		public bool TrueForAll(GenericPredicate match)
		{
			// An empty array gives true without ever invoking the predicate.
			return System.Array.TrueForAll(_array,
				a => ((System.Predicate<System.IO.DriveInfo>)match.UnwrapObject()).Invoke(a));
		}
		#endregion
	}
}
