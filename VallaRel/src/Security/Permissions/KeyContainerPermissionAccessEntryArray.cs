/*
 * Wraps a one-dimensional System.Security.Permissions.KeyContainerPermissionAccessEntry[] and
 * exposes the members of System.Array as methods tagged with DispId numbers, for use through
 * ClrObject and the VallaRel wrapper types. Constructors and implicit operators convert between
 * raw arrays, ClrObject values and this wrapper. Almost every member forwards to the single field
 * _array, either directly or through a static System.Array method, and casts the unqualified entry
 * type in its signature to the system entry type at the call. Wrappers built from a raw array or
 * from another wrapper share one array object, so writes through either are visible in both.
 * Resize and the finalizer are the only members after construction that replace the field.
 */
using System;
using System.Security.Permissions;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;

namespace VallaRel.Security.Permissions
{
	public class KeyContainerPermissionAccessEntryArray : IClrObject
	{
		/// <summary>
		/// The wrapped array, shared with whoever supplied it. Its type fixes rank 1 and a lower
		/// bound of 0, so GetLowerBound(0) is 0 and GetUpperBound(0) is Length - 1; for example,
		/// Length 4 gives 3. Members dereference it without a null check, so a wrapper built around
		/// null throws NullReferenceException on most calls.
		/// </summary>
		private System.Security.Permissions.KeyContainerPermissionAccessEntry[] _array;

		/// <summary>
		/// The cast throws InvalidCastException unless the array really is
		/// KeyContainerPermissionAccessEntry[]; an object[] holding entries is rejected. A null
		/// argument passes the cast and leaves the field null.
		/// </summary>
		public KeyContainerPermissionAccessEntryArray(System.Array array)
		{
			_array = (System.Security.Permissions.KeyContainerPermissionAccessEntry[])array;
		}

		/// <summary>
		/// Keeps the caller's reference rather than a copy, so SetValue, Sort or Reverse through
		/// this wrapper also change the caller's array.
		/// </summary>
		public KeyContainerPermissionAccessEntryArray(System.Security.Permissions.KeyContainerPermissionAccessEntry[] array)
		{
			_array = array;
		}

		/// <summary>
		/// Every slot starts as null. A negative Capacity makes the array creation throw
		/// OverflowException.
		/// </summary>
		public KeyContainerPermissionAccessEntryArray(int Capacity)
		{
			_array = new System.Security.Permissions.KeyContainerPermissionAccessEntry[Capacity];
		}

		/// <summary>
		/// Tries three cases in order. A wrapped instance of this class shares that instance's
		/// array, a wrapped array is cast to the typed array, and any other value is cast to a
		/// single entry and stored in a new one-element array, so a ClrObject holding one entry
		/// yields Length 1.
		/// </summary>
		public KeyContainerPermissionAccessEntryArray(ClrObject array)
		{
			if (array.Unwrap() is KeyContainerPermissionAccessEntryArray)
			{
				_array = ((KeyContainerPermissionAccessEntryArray)array.Unwrap())._array;
			}
			else
			{
				if (array.IsArray)
				{
					_array = (System.Security.Permissions.KeyContainerPermissionAccessEntry[])array.UnWrapArray();
				}
				else
				{
					_array = new System.Security.Permissions.KeyContainerPermissionAccessEntry[] { (System.Security.Permissions.KeyContainerPermissionAccessEntry)array.Unwrap() };
				}
			}
		}

		~KeyContainerPermissionAccessEntryArray()
		{
			_array = null;
		}
    
		/// <summary>
		/// Null maps to null rather than to a wrapper around a null field, so null checks on the
		/// result still work.
		/// </summary>
		public static implicit operator KeyContainerPermissionAccessEntryArray(System.Security.Permissions.KeyContainerPermissionAccessEntry[] array)
		{
			if (array == null)
			{
				return null;
			}
			else
			{
				return new KeyContainerPermissionAccessEntryArray(array);
			}
		}

		/// <summary>
		/// Hands back the wrapped array itself, not a copy.
		/// </summary>
		public static implicit operator System.Security.Permissions.KeyContainerPermissionAccessEntry[](KeyContainerPermissionAccessEntryArray array)
		{
			if (array == null)
			{
				return null;
			}
			else
			{
				return array._array;
			}
		}

		/// <summary>
		/// A non-null value goes through the ClrObject constructor, with the same three-way
		/// unwrapping.
		/// </summary>
		public static implicit operator KeyContainerPermissionAccessEntryArray(ClrObject array)
		{
			if (array == null)
			{
				return null;
			}
			else
			{
				return new KeyContainerPermissionAccessEntryArray(array);
			}
		}

		/// <summary>
		/// Wraps this wrapper, not _array. A later Unwrap of the result yields the wrapper, which
		/// the ClrObject constructor recognises so that the array is shared.
		/// </summary>
		public static implicit operator ClrObject(KeyContainerPermissionAccessEntryArray array)
		{
			if (array == null)
			{
				return null;
			}
			else
			{
				return new ClrObject((object)array);
			}
		}

		[System.Runtime.InteropServices.DispId(0)]
		public bool IsFixedSize
		{
			get { return _array.IsFixedSize; }
		}

		[System.Runtime.InteropServices.DispId(1)]
		public bool IsReadOnly
		{
			get { return _array.IsReadOnly; }
		}

		[System.Runtime.InteropServices.DispId(2)]
		public bool IsSynchronized
		{
			get { return _array.IsSynchronized; }
		}

		[System.Runtime.InteropServices.DispId(3)]
		public int Length
		{
			get { return _array.Length; }
		}

		[System.Runtime.InteropServices.DispId(4)]
		public long LongLength
		{
			// Returns the int Length widened to long, not _array.LongLength.
			get { return _array.Length; }
		}

		[System.Runtime.InteropServices.DispId(5)]
		public int Rank
		{
			get { return _array.Rank; }
		}

		[System.Runtime.InteropServices.DispId(6)]
		public object SyncRoot
		{
			get { return _array.SyncRoot; }
		}

		[System.Runtime.InteropServices.DispId(7)]
		public ClrObject SyncRoot_
		{
			// Same lock object as SyncRoot, converted to ClrObject for callers that need that
			// form.
			get { return _array.SyncRoot.AsClrObject(); }
		}

		/// <summary>
		/// Delegates to GetValue and SetValue. Note that SetValue takes the value before the index,
		/// the same order as System.Array.SetValue.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public KeyContainerPermissionAccessEntry this[int Index]
		{
			get { return GetValue(Index); }
			set { SetValue(value,Index); }
		}

		/// <summary>
		/// The array must already be sorted by the same ordering. When the value is absent, the
		/// result is the bitwise complement of the index where it would be inserted; an insert
		/// position of 2 gives -3.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public int BinarySearch(KeyContainerPermissionAccessEntry value)
		{
			return System.Array.BinarySearch(_array,(System.Security.Permissions.KeyContainerPermissionAccessEntry)value);
		}

		[System.Runtime.InteropServices.DispId(10)]
		public int BinarySearch(KeyContainerPermissionAccessEntry value, IComparer comparer)
		{
			// A null comparer is passed on as null, which makes System.Array use the default
			// comparer.
			return System.Array.BinarySearch((System.Array)_array, (object)(System.Security.Permissions.KeyContainerPermissionAccessEntry)value, comparer == null ? null : comparer.AsObject);
		}

		[System.Runtime.InteropServices.DispId(11)]
		public int BinarySearch(int index,int length,KeyContainerPermissionAccessEntry value)
		{
			// Searches only the range from index through index + length - 1, and indices in the
			// result still count from the start of the whole array.
			return System.Array.BinarySearch(_array,index,length,(System.Security.Permissions.KeyContainerPermissionAccessEntry)value);
		}

		[System.Runtime.InteropServices.DispId(12)]
		public int BinarySearch(int index, int length, KeyContainerPermissionAccessEntry value, IComparer comparer)
		{
			return System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.Security.Permissions.KeyContainerPermissionAccessEntry)value, comparer == null ? null : comparer.AsObject);
		}

		[System.Runtime.InteropServices.DispId(13)]
		public void Clear(int index,int length)
		{
			// Sets the range to null without changing Length; a range outside the array throws.
			System.Array.Clear(_array,index,length);
		}

		[System.Runtime.InteropServices.DispId(14)]
		public KeyContainerPermissionAccessEntryArray Clone()
		{
			// The clone gets its own shallow copy of the array; the elements themselves are shared.
			return new KeyContainerPermissionAccessEntryArray((System.Security.Permissions.KeyContainerPermissionAccessEntry[])_array?.Clone());
		}

		[System.Runtime.InteropServices.DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			// Unlike Copy, leaves the destination unchanged if the copy cannot complete.
			System.Array.ConstrainedCopy(_array,sourceIndex,(System.Array)destinationArray,destinationIndex,length);
		}
 		
		[System.Runtime.InteropServices.DispId(16)]
		public void Copy(Array destinationArray, int length)
		{
			// Copies the first length elements into the destination, starting at index 0 on both
			// sides.
			System.Array.Copy(_array,(System.Array)destinationArray,length);
		}
 		
		[System.Runtime.InteropServices.DispId(17)]
		public void Copy(Array destinationArray, long length)
		{
			System.Array.Copy(_array,(System.Array)destinationArray,length);
		}

		[System.Runtime.InteropServices.DispId(18)]
		public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			System.Array.Copy(_array,sourceIndex,(System.Array)destinationArray,destinationIndex,length);
		}

		[System.Runtime.InteropServices.DispId(19)]
		public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
		{
			System.Array.Copy(_array,sourceIndex,(System.Array)destinationArray,destinationIndex,length);
		}

		[System.Runtime.InteropServices.DispId(20)]
		public void CopyTo(Array array, int index)
		{
			// index is the start position in the destination; the destination must have room for
			// Length elements from there.
			_array.CopyTo((System.Array)array,index);
		}

		[System.Runtime.InteropServices.DispId(21)]
		public void CopyTo(Array array, long index)
		{
			_array.CopyTo((System.Array)array,index);
		}

		[System.Runtime.InteropServices.DispId(22)]
		public VallaRel.Collections.IEnumerator AsIEnumerator()
		{
			// The enumerator and the views returned by the following As methods are built over the
			// same array object, so they see element changes made through this wrapper.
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
			// Only dimension 0 is valid for this array; any other value throws
			// IndexOutOfRangeException.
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
		public KeyContainerPermissionAccessEntry GetValue(int index)
		{
			// The value is first cast to the system entry type, then converted to the entry type
			// in the return signature. An index outside 0..Length-1 throws
			// IndexOutOfRangeException.
			return (KeyContainerPermissionAccessEntry)(System.Security.Permissions.KeyContainerPermissionAccessEntry)_array.GetValue(index);
		}
  
		[System.Runtime.InteropServices.DispId(31)]
		public KeyContainerPermissionAccessEntry GetValue(long index)
		{
			return (KeyContainerPermissionAccessEntry)(System.Security.Permissions.KeyContainerPermissionAccessEntry)_array.GetValue(index);
		}
  
		[System.Runtime.InteropServices.DispId(32)]
		public KeyContainerPermissionAccessEntry GetValue(Int32Array indices)
		{
			// The indices array must hold exactly one index, because the wrapped array has rank 1.
			return (KeyContainerPermissionAccessEntry)(System.Security.Permissions.KeyContainerPermissionAccessEntry)_array.GetValue((int[])indices);
		}
  
		[System.Runtime.InteropServices.DispId(33)]
		public KeyContainerPermissionAccessEntry GetValue(Int64Array indices)
		{
			return (KeyContainerPermissionAccessEntry)(System.Security.Permissions.KeyContainerPermissionAccessEntry)_array.GetValue((long[])indices);
		}
  
		[System.Runtime.InteropServices.DispId(34)]
		public KeyContainerPermissionAccessEntry GetValue(int index1, int index2)
		{
			// System.Array throws ArgumentException for this overload and for the other two- and
			// three-index overloads, because the wrapped array is single-dimensional.
			return (KeyContainerPermissionAccessEntry)(System.Security.Permissions.KeyContainerPermissionAccessEntry)_array.GetValue(index1, index2);
		}
  
		[System.Runtime.InteropServices.DispId(35)]
		public KeyContainerPermissionAccessEntry GetValue(long index1, long index2)
		{
			return (KeyContainerPermissionAccessEntry)(System.Security.Permissions.KeyContainerPermissionAccessEntry)_array.GetValue(index1, index2);
		}
  
		[System.Runtime.InteropServices.DispId(36)]
		public KeyContainerPermissionAccessEntry GetValue(int index1, int index2, int index3)
		{
			return (KeyContainerPermissionAccessEntry)(System.Security.Permissions.KeyContainerPermissionAccessEntry)_array.GetValue(index1, index2, index3);
		}
  
		[System.Runtime.InteropServices.DispId(37)]
		public KeyContainerPermissionAccessEntry GetValue(long index1, long index2, long index3)
		{
			return (KeyContainerPermissionAccessEntry)(System.Security.Permissions.KeyContainerPermissionAccessEntry)_array.GetValue(index1, index2, index3);
		}
  
		[System.Runtime.InteropServices.DispId(38)]
		public int IndexOf(KeyContainerPermissionAccessEntry value)
		{
			return System.Array.IndexOf(_array,(System.Security.Permissions.KeyContainerPermissionAccessEntry)value);
		}

		[System.Runtime.InteropServices.DispId(39)]
		public int IndexOf(KeyContainerPermissionAccessEntry value, int startIndex)
		{
			// Searches from startIndex to the end, and the returned index counts from the start of
			// the array; -1 means not found.
			return System.Array.IndexOf(_array,(System.Security.Permissions.KeyContainerPermissionAccessEntry)value,startIndex);
		}

		[System.Runtime.InteropServices.DispId(40)]
		public int IndexOf(KeyContainerPermissionAccessEntry value, int startIndex, int count)
		{
			return System.Array.IndexOf(_array,(System.Security.Permissions.KeyContainerPermissionAccessEntry)value,startIndex,count);
		}

		[System.Runtime.InteropServices.DispId(41)]
		public void Initialize()
		{
			// The element type is a reference type, so System.Array.Initialize leaves the array
			// unchanged.
			_array.Initialize();
		}

		[System.Runtime.InteropServices.DispId(42)]
		public int LastIndexOf(KeyContainerPermissionAccessEntry value)
		{
			return System.Array.LastIndexOf(_array,(System.Security.Permissions.KeyContainerPermissionAccessEntry)value);
		}
 		
		[System.Runtime.InteropServices.DispId(43)]
		public int LastIndexOf(KeyContainerPermissionAccessEntry value, int startIndex)
		{
			// Searches backward from startIndex toward index 0.
			return System.Array.LastIndexOf(_array,(System.Security.Permissions.KeyContainerPermissionAccessEntry)value,startIndex);
		}
 		
		[System.Runtime.InteropServices.DispId(44)]
		public int LastIndexOf(KeyContainerPermissionAccessEntry value, int startIndex, int count)
		{
			// Searches count elements backward, ending at startIndex; with startIndex 5 and count
			// 3, it checks indices 5, 4 and 3.
			return System.Array.LastIndexOf(_array,(System.Security.Permissions.KeyContainerPermissionAccessEntry)value,startIndex,count);
		}

		[System.Runtime.InteropServices.DispId(45)]
		public void Reverse()
		{
			System.Array.Reverse(_array);
		}
  
		[System.Runtime.InteropServices.DispId(46)]
		public void Reverse(int index, int length)
		{
			System.Array.Reverse(_array,index,length);
		}
  
		[System.Runtime.InteropServices.DispId(47)]
		public void SetValue(KeyContainerPermissionAccessEntry value, int index)
		{
			// The value is cast to the system entry type before it is stored. An out-of-range
			// index throws.
			_array.SetValue((System.Security.Permissions.KeyContainerPermissionAccessEntry)value,index);
		}
 		
		[System.Runtime.InteropServices.DispId(48)]
		public void SetValue(KeyContainerPermissionAccessEntry value, long index)
		{
			_array.SetValue((System.Security.Permissions.KeyContainerPermissionAccessEntry)value,index);
		}
 		
		[System.Runtime.InteropServices.DispId(49)]
		public void SetValue(KeyContainerPermissionAccessEntry value, Int32Array indices)
		{
			_array.SetValue((System.Security.Permissions.KeyContainerPermissionAccessEntry)value,(int[])indices);
		}
  
		[System.Runtime.InteropServices.DispId(50)]
		public void SetValue(KeyContainerPermissionAccessEntry value, Int64Array indices)
		{
			_array.SetValue((System.Security.Permissions.KeyContainerPermissionAccessEntry)value,(long[])indices);
		}
  
		[System.Runtime.InteropServices.DispId(51)]
		public void SetValue(KeyContainerPermissionAccessEntry value, int index1, int index2)
		{
			_array.SetValue((System.Security.Permissions.KeyContainerPermissionAccessEntry)value,index1,index2);
		}
  
		[System.Runtime.InteropServices.DispId(52)]
		public void SetValue(KeyContainerPermissionAccessEntry value, long index1, long index2)
		{
			_array.SetValue((System.Security.Permissions.KeyContainerPermissionAccessEntry)value,index1,index2);
		}
  
		[System.Runtime.InteropServices.DispId(53)]
		public void SetValue(KeyContainerPermissionAccessEntry value, int index1, int index2, int index3)
		{
			_array.SetValue((System.Security.Permissions.KeyContainerPermissionAccessEntry)value,index1,index2,index3);
		}
  
		[System.Runtime.InteropServices.DispId(54)]
		public void SetValue(KeyContainerPermissionAccessEntry value, long index1, long index2, long index3)
		{
			_array.SetValue((System.Security.Permissions.KeyContainerPermissionAccessEntry)value,index1,index2,index3);
		}
  
		[System.Runtime.InteropServices.DispId(55)]
		public void Sort()
		{
			// Sorts in place with the default comparer, so the caller's original array is
			// reordered too.
			System.Array.Sort(_array);
		}
 		
		[System.Runtime.InteropServices.DispId(56)]
		public void Sort(Array keys, Array items)
		{
			// Works only on the two arrays passed in and never touches _array. Each element of
			// items is moved to the same position as its key.
			System.Array.Sort((System.Array)keys,(System.Array)items);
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
 		
		[System.Runtime.InteropServices.DispId(59)]
		public void Sort(int index, int length)
		{
			// Sorts only the elements from index through index + length - 1 and leaves the rest in
			// place.
			System.Array.Sort(_array,index,length);
		}
  
		[System.Runtime.InteropServices.DispId(60)]
		public void Sort(Array keys, Array items, int index, int length)
		{
			System.Array.Sort((System.Array)keys,(System.Array)items,index,length);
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

		[System.Runtime.InteropServices.DispId(63)]
		public new Type GetType()
		{
			// Hides object.GetType and returns the wrapped array's type, not the wrapper's;
			// GetWrappedType returns the wrapper's own type.
			return (Type)_array.GetType();
		}

		[System.Runtime.InteropServices.DispId(64)]
		public object Unwrap()
		{
			// Returns the shared array reference, which is what the ClrObject constructor reads
			// when it meets another wrapper.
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
			return (Array)(System.Array)_array;
		}

		[System.Runtime.InteropServices.DispId(68)]
 		public void Resize(int newSize)
		{
			// Array.Resize allocates a new array, copies min(old, new) elements, and stores it in
			// the field; for example, Length 3 resized to 5 gets two null slots at the end. Raw
			// references and wrappers made earlier keep the old array. A null field becomes a new
			// array of newSize, and a negative size throws.
			System.Array.Resize<System.Security.Permissions.KeyContainerPermissionAccessEntry>(ref _array, newSize);
		}

		[System.Runtime.InteropServices.DispId(69)]
		public Type GetWrappedType()
		{
			return (Type)(base.GetType());
		}

		[System.Runtime.InteropServices.DispId(70)]
		public GenericReadOnlyCollection AsReadOnly()
		{
			// The read-only view keeps a reference to the current array, so it reflects element
			// changes but not a later Resize.
			return System.Array.AsReadOnly(_array).Wrap<GenericReadOnlyCollection>();
		}

		[System.Runtime.InteropServices.DispId(71)]
		public bool Exists(GenericPredicate match)
		{
			// match.UnwrapObject() runs inside the lambda, once for each element tested. If the
			// delegate is not a Predicate of the system entry type, the cast throws on the first
			// element; on an empty array it is never evaluated, and the method returns false.
			return System.Array.Exists(_array, (a) => ((Predicate<System.Security.Permissions.KeyContainerPermissionAccessEntry>)match.UnwrapObject())(a));
		}

		[System.Runtime.InteropServices.DispId(72)]
		public KeyContainerPermissionAccessEntry Find(GenericPredicate match)
		{
			// Returns null when no element matches, and otherwise the first match.
			return (KeyContainerPermissionAccessEntry)System.Array.Find(_array, (a) => ((Predicate<System.Security.Permissions.KeyContainerPermissionAccessEntry>)match.UnwrapObject())(a));
		}

		[System.Runtime.InteropServices.DispId(73)]
		public KeyContainerPermissionAccessEntryArray FindAll(GenericPredicate match)
		{
			// FindAll returns a new array, which the implicit operator wraps, so the result does
			// not share storage with this instance.
			return (KeyContainerPermissionAccessEntryArray)System.Array.FindAll(_array, (a) => ((Predicate<System.Security.Permissions.KeyContainerPermissionAccessEntry>)match.UnwrapObject())(a));
		}

		[System.Runtime.InteropServices.DispId(74)]
		public int FindIndex(GenericPredicate match)
		{
			// Returns the index of the first match, or -1.
			return System.Array.FindIndex(_array, (a) => ((Predicate<System.Security.Permissions.KeyContainerPermissionAccessEntry>)match.UnwrapObject())(a));
		}

		[System.Runtime.InteropServices.DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match)
		{
			// Tests from startIndex to the end of the array.
			return System.Array.FindIndex(_array, startIndex, (a) => ((Predicate<System.Security.Permissions.KeyContainerPermissionAccessEntry>)match.UnwrapObject())(a));
		}

		[System.Runtime.InteropServices.DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match)
		{
			return System.Array.FindIndex(_array, startIndex, count, (a) => ((Predicate<System.Security.Permissions.KeyContainerPermissionAccessEntry>)match.UnwrapObject())(a));
		}

		[System.Runtime.InteropServices.DispId(77)]
		public KeyContainerPermissionAccessEntry FindLast(GenericPredicate match)
		{
			// Scans from the end and returns the last match, or null.
			return (KeyContainerPermissionAccessEntry)System.Array.FindLast(_array, (a) => ((Predicate<System.Security.Permissions.KeyContainerPermissionAccessEntry>)match.UnwrapObject())(a));
		}

		[System.Runtime.InteropServices.DispId(78)]
		public int FindLastIndex(GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, (a) => ((Predicate<System.Security.Permissions.KeyContainerPermissionAccessEntry>)match.UnwrapObject())(a));
		}

		[System.Runtime.InteropServices.DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match)
		{
			// Tests backward from startIndex toward index 0.
			return System.Array.FindLastIndex(_array, startIndex, (a) => ((Predicate<System.Security.Permissions.KeyContainerPermissionAccessEntry>)match.UnwrapObject())(a));
		}

		[System.Runtime.InteropServices.DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match)
		{
			// Tests count elements backward, ending at startIndex.
			return System.Array.FindLastIndex(_array, startIndex, count, (a) => ((Predicate<System.Security.Permissions.KeyContainerPermissionAccessEntry>)match.UnwrapObject())(a));
		}

		[System.Runtime.InteropServices.DispId(81)]
		public void ForEach(GenericAction action)
		{
			// Unwraps and casts the action for each element, in index order; on an empty array the
			// action is never unwrapped.
			System.Array.ForEach(_array, (a) => { ((Action<System.Security.Permissions.KeyContainerPermissionAccessEntry>)action.UnwrapObject())(a); });
		}

		[System.Runtime.InteropServices.DispId(82)]
		public bool TrueForAll(GenericPredicate match)
		{
			// Returns true for an empty array, and stops at the first element that fails.
			return System.Array.TrueForAll(_array, (a) => ((Predicate<System.Security.Permissions.KeyContainerPermissionAccessEntry>)match.UnwrapObject())(a));
		}
	}
}
