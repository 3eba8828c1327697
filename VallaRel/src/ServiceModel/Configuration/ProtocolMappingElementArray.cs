/*
 * Wraps a single-dimensional array of System.ServiceModel.Configuration.ProtocolMappingElement so
 * that late-bound clients can call System.Array operations on it through fixed dispatch IDs. Every
 * member acts on the one private array field, and the array is held by reference, so changes made
 * through the wrapper and through any other holder of the same array are seen by both. Among the
 * public methods, only Resize puts a new array in that field. Element arguments and results pass
 * through casts between the library's ProtocolMappingElement wrapper type and the framework
 * element type at each call. Implicit conversions let the wrapper stand in for a raw array or a
 * ClrObject.
 */
using System;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Configuration
{
	public class ProtocolMappingElementArray : IClrObject
	{
		/// <summary>
		/// Single-dimensional, so Rank is 1 and the multi-index GetValue and SetValue overloads
		/// throw ArgumentException from System.Array on this field.
		/// </summary>
		private System.ServiceModel.Configuration.ProtocolMappingElement[] _array;

		#region	ClassMethod

		/// <summary>
		/// The cast accepts only an array whose runtime type converts to ProtocolMappingElement[];
		/// any other array throws InvalidCastException here.
		/// </summary>
		public ProtocolMappingElementArray(System.Array array)
		{
			_array = (System.ServiceModel.Configuration.ProtocolMappingElement[])array;
		}

		/// <summary>
		/// Stores the caller's array itself rather than a copy, so later writes by either side are
		/// visible to the other.
		/// </summary>
		public ProtocolMappingElementArray(System.ServiceModel.Configuration.ProtocolMappingElement[] array)
		{
			_array = array;
		}

		/// <summary>
		/// Every slot starts as null; a negative Capacity throws OverflowException when the array
		/// is allocated.
		/// </summary>
		public ProtocolMappingElementArray(int Capacity)
		{
			_array = new System.ServiceModel.Configuration.ProtocolMappingElement[Capacity];
		}

		/// <summary>
		/// Resolves the ClrObject in three steps. If it wraps another instance of this class, that
		/// instance's array is shared. Otherwise, if it holds an array, the array is cast to the
		/// element array type. Otherwise the single unwrapped object becomes a one-element array,
		/// so wrapping a lone element gives Length 1.
		/// </summary>
		public ProtocolMappingElementArray(ClrObject array)
		{
			if (array.Unwrap() is ProtocolMappingElementArray)
			{
				_array = (array.Unwrap() as ProtocolMappingElementArray)._array;
			}
			else if (array.IsArray)
			{
				_array = (System.ServiceModel.Configuration.ProtocolMappingElement[])array.UnWrapArray();
			}
			// Anticipate that client code may also work with objects dealing with single elements
			else
			{
				_array = new[] {(System.ServiceModel.Configuration.ProtocolMappingElement) array.Unwrap()};
			}
		}

		~ProtocolMappingElementArray()
		{
			_array = null;
		}

		/// <summary>
		/// A null array maps to a null wrapper, not to a wrapper around null, so member calls on
		/// the result cannot reach a null field this way.
		/// </summary>
		public static implicit operator ProtocolMappingElementArray(System.ServiceModel.Configuration.ProtocolMappingElement[] array)
		{
			if (array == null)
			{
				return null;
			}
			return new ProtocolMappingElementArray(array);
		}

		/// <summary>
		/// Hands back the stored array itself, so a reference taken before Resize keeps pointing at
		/// the old array.
		/// </summary>
		public static implicit operator System.ServiceModel.Configuration.ProtocolMappingElement[](ProtocolMappingElementArray array)
		{
			if (array == null)
			{
				return null;
			}
			return array._array;
		}

		/// <summary>
		/// A null ClrObject yields null; anything else goes through the three-way constructor
		/// above.
		/// </summary>
		public static implicit operator ProtocolMappingElementArray(ClrObject array)
		{
			if (array == null)
			{
				return null;
			}
			return new ProtocolMappingElementArray(array);
		}

		public static implicit operator ClrObject(ProtocolMappingElementArray array)
		{
			if (array == null)
			{
				return null;
			}
			return new ClrObject(array);
		}

		#endregion

		#region	Property

		/// <summary>
		/// The DispId values are the dispatch identifiers that late-bound clients may bind to, so
		/// existing numbers should stay unchanged when members are added or reordered.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public bool IsFixedSize => _array.IsFixedSize;

		[System.Runtime.InteropServices.DispId(1)]
		public bool IsReadOnly => _array.IsReadOnly;

		[System.Runtime.InteropServices.DispId(2)]
		public bool IsSynchronized => _array.IsSynchronized;

		[System.Runtime.InteropServices.DispId(3)]
		public int Length => _array.Length;

		/// <summary>
		/// Computed from the int Length and widened to long.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public long LongLength => _array.Length;

		[System.Runtime.InteropServices.DispId(5)]
		public int Rank => _array.Rank;

		[System.Runtime.InteropServices.DispId(6)]
		public object SyncRoot => _array.SyncRoot;

		/// <summary>
		/// Same lock object as SyncRoot, returned as a ClrObject for callers that can only handle
		/// that wrapper type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public ClrObject SyncRoot_ => _array.SyncRoot.AsClrObject();

		[System.Runtime.InteropServices.DispId(8)]
		public ProtocolMappingElement this[int Index]
		{
			// Forwards to the int overloads of GetValue and SetValue, so an index outside
			// 0..Length-1 throws IndexOutOfRangeException.
			get => GetValue(Index); set => SetValue(value, Index); 
		}

		#endregion

		#region	InstanceMethod

		[System.Runtime.InteropServices.DispId(9)]
		public int BinarySearch(ProtocolMappingElement value)
		{
			return System.Array.BinarySearch(_array, (System.ServiceModel.Configuration.ProtocolMappingElement)value);
		}

		[System.Runtime.InteropServices.DispId(10)]
		public int BinarySearch(ProtocolMappingElement value, VallaRel.Collections.IComparer comparer)
		{
			// A null comparer is passed on as null, so System.Array falls back to the default
			// comparer, which needs the elements to implement IComparable.
			return System.Array.BinarySearch(_array, (System.ServiceModel.Configuration.ProtocolMappingElement)value, comparer == null? null : comparer.AsObject);
		}

		[System.Runtime.InteropServices.DispId(11)]
		public int BinarySearch(int index, int length, ProtocolMappingElement value)
		{
			// Searches only the length elements starting at index; a range that runs past the end
			// throws ArgumentException.
			return System.Array.BinarySearch(_array, index, length, (System.ServiceModel.Configuration.ProtocolMappingElement)value);
		}

		[System.Runtime.InteropServices.DispId(12)]
		public int BinarySearch(int index, int length, ProtocolMappingElement value, VallaRel.Collections.IComparer comparer)
		{
			return System.Array.BinarySearch(_array, index, length, (System.ServiceModel.Configuration.ProtocolMappingElement)value, comparer == null? null : comparer.AsObject);
		}

		[System.Runtime.InteropServices.DispId(13)]
		public void Clear(int index, int length)
		{
			// Resets the given range to null; the array's length does not change.
			System.Array.Clear(_array, index, length);
		}

		[System.Runtime.InteropServices.DispId(14)]
		public ProtocolMappingElementArray Clone() 
		{
			// The clone gets its own shallow copy of the array; the elements themselves are shared.
			return new ProtocolMappingElementArray((System.ServiceModel.Configuration.ProtocolMappingElement[])_array?.Clone());
		}

		[System.Runtime.InteropServices.DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			// Either copies the whole range or, when it fails, leaves the destination untouched.
			System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
		}

		[System.Runtime.InteropServices.DispId(16)]
		public void Copy(Array destinationArray, int length) 
		{
			// Copies the first length elements into the destination starting at its index 0.
			System.Array.Copy(_array, destinationArray, length);
		}

		[System.Runtime.InteropServices.DispId(17)]
		public void Copy(Array destinationArray, long length) 
		{
			System.Array.Copy(_array, destinationArray, length);
		}

		[System.Runtime.InteropServices.DispId(18)]
		public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
		}

		[System.Runtime.InteropServices.DispId(19)]
		public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
		{
			System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
		}

		[System.Runtime.InteropServices.DispId(20)]
		public void CopyTo(Array array, int index)
		{
			// The destination needs room from index to index + Length - 1, otherwise
			// ArgumentException is thrown.
			_array.CopyTo(array, index);
		}

		[System.Runtime.InteropServices.DispId(21)]
		public void CopyTo(Array array, long index)
		{
			_array.CopyTo(array, index);
		}

		[System.Runtime.InteropServices.DispId(22)]
		public VallaRel.Collections.IEnumerator AsIEnumerator()
		{
			// Wraps the array's own enumerator, which walks the elements in index order.
			return _array.GetEnumerator().Wrap<VallaRel.Collections.IEnumerator>();
		}

		[System.Runtime.InteropServices.DispId(23)]
		public ICloneable AsICloneable()
		{
			return _array.Wrap<ICloneable>();
		}

		[System.Runtime.InteropServices.DispId(24)]
		public VallaRel.Collections.IList AsIList()
		{
			return _array.Wrap<VallaRel.Collections.IList>();
		}

		[System.Runtime.InteropServices.DispId(25)]
		public VallaRel.Collections.ICollection AsICollection()
		{
			return _array.Wrap<VallaRel.Collections.ICollection>();
		}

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

		[System.Runtime.InteropServices.DispId(30)]
		public ProtocolMappingElement GetValue(int index) 
		{
			return (ProtocolMappingElement)(System.ServiceModel.Configuration.ProtocolMappingElement) _array.GetValue(index);
		}

		[System.Runtime.InteropServices.DispId(31)]
		public ProtocolMappingElement GetValue(long index) 
		{
			return (ProtocolMappingElement)(System.ServiceModel.Configuration.ProtocolMappingElement) _array.GetValue(index);
		}

		[System.Runtime.InteropServices.DispId(32)]
		public ProtocolMappingElement GetValue(Int32Array indices) 
		{
			return (ProtocolMappingElement)(System.ServiceModel.Configuration.ProtocolMappingElement) _array.GetValue((int[])indices);
		}

		[System.Runtime.InteropServices.DispId(33)]
		public ProtocolMappingElement GetValue(Int64Array indices) 
		{
			return (ProtocolMappingElement)(System.ServiceModel.Configuration.ProtocolMappingElement) _array.GetValue((long[])indices);
		}

		[System.Runtime.InteropServices.DispId(34)]
		public ProtocolMappingElement GetValue(int index1, int index2) 
		{
			return (ProtocolMappingElement)(System.ServiceModel.Configuration.ProtocolMappingElement) _array.GetValue(index1, index2);
		}

		[System.Runtime.InteropServices.DispId(35)]
		public ProtocolMappingElement GetValue(long index1, long index2)
		{
			return (ProtocolMappingElement)(System.ServiceModel.Configuration.ProtocolMappingElement) _array.GetValue(index1, index2);
		}

		[System.Runtime.InteropServices.DispId(36)]
		public ProtocolMappingElement GetValue(int index1, int index2, int index3) 
		{
			return (ProtocolMappingElement)(System.ServiceModel.Configuration.ProtocolMappingElement) _array.GetValue(index1, index2, index3);
		}

		[System.Runtime.InteropServices.DispId(37)]
		public ProtocolMappingElement GetValue(long index1, long index2, long index3) 
		{
			return (ProtocolMappingElement)(System.ServiceModel.Configuration.ProtocolMappingElement) _array.GetValue(index1, index2, index3);
		}

		[System.Runtime.InteropServices.DispId(38)]
		public int IndexOf(ProtocolMappingElement value)
		{
			// Matches by the elements' Equals and returns the first matching index, or -1 when
			// there is none.
			return System.Array.IndexOf(_array, (System.ServiceModel.Configuration.ProtocolMappingElement)value);
		}

		[System.Runtime.InteropServices.DispId(39)]
		public int IndexOf(ProtocolMappingElement value, int startIndex)
		{
			return System.Array.IndexOf(_array, (System.ServiceModel.Configuration.ProtocolMappingElement)value, startIndex);
		}

		[System.Runtime.InteropServices.DispId(40)]
		public int IndexOf(ProtocolMappingElement value, int startIndex, int count)
		{
			return System.Array.IndexOf(_array, (System.ServiceModel.Configuration.ProtocolMappingElement)value, startIndex, count);
		}

		[System.Runtime.InteropServices.DispId(41)]
		public void Initialize()
		{
			_array.Initialize();
		}

		[System.Runtime.InteropServices.DispId(42)]
		public int LastIndexOf(ProtocolMappingElement value)
		{
			return System.Array.LastIndexOf(_array, (System.ServiceModel.Configuration.ProtocolMappingElement)value);
		}

		[System.Runtime.InteropServices.DispId(43)]
		public int LastIndexOf(ProtocolMappingElement value, int startIndex)
		{
			// Searches backward from startIndex toward index 0.
			return System.Array.LastIndexOf(_array, (System.ServiceModel.Configuration.ProtocolMappingElement)value, startIndex);
		}

		[System.Runtime.InteropServices.DispId(44)]
		public int LastIndexOf(ProtocolMappingElement value, int startIndex, int count)
		{
			return System.Array.LastIndexOf(_array, (System.ServiceModel.Configuration.ProtocolMappingElement)value, startIndex, count);
		}

		[System.Runtime.InteropServices.DispId(45)]
		public void Reverse() 
		{
			System.Array.Reverse(_array);
		}

		[System.Runtime.InteropServices.DispId(46)]
		public void Reverse(int index, int length) 
		{
			System.Array.Reverse(_array, index, length);
		}

		[System.Runtime.InteropServices.DispId(47)]
		public void SetValue(ProtocolMappingElement value, int index) 
		{
			// The value is converted to the framework element type before it is stored; the index
			// follows the same bounds rule as the indexer.
			_array.SetValue((System.ServiceModel.Configuration.ProtocolMappingElement)value, index);
		}

		[System.Runtime.InteropServices.DispId(48)]
		public void SetValue(ProtocolMappingElement value, long index) 
		{
			_array.SetValue((System.ServiceModel.Configuration.ProtocolMappingElement)value, index);
		}

		[System.Runtime.InteropServices.DispId(49)]
		public void SetValue(ProtocolMappingElement value, Int32Array indices) 
		{
			_array.SetValue((System.ServiceModel.Configuration.ProtocolMappingElement)value, (int[])indices);
		}

		[System.Runtime.InteropServices.DispId(50)]
		public void SetValue(ProtocolMappingElement value, Int64Array indices) 
		{
			_array.SetValue((System.ServiceModel.Configuration.ProtocolMappingElement)value, (long[])indices);
		}

		[System.Runtime.InteropServices.DispId(51)]
		public void SetValue(ProtocolMappingElement value, int index1, int index2) 
		{
			_array.SetValue((System.ServiceModel.Configuration.ProtocolMappingElement)value, index1, index2);
		}

		[System.Runtime.InteropServices.DispId(52)]
		public void SetValue(ProtocolMappingElement value, long index1, long index2) 
		{
			_array.SetValue((System.ServiceModel.Configuration.ProtocolMappingElement)value, index1, index2);
		}

		[System.Runtime.InteropServices.DispId(53)]
		public void SetValue(ProtocolMappingElement value, int index1, int index2, int index3) 
		{
			_array.SetValue((System.ServiceModel.Configuration.ProtocolMappingElement)value, index1, index2, index3);
		}

		[System.Runtime.InteropServices.DispId(54)]
		public void SetValue(ProtocolMappingElement value, long index1, long index2, long index3) 
		{
			_array.SetValue((System.ServiceModel.Configuration.ProtocolMappingElement)value, index1, index2, index3);
		}

		[System.Runtime.InteropServices.DispId(55)]
		public void Sort()
		{
			// Uses each element's IComparable implementation; the sort is not stable, so equal
			// elements may change order.
			System.Array.Sort(_array);
		}

		[System.Runtime.InteropServices.DispId(56)]
		public void Sort(Array keys, Array items)
		{
			// Sorts only the two arrays passed in, reordering items to follow keys; the wrapped
			// array is not touched.
			System.Array.Sort(keys, items);
		}

		[System.Runtime.InteropServices.DispId(57)]
		public void Sort(VallaRel.Collections.IComparer comparer)
		{
			// A null comparer falls back to the default ordering, as in BinarySearch.
			System.Array.Sort(_array, comparer == null? null : comparer.AsObject);
		}

		[System.Runtime.InteropServices.DispId(58)]
		public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort(keys, items, comparer == null? null : comparer.AsObject);
		}

		[System.Runtime.InteropServices.DispId(59)]
		public void Sort(int index, int length)
		{
			System.Array.Sort(_array, index, length);
		}

		[System.Runtime.InteropServices.DispId(60)]
		public void Sort(Array keys, Array items, int index, int length)
		{
			System.Array.Sort(keys, items, index, length);
		}

		[System.Runtime.InteropServices.DispId(61)]
		public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort(_array, index, length, comparer == null? null : comparer.AsObject);
		}

		[System.Runtime.InteropServices.DispId(62)]
		public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort(keys, items, index, length, comparer == null? null : comparer.AsObject);
		}

		[System.Runtime.InteropServices.DispId(63)]
		public new Type GetType() 
		{
			// Hides object.GetType and reports the wrapped array's type, ProtocolMappingElement[],
			// not the wrapper's.
			return _array.GetType();
		}

		[System.Runtime.InteropServices.DispId(64)]
		public object Unwrap()
		{
			// Returns the same reference as AsArray and the implicit array conversion.
			return _array;
		}

		[System.Runtime.InteropServices.DispId(65)]
		public IntPtr AsPointer()
		{
			return _array.AsPointer();
		}

		[System.Runtime.InteropServices.DispId(66)]
		public ClrObject AsClrObject()
		{
			return _array.AsClrObject();
		}

		[System.Runtime.InteropServices.DispId(67)]
		public Array AsArray()
		{
			return _array;
		}

		[System.Runtime.InteropServices.DispId(68)]
		public void Resize(int newSize)
		{
			// Allocates a new array, copies over as many elements as fit, and stores it in the
			// field. Going from length 2 to 4 keeps both elements and adds two null slots; going
			// to 0 leaves an empty array. A negative size throws ArgumentOutOfRangeException.
			System.Array.Resize(ref _array, newSize);
		}

		[System.Runtime.InteropServices.DispId(69)]
		public Type GetWrappedType()
		{
			// Calls object.GetType on the wrapper itself, so it returns this class's type, the
			// counterpart of the GetType above.
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(70)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
		{
			// Array.AsReadOnly makes a read-only view over the same array, so later SetValue, Sort
			// or Reverse calls show through it; a Resize does not, because it swaps in a new
			// array.
			return System.Array.AsReadOnly(_array).Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>();
		}

		[System.Runtime.InteropServices.DispId(71)]
		public bool Exists(GenericPredicate match)
		{
			// The predicate is unwrapped and cast again for each element, so a delegate of the
			// wrong type throws InvalidCastException at the first element. On an empty array it is
			// never called and the result is false.
			return System.Array.Exists(_array, a => ((Predicate<System.ServiceModel.Configuration.ProtocolMappingElement>)match.UnwrapObject()).Invoke(a));
		}

		[System.Runtime.InteropServices.DispId(72)]
		public ProtocolMappingElement Find(GenericPredicate match)
		{
			// Returns the first element that matches, scanning from index 0; when none match, the
			// value passed to the cast is null.
			return (ProtocolMappingElement)System.Array.Find(_array, a => ((Predicate<System.ServiceModel.Configuration.ProtocolMappingElement>)match.UnwrapObject()).Invoke(a));
		}

		[System.Runtime.InteropServices.DispId(73)]
		public ProtocolMappingElementArray FindAll(GenericPredicate match)
		{
			// The matches go into a new array, which the implicit conversion wraps, so the result
			// does not share storage with this one.
			return (ProtocolMappingElementArray)System.Array.FindAll(_array, a => ((Predicate<System.ServiceModel.Configuration.ProtocolMappingElement>)match.UnwrapObject()).Invoke(a));
		}

		[System.Runtime.InteropServices.DispId(74)]
		public int FindIndex(GenericPredicate match)
		{
			// Returns -1 when no element matches.
			return System.Array.FindIndex(_array, a => ((Predicate<System.ServiceModel.Configuration.ProtocolMappingElement>)match.UnwrapObject()).Invoke(a));
		}

		[System.Runtime.InteropServices.DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match)
		{
			return System.Array.FindIndex(_array, startIndex, a => ((Predicate<System.ServiceModel.Configuration.ProtocolMappingElement>)match.UnwrapObject()).Invoke(a));
		}

		[System.Runtime.InteropServices.DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match)
		{
			// Checks count elements starting at startIndex; a range that runs past the end throws
			// ArgumentOutOfRangeException.
			return System.Array.FindIndex(_array, startIndex, count, a => ((Predicate<System.ServiceModel.Configuration.ProtocolMappingElement>)match.UnwrapObject()).Invoke(a));
		}

		[System.Runtime.InteropServices.DispId(77)]
		public ProtocolMappingElement FindLast(GenericPredicate match)
		{
			// Scans from the last element backward and returns the first match it meets.
			return (ProtocolMappingElement)System.Array.FindLast(_array, a => ((Predicate<System.ServiceModel.Configuration.ProtocolMappingElement>)match.UnwrapObject()).Invoke(a));
		}

		[System.Runtime.InteropServices.DispId(78)]
		public int FindLastIndex(GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, a => ((Predicate<System.ServiceModel.Configuration.ProtocolMappingElement>)match.UnwrapObject()).Invoke(a));
		}

		[System.Runtime.InteropServices.DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match)
		{
			// Searches backward from startIndex toward index 0.
			return System.Array.FindLastIndex(_array, startIndex, a => ((Predicate<System.ServiceModel.Configuration.ProtocolMappingElement>)match.UnwrapObject()).Invoke(a));
		}

		[System.Runtime.InteropServices.DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, startIndex, count, a => ((Predicate<System.ServiceModel.Configuration.ProtocolMappingElement>)match.UnwrapObject()).Invoke(a));
		}

		[System.Runtime.InteropServices.DispId(81)]
		public void ForEach(GenericAction action)
		{
			// Runs the action on each element in index order, casting the wrapped delegate to
			// Action of the element type on each call.
			System.Array.ForEach(_array, a => ((Action<System.ServiceModel.Configuration.ProtocolMappingElement>)action.UnwrapObject()).Invoke(a));
		}

		[System.Runtime.InteropServices.DispId(82)]
		public bool TrueForAll(GenericPredicate match)
		{
			// On an empty array the predicate is never called and the result is true; otherwise
			// the scan stops at the first element that fails.
			return System.Array.TrueForAll(_array, a => ((Predicate<System.ServiceModel.Configuration.ProtocolMappingElement>)match.UnwrapObject()).Invoke(a));
		}

		#endregion
	}
}
