/*
 * Wraps a one-dimensional array of System.Security.Cryptography.Pkcs.RecipientInfo so that callers
 * working through ClrObject and the DispId-numbered members can run System.Array operations on it.
 * Nearly all members forward to System.Array or to the single _array field. On the way in they
 * cast VallaRel RecipientInfo values to the System type, and on the way out they cast results
 * back. The array is held by reference rather than copied, so the array constructors, the implicit
 * conversions and Unwrap all share it. Writes through any of them are seen by the others until
 * Resize puts a new array in the field. Predicate and action arguments are unwrapped into typed
 * delegates for every element the lambda is called on.
 */
using System;
using VallaRel.Common;

namespace VallaRel.Security.Cryptography.Pkcs
{
	public class RecipientInfoArray : IClrObject
	{
		#region variables - declare local variables

		/// <summary>
		/// The one piece of state. Its type is a single-dimension array, so the rank is always 1.
		/// It may be null if a null array was passed in, and in that case most members throw
		/// NullReferenceException.
		/// </summary>
		private System.Security.Cryptography.Pkcs.RecipientInfo[] _array;

		#endregion variables - declare local variables

		#region constructors - construct the class

		/// <summary>
		/// The cast throws InvalidCastException unless the argument is a RecipientInfo array. A
		/// null argument is accepted and leaves the field null.
		/// </summary>
		public RecipientInfoArray(System.Array array)
		{
			_array = (System.Security.Cryptography.Pkcs.RecipientInfo[])array;
		}

		public RecipientInfoArray(System.Security.Cryptography.Pkcs.RecipientInfo[] array)
		{
			// Stores the caller's array itself, so later SetValue, Sort or Reverse calls change
			// the caller's array too.
			_array = array;
		}

		public RecipientInfoArray(int Capacity)
		{
			// Every slot starts as null. A negative Capacity throws OverflowException.
			_array = new System.Security.Cryptography.Pkcs.RecipientInfo[Capacity];
		}

		/// <summary>
		/// The branch is chosen by what the ClrObject holds. If it holds another wrapper of this
		/// type, the two wrappers share its inner array. If it holds an array, that array is
		/// unwrapped and cast. Otherwise the single object is cast to RecipientInfo and put into a
		/// new one-element array. A null argument throws on the first Unwrap call, and the implicit
		/// operator below guards against that.
		/// </summary>
		public RecipientInfoArray(ClrObject array)
		{
			if (array.Unwrap() is RecipientInfoArray)
			{
				RecipientInfoArray temp = array.Unwrap() as RecipientInfoArray;
				_array = temp._array;
			}
			else if (array.IsArray)
			{
				_array = (System.Security.Cryptography.Pkcs.RecipientInfo[])ClrUtils.UnWrapArray(array);
			}
			else
			{
				_array = new System.Security.Cryptography.Pkcs.RecipientInfo[] { (System.Security.Cryptography.Pkcs.RecipientInfo)array.Unwrap() };
			}
		}

		~RecipientInfoArray()
		{
			_array = null;
		}

		#endregion constructors - construct the class

		#region operators

		public static implicit operator RecipientInfoArray(System.Security.Cryptography.Pkcs.RecipientInfo[] array)
		{
			// Null maps to null instead of a wrapper around a null field.
			if (array == null) return null;
			return new RecipientInfoArray(array);
		}

		public static implicit operator System.Security.Cryptography.Pkcs.RecipientInfo[](RecipientInfoArray array)
		{
			if (array == null) return null;
			// Returns the inner array itself, not a copy.
			return array._array;
		}

		public static implicit operator RecipientInfoArray(ClrObject array)
		{
			if (array == null) return null;
			return new RecipientInfoArray(array);
		}

		/// <summary>
		/// The ClrObject is built around this wrapper rather than the inner array. The first branch
		/// of the ClrObject constructor above is the one that takes such a value back.
		/// </summary>
		public static implicit operator ClrObject(RecipientInfoArray array)
		{
			if (array == null) return null;
			return new ClrObject(array);
		}

		#endregion operators

		#region properties

		[System.Runtime.InteropServices.DispId(0)]
		public bool IsFixedSize
		{
			// For a single-dimension array, IsFixedSize is true and IsReadOnly is false, so
			// elements can be replaced but the length changes only through Resize.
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
			// This is the int Length widened to long, so it always equals Length.
			get { return _array.Length; }
		}

		[System.Runtime.InteropServices.DispId(5)]
		public int Rank
		{
			// Always 1, so the dimension arguments of GetLength, GetLowerBound and the related
			// methods accept only 0.
			get { return _array.Rank; }
		}

		[System.Runtime.InteropServices.DispId(6)]
		public object SyncRoot
		{
			// For System arrays, SyncRoot is the array itself. Locking on it therefore locks the
			// shared inner array.
			get { return _array.SyncRoot; }
		}

		[System.Runtime.InteropServices.DispId(7)]
		public ClrObject SyncRoot_
		{
			get { return ClrUtils.AsClrObject(_array.SyncRoot); }
		}

		[System.Runtime.InteropServices.DispId(8)]
		public RecipientInfo this[int Index]
		{
			// Goes through GetValue(int) and SetValue(value, int). An index outside 0 to Length-1
			// throws IndexOutOfRangeException.
			get { return this.GetValue(Index); }
			set { this.SetValue(value, Index); }
		}

		#endregion properties

		#region methods

		[System.Runtime.InteropServices.DispId(9)]
		public int BinarySearch(RecipientInfo value)
		{
			// The array must already be sorted in the order the default comparer uses. If the
			// value is missing, the result is the bitwise complement of its insertion point: a
			// value that belongs at index 2 gives -3.
			return System.Array.BinarySearch(_array, (System.Security.Cryptography.Pkcs.RecipientInfo)value);
		}

		[System.Runtime.InteropServices.DispId(10)]
		public int BinarySearch(RecipientInfo value, VallaRel.Collections.IComparer comparer)
		{
			// The object cast picks the non-generic overload that takes a comparer. A null
			// comparer falls back to the default comparison, which requires the elements to
			// implement IComparable.
			return System.Array.BinarySearch(_array, (object)(System.Security.Cryptography.Pkcs.RecipientInfo)value, (comparer == null) ? null : comparer.AsObject);
		}

		[System.Runtime.InteropServices.DispId(11)]
		public int BinarySearch(int index, int length, RecipientInfo value)
		{
			// Searches only from index to index+length-1. That range must lie inside the array, or
			// System.Array throws.
			return System.Array.BinarySearch(_array, index, length, (System.Security.Cryptography.Pkcs.RecipientInfo)value);
		}

		[System.Runtime.InteropServices.DispId(12)]
		public int BinarySearch(int index, int length, RecipientInfo value, VallaRel.Collections.IComparer comparer)
		{
			return System.Array.BinarySearch(_array, index, length, (object)(System.Security.Cryptography.Pkcs.RecipientInfo)value, (comparer == null) ? null : comparer.AsObject);
		}

		[System.Runtime.InteropServices.DispId(13)]
		public void Clear(int index, int length)
		{
			// Sets the range to null without changing Length.
			System.Array.Clear(_array, index, length);
		}

		[System.Runtime.InteropServices.DispId(14)]
		public RecipientInfoArray Clone()
		{
			// The clone gets its own shallow copy of the array; the elements themselves are shared.
			return new RecipientInfoArray((System.Security.Cryptography.Pkcs.RecipientInfo[])_array?.Clone());
		}

		[System.Runtime.InteropServices.DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			// Unlike Copy, either every element is copied or the destination is left unchanged if
			// the copy fails.
			System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}

		[System.Runtime.InteropServices.DispId(16)]
		public void Copy(Array destinationArray, int length)
		{
			// Copies the first length elements into the destination, starting at index 0 of both
			// arrays.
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

		[System.Runtime.InteropServices.DispId(20)]
		public void CopyTo(Array array, int index)
		{
			// Copies all Length elements into the destination, starting at the given index there.
			// The destination must have room from that index onward.
			_array.CopyTo((System.Array)array, index);
		}

		[System.Runtime.InteropServices.DispId(21)]
		public void CopyTo(Array array, long index)
		{
			_array.CopyTo((System.Array)array, index);
		}

		[System.Runtime.InteropServices.DispId(22)]
		public VallaRel.Collections.IEnumerator AsIEnumerator()
		{
			// The enumerator walks the live inner array, so it reflects element writes made while
			// it is in use.
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
		}

		[System.Runtime.InteropServices.DispId(23)]
		public ICloneable AsICloneable()
		{
			// The clone offered by this view copies the inner array itself.
			return ClrUtils.Wrap<ICloneable>(_array);
		}

		[System.Runtime.InteropServices.DispId(24)]
		public VallaRel.Collections.IList AsIList()
		{
			// The IList view is backed by the same fixed-size array. Setting items works, but
			// adding or removing items throws NotSupportedException.
			return ClrUtils.Wrap<Collections.IList>(_array);
		}

		[System.Runtime.InteropServices.DispId(25)]
		public VallaRel.Collections.ICollection AsICollection()
		{
			return ClrUtils.Wrap<Collections.ICollection>(_array);
		}

		[System.Runtime.InteropServices.DispId(26)]
		public int GetLength(int dimension)
		{
			// Valid only for dimension 0, which returns Length.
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
			// Always 0 for dimension 0. GetUpperBound then returns Length-1: 2 for a length of 3,
			// and -1 for an empty array.
			return _array.GetLowerBound(dimension);
		}

		[System.Runtime.InteropServices.DispId(29)]
		public int GetUpperBound(int dimension)
		{
			return _array.GetUpperBound(dimension);
		}

		[System.Runtime.InteropServices.DispId(30)]
		public RecipientInfo GetValue(int index)
		{
			// Reads the element as a System RecipientInfo and then casts it to the VallaRel
			// RecipientInfo returned to the caller.
			return (RecipientInfo)(System.Security.Cryptography.Pkcs.RecipientInfo)_array.GetValue(index);
		}

		[System.Runtime.InteropServices.DispId(31)]
		public RecipientInfo GetValue(long index)
		{
			return (RecipientInfo)(System.Security.Cryptography.Pkcs.RecipientInfo)_array.GetValue(index);
		}

		[System.Runtime.InteropServices.DispId(32)]
		public RecipientInfo GetValue(Int32Array indices)
		{
			// The Int32Array is converted to int[] before the call. Its length must match Rank,
			// which is 1.
			return (RecipientInfo)(System.Security.Cryptography.Pkcs.RecipientInfo)_array.GetValue((int[])indices);
		}

		[System.Runtime.InteropServices.DispId(33)]
		public RecipientInfo GetValue(Int64Array indices)
		{
			return (RecipientInfo)(System.Security.Cryptography.Pkcs.RecipientInfo)_array.GetValue((long[])indices);
		}

		[System.Runtime.InteropServices.DispId(34)]
		public RecipientInfo GetValue(int index1, int index2)
		{
			return (RecipientInfo)(System.Security.Cryptography.Pkcs.RecipientInfo)_array.GetValue(index1, index2);
		}

		[System.Runtime.InteropServices.DispId(35)]
		public RecipientInfo GetValue(long index1, long index2)
		{
			return (RecipientInfo)(System.Security.Cryptography.Pkcs.RecipientInfo)_array.GetValue(index1, index2);
		}

		[System.Runtime.InteropServices.DispId(36)]
		public RecipientInfo GetValue(int index1, int index2, int index3)
		{
			return (RecipientInfo)(System.Security.Cryptography.Pkcs.RecipientInfo)_array.GetValue(index1, index2, index3);
		}

		[System.Runtime.InteropServices.DispId(37)]
		public RecipientInfo GetValue(long index1, long index2, long index3)
		{
			return (RecipientInfo)(System.Security.Cryptography.Pkcs.RecipientInfo)_array.GetValue(index1, index2, index3);
		}

		[System.Runtime.InteropServices.DispId(38)]
		public int IndexOf(RecipientInfo value)
		{
			// The value is cast back to the System type before the comparison, so matching uses
			// that type's Equals. The result is -1 if no element matches.
			return System.Array.IndexOf(_array, (System.Security.Cryptography.Pkcs.RecipientInfo)value);
		}

		[System.Runtime.InteropServices.DispId(39)]
		public int IndexOf(RecipientInfo value, int startIndex)
		{
			return System.Array.IndexOf(_array, (System.Security.Cryptography.Pkcs.RecipientInfo)value, startIndex);
		}

		[System.Runtime.InteropServices.DispId(40)]
		public int IndexOf(RecipientInfo value, int startIndex, int count)
		{
			// Searches count elements starting at startIndex. For example, startIndex 2 with count
			// 3 checks indexes 2, 3 and 4.
			return System.Array.IndexOf(_array, (System.Security.Cryptography.Pkcs.RecipientInfo)value, startIndex, count);
		}

		[System.Runtime.InteropServices.DispId(41)]
		public void Initialize()
		{
			_array.Initialize();
		}

		[System.Runtime.InteropServices.DispId(42)]
		public int LastIndexOf(RecipientInfo value)
		{
			return System.Array.LastIndexOf(_array, (System.Security.Cryptography.Pkcs.RecipientInfo)value);
		}

		[System.Runtime.InteropServices.DispId(43)]
		public int LastIndexOf(RecipientInfo value, int startIndex)
		{
			return System.Array.LastIndexOf(_array, (System.Security.Cryptography.Pkcs.RecipientInfo)value, startIndex);
		}

		[System.Runtime.InteropServices.DispId(44)]
		public int LastIndexOf(RecipientInfo value, int startIndex, int count)
		{
			// Searches backward. For example, startIndex 4 with count 3 checks indexes 4, 3 and 2.
			return System.Array.LastIndexOf(_array, (System.Security.Cryptography.Pkcs.RecipientInfo)value, startIndex, count);
		}

		[System.Runtime.InteropServices.DispId(45)]
		public void Reverse()
		{
			// Reverses the shared array in place.
			System.Array.Reverse(_array);
		}

		[System.Runtime.InteropServices.DispId(46)]
		public void Reverse(int index, int length)
		{
			System.Array.Reverse(_array, index, length);
		}

		[System.Runtime.InteropServices.DispId(47)]
		public void SetValue(RecipientInfo value, int index)
		{
			// The value comes first and the index second, following System.Array.SetValue. The
			// indexer setter relies on this overload.
			_array.SetValue((System.Security.Cryptography.Pkcs.RecipientInfo)value, index);
		}

		[System.Runtime.InteropServices.DispId(48)]
		public void SetValue(RecipientInfo value, long index)
		{
			_array.SetValue((System.Security.Cryptography.Pkcs.RecipientInfo)value, index);
		}

		[System.Runtime.InteropServices.DispId(49)]
		public void SetValue(RecipientInfo value, Int32Array indices)
		{
			_array.SetValue((System.Security.Cryptography.Pkcs.RecipientInfo)value, (int[])indices);
		}

		[System.Runtime.InteropServices.DispId(50)]
		public void SetValue(RecipientInfo value, Int64Array indices)
		{
			_array.SetValue((System.Security.Cryptography.Pkcs.RecipientInfo)value, (long[])indices);
		}

		[System.Runtime.InteropServices.DispId(51)]
		public void SetValue(RecipientInfo value, int index1, int index2)
		{
			_array.SetValue((System.Security.Cryptography.Pkcs.RecipientInfo)value, index1, index2);
		}

		[System.Runtime.InteropServices.DispId(52)]
		public void SetValue(RecipientInfo value, long index1, long index2)
		{
			_array.SetValue((System.Security.Cryptography.Pkcs.RecipientInfo)value, index1, index2);
		}

		[System.Runtime.InteropServices.DispId(53)]
		public void SetValue(RecipientInfo value, int index1, int index2, int index3)
		{
			_array.SetValue((System.Security.Cryptography.Pkcs.RecipientInfo)value, index1, index2, index3);
		}

		[System.Runtime.InteropServices.DispId(54)]
		public void SetValue(RecipientInfo value, long index1, long index2, long index3)
		{
			_array.SetValue((System.Security.Cryptography.Pkcs.RecipientInfo)value, index1, index2, index3);
		}

		[System.Runtime.InteropServices.DispId(55)]
		public void Sort()
		{
			// Sorts in place using the default comparison, which requires the elements to
			// implement IComparable.
			System.Array.Sort(_array);
		}

		[System.Runtime.InteropServices.DispId(56)]
		public void Sort(Array keys, Array items)
		{
			// Works only on the keys and items arrays passed in. It sorts keys and moves items to
			// match, and _array is not touched.
			System.Array.Sort((System.Array)keys, (System.Array)items);
		}

		[System.Runtime.InteropServices.DispId(57)]
		public void Sort(VallaRel.Collections.IComparer comparer)
		{
			// The cast to System.Array selects the non-generic overload that accepts an IComparer.
			// A null comparer means the default comparison.
			System.Array.Sort((System.Array)_array, (comparer == null) ? null : comparer.AsObject);
		}

		[System.Runtime.InteropServices.DispId(58)]
		public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, (comparer == null) ? null : comparer.AsObject);
		}

		[System.Runtime.InteropServices.DispId(59)]
		public void Sort(int index, int length)
		{
			// Sorts only the elements from index to index+length-1.
			System.Array.Sort(_array, index, length);
		}

		[System.Runtime.InteropServices.DispId(60)]
		public void Sort(Array keys, Array items, int index, int length)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
		}

		[System.Runtime.InteropServices.DispId(61)]
		public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)_array, index, length, (comparer == null) ? null : comparer.AsObject);
		}

		[System.Runtime.InteropServices.DispId(62)]
		public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length, (comparer == null) ? null : comparer.AsObject);
		}

		[System.Runtime.InteropServices.DispId(63)]
		public Type GetType()
		{
			// Hides object.GetType and reports the type of the inner array. GetWrappedType reports
			// the type of this wrapper.
			return (Type)_array.GetType();
		}

		[System.Runtime.InteropServices.DispId(64)]
		public object Unwrap()
		{
			// Returns the shared inner array itself.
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

		[System.Runtime.InteropServices.DispId(68)]
		public void Resize(int newSize)
		{
			// Array.Resize copies the elements into a new array and replaces the field. For
			// example, resizing length 3 to 5 keeps 3 elements and adds 2 nulls. Arrays obtained
			// earlier through Unwrap, the conversions or the shared constructors keep the old
			// array and no longer see changes made here. A negative size throws
			// ArgumentOutOfRangeException.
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
			// The read-only collection is a view over the current inner array. Element writes made
			// later through this wrapper show through it, but a later Resize is not seen.
			return ClrUtils.Wrap<Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly<System.Security.Cryptography.Pkcs.RecipientInfo>(_array));
		}

		[System.Runtime.InteropServices.DispId(71)]
		public bool Exists(GenericPredicate match)
		{
			// The match argument is unwrapped and cast to Predicate of the System type for each
			// element it is applied to. If the unwrapped object is another kind of delegate, the
			// cast throws InvalidCastException.
			return System.Array.Exists(_array, (System.Security.Cryptography.Pkcs.RecipientInfo a) => { return ((Predicate<System.Security.Cryptography.Pkcs.RecipientInfo>)ClrUtils.UnwrapObject(match))(a); });
		}

		[System.Runtime.InteropServices.DispId(72)]
		public RecipientInfo Find(GenericPredicate match)
		{
			// System.Array.Find yields null when nothing matches. That result then goes through
			// the same cast to the VallaRel RecipientInfo as GetValue.
			return (RecipientInfo)System.Array.Find(_array, (System.Security.Cryptography.Pkcs.RecipientInfo a) => { return ((Predicate<System.Security.Cryptography.Pkcs.RecipientInfo>)ClrUtils.UnwrapObject(match))(a); });
		}

		[System.Runtime.InteropServices.DispId(73)]
		public RecipientInfoArray FindAll(GenericPredicate match)
		{
			// FindAll returns a new array holding only the matches. The wrapper around it does not
			// share storage with this one.
			return (RecipientInfoArray)System.Array.FindAll(_array, (System.Security.Cryptography.Pkcs.RecipientInfo a) => { return ((Predicate<System.Security.Cryptography.Pkcs.RecipientInfo>)ClrUtils.UnwrapObject(match))(a); });
		}

		[System.Runtime.InteropServices.DispId(74)]
		public int FindIndex(GenericPredicate match)
		{
			// Returns -1 when no element matches.
			return System.Array.FindIndex(_array, (System.Security.Cryptography.Pkcs.RecipientInfo a) => { return ((Predicate<System.Security.Cryptography.Pkcs.RecipientInfo>)ClrUtils.UnwrapObject(match))(a); });
		}

		[System.Runtime.InteropServices.DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match)
		{
			// Searches from startIndex to the end of the array.
			return System.Array.FindIndex(_array, startIndex, (System.Security.Cryptography.Pkcs.RecipientInfo a) => { return ((Predicate<System.Security.Cryptography.Pkcs.RecipientInfo>)ClrUtils.UnwrapObject(match))(a); });
		}

		[System.Runtime.InteropServices.DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match)
		{
			return System.Array.FindIndex(_array, startIndex, count, (System.Security.Cryptography.Pkcs.RecipientInfo a) => { return ((Predicate<System.Security.Cryptography.Pkcs.RecipientInfo>)ClrUtils.UnwrapObject(match))(a); });
		}

		[System.Runtime.InteropServices.DispId(77)]
		public RecipientInfo FindLast(GenericPredicate match)
		{
			// Searches from the end of the array toward the start. It yields null when nothing
			// matches.
			return (RecipientInfo)System.Array.FindLast(_array, (System.Security.Cryptography.Pkcs.RecipientInfo a) => { return ((Predicate<System.Security.Cryptography.Pkcs.RecipientInfo>)ClrUtils.UnwrapObject(match))(a); });
		}

		[System.Runtime.InteropServices.DispId(78)]
		public int FindLastIndex(GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, (System.Security.Cryptography.Pkcs.RecipientInfo a) => { return ((Predicate<System.Security.Cryptography.Pkcs.RecipientInfo>)ClrUtils.UnwrapObject(match))(a); });
		}

		[System.Runtime.InteropServices.DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, startIndex, (System.Security.Cryptography.Pkcs.RecipientInfo a) => { return ((Predicate<System.Security.Cryptography.Pkcs.RecipientInfo>)ClrUtils.UnwrapObject(match))(a); });
		}

		[System.Runtime.InteropServices.DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, startIndex, count, (System.Security.Cryptography.Pkcs.RecipientInfo a) => { return ((Predicate<System.Security.Cryptography.Pkcs.RecipientInfo>)ClrUtils.UnwrapObject(match))(a); });
		}

		[System.Runtime.InteropServices.DispId(81)]
		public void ForEach(GenericAction action)
		{
			// The action is called once per element, in index order, with the System RecipientInfo
			// rather than the wrapper.
			System.Array.ForEach(_array, (System.Security.Cryptography.Pkcs.RecipientInfo a) => { ((Action<System.Security.Cryptography.Pkcs.RecipientInfo>)ClrUtils.UnwrapObject(action))(a); });
		}

		[System.Runtime.InteropServices.DispId(82)]
		public bool TrueForAll(GenericPredicate match)
		{
			// Returns true for an empty array, because no element fails the test.
			return System.Array.TrueForAll(_array, (System.Security.Cryptography.Pkcs.RecipientInfo a) => { return ((Predicate<System.Security.Cryptography.Pkcs.RecipientInfo>)ClrUtils.UnwrapObject(match))(a); });
		}

		#endregion methods
	}
}
