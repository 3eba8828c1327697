/*
 * Wraps a one-dimensional array of platform Calendar objects so it can be driven through numbered
 * dispatch members, forwarding nearly every call to System.Array static methods or to the array's
 * own instance methods. Elements cross the boundary by casting between the wrapper Calendar type
 * and System.Globalization.Calendar. Comparers, predicates and actions are unwrapped to platform
 * objects before use. The only state is _array. The Calendar[] and System.Array constructors and
 * the Calendar[] conversion share it rather than copy it, so edits through either side are seen by
 * the other, while Resize replaces it and ends that sharing.
 */
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Collections.ObjectModel;
using System;

namespace VallaRel.Globalization
{
	public class CalendarArray : IClrObject
	{
		/// <summary>
		/// Every member reads or writes through this field; it holds a one-dimensional Calendar[]
		/// (or null when built from null), so Rank is 1 and calls that take a dimension accept only
		/// 0.
		/// </summary>
		private System.Globalization.Calendar[] _array;
		/// <summary>
		/// The cast succeeds for a Calendar[] or an array of a Calendar-derived type and throws
		/// InvalidCastException for other element types; the array is kept, not copied, and null
		/// leaves _array null.
		/// </summary>
		public CalendarArray(System.Array array)
		{
			_array = (System.Globalization.Calendar[])array;
		}
		public CalendarArray(System.Globalization.Calendar[] array)
		{
			_array = array;
		}
		/// <summary>
		/// Elements start as null; capacity 0 gives an empty array, and a negative capacity throws
		/// OverflowException.
		/// </summary>
		public CalendarArray(int Capacity)
		{
			_array = new System.Globalization.Calendar[Capacity];
		}
		/// <summary>
		/// Cases are tested in order: a wrapped CalendarArray hands over its existing array, so
		/// both wrappers then share it; an array-typed object is unwrapped and cast to Calendar[];
		/// anything else is cast to one Calendar and stored as a one-element array, throwing
		/// InvalidCastException if it is not a Calendar.
		/// </summary>
		public CalendarArray(ClrObject array)
		{
			if (array.Unwrap() is CalendarArray)
			{
				_array = (array.Unwrap() as CalendarArray)._array;
			}
			else if (array.IsArray)
			{
				_array = (System.Globalization.Calendar[])ClrUtils.UnWrapArray(array);
			}
			else
			{
				_array = new System.Globalization.Calendar[] { (System.Globalization.Calendar)array.Unwrap() };
			}
		}
		~CalendarArray()
		{
			_array = null;
		}
		/// <summary>
		/// Each conversion maps null to null rather than building a wrapper; for ClrObject this
		/// matters because the constructor calls Unwrap on its argument straight away.
		/// </summary>
		public static implicit operator CalendarArray(System.Globalization.Calendar[] array)
		{
			if(array == null)
			{
				return null;
			}
			return new CalendarArray(array);
		}
		/// <summary>
		/// Returns the live field, not a copy: writes to the returned array change this wrapper,
		/// until Resize swaps in a new array.
		/// </summary>
		public static implicit operator System.Globalization.Calendar[](CalendarArray array)
		{
			if (array == null)
			{
				return null;
			}
			return array._array;
		}
		public static implicit operator CalendarArray(ClrObject array)
		{
			if(array == null)
			{
				return null;
			}
			return new CalendarArray(array);
		}
		public static implicit operator ClrObject(CalendarArray array)
		{
			if(array == null)
			{
				return null;
			}
			return new ClrObject(array);
		}
		#region properties
		[System.Runtime.InteropServices.DispId(0)]
		public bool IsFixedSize
		{
			get
			{
				return _array.IsFixedSize;
			}
		}

		[System.Runtime.InteropServices.DispId(1)]
		public bool IsReadOnly
		{
			get
			{
				return _array.IsReadOnly;
			}
		}

		[System.Runtime.InteropServices.DispId(2)]
		public bool IsSynchronized
		{
			get
			{
				return _array.IsSynchronized;
			}
		}

		[System.Runtime.InteropServices.DispId(3)]
		public int Length
		{
			get
			{
				return _array.Length;
			}
		}

		[System.Runtime.InteropServices.DispId(4)]
		public long LongLength
		{
			get
			{
				return _array.Length;
			}
		}

		[System.Runtime.InteropServices.DispId(5)]
		public int Rank
		{
			get
			{
				return _array.Rank;
			}
		}

		[System.Runtime.InteropServices.DispId(6)]
		public object SyncRoot
		{
			get
			{
				return _array.SyncRoot;
			}
		}

		/// <summary>
		/// Same object as SyncRoot, handed to ClrUtils.AsClrObject for callers that need a
		/// ClrObject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public ClrObject SyncRoot_
		{
			get
			{
				return ClrUtils.AsClrObject(_array.SyncRoot);
			}
		}

		/// <summary>
		/// Routes through the int overloads of GetValue and SetValue, so casts behave as there; an
		/// index outside 0 to Length - 1 throws IndexOutOfRangeException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public Calendar this[int Index]
		{
			get
			{
				return GetValue(Index);
			}set
			{
				SetValue(value, Index);
			}
		}
		#endregion
		#region methods
		/// <summary>
		/// The array must already be sorted in the same order, and with no comparer the elements
		/// must implement IComparable or InvalidOperationException is thrown. A miss returns the
		/// bitwise complement of the insertion point: if the value belongs before index 2, the
		/// result is ~2 = -3.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public int BinarySearch(Calendar value)
		{
			return System.Array.BinarySearch(_array, (System.Globalization.Calendar)value);
		}

		/// <summary>
		/// A null comparer is passed on as null, which makes System.Array fall back to the default
		/// comparer, as in the overload above.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public int BinarySearch(Calendar value, IComparer comparer)
		{
			return System.Array.BinarySearch((System.Array)_array, (object)(System.Globalization.Calendar)value, comparer == null ? null : comparer.AsObject);
		}

		/// <summary>
		/// Searches only index to index + length - 1; with Length 10, index 8 and length 5 overrun
		/// the array and throw ArgumentException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public int BinarySearch(int index, int length, Calendar value)
		{
			return System.Array.BinarySearch(_array, index, length, (System.Globalization.Calendar)value);
		}

		[System.Runtime.InteropServices.DispId(12)]
		public int BinarySearch(int index, int length, Calendar value, IComparer comparer)
		{
			return System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.Globalization.Calendar)value, comparer == null ? null : comparer.AsObject);
		}

		/// <summary>
		/// Sets the range to null without changing Length; index 2 with length 3 nulls elements 2,
		/// 3 and 4.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public void Clear(int index, int length)
		{
			System.Array.Clear(_array, index, length);
		}

		/// <summary>
		/// The clone gets its own shallow copy of the array; the elements themselves are shared.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public CalendarArray Clone()
		{
			return new CalendarArray((System.Globalization.Calendar[])_array?.Clone());
		}

		/// <summary>
		/// Unlike Copy, either copies the whole range or leaves destinationArray unchanged on
		/// failure, and it needs element types that copy without casting.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}

		/// <summary>
		/// Copies the first length elements into the start of destinationArray, which must hold at
		/// least length elements.
		/// </summary>
		[System.Runtime.InteropServices.DispId(16)]
		public void Copy(Array destinationArray, int length)
		{
			System.Array.Copy(_array, (System.Array)destinationArray, length);
		}

		[System.Runtime.InteropServices.DispId(17)]
		public void Copy(Array destinationArray, long length)
		{
			System.Array.Copy(_array, (System.Array)destinationArray, length);
		}

		[System.Runtime.InteropServices.DispId(18)]
		public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}

		[System.Runtime.InteropServices.DispId(19)]
		public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
		{
			System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}

		/// <summary>
		/// Places every element starting at array[index]; the destination needs at least index +
		/// Length slots.
		/// </summary>
		[System.Runtime.InteropServices.DispId(20)]
		public void CopyTo(Array array, int index)
		{
			_array.CopyTo((System.Array)array, index);
		}

		[System.Runtime.InteropServices.DispId(21)]
		public void CopyTo(Array array, long index)
		{
			_array.CopyTo((System.Array)array, index);
		}

		[System.Runtime.InteropServices.DispId(22)]
		public IEnumerator AsIEnumerator()
		{
			return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());
		}

		[System.Runtime.InteropServices.DispId(23)]
		public ICloneable AsICloneable()
		{
			return ClrUtils.Wrap<ICloneable>(_array);
		}

		[System.Runtime.InteropServices.DispId(24)]
		public IList AsIList()
		{
			return ClrUtils.Wrap<IList>(_array);
		}

		[System.Runtime.InteropServices.DispId(25)]
		public ICollection AsICollection()
		{
			return ClrUtils.Wrap<ICollection>(_array);
		}

		/// <summary>
		/// With one dimension, only dimension 0 is valid: GetLowerBound(0) is 0 and
		/// GetUpperBound(0) is Length - 1, so -1 for an empty array; other dimensions throw
		/// IndexOutOfRangeException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(26)]
		public int GetLength(int dimension)
		{
			return _array.GetLength(dimension);
		}

		[System.Runtime.InteropServices.DispId(27)]
		public long GetLongLength(int dimension)
		{
			return _array.GetLongLength(dimension);
		}

		[System.Runtime.InteropServices.DispId(28)]
		public int GetLowerBound(int dimension)
		{
			return _array.GetLowerBound(dimension);
		}

		[System.Runtime.InteropServices.DispId(29)]
		public int GetUpperBound(int dimension)
		{
			return _array.GetUpperBound(dimension);
		}

		/// <summary>
		/// The element is read as object, cast to the platform Calendar, then cast to the wrapper
		/// Calendar type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(30)]
		public Calendar GetValue(int index)
		{
			return (Calendar)(System.Globalization.Calendar)_array.GetValue(index);
		}

		[System.Runtime.InteropServices.DispId(31)]
		public Calendar GetValue(long index)
		{
			return (Calendar)(System.Globalization.Calendar)_array.GetValue(index);
		}

		/// <summary>
		/// indices holds one index per dimension, so for this array it must contain exactly one
		/// value or ArgumentException is thrown.
		/// </summary>
		[System.Runtime.InteropServices.DispId(32)]
		public Calendar GetValue(Int32Array indices)
		{
			return (Calendar)(System.Globalization.Calendar)_array.GetValue((int[])indices);
		}

		[System.Runtime.InteropServices.DispId(33)]
		public Calendar GetValue(Int64Array indices)
		{
			return (Calendar)(System.Globalization.Calendar)_array.GetValue((long[])indices);
		}

		[System.Runtime.InteropServices.DispId(34)]
		public Calendar GetValue(int index1, int index2)
		{
			return (Calendar)(System.Globalization.Calendar)_array.GetValue(index1, index2);
		}

		[System.Runtime.InteropServices.DispId(35)]
		public Calendar GetValue(long index1, long index2)
		{
			return (Calendar)(System.Globalization.Calendar)_array.GetValue(index1, index2);
		}

		[System.Runtime.InteropServices.DispId(36)]
		public Calendar GetValue(int index1, int index2, int index3)
		{
			return (Calendar)(System.Globalization.Calendar)_array.GetValue(index1, index2, index3);
		}

		[System.Runtime.InteropServices.DispId(37)]
		public Calendar GetValue(long index1, long index2, long index3)
		{
			return (Calendar)(System.Globalization.Calendar)_array.GetValue(index1, index2, index3);
		}

		/// <summary>
		/// Matches by Equals and returns the first index found, or -1 when absent; the startIndex
		/// overloads search forward from there, the count overload at most count elements.
		/// </summary>
		[System.Runtime.InteropServices.DispId(38)]
		public int IndexOf(Calendar value)
		{
			return System.Array.IndexOf(_array, (System.Globalization.Calendar)value);
		}

		[System.Runtime.InteropServices.DispId(39)]
		public int IndexOf(Calendar value, int startIndex)
		{
			return System.Array.IndexOf(_array, (System.Globalization.Calendar)value, startIndex);
		}

		[System.Runtime.InteropServices.DispId(40)]
		public int IndexOf(Calendar value, int startIndex, int count)
		{
			return System.Array.IndexOf(_array, (System.Globalization.Calendar)value, startIndex, count);
		}

		/// <summary>
		/// For an array of reference types such as this one, Array.Initialize leaves every element
		/// as it is.
		/// </summary>
		[System.Runtime.InteropServices.DispId(41)]
		public void Initialize()
		{
			_array.Initialize();
		}

		/// <summary>
		/// Searches backward: with startIndex 5 and count 3 it checks indices 5, 4 and 3, returning
		/// -1 when nothing matches.
		/// </summary>
		[System.Runtime.InteropServices.DispId(42)]
		public int LastIndexOf(Calendar value)
		{
			return System.Array.LastIndexOf(_array, (System.Globalization.Calendar)value);
		}

		[System.Runtime.InteropServices.DispId(43)]
		public int LastIndexOf(Calendar value, int startIndex)
		{
			return System.Array.LastIndexOf(_array, (System.Globalization.Calendar)value, startIndex);
		}

		[System.Runtime.InteropServices.DispId(44)]
		public int LastIndexOf(Calendar value, int startIndex, int count)
		{
			return System.Array.LastIndexOf(_array, (System.Globalization.Calendar)value, startIndex, count);
		}

		[System.Runtime.InteropServices.DispId(45)]
		public void Reverse()
		{
			System.Array.Reverse(_array);
		}

		/// <summary>
		/// Flips only that slice: on [a, b, c, d, e], index 1 and length 3 gives [a, d, c, b, e].
		/// </summary>
		[System.Runtime.InteropServices.DispId(46)]
		public void Reverse(int index, int length)
		{
			System.Array.Reverse(_array, index, length);
		}

		/// <summary>
		/// The value comes first and the index second, matching System.Array.SetValue; the value is
		/// cast to the platform Calendar before it is stored.
		/// </summary>
		[System.Runtime.InteropServices.DispId(47)]
		public void SetValue(Calendar value, int index)
		{
			_array.SetValue((System.Globalization.Calendar)value, index);
		}

		[System.Runtime.InteropServices.DispId(48)]
		public void SetValue(Calendar value, long index)
		{
			_array.SetValue((System.Globalization.Calendar)value, index);
		}

		[System.Runtime.InteropServices.DispId(49)]
		public void SetValue(Calendar value, Int32Array indices)
		{
			_array.SetValue((System.Globalization.Calendar)value, (int[])indices);
		}

		[System.Runtime.InteropServices.DispId(50)]
		public void SetValue(Calendar value, Int64Array indices)
		{
			_array.SetValue((System.Globalization.Calendar)value, (long[])indices);
		}

		[System.Runtime.InteropServices.DispId(51)]
		public void SetValue(Calendar value, int index1, int index2)
		{
			_array.SetValue((System.Globalization.Calendar)value, index1, index2);
		}

		[System.Runtime.InteropServices.DispId(52)]
		public void SetValue(Calendar value, long index1, long index2)
		{
			_array.SetValue((System.Globalization.Calendar)value, index1, index2);
		}

		[System.Runtime.InteropServices.DispId(53)]
		public void SetValue(Calendar value, int index1, int index2, int index3)
		{
			_array.SetValue((System.Globalization.Calendar)value, index1, index2, index3);
		}

		[System.Runtime.InteropServices.DispId(54)]
		public void SetValue(Calendar value, long index1, long index2, long index3)
		{
			_array.SetValue((System.Globalization.Calendar)value, index1, index2, index3);
		}

		/// <summary>
		/// Sorts in place with the default comparer, so every element must implement IComparable or
		/// InvalidOperationException is thrown; equal elements may change order.
		/// </summary>
		[System.Runtime.InteropServices.DispId(55)]
		public void Sort()
		{
			System.Array.Sort(_array);
		}

		/// <summary>
		/// Works only on the two arrays passed in: keys is sorted and each items element moves with
		/// its key, so keys [3, 1, 2] with items [c, a, b] end as [1, 2, 3] and [a, b, c].
		/// </summary>
		[System.Runtime.InteropServices.DispId(56)]
		public void Sort(Array keys, Array items)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items);
		}

		[System.Runtime.InteropServices.DispId(57)]
		public void Sort(IComparer comparer)
		{
			System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject);
		}

		[System.Runtime.InteropServices.DispId(58)]
		public void Sort(Array keys, Array items, IComparer comparer)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
		}

		/// <summary>
		/// Sorts only elements index to index + length - 1, leaving the rest in place.
		/// </summary>
		[System.Runtime.InteropServices.DispId(59)]
		public void Sort(int index, int length)
		{
			System.Array.Sort(_array, index, length);
		}

		[System.Runtime.InteropServices.DispId(60)]
		public void Sort(Array keys, Array items, int index, int length)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
		}

		[System.Runtime.InteropServices.DispId(61)]
		public void Sort(int index, int length, IComparer comparer)
		{
			System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject);
		}

		[System.Runtime.InteropServices.DispId(62)]
		public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
		}

		/// <summary>
		/// Reports the runtime type of the wrapped array, which can be a derived element array type
		/// such as one built from a GregorianCalendar[], while GetWrappedType reports this
		/// wrapper's own class.
		/// </summary>
		[System.Runtime.InteropServices.DispId(63)]
		public Type GetType()
		{
			return (Type)_array.GetType();
		}

		/// <summary>
		/// Returns the field itself, not a copy.
		/// </summary>
		[System.Runtime.InteropServices.DispId(64)]
		public object Unwrap()
		{
			return _array;
		}

		[System.Runtime.InteropServices.DispId(65)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_array);
		}

		[System.Runtime.InteropServices.DispId(66)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_array);
		}

		[System.Runtime.InteropServices.DispId(67)]
		public Array AsArray()
		{
			return (Array)(System.Array)_array;
		}

		/// <summary>
		/// System.Array.Resize allocates a new array, copies the smaller of the old and new lengths
		/// and replaces _array: growing 3 to 5 adds two null slots, shrinking to 1 keeps only
		/// element 0. Arrays taken from this wrapper earlier keep the old contents; a null _array
		/// becomes a new array, and a negative size throws ArgumentOutOfRangeException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(68)]
		public void Resize(int newSize)
		{
			System.Array.Resize(ref _array, newSize);
		}

		[System.Runtime.InteropServices.DispId(69)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		/// <summary>
		/// Array.AsReadOnly wraps the current array, so later element writes show in the view, but
		/// a later Resize does not.
		/// </summary>
		[System.Runtime.InteropServices.DispId(70)]
		public GenericReadOnlyCollection AsReadOnly()
		{
			return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
		}

		/// <summary>
		/// The GenericPredicate is unwrapped and cast to Predicate&lt;Calendar&gt; inside the
		/// lambda, so this happens for each element tested; any other delegate type throws
		/// InvalidCastException on the first element, and an empty array never calls it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(71)]
		public bool Exists(GenericPredicate match)
		{
			return System.Array.Exists(_array, a => ((Predicate<System.Globalization.Calendar>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

		/// <summary>
		/// Returns the first match, or null when none matches; a matching null element looks the
		/// same as no match, so FindIndex tells them apart.
		/// </summary>
		[System.Runtime.InteropServices.DispId(72)]
		public Calendar Find(GenericPredicate match)
		{
			return (Calendar)System.Array.Find(_array, a => ((Predicate<System.Globalization.Calendar>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

		/// <summary>
		/// Array.FindAll builds a new array of matches, which the implicit conversion wraps; no
		/// matches gives a wrapper around an empty array, not null.
		/// </summary>
		[System.Runtime.InteropServices.DispId(73)]
		public CalendarArray FindAll(GenericPredicate match)
		{
			return (CalendarArray)System.Array.FindAll(_array, a => ((Predicate<System.Globalization.Calendar>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

		/// <summary>
		/// Returns -1 when nothing matches; the startIndex overloads start there and the count
		/// overload checks at most count elements.
		/// </summary>
		[System.Runtime.InteropServices.DispId(74)]
		public int FindIndex(GenericPredicate match)
		{
			return System.Array.FindIndex(_array, a => ((Predicate<System.Globalization.Calendar>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

		[System.Runtime.InteropServices.DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match)
		{
			return System.Array.FindIndex(_array, startIndex, a => ((Predicate<System.Globalization.Calendar>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

		[System.Runtime.InteropServices.DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match)
		{
			return System.Array.FindIndex(_array, startIndex, count, a => ((Predicate<System.Globalization.Calendar>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[System.Runtime.InteropServices.DispId(77)]
		public Calendar FindLast(GenericPredicate match)
		{
			return (Calendar)System.Array.FindLast(_array, a => ((Predicate<System.Globalization.Calendar>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		/// <summary>
		/// Searches backward; the startIndex overloads begin at that index and move toward 0.
		/// </summary>
		[System.Runtime.InteropServices.DispId(78)]
		public int FindLastIndex(GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, a => ((Predicate<System.Globalization.Calendar>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[System.Runtime.InteropServices.DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, startIndex, a => ((Predicate<System.Globalization.Calendar>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[System.Runtime.InteropServices.DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, startIndex, count, a => ((Predicate<System.Globalization.Calendar>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		/// <summary>
		/// Invokes the action on each element in index order; an exception from the action stops
		/// the loop at that element.
		/// </summary>
		[System.Runtime.InteropServices.DispId(81)]
		public void ForEach(GenericAction action)
		{
			System.Array.ForEach(_array, a => { ((Action<System.Globalization.Calendar>)ClrUtils.UnwrapObject(action)).Invoke(a); return; });
		}

		/// <summary>
		/// Returns true for an empty array, since no element fails the predicate.
		/// </summary>
		[System.Runtime.InteropServices.DispId(82)]
		public bool TrueForAll(GenericPredicate match)
		{
			return System.Array.TrueForAll(_array, a => ((Predicate<System.Globalization.Calendar>)ClrUtils.UnwrapObject(match)).Invoke(a));
        }

		#endregion
	}
}
