/*
 * Wraps one System.Windows.SetterBase[] and exposes the System.Array operations on it as members
 * tagged with DispId values for dispatch-based callers. Each member forwards to System.Array or to
 * the array itself through the single _array field. Elements are converted by casts between the
 * wrapper SetterBase type and System.Windows.SetterBase, and comparers, predicates and actions are
 * unwrapped to their underlying objects. The implicit conversions move between raw arrays,
 * ClrObject values and this wrapper without copying, so several wrappers and plain callers can
 * share one array. Resize rebinds that field to a new array, while Clear, Reverse, Sort, SetValue
 * and the indexer setter change elements in place, where every sharer sees them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;

using VallaRel.Common;


namespace VallaRel.Windows
{
	/// <summary>
	/// Holds a SetterBase[] by reference, not a copy, so changes made through this wrapper are seen
	/// by every other holder of that array.
	/// </summary>
	public class SetterBaseArray : IClrObject
	{
		/// <summary>
		/// The only state. It is null if a constructor was given null, and then most members throw
		/// NullReferenceException.
		/// </summary>
		private System.Windows.SetterBase[] _array;


		/// <summary>
		/// The cast throws InvalidCastException for any other element type. Through array
		/// covariance it also accepts an array of a type derived from SetterBase; storing a
		/// different SetterBase subclass into that array later throws.
		/// </summary>
		public SetterBaseArray(System.Array array)
		{
			_array = (System.Windows.SetterBase[]) array;
		}

		public SetterBaseArray(System.Windows.SetterBase[] array)
		{
			_array = array;
		}

		/// <summary>
		/// All Capacity slots start as null. A negative Capacity throws OverflowException at
		/// allocation.
		/// </summary>
		public SetterBaseArray(int Capacity)
		{
			_array = new System.Windows.SetterBase[Capacity];
		}

		/// <summary>
		/// Accepts three shapes: another SetterBaseArray, whose storage is shared; a wrapped array;
		/// or a single setter, which becomes a one-element array.
		/// </summary>
		public SetterBaseArray(ClrObject array)
		{
			// The wrapper test runs first, so a ClrObject holding a SetterBaseArray shares that
			// wrapper's array and skips the array and single-element branches.
			if (array.Unwrap() is SetterBaseArray)
			{
				_array = ((SetterBaseArray) array.Unwrap())._array;
				return;
			}

			if (array.IsArray)
			{
				_array = (System.Windows.SetterBase[]) array.UnWrapArray();
				return;
			}

			// If the unwrapped object is not a System.Windows.SetterBase, the cast throws
			// InvalidCastException. A null unwrapped value gives a one-element array holding null.
			_array = new System.Windows.SetterBase[] {(System.Windows.SetterBase) array.Unwrap()};
		}

		~SetterBaseArray()
		{
			_array = null;
		}


		/// <summary>
		/// Null maps to null rather than to a wrapper around a null array. Any other array is
		/// wrapped as-is, not copied.
		/// </summary>
		public static implicit operator SetterBaseArray(System.Windows.SetterBase[] array)
		{
			if (array == null)
			{
				return null;
			}
			return new SetterBaseArray(array);
		}

		/// <summary>
		/// Returns the live inner array, so writes made through the result change this wrapper too.
		/// </summary>
		public static implicit operator System.Windows.SetterBase[](SetterBaseArray array)
		{
			if (array == null)
			{
				return null;
			}
			return array._array;
		}

		/// <summary>
		/// Non-null values go through the ClrObject constructor, so the same three shapes and the
		/// same sharing rules apply.
		/// </summary>
		public static implicit operator SetterBaseArray(ClrObject array)
		{
			if (array == null)
			{
				return null;
			}
			return new SetterBaseArray(array);
		}

		/// <summary>
		/// The ClrObject wraps this wrapper, not the inner array. Converting it back hits the first
		/// branch of the ClrObject constructor, so the round trip shares the same storage.
		/// </summary>
		public static implicit operator ClrObject(SetterBaseArray array)
		{
			if (array == null)
			{
				return null;
			}
			return new ClrObject(array);
		}


		/// <summary>
		/// For a one-dimensional array, IsFixedSize is true, IsReadOnly is false and IsSynchronized
		/// is false. Rank is 1.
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
				// Returns the int Length widened to long, so it can never exceed int.MaxValue.
				return _array.Length;
			}
		}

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
		/// Gives the same SyncRoot as a ClrObject. For a one-dimensional array that root is the
		/// array itself.
		/// </summary>
		[DispId(7)]
		public ClrObject SyncRoot_
		{
			get
			{
				return _array.SyncRoot.AsClrObject();
			}
		}


		[DispId(9)]
		public int BinarySearch(SetterBase value)
		{
			// The array must already be sorted by the same ordering; otherwise the result is
			// undefined. A miss returns the bitwise complement of the insertion point, so 2 means
			// found at 2 and -3 means insert at 2.
			return System.Array.BinarySearch<System.Windows.SetterBase>(_array, value);
		}

		/// <summary>
		/// A null comparer is passed on as null, which selects the default comparer. The test also
		/// avoids calling AsObject on null.
		/// </summary>
		[DispId(10)]
		public int BinarySearch(SetterBase value, IComparer comparer)
		{
			return System.Array.BinarySearch(_array, (System.Windows.SetterBase) value,
											 comparer == null ? null : comparer.AsObject);
		}


		/// <summary>
		/// Searches only the window from index to index + length - 1; for example, index 2 and
		/// length 3 cover slots 2, 3 and 4. The window must already be sorted.
		/// </summary>
		[DispId(11)]
		public int BinarySearch(int index, int length, SetterBase value)
		{
			return System.Array.BinarySearch<System.Windows.SetterBase>(_array, index, length, value);
		}

		[DispId(12)]
		public int BinarySearch(int index, int length, SetterBase value, IComparer comparer)
		{
			return System.Array.BinarySearch(_array, index, length, (System.Windows.SetterBase) value,
											 comparer == null ? null : comparer.AsObject);
		}


		/// <summary>
		/// Sets the slots to null without changing Length; for example, Clear(1, 2) on four
		/// elements nulls slots 1 and 2.
		/// </summary>
		[DispId(13)]
		public void Clear(int index, int length)
		{
			System.Array.Clear(_array, index, length);
		}

		[DispId(14)]
		public SetterBaseArray Clone()
		{
			// The clone gets its own shallow copy of the array; the elements themselves are shared.
			return new SetterBaseArray((System.Windows.SetterBase[])_array?.Clone());
		}

		[DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			// Either copies every element or, on failure, leaves the destination untouched, unlike
			// Copy, which can stop partway.
			System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array) destinationArray, destinationIndex, length);
		}

		/// <summary>
		/// Copies from slot 0 of _array into the start of the destination. The destination's
		/// element type must accept SetterBase values, or the copy throws.
		/// </summary>
		[DispId(16)]
		public void Copy(Array destinationArray, int length)
		{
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

		/// <summary>
		/// Copies the whole array into the destination starting at index. It throws
		/// ArgumentException when index + Length exceeds the destination's length.
		/// </summary>
		[DispId(20)]
		public void CopyTo(Array array, int index)
		{
			_array.CopyTo((System.Array) array, index);
		}

		[DispId(21)]
		public void CopyTo(Array array, long index)
		{
			_array.CopyTo((System.Array) array, index);
		}


		/// <summary>
		/// The enumerator is bound to the array current at this call, so after a Resize it still
		/// walks the old array.
		/// </summary>
		[DispId(22)]
		public IEnumerator AsIEnumerator()
		{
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

		/// <summary>
		/// With rank 1, only dimension 0 is valid: GetLength(0) equals Length, and other dimensions
		/// throw IndexOutOfRangeException.
		/// </summary>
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

		/// <summary>
		/// GetLowerBound(0) is 0, and GetUpperBound(0) is Length - 1, which gives -1 for an empty
		/// array.
		/// </summary>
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
		public SetterBase GetValue(int index)
		{
			return (System.Windows.SetterBase)_array.GetValue(index);
		}

		[DispId(31)]
		public SetterBase GetValue(long index)
		{
			return (System.Windows.SetterBase)_array.GetValue(index);
		}

		[DispId(32)]
		public SetterBase GetValue(Int32Array indices)
		{
			return (System.Windows.SetterBase)_array.GetValue((int[]) indices);
		}

		[DispId(33)]
		public SetterBase GetValue(Int64Array indices)
		{
			return (System.Windows.SetterBase)_array.GetValue((long[]) indices);
		}

		/// <summary>
		/// The two- and three-index overloads throw ArgumentException here, because the wrapped
		/// array has one dimension.
		/// </summary>
		[DispId(34)]
		public SetterBase GetValue(int index1, int index2)
		{
			return (System.Windows.SetterBase)_array.GetValue(index1, index2);
		}

		[DispId(35)]
		public SetterBase GetValue(long index1, long index2)
		{
			return (System.Windows.SetterBase)_array.GetValue(index1, index2);
		}

		[DispId(36)]
		public SetterBase GetValue(int index1, int index2, int index3)
		{
			return (System.Windows.SetterBase)_array.GetValue(index1, index2, index3);
		}

		[DispId(37)]
		public SetterBase GetValue(long index1, long index2, long index3)
		{
			return (System.Windows.SetterBase)_array.GetValue(index1, index2, index3);
		}

		/// <summary>
		/// Compares with the default equality comparer and returns -1 when no element matches.
		/// </summary>
		[DispId(38)]
		public int IndexOf(SetterBase value)
		{
			return System.Array.IndexOf<System.Windows.SetterBase>(_array, value);
		}

		[DispId(39)]
		public int IndexOf(SetterBase value, int startIndex)
		{
			return System.Array.IndexOf<System.Windows.SetterBase>(_array, value, startIndex);
		}

		/// <summary>
		/// Checks count slots forward from startIndex; for example, startIndex 2 with count 3
		/// checks slots 2, 3 and 4.
		/// </summary>
		[DispId(40)]
		public int IndexOf(SetterBase value, int startIndex, int count)
		{
			return System.Array.IndexOf<System.Windows.SetterBase>(_array, value, startIndex, count);
		}

		/// <summary>
		/// The elements are reference types, so Initialize leaves them unchanged.
		/// </summary>
		[DispId(41)]
		public void Initialize()
		{
			_array.Initialize();
		}

		[DispId(42)]
		public int LastIndexOf(SetterBase value)
		{
			return System.Array.LastIndexOf<System.Windows.SetterBase>(_array, value);
		}

		[DispId(43)]
		public int LastIndexOf(SetterBase value, int startIndex)
		{
			return System.Array.LastIndexOf<System.Windows.SetterBase>(_array, value, startIndex);
		}

		/// <summary>
		/// Searches backward over count slots ending at startIndex; for example, startIndex 5 with
		/// count 3 checks slots 5, 4 and 3.
		/// </summary>
		[DispId(44)]
		public int LastIndexOf(SetterBase value, int startIndex, int count)
		{
			return System.Array.LastIndexOf<System.Windows.SetterBase>(_array, value, startIndex, count);
		}

		/// <summary>
		/// Reverses in place, so every holder of the shared array sees the new order.
		/// </summary>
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

		[DispId(47)]
		public void SetValue(SetterBase value, int index)
		{
			_array.SetValue((System.Windows.SetterBase) value, index);
		}

		[DispId(48)]
		public void SetValue(SetterBase value, long index)
		{
			_array.SetValue((System.Windows.SetterBase) value, index);
		}

		[DispId(49)]
		public void SetValue(SetterBase value, Int32Array indices)
		{
			_array.SetValue((System.Windows.SetterBase) value, (int[]) indices);
		}

		[DispId(50)]
		public void SetValue(SetterBase value, Int64Array indices)
		{
			_array.SetValue((System.Windows.SetterBase) value, (long[]) indices);
		}

		/// <summary>
		/// As with GetValue, the multi-index overloads throw ArgumentException on this
		/// one-dimensional array.
		/// </summary>
		[DispId(51)]
		public void SetValue(SetterBase value, int index1, int index2)
		{
			_array.SetValue((System.Windows.SetterBase) value, index1, index2);
		}

		[DispId(52)]
		public void SetValue(SetterBase value, long index1, long index2)
		{
			_array.SetValue((System.Windows.SetterBase) value, index1, index2);
		}

		[DispId(53)]
		public void SetValue(SetterBase value, int index1, int index2, int index3)
		{
			_array.SetValue((System.Windows.SetterBase) value, index1, index2, index3);
		}

		[DispId(54)]
		public void SetValue(SetterBase value, long index1, long index2, long index3)
		{
			_array.SetValue((System.Windows.SetterBase) value, index1, index2, index3);
		}

		[DispId(55)]
		public void Sort()
		{
			// With no comparer each element must implement IComparable, or the sort throws
			// InvalidOperationException.
			System.Array.Sort<System.Windows.SetterBase>(_array);
		}

		[DispId(56)]
		public void Sort(Array keys, Array items)
		{
			// Sorts the caller's keys and items arrays, not this wrapper's array.
			System.Array.Sort((System.Array) keys, (System.Array) items);
		}

		/// <summary>
		/// A null comparer falls back to the elements' IComparable, with the same failure rule as
		/// Sort().
		/// </summary>
		[DispId(57)]
		public void Sort(IComparer comparer)
		{
			System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
		}

		[DispId(58)]
		public void Sort(Array keys, Array items, IComparer comparer)
		{
			System.Array.Sort((System.Array) keys, (System.Array) items, comparer == null ? null : comparer.AsObject);
		}

		/// <summary>
		/// Only the slots from index to index + length - 1 are reordered; the rest stay where they
		/// are.
		/// </summary>
		[DispId(59)]
		public void Sort(int index, int length)
		{
			System.Array.Sort<System.Windows.SetterBase>(_array, index, length);
		}

		[DispId(60)]
		public void Sort(Array keys, Array items, int index, int length)
		{
			System.Array.Sort((System.Array) keys, (System.Array) items, index, length);
		}

		[DispId(61)]
		public void Sort(int index, int length, IComparer comparer)
		{
			System.Array.Sort(_array, index, length,
					   comparer == null ? null : comparer.AsObject);
		}

		[DispId(62)]
		public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
		{
			System.Array.Sort((System.Array) keys, (System.Array) items, index, length,
					   comparer == null ? null : comparer.AsObject);
		}

		/// <summary>
		/// Returns the runtime type of the inner array, such as System.Windows.SetterBase[], not
		/// the type of this wrapper; GetWrappedType gives the wrapper's own type.
		/// </summary>
		[DispId(63)]
		public Type GetType()
		{
			return _array.GetType();
		}

		/// <summary>
		/// Returns the live array without copying it.
		/// </summary>
		[DispId(64)]
		public object Unwrap()
		{
			return _array;
		}

		[DispId(65)]
		public IntPtr AsPointer()
		{
			return _array.AsPointer();
		}

		[DispId(66)]
		public ClrObject AsClrObject()
		{
			return _array.AsClrObject();
		}

		[DispId(67)]
		public Array AsArray()
		{
			return (Array) _array;
		}

		[DispId(68)]
		public void Resize(int newSize)
		{
			// Resize allocates a new array and rebinds _array, so earlier clones and callers
			// holding the old array no longer share storage. A size of 0 gives an empty array and
			// a negative size throws.
			System.Array.Resize(ref _array, newSize);
		}

		/// <summary>
		/// base.GetType() reaches object.GetType, so the result is the runtime type of this
		/// wrapper.
		/// </summary>
		[DispId(69)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		/// <summary>
		/// The indexer goes through GetValue and SetValue, so the bounds checks and casts stay the
		/// same.
		/// </summary>
		[DispId(8)]
		public SetterBase this[int Index]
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


		/// <summary>
		/// The read-only collection views the current array, so later element writes show through
		/// it, but not a later Resize.
		/// </summary>
		[DispId(70)]
		public GenericReadOnlyCollection AsReadOnly()
		{
			return System.Array.AsReadOnly<System.Windows.SetterBase>(_array).Wrap<GenericReadOnlyCollection>();
		}

		[DispId(71)]
		public bool Exists(GenericPredicate match)
		{
			// The predicate is unwrapped again for each element; a wrapped delegate that is not
			// Predicate<SetterBase> throws on the first call.
			return System.Array.Exists(_array, a => ((Predicate<System.Windows.SetterBase>) match.UnwrapObject()).Invoke(a));
		}

		[DispId(72)]
		public SetterBase Find(GenericPredicate match)
		{
			// When nothing matches, Find returns null and the conversion keeps it null.
			return (SetterBase) System.Array.Find(_array, a => ((Predicate<System.Windows.SetterBase>) match.UnwrapObject()).Invoke(a));
		}

		/// <summary>
		/// The matches are copied into a new array, so the returned wrapper does not share storage
		/// with this one.
		/// </summary>
		[DispId(73)]
		public SetterBaseArray FindAll(GenericPredicate match)
		{
			// When nothing matches, the result wraps an empty array, not null.
			return (SetterBaseArray) System.Array.FindAll(_array, a => ((Predicate<System.Windows.SetterBase>) match.UnwrapObject()).Invoke(a));
		}

		[DispId(74)]
		public int FindIndex(GenericPredicate match)
		{
			// Returns -1 when nothing matches.
			return System.Array.FindIndex(_array, a => ((Predicate<System.Windows.SetterBase>) match.UnwrapObject()).Invoke(a));
		}

		/// <summary>
		/// Searches from startIndex to the last slot.
		/// </summary>
		[DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match)
		{
			return System.Array.FindIndex(_array, startIndex, a => ((Predicate<System.Windows.SetterBase>) match.UnwrapObject()).Invoke(a));
		}

		[DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match)
		{
			// The search covers count elements starting at startIndex; a range past the end throws
			// ArgumentOutOfRangeException.
			return System.Array.FindIndex(_array, startIndex, count, a => ((Predicate<System.Windows.SetterBase>) match.UnwrapObject()).Invoke(a));
		}

		/// <summary>
		/// Scans from the end and returns null when nothing matches.
		/// </summary>
		[DispId(77)]
		public SetterBase FindLast(GenericPredicate match)
		{
			return (SetterBase) System.Array.FindLast(_array, a => ((Predicate<System.Windows.SetterBase>) match.UnwrapObject()).Invoke(a));
		}

		/// <summary>
		/// Returns the index of the last match, or -1 when there is none.
		/// </summary>
		[DispId(78)]
		public int FindLastIndex(GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, a => ((Predicate<System.Windows.SetterBase>) match.UnwrapObject()).Invoke(a));
		}

		[DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match)
		{
			// Searches backward from startIndex toward index 0.
			return System.Array.FindLastIndex(_array, startIndex, a => ((Predicate<System.Windows.SetterBase>) match.UnwrapObject()).Invoke(a));
		}

		/// <summary>
		/// Searches backward over count slots ending at startIndex; for example, startIndex 5 with
		/// count 3 checks slots 5, 4 and 3.
		/// </summary>
		[DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, startIndex, count, a => ((Predicate<System.Windows.SetterBase>) match.UnwrapObject()).Invoke(a));
		}

		[DispId(81)]
		public void ForEach(GenericAction action)
		{
			// Runs in array order and stops at the first exception the action throws.
			System.Array.ForEach(_array, a => ((Action<System.Windows.SetterBase>) action.UnwrapObject()).Invoke(a));
		}

		[DispId(82)]
		public bool TrueForAll(GenericPredicate match)
		{
			// An empty array returns true.
			return System.Array.TrueForAll(_array, a => ((Predicate<System.Windows.SetterBase>) match.UnwrapObject()).Invoke(a));
		}
	}
}
