/*
 * Wraps a one-dimensional System.Xaml.XamlType array for late-bound callers and exposes most of
 * System.Array's instance and static operations on it. Every operation forwards to the single
 * _array field. Elements cross the boundary as this namespace's XamlType and are cast to and from
 * System.Xaml.XamlType on each read and write. Constructors and implicit conversions wrap the
 * caller's array without copying it, so writes through the wrapper are visible to every other
 * holder of that array until Resize swaps in a new one. Predicate and action arguments are
 * unwrapped into delegates lazily, once per element, inside the search methods.
 */
using System;

namespace VallaRel.Xaml
{
	using VallaRel.Common;
	using System.Runtime.InteropServices;
	using System.Xaml;
	
	public class XamlTypeArray: IClrObject
	{
		/// <summary>
		/// The only state. It is shared by reference with whoever supplied it, and Resize is the
		/// one member that replaces it.
		/// </summary>
		private System.Xaml.XamlType[] _array;

		public XamlTypeArray(System.Array array)
		{
			// Throws InvalidCastException unless the array really is a XamlType[]; a null array
			// passes the cast and leaves the field null.
			_array = (System.Xaml.XamlType[])array;
		}

		public XamlTypeArray(System.Xaml.XamlType[] array)
		{
			_array = array;
		}

		/// <summary>
		/// Every slot starts null, and a negative Capacity throws OverflowException.
		/// </summary>
		public XamlTypeArray(int Capacity)
		{
			_array = new System.Xaml.XamlType[Capacity];
		}

		/// <summary>
		/// Three cases. A ClrObject that unwraps to another XamlTypeArray shares that wrapper's
		/// array, so both wrappers then see the same elements. An array ClrObject is unwrapped
		/// through ClrUtils.UnWrapArray. Anything else becomes a one-element array: a ClrObject
		/// holding a single XamlType gives Length 1.
		/// </summary>
		public XamlTypeArray(ClrObject array)
		{
			if (array.Unwrap() is XamlTypeArray)
			{
				_array = (array.Unwrap() as XamlTypeArray)._array;
				return;
			}
			if (array.IsArray)
			{
				_array = (System.Xaml.XamlType[]) ClrUtils.UnWrapArray(array);
				return;
			}
			// A non-array ClrObject whose content is not a System.Xaml.XamlType throws
			// InvalidCastException here.
			_array = new System.Xaml.XamlType[] { (System.Xaml.XamlType) array.Unwrap() };
		}
		
		~XamlTypeArray()
		{
			_array = null;
		}

		public static implicit operator XamlTypeArray(System.Xaml.XamlType[] array)
		{
			if (array == null)
				return null;
			return new XamlTypeArray(array);
		}

		/// <summary>
		/// Hands back the live array itself, so writes through the result change this wrapper's
		/// elements.
		/// </summary>
		public static implicit operator System.Xaml.XamlType[](XamlTypeArray array)
		{
			if (array == null)
				return null;
			return array._array;
		}

		public static implicit operator XamlTypeArray(ClrObject array)
		{
			if (array == null)
				return null;
			return new XamlTypeArray(array);
		}

		/// <summary>
		/// Wraps this wrapper object, whereas AsClrObject wraps the raw array.
		/// </summary>
		public static implicit operator ClrObject(XamlTypeArray array)
		{
			if (array == null)
				return null;
			return new ClrObject(array);
		}

		/// <summary>
		/// For a plain array, IsFixedSize is always true, while IsReadOnly and IsSynchronized are
		/// always false.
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
				return _array.LongLength;
			}
		}

		/// <summary>
		/// A XamlType[] has rank 1, so members that take a dimension accept only 0.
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

		[DispId(7)]
		public ClrObject SyncRoot_
		{
			get
			{
				return ClrUtils.AsClrObject(_array.SyncRoot);
			}
		}

		/// <summary>
		/// Delegates to the int overloads of GetValue and SetValue, so an index outside 0 to
		/// Length-1 throws IndexOutOfRangeException.
		/// </summary>
		[DispId(8)]
		public XamlType this[int Index]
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
		public int BinarySearch(XamlType value)
		{
			// The array must already be sorted in the same order. A miss returns the bitwise
			// complement of the next larger element's index: searching d in a, c, e gives ~2,
			// which is -3.
			return System.Array.BinarySearch<System.Xaml.XamlType>(_array, (System.Xaml.XamlType) value);
		}
		 
		[DispId(10)]
		public int BinarySearch(XamlType value, VallaRel.Collections.IComparer comparer)
		{
			// A null comparer is passed on as null, which makes System.Array fall back to each
			// element's IComparable implementation.
			return System.Array.BinarySearch(_array, (System.Xaml.XamlType) value, comparer == null ? (System.Collections.IComparer) null : comparer.AsObject);
		}
 
		[DispId(11)]
		public int BinarySearch(int index, int length, XamlType value)
		{
			// Only the slots from index to index+length-1 are searched, but the returned position
			// is still absolute within the whole array.
			return System.Array.BinarySearch<System.Xaml.XamlType>(_array, index, length, (System.Xaml.XamlType) value);
		}
 
		[DispId(12)]
		public int BinarySearch(int index, int length, XamlType value, VallaRel.Collections.IComparer comparer)
		{
			return System.Array.BinarySearch(_array, index, length, (System.Xaml.XamlType) value, comparer == null ? (System.Collections.IComparer) null : comparer.AsObject);
		}

		[DispId(13)]
		public void Clear(int index, int length)
		{
			// Sets the slots to null without changing Length: Clear(1, 2) on four elements nulls
			// indices 1 and 2.
			System.Array.Clear(_array, index, length);
		}

		[DispId(14)]
		public XamlTypeArray Clone()
		{
			// The clone gets its own shallow copy of the array; the elements themselves are shared.
			return new XamlTypeArray((System.Xaml.XamlType[])_array?.Clone());
		}

		[DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			// Either every element is copied or the destination is left unchanged. The
			// destination's element type must accept XamlType without conversion.
			System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array) destinationArray, destinationIndex, length);
		}

		[DispId(16)]
		public void Copy(Array destinationArray, int length)
		{
			// Copies from index 0 of both arrays; a length larger than either array throws
			// ArgumentException.
			System.Array.Copy(_array, (System.Array) destinationArray, length);
		}

		[DispId(17)]
		public void Copy(Array destinationArray, long length)
		{
			System.Array.Copy(_array, (System.Array) destinationArray, length);
		}

		[DispId(18)]
		public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			System.Array.Copy(_array, sourceIndex, (System.Array) destinationArray, destinationIndex, length);
		}

		[DispId(19)]
		public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
		{
			System.Array.Copy(_array, sourceIndex, (System.Array) destinationArray, destinationIndex, length);
		}

		[DispId(20)]
		public void CopyTo(Array array, int index)
		{
			// The index is the destination slot that receives element 0, so the destination needs
			// at least index plus Length slots.
			_array.CopyTo((System.Array) array, index);
		}

		[DispId(21)]
		public void CopyTo(Array array, long index)
		{
			_array.CopyTo((System.Array) array, index);
		}

		[DispId(22)]
		public VallaRel.Collections.IEnumerator AsIEnumerator()
		{
			// The enumerator walks the live array, so it sees later writes made through this
			// wrapper.
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
		}

		[DispId(23)]
		public ICloneable AsICloneable()
		{
			// AsICloneable, AsIList and AsICollection pass _array itself, not a copy, to
			// ClrUtils.Wrap.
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

		[DispId(26)]
		public int GetLength(int dimension)
		{
			// With Length 5, GetLength(0) is 5, GetLowerBound(0) is 0, GetUpperBound(0) is 4, and
			// dimension 1 throws IndexOutOfRangeException.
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
		public XamlType GetValue(int index)
		{
			// The boxed element is cast to System.Xaml.XamlType and then converted to this
			// namespace's XamlType; null slots go through the same conversion.
			return (XamlType)(System.Xaml.XamlType) _array.GetValue(index);
		}

		[DispId(31)]
		public XamlType GetValue(long index)
		{
			return (XamlType)(System.Xaml.XamlType) _array.GetValue(index);
		}

		[DispId(32)]
		public XamlType GetValue(Int32Array indices)
		{
			return (XamlType)(System.Xaml.XamlType) _array.GetValue((int[])indices);
		}

		[DispId(33)]
		public XamlType GetValue(Int64Array indices)
		{
			return (XamlType)(System.Xaml.XamlType) _array.GetValue((long[])indices);
		}

		[DispId(34)]
		public XamlType GetValue(int index1, int index2)
		{
			return (XamlType)(System.Xaml.XamlType) _array.GetValue(index1, index2);
		}

		[DispId(35)]
		public XamlType GetValue(long index1, long index2)
		{
			return (XamlType)(System.Xaml.XamlType) _array.GetValue(index1, index2);
		}

		[DispId(36)]
		public XamlType GetValue(int index1, int index2, int index3)
		{
			return (XamlType)(System.Xaml.XamlType) _array.GetValue(index1, index2, index3);
		}

		[DispId(37)]
		public XamlType GetValue(long index1, long index2, long index3)
		{
			return (XamlType)(System.Xaml.XamlType) _array.GetValue(index1, index2, index3);
		}

		[DispId(38)]
		public int IndexOf(XamlType value)
		{
			// Returns the first matching index, or -1 when there is none.
			return System.Array.IndexOf<System.Xaml.XamlType>(_array, (System.Xaml.XamlType) value);
		}

		[DispId(39)]
		public int IndexOf(XamlType value, int startIndex)
		{
			return System.Array.IndexOf<System.Xaml.XamlType>(_array, (System.Xaml.XamlType) value, startIndex);
		}

		[DispId(40)]
		public int IndexOf(XamlType value, int startIndex, int count)
		{
			return System.Array.IndexOf<System.Xaml.XamlType>(_array, (System.Xaml.XamlType) value, startIndex, count);
		}

		[DispId(41)]
		public void Initialize()
		{
			_array.Initialize();
		}

		[DispId(42)]
		public int LastIndexOf(XamlType value)
		{
			return System.Array.LastIndexOf<System.Xaml.XamlType>(_array, (System.Xaml.XamlType) value);
		}

		[DispId(43)]
		public int LastIndexOf(XamlType value, int startIndex)
		{
			// Searches backward from startIndex toward 0. With count, LastIndexOf(v, 3, 2) checks
			// index 3 and then index 2 only.
			return System.Array.LastIndexOf<System.Xaml.XamlType>(_array, (System.Xaml.XamlType) value, startIndex);
		}

		[DispId(44)]
		public int LastIndexOf(XamlType value, int startIndex, int count)
		{
			return System.Array.LastIndexOf<System.Xaml.XamlType>(_array, (System.Xaml.XamlType) value, startIndex, count);
		}

		[DispId(45)]
		public void Reverse()
		{
			System.Array.Reverse(_array);
		}

		[DispId(46)]
		public void Reverse(int index, int length)
		{
			// Reverses only the given range in place: Reverse(1, 2) on a, b, c, d gives a, c, b,
			// d.
			System.Array.Reverse(_array, index, length);
		}

		[DispId(47)]
		public void SetValue(XamlType value, int index)
		{
			// The value is cast to System.Xaml.XamlType before it is stored.
			_array.SetValue((System.Xaml.XamlType) value, index);
		}

		[DispId(48)]
		public void SetValue(XamlType value, long index)
		{
			_array.SetValue((System.Xaml.XamlType) value, index);
		}

		[DispId(49)]
		public void SetValue(XamlType value, Int32Array indices)
		{
			_array.SetValue((System.Xaml.XamlType) value, (int[])indices);
		}

		[DispId(50)]
		public void SetValue(XamlType value, Int64Array indices)
		{
			_array.SetValue((System.Xaml.XamlType) value, (long[])indices);
		}

		[DispId(51)]
		public void SetValue(XamlType value, int index1, int index2)
		{
			_array.SetValue((System.Xaml.XamlType) value, index1, index2);
		}

		[DispId(52)]
		public void SetValue(XamlType value, long index1, long index2)
		{
			_array.SetValue((System.Xaml.XamlType) value, index1, index2);
		}

		[DispId(53)]
		public void SetValue(XamlType value, int index1, int index2, int index3)
		{
			_array.SetValue((System.Xaml.XamlType) value, index1, index2, index3);
		}

		[DispId(54)]
		public void SetValue(XamlType value, long index1, long index2, long index3)
		{
			_array.SetValue((System.Xaml.XamlType) value, index1, index2, index3);
		}

		[DispId(55)]
		public void Sort()
		{
			// Sorts in place. Anyone else holding the same array sees the new order.
			System.Array.Sort<System.Xaml.XamlType>(_array);
		}

		[DispId(56)]
		public void Sort(Array keys, Array items)
		{
			// Sorts keys and moves each entry of items along with its key.
			System.Array.Sort((System.Array) keys, (System.Array) items);
		}

		[DispId(57)]
		public void Sort(VallaRel.Collections.IComparer comparer)
		{
			// A null comparer falls back to each element's IComparable implementation.
			System.Array.Sort(_array, comparer == null ? (System.Collections.IComparer) null : comparer.AsObject);
		}

		[DispId(58)]
		public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array) keys, (System.Array) items, comparer == null ? (System.Collections.IComparer) null : comparer.AsObject);
		}

		[DispId(59)]
		public void Sort(int index, int length)
		{
			System.Array.Sort<System.Xaml.XamlType>(_array, index, length);
		}

		[DispId(60)]
		public void Sort(Array keys, Array items, int index, int length)
		{
			System.Array.Sort((System.Array) keys, (System.Array) items, index, length);
		}

		[DispId(61)]
		public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort(_array, index, length, comparer == null ? (System.Collections.IComparer) null : comparer.AsObject);
		}

		[DispId(62)]
		public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array) keys, (System.Array) items, index, length, comparer == null ? (System.Collections.IComparer) null : comparer.AsObject);
		}

		[DispId(63)]
		public Type GetType()
		{
			// Type of the wrapped array; GetWrappedType below returns this wrapper's own type.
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
			// The array is viewed as System.Array and then converted to this namespace's Array by
			// a cast.
			return (Array)(System.Array) _array;
		}

		[DispId(68)]
		public void Resize(int newSize)
		{
			// When newSize differs from Length, a new array replaces _array. It keeps the first
			// min(old, new) elements and fills the rest with null, so 3 to 5 adds two null slots.
			// Holders of the old array keep the old one, and a negative size throws
			// ArgumentOutOfRangeException.
			System.Array.Resize<System.Xaml.XamlType>(ref _array, newSize);
		}

		[DispId(69)]
		public new Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(70)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
		{
			// The read-only view is backed by the live array, so writes made through this wrapper
			// show up in it.
			return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly<System.Xaml.XamlType>(_array));
		}

		[DispId(71)]
		public bool Exists(GenericPredicate match)
		{
			// match is unwrapped and cast to Predicate<System.Xaml.XamlType> at each element. On
			// an empty array that never happens, so Exists returns false for any match.
			return System.Array.Exists<System.Xaml.XamlType>(_array, (System.Predicate<System.Xaml.XamlType>)(a => ((System.Predicate<System.Xaml.XamlType>) ClrUtils.UnwrapObject(match)).Invoke(a)));
		}

		[DispId(72)]
		public XamlType Find(GenericPredicate match)
		{
			// Returns the first matching element, or the conversion of null when nothing matches.
			return (XamlType) System.Array.Find<System.Xaml.XamlType>(_array, (System.Predicate<System.Xaml.XamlType>)(a => ((System.Predicate<System.Xaml.XamlType>) ClrUtils.UnwrapObject(match)).Invoke(a)));
		}

		[DispId(73)]
		public XamlTypeArray FindAll(GenericPredicate match)
		{
			// Builds a fresh array of the matches and wraps it through the implicit conversion; no
			// match gives a zero-length array.
			return System.Array.FindAll<System.Xaml.XamlType>(_array, (System.Predicate<System.Xaml.XamlType>)(a => ((System.Predicate<System.Xaml.XamlType>) ClrUtils.UnwrapObject(match)).Invoke(a)));
		}

		[DispId(74)]
		public int FindIndex(GenericPredicate match)
		{
			// Returns -1 when nothing matches.
			return System.Array.FindIndex<System.Xaml.XamlType>(_array, (System.Predicate<System.Xaml.XamlType>)(a => ((System.Predicate<System.Xaml.XamlType>) ClrUtils.UnwrapObject(match)).Invoke(a)));
		}

		[DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match)
		{
			return System.Array.FindIndex<System.Xaml.XamlType>(_array, startIndex, (System.Predicate<System.Xaml.XamlType>)(a => ((System.Predicate<System.Xaml.XamlType>) ClrUtils.UnwrapObject(match)).Invoke(a)));
		}

		[DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match)
		{
			// Searches only count slots starting at startIndex; the returned index is absolute.
			return System.Array.FindIndex<System.Xaml.XamlType>(_array, startIndex, count, (System.Predicate<System.Xaml.XamlType>)(a => ((System.Predicate<System.Xaml.XamlType>) ClrUtils.UnwrapObject(match)).Invoke(a)));
		}

		[DispId(77)]
		public XamlType FindLast(GenericPredicate match)
		{
			return (XamlType) System.Array.FindLast<System.Xaml.XamlType>(_array, (System.Predicate<System.Xaml.XamlType>)(a => ((System.Predicate<System.Xaml.XamlType>) ClrUtils.UnwrapObject(match)).Invoke(a)));
		}

		[DispId(78)]
		public int FindLastIndex(GenericPredicate match)
		{
			return System.Array.FindLastIndex<System.Xaml.XamlType>(_array, (System.Predicate<System.Xaml.XamlType>)(a => ((System.Predicate<System.Xaml.XamlType>) ClrUtils.UnwrapObject(match)).Invoke(a)));
		}

		[DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match)
		{
			// Searches backward from startIndex toward 0.
			return System.Array.FindLastIndex<System.Xaml.XamlType>(_array, startIndex, (System.Predicate<System.Xaml.XamlType>)(a => ((System.Predicate<System.Xaml.XamlType>) ClrUtils.UnwrapObject(match)).Invoke(a)));
		}

		[DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match)
		{
			return System.Array.FindLastIndex<System.Xaml.XamlType>(_array, startIndex, count, (System.Predicate<System.Xaml.XamlType>)(a => ((System.Predicate<System.Xaml.XamlType>) ClrUtils.UnwrapObject(match)).Invoke(a)));
		}

		[DispId(81)]
		public void ForEach(GenericAction action)
		{
			// The action is unwrapped and cast to Action<System.Xaml.XamlType> for each element,
			// and elements are visited in index order.
			System.Array.ForEach<System.Xaml.XamlType>(_array, (System.Action<System.Xaml.XamlType>)(a => ((System.Action<System.Xaml.XamlType>) ClrUtils.UnwrapObject(action)).Invoke(a)));
		}

		[DispId(82)]
		public bool TrueForAll(GenericPredicate match)
		{
			// Stops at the first element that fails the test. On an empty array the match is never
			// unwrapped, so the result is true.
			return System.Array.TrueForAll<System.Xaml.XamlType>(_array, (System.Predicate<System.Xaml.XamlType>)(a => ((System.Predicate<System.Xaml.XamlType>) ClrUtils.UnwrapObject(match)).Invoke(a)));
		}
	}
}
