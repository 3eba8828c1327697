/*
 * Wraps a one-dimensional array of the platform PeerContact type and exposes it through
 * dispatch-ID members, handing nearly every call to System.Array, to the array itself or to
 * ClrUtils. The field _array is the only state. Constructors and implicit conversions may share it
 * with the caller or with another wrapper instead of copying it, so writes made through one are
 * seen by the others. Resize swaps in a new array and ends that sharing. Element values cross over
 * by casting between the wrapper-side PeerContact and the System type, and comparers, predicates
 * and actions are unwrapped to their underlying objects before they reach the library.
 */
using VallaRel;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;

namespace VallaRel.Net.PeerToPeer.Collaboration
{
	public class PeerContactArray : IClrObject
	{
		/// <summary>
		/// The wrapped array; may be shared with whoever passed it in, and is null when a null
		/// array was wrapped.
		/// </summary>
		private System.Net.PeerToPeer.Collaboration.PeerContact[] _array = null;

		public PeerContactArray(System.Array array)
		{
			// A null argument leaves _array null; an array whose element type is not PeerContact
			// (or derived from it) throws InvalidCastException here.
			_array = (System.Net.PeerToPeer.Collaboration.PeerContact[])array;
		}

		public PeerContactArray(System.Net.PeerToPeer.Collaboration.PeerContact[] array)
		{
			// Stores the caller's array by reference, so later writes through either side are
			// visible to both.
			_array = array;
		}

		public PeerContactArray(int Capacity)
		{
			// Every slot starts as null; a negative Capacity makes the allocation throw
			// OverflowException.
			_array = new System.Net.PeerToPeer.Collaboration.PeerContact[Capacity];
		}

		public PeerContactArray(ClrObject array)
		{
	// Three cases: another wrapper shares its array, an array is unwrapped, and any other value
	// becomes a one-element array.
	if (array.Unwrap() is PeerContactArray)
	{
		_array = (array.Unwrap() as PeerContactArray)._array;
	}
	else if (array.IsArray)
	{
		_array = (System.Net.PeerToPeer.Collaboration.PeerContact[])ClrUtils.UnWrapArray((object)array);
	}
	else
	{
		_array = new System.Net.PeerToPeer.Collaboration.PeerContact[] { (System.Net.PeerToPeer.Collaboration.PeerContact)array.Unwrap() };
	}
		}

		~PeerContactArray()
		{
			_array = null;
		}

		/// <summary>
		/// A null array converts to a null wrapper, not to a wrapper holding null.
		/// </summary>
		public static implicit operator PeerContactArray(System.Net.PeerToPeer.Collaboration.PeerContact[] array)
		{
	if (array == null)
	{
		return null;
	}

	return new PeerContactArray(array);
		}

		public static implicit operator System.Net.PeerToPeer.Collaboration.PeerContact[](PeerContactArray array)
		{
	if (array == null)
	{
		return null;
	}

	return (System.Net.PeerToPeer.Collaboration.PeerContact[])array._array;
		}

		public static implicit operator PeerContactArray(ClrObject array)
		{
	if (array == null)
	{
		return null;
	}

	return new PeerContactArray(array);
		}

		/// <summary>
		/// Wraps the wrapper object itself, whereas AsClrObject wraps the bare array.
		/// </summary>
		public static implicit operator ClrObject(PeerContactArray array)
		{
	if (array == null)
	{
		return null;
	}

	return new ClrObject((object)array);
		}

		[System.Runtime.InteropServices.DispId(0)]
		public bool IsFixedSize
		{
			get
			{
	// A plain array always reports fixed size; IsReadOnly and IsSynchronized below are likewise
	// always false for it.
	return (bool)_array.IsFixedSize;
			}
		}

		[System.Runtime.InteropServices.DispId(1)]
		public bool IsReadOnly
		{
			get
			{
	return (bool)_array.IsReadOnly;
			}
		}

		[System.Runtime.InteropServices.DispId(2)]
		public bool IsSynchronized
		{
			get
			{
	return (bool)_array.IsSynchronized;
			}
		}

		[System.Runtime.InteropServices.DispId(3)]
		public int Length
		{
			get
			{
	return (int)_array.Length;
			}
		}

		[System.Runtime.InteropServices.DispId(4)]
		public long LongLength
		{
			get
			{
	// For this one-dimensional array the result equals Length, only widened to long.
	return (long)_array.Length;
			}
		}

		[System.Runtime.InteropServices.DispId(5)]
		public int Rank
		{
			get
			{
	// The field's type is a one-dimensional array, so Rank is always 1.
	return (int)_array.Rank;
			}
		}

		[System.Runtime.InteropServices.DispId(6)]
		public object SyncRoot
		{
			get
			{
	return (object)_array.SyncRoot;
			}
		}

#region COM Visible version
		[System.Runtime.InteropServices.DispId(7)]
		public ClrObject SyncRoot_
		{
			get
			{
	// Same lock object as SyncRoot, wrapped as a ClrObject for callers that cannot take a raw
	// object.
	return ClrUtils.AsClrObject(_array.SyncRoot);
			}
		}
#endregion

		[System.Runtime.InteropServices.DispId(8)]
		public PeerContact this[int Index]
		{
			get
			{
	// Both accessors route through the int overloads of GetValue and SetValue; note that SetValue
	// takes the value before the index.
	return this.GetValue(Index);
			}
			set
			{
	this.SetValue(value, Index);
			}
		}

		[System.Runtime.InteropServices.DispId(9)]
		public int BinarySearch(PeerContact value)
		{
	// The array must already be sorted by the same ordering; a miss returns the bitwise complement
	// of the insertion point, so a value belonging at index 2 gives -3.
	return (int)System.Array.BinarySearch(_array, (System.Net.PeerToPeer.Collaboration.PeerContact)value);
		}

		[System.Runtime.InteropServices.DispId(10)]
		public int BinarySearch(PeerContact value, VallaRel.Collections.IComparer comparer)
		{
	// A null comparer is passed on as null, which makes System.Array fall back to its default
	// comparer.
	return (int)System.Array.BinarySearch(_array, (object)(System.Net.PeerToPeer.Collaboration.PeerContact)value, comparer == null ? null : comparer.AsObject);
		}

		[System.Runtime.InteropServices.DispId(11)]
		public int BinarySearch(int index, int length, PeerContact value)
		{
	// Searches only the range starting at index and spanning length elements, e.g. index 2, length
	// 3 covers slots 2 to 4.
	return (int)System.Array.BinarySearch(_array, index, length, (System.Net.PeerToPeer.Collaboration.PeerContact)value);
		}

		[System.Runtime.InteropServices.DispId(12)]
		public int BinarySearch(int index, int length, PeerContact value, VallaRel.Collections.IComparer comparer)
		{
	return (int)System.Array.BinarySearch(_array, index, length, (object)(System.Net.PeerToPeer.Collaboration.PeerContact)value, comparer == null ? null : comparer.AsObject);
		}

		[System.Runtime.InteropServices.DispId(13)]
		public void Clear(int index, int length)
		{
	// Sets the range back to null; the array length does not change.
	System.Array.Clear(_array, index, length);
		}

		/// <summary>
		/// When _array is null, the null-conditional call makes the clone wrap null instead of
		/// throwing.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public PeerContactArray Clone()
		{
	// The clone gets its own shallow copy of the array; the elements themselves are shared.
	return new PeerContactArray((System.Net.PeerToPeer.Collaboration.PeerContact[])_array?.Clone());
		}

		[System.Runtime.InteropServices.DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
	// Unlike Copy, either the whole range is copied or the destination is left untouched if the
	// copy fails.
	System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
		}

		[System.Runtime.InteropServices.DispId(16)]
		public void Copy(Array destinationArray, int length)
		{
	// Copies from index 0 of this array into index 0 of the destination.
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
	// index is the start position in the destination array, not in this one.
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
	// The enumerator walks the array held at this moment; a later Resize does not change what it
	// visits.
	return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
		}

		[System.Runtime.InteropServices.DispId(23)]
		public ICloneable AsICloneable()
		{
	// Hands _array itself to ClrUtils.Wrap; AsIList and AsICollection below do the same with other
	// interface views.
	return ClrUtils.Wrap<ICloneable>(_array);
		}

		[System.Runtime.InteropServices.DispId(24)]
		public VallaRel.Collections.IList AsIList()
		{
	return ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
		}

		[System.Runtime.InteropServices.DispId(25)]
		public VallaRel.Collections.ICollection AsICollection()
		{
	return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
		}

		[System.Runtime.InteropServices.DispId(26)]
		public int GetLength(int dimension)
		{
	return (int)_array.GetLength(dimension);
		}

		[System.Runtime.InteropServices.DispId(27)]
		public long GetLongLength(int dimension)
		{
	return (long)_array.GetLongLength(dimension);
		}

		[System.Runtime.InteropServices.DispId(28)]
		public int GetLowerBound(int dimension)
		{
	return (int)_array.GetLowerBound(dimension);
		}

		[System.Runtime.InteropServices.DispId(29)]
		public int GetUpperBound(int dimension)
		{
	return (int)_array.GetUpperBound(dimension);
		}

		[System.Runtime.InteropServices.DispId(30)]
		public PeerContact GetValue(int index)
		{
	return (PeerContact)(System.Net.PeerToPeer.Collaboration.PeerContact)_array.GetValue(index);
		}

		[System.Runtime.InteropServices.DispId(31)]
		public PeerContact GetValue(long index)
		{
	return (PeerContact)(System.Net.PeerToPeer.Collaboration.PeerContact)_array.GetValue(index);
		}

		[System.Runtime.InteropServices.DispId(32)]
		public PeerContact GetValue(Int32Array indices)
		{
	// Only a one-entry index list matches this one-dimensional array; the two- and three-index
	// overloads that follow likewise need an array of that rank.
	return (PeerContact)(System.Net.PeerToPeer.Collaboration.PeerContact)_array.GetValue((int[])indices);
		}

		[System.Runtime.InteropServices.DispId(33)]
		public PeerContact GetValue(Int64Array indices)
		{
	return (PeerContact)(System.Net.PeerToPeer.Collaboration.PeerContact)_array.GetValue((long[])indices);
		}

		[System.Runtime.InteropServices.DispId(34)]
		public PeerContact GetValue(int index1, int index2)
		{
	return (PeerContact)(System.Net.PeerToPeer.Collaboration.PeerContact)_array.GetValue(index1, index2);
		}

		[System.Runtime.InteropServices.DispId(35)]
		public PeerContact GetValue(long index1, long index2)
		{
	return (PeerContact)(System.Net.PeerToPeer.Collaboration.PeerContact)_array.GetValue(index1, index2);
		}

		[System.Runtime.InteropServices.DispId(36)]
		public PeerContact GetValue(int index1, int index2, int index3)
		{
	return (PeerContact)(System.Net.PeerToPeer.Collaboration.PeerContact)_array.GetValue(index1, index2, index3);
		}

		[System.Runtime.InteropServices.DispId(37)]
		public PeerContact GetValue(long index1, long index2, long index3)
		{
	return (PeerContact)(System.Net.PeerToPeer.Collaboration.PeerContact)_array.GetValue(index1, index2, index3);
		}

		[System.Runtime.InteropServices.DispId(38)]
		public int IndexOf(PeerContact value)
		{
	// Returns -1 when no element equals value.
	return (int)System.Array.IndexOf(_array, (System.Net.PeerToPeer.Collaboration.PeerContact)value);
		}

		[System.Runtime.InteropServices.DispId(39)]
		public int IndexOf(PeerContact value, int startIndex)
		{
	return (int)System.Array.IndexOf(_array, (System.Net.PeerToPeer.Collaboration.PeerContact)value, startIndex);
		}

		[System.Runtime.InteropServices.DispId(40)]
		public int IndexOf(PeerContact value, int startIndex, int count)
		{
	// Searches count elements forward from startIndex, e.g. startIndex 1 and count 2 checks slots
	// 1 and 2.
	return (int)System.Array.IndexOf(_array, (System.Net.PeerToPeer.Collaboration.PeerContact)value, startIndex, count);
		}

		[System.Runtime.InteropServices.DispId(41)]
		public void Initialize()
		{
	// For an array of reference elements such as this one, Initialize changes nothing.
	_array.Initialize();
		}

		[System.Runtime.InteropServices.DispId(42)]
		public int LastIndexOf(PeerContact value)
		{
	return (int)System.Array.LastIndexOf(_array, (System.Net.PeerToPeer.Collaboration.PeerContact)value);
		}

		[System.Runtime.InteropServices.DispId(43)]
		public int LastIndexOf(PeerContact value, int startIndex)
		{
	return (int)System.Array.LastIndexOf(_array, (System.Net.PeerToPeer.Collaboration.PeerContact)value, startIndex);
		}

		[System.Runtime.InteropServices.DispId(44)]
		public int LastIndexOf(PeerContact value, int startIndex, int count)
		{
	// Searches backward: startIndex 4 with count 2 checks slots 4 and 3.
	return (int)System.Array.LastIndexOf(_array, (System.Net.PeerToPeer.Collaboration.PeerContact)value, startIndex, count);
		}

		[System.Runtime.InteropServices.DispId(45)]
		public void Reverse()
		{
	System.Array.Reverse(_array);
		}

		[System.Runtime.InteropServices.DispId(46)]
		public void Reverse(int index, int length)
		{
	// Reverses only the range: [a,b,c,d] with index 1 and length 2 becomes [a,c,b,d].
	System.Array.Reverse(_array, index, length);
		}

		[System.Runtime.InteropServices.DispId(47)]
		public void SetValue(PeerContact value, int index)
		{
	// The wrapper-side value is cast to the System type before it is stored.
	_array.SetValue((System.Net.PeerToPeer.Collaboration.PeerContact)value, index);
		}

		[System.Runtime.InteropServices.DispId(48)]
		public void SetValue(PeerContact value, long index)
		{
	_array.SetValue((System.Net.PeerToPeer.Collaboration.PeerContact)value, index);
		}

		[System.Runtime.InteropServices.DispId(49)]
		public void SetValue(PeerContact value, Int32Array indices)
		{
	_array.SetValue((System.Net.PeerToPeer.Collaboration.PeerContact)value, (int[])indices);
		}

		[System.Runtime.InteropServices.DispId(50)]
		public void SetValue(PeerContact value, Int64Array indices)
		{
	_array.SetValue((System.Net.PeerToPeer.Collaboration.PeerContact)value, (long[])indices);
		}

		[System.Runtime.InteropServices.DispId(51)]
		public void SetValue(PeerContact value, int index1, int index2)
		{
	_array.SetValue((System.Net.PeerToPeer.Collaboration.PeerContact)value, index1, index2);
		}

		[System.Runtime.InteropServices.DispId(52)]
		public void SetValue(PeerContact value, long index1, long index2)
		{
	_array.SetValue((System.Net.PeerToPeer.Collaboration.PeerContact)value, index1, index2);
		}

		[System.Runtime.InteropServices.DispId(53)]
		public void SetValue(PeerContact value, int index1, int index2, int index3)
		{
	_array.SetValue((System.Net.PeerToPeer.Collaboration.PeerContact)value, index1, index2, index3);
		}

		[System.Runtime.InteropServices.DispId(54)]
		public void SetValue(PeerContact value, long index1, long index2, long index3)
		{
	_array.SetValue((System.Net.PeerToPeer.Collaboration.PeerContact)value, index1, index2, index3);
		}

		[System.Runtime.InteropServices.DispId(55)]
		public void Sort()
		{
	// With no comparer, ordering relies on the default comparer applied to the elements
	// themselves.
	System.Array.Sort(_array);
		}

		[System.Runtime.InteropServices.DispId(56)]
		public void Sort(Array keys, Array items)
		{
	// Sorts keys and reorders items to match; _array plays no part in this overload or the other
	// keys/items ones.
	System.Array.Sort(keys, items);
		}

		[System.Runtime.InteropServices.DispId(57)]
		public void Sort(VallaRel.Collections.IComparer comparer)
		{
	System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
		}

		[System.Runtime.InteropServices.DispId(58)]
		public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
		{
	System.Array.Sort(keys, items, comparer == null ? null : comparer.AsObject);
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
	System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
		}

		[System.Runtime.InteropServices.DispId(62)]
		public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
		{
	System.Array.Sort(keys, items, index, length, comparer == null ? null : comparer.AsObject);
		}

#region From Object
		[System.Runtime.InteropServices.DispId(63)]
		public new Type GetType()
		{
	// Hides object.GetType so callers see the array's type; GetWrappedType gives the wrapper's own
	// type.
	return (Type)_array.GetType();
		}

		[System.Runtime.InteropServices.DispId(64)]
		public object Unwrap()
		{
	// Returns the live array, so changes made by the caller show up in this wrapper.
	return (System.Net.PeerToPeer.Collaboration.PeerContact[])_array;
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
#endregion

		[System.Runtime.InteropServices.DispId(67)]
		public Array AsArray()
		{
	return (Array)(System.Array)_array;
		}

		[System.Runtime.InteropServices.DispId(68)]
		public void Resize(int newSize)
		{
	// Array.Resize allocates a new array and copies the old contents: length 3 resized to 5 keeps
	// three contacts followed by two nulls. Any other wrapper or caller still holding the old
	// array no longer sees this one.
	System.Array.Resize(ref _array, newSize);
		}

		[System.Runtime.InteropServices.DispId(69)]
		public Type GetWrappedType()
		{
	return (Type)base.GetType();
		}

		[System.Runtime.InteropServices.DispId(70)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
		{
	// The read-only view wraps the current array, so later element writes show through it, but a
	// later Resize does not.
	return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
		}

#region Array methods based on Predicate

		[System.Runtime.InteropServices.DispId(71)]
		public bool Exists(GenericPredicate match)
		{
	// The predicate is unwrapped again on each element visited; an empty array gives false without
	// calling it.
	return System.Array.Exists(_array, new System.Predicate<System.Net.PeerToPeer.Collaboration.PeerContact>(a => (bool)((System.Predicate<System.Net.PeerToPeer.Collaboration.PeerContact>)ClrUtils.UnwrapObject(match)).Invoke((System.Net.PeerToPeer.Collaboration.PeerContact)a)));
		}

		[System.Runtime.InteropServices.DispId(72)]
		public PeerContact Find(GenericPredicate match)
		{
	// Returns null when no element matches.
	return (PeerContact)System.Array.Find(_array, new System.Predicate<System.Net.PeerToPeer.Collaboration.PeerContact>(a => ((System.Predicate<System.Net.PeerToPeer.Collaboration.PeerContact>)ClrUtils.UnwrapObject(match)).Invoke((System.Net.PeerToPeer.Collaboration.PeerContact)a)));
		}

		[System.Runtime.InteropServices.DispId(73)]
		public PeerContactArray FindAll(GenericPredicate match)
		{
	// The result array is converted through the implicit operator, so it becomes a new wrapper
	// around a fresh array, empty if nothing matches.
	return (PeerContactArray)System.Array.FindAll(_array, new System.Predicate<System.Net.PeerToPeer.Collaboration.PeerContact>(a => ((System.Predicate<System.Net.PeerToPeer.Collaboration.PeerContact>)ClrUtils.UnwrapObject(match)).Invoke((System.Net.PeerToPeer.Collaboration.PeerContact)a)));
		}

		[System.Runtime.InteropServices.DispId(74)]
		public int FindIndex(GenericPredicate match)
		{
	// Returns -1 when no element matches; the range overloads below follow the same rule.
	return (int)System.Array.FindIndex(_array, new System.Predicate<System.Net.PeerToPeer.Collaboration.PeerContact>(a => ((System.Predicate<System.Net.PeerToPeer.Collaboration.PeerContact>)ClrUtils.UnwrapObject(match)).Invoke((System.Net.PeerToPeer.Collaboration.PeerContact)a)));
		}

		[System.Runtime.InteropServices.DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match)
		{
	return (int)System.Array.FindIndex(_array, startIndex, new System.Predicate<System.Net.PeerToPeer.Collaboration.PeerContact>(a => ((System.Predicate<System.Net.PeerToPeer.Collaboration.PeerContact>)ClrUtils.UnwrapObject(match)).Invoke((System.Net.PeerToPeer.Collaboration.PeerContact)a)));
		}

		[System.Runtime.InteropServices.DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match)
		{
	return (int)System.Array.FindIndex(_array, startIndex, count, new System.Predicate<System.Net.PeerToPeer.Collaboration.PeerContact>(a => ((System.Predicate<System.Net.PeerToPeer.Collaboration.PeerContact>)ClrUtils.UnwrapObject(match)).Invoke((System.Net.PeerToPeer.Collaboration.PeerContact)a)));
		}

		[System.Runtime.InteropServices.DispId(77)]
		public PeerContact FindLast(GenericPredicate match)
		{
	// Scans from the end and returns the last match, or null when none exists.
	return (PeerContact)System.Array.FindLast(_array, new System.Predicate<System.Net.PeerToPeer.Collaboration.PeerContact>(a => ((System.Predicate<System.Net.PeerToPeer.Collaboration.PeerContact>)ClrUtils.UnwrapObject(match)).Invoke((System.Net.PeerToPeer.Collaboration.PeerContact)a)));
		}

		[System.Runtime.InteropServices.DispId(78)]
		public int FindLastIndex(GenericPredicate match)
		{
	return (int)System.Array.FindLastIndex(_array, new System.Predicate<System.Net.PeerToPeer.Collaboration.PeerContact>(a => ((System.Predicate<System.Net.PeerToPeer.Collaboration.PeerContact>)ClrUtils.UnwrapObject(match)).Invoke((System.Net.PeerToPeer.Collaboration.PeerContact)a)));
		}

		[System.Runtime.InteropServices.DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match)
		{
	return (int)System.Array.FindLastIndex(_array, startIndex, new System.Predicate<System.Net.PeerToPeer.Collaboration.PeerContact>(a => ((System.Predicate<System.Net.PeerToPeer.Collaboration.PeerContact>)ClrUtils.UnwrapObject(match)).Invoke((System.Net.PeerToPeer.Collaboration.PeerContact)a)));
		}

		[System.Runtime.InteropServices.DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match)
		{
	return (int)System.Array.FindLastIndex(_array, startIndex, count, new System.Predicate<System.Net.PeerToPeer.Collaboration.PeerContact>(a => ((System.Predicate<System.Net.PeerToPeer.Collaboration.PeerContact>)ClrUtils.UnwrapObject(match)).Invoke((System.Net.PeerToPeer.Collaboration.PeerContact)a)));
		}

		[System.Runtime.InteropServices.DispId(81)]
		public void ForEach(GenericAction action)
		{
	// The action is unwrapped on each call and run once per element in index order.
	System.Array.ForEach(_array, new System.Action<System.Net.PeerToPeer.Collaboration.PeerContact>(a => ((System.Action<System.Net.PeerToPeer.Collaboration.PeerContact>)ClrUtils.UnwrapObject(action)).Invoke((System.Net.PeerToPeer.Collaboration.PeerContact)a)));
		}

		[System.Runtime.InteropServices.DispId(82)]
		public bool TrueForAll(GenericPredicate match)
		{
	// An empty array returns true without calling the predicate.
	return System.Array.TrueForAll(_array, new System.Predicate<System.Net.PeerToPeer.Collaboration.PeerContact>(a => (bool)((System.Predicate<System.Net.PeerToPeer.Collaboration.PeerContact>)ClrUtils.UnwrapObject(match)).Invoke((System.Net.PeerToPeer.Collaboration.PeerContact)a)));
		}
#endregion
	}
}
