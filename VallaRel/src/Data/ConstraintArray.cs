using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Data;
using VallaRel.Common;
using VallaRel.Collections;

namespace VallaRel.Data
{
	/// <summary>
	/// ARRAY WRAPPER OF CLASS Constraint
	/// </summary>
	public class ConstraintArray : IClrObject
	{
		/// <summary>
		/// This holds a single-dimension array. Resize swaps in a new array, while every other call
		/// works on the current one.
		/// </summary>
		private System.Data.Constraint[] _array;


		/// <summary>
		/// Constraint[] ARRAY WRAPPER CONSTRUCTOR
		/// </summary>
		public ConstraintArray(System.Array array)
		{
			// The cast throws when the argument is not a Constraint array. An array of a type
			// derived from Constraint is accepted through array covariance.
			_array = (System.Data.Constraint[])array;
		}


		public ConstraintArray(System.Data.Constraint[] array)
		{
			// The array is shared, not copied, and null is stored as given.
			_array = array;
		}


		/// <summary>
		/// Constraint[] ARRAY DEFAULT CONSTRUCTOR
		/// </summary>
		public ConstraintArray(int Capacity)
		{
			// Every slot starts as null. A negative capacity throws OverflowException.
			_array = new System.Data.Constraint[Capacity];
		}

		public ConstraintArray(ClrObject array)
		{
			// There are three cases. A wrapped ConstraintArray shares its array, a wrapped array
			// is unwrapped, and any other object becomes a one-element array. The argument must
			// not be null, and the null check lives in the implicit operator.
			if (array.Unwrap() is ConstraintArray)
			{
				_array = (array.Unwrap() as ConstraintArray)._array;
			}
			else if (array.IsArray)
			{
				_array = (System.Data.Constraint[])ClrUtils.UnWrapArray((object)array);
			}
			else
			{
				// This cast throws when the single object is not a Constraint.
				_array = new System.Data.Constraint[] { (System.Data.Constraint)array.Unwrap() };
			}
		}


		/// <summary>
		/// Constraint[] ARRAY WRAPPER DESTRUCTOR
		/// </summary>
		~ConstraintArray()
		{
			// The finalizer only drops the reference and frees nothing else.
			_array = null;
		}


		/// <summary>
		/// Array Constraint[] Implicit cast operator
		/// </summary>
		public static implicit operator ConstraintArray(System.Data.Constraint[] array)
		{
			if (array == null)
			{
				return null;
			}
			return new ConstraintArray(array);
		}

		/// <summary>
		/// System.Data.Constraint[] Implicit cast operator
		/// </summary>
		public static implicit operator System.Data.Constraint[](ConstraintArray array)
		{
			if (array == null)
			{
				return null;
			}
			return array._array;
		}

		/// <summary>
		/// ConstraintArray Implicit cast operator (Constraint[])
		/// </summary>
		public static implicit operator ConstraintArray(ClrObject array)
		{
			if (array == null)
			{
				return null;
			}
			return new ConstraintArray(array);
		}

		/// <summary>
		/// ClrObject Implicit cast operator (Constraint[])
		/// </summary>
		public static implicit operator ClrObject(ConstraintArray array)
		{
			if (array == null)
			{
				return null;
			}
			// This wraps the wrapper itself, whereas AsClrObject wraps the inner array.
			return new ClrObject((object)array);
		}


		/// <summary>
		/// ARRAY Constraint[] Property accessor for "IsFixedSize" 
		/// </summary>
		[DispId(0)]
		public bool IsFixedSize
		{
			get
			{
				// For any array, IsFixedSize is true while IsReadOnly and IsSynchronized are
				// false.
				return (bool)_array.IsFixedSize;
			}
		}


		/// <summary>
		/// ARRAY Constraint[] Property accessor for "IsReadOnly" 
		/// </summary>
		[DispId(1)]
		public bool IsReadOnly
		{
			get
			{
				return (bool)_array.IsReadOnly;
			}
		}


		/// <summary>
		/// ARRAY Constraint[] Property accessor for "IsSynchronized" 
		/// </summary>
		[DispId(2)]
		public bool IsSynchronized
		{
			get
			{
				return (bool)_array.IsSynchronized;
			}
		}


		/// <summary>
		/// ARRAY Constraint[] Property accessor for "Length" 
		/// </summary>
		[DispId(3)]
		public int Length
		{
			get
			{
				return (int)_array.Length;
			}
		}


		/// <summary>
		/// ARRAY Constraint[] Property accessor for "LongLength" 
		/// </summary>
		[DispId(4)]
		public long LongLength
		{
			get
			{
				// This reads Length, so it always equals Length.
				return (long)_array.Length;
			}
		}


		/// <summary>
		/// ARRAY Constraint[] Property accessor for "Rank" 
		/// </summary>
		[DispId(5)]
		public int Rank
		{
			get
			{
				// Rank is always 1 for this array type.
				return (int)_array.Rank;
			}
		}


		/// <summary>
		/// ARRAY Constraint[] Property accessor for "SyncRoot" 
		/// </summary>
		[DispId(6)]
		public object SyncRoot
		{
			get
			{
				return (object)_array.SyncRoot;
			}
		}


		/// <summary>
		/// ARRAY Constraint[] Property accessor for "SyncRoot" as ClrObject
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
		/// ARRAY Constraint[] Indexed get/set Index accessor  
		/// </summary>
		[DispId(8)]
		public Constraint this[int Index]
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
		/// ARRAY METHOD BinarySearch
		/// </summary>
		[DispId(9)]
		public int BinarySearch(Constraint value)
		{
			// The array must already be sorted. A miss returns the bitwise complement of the
			// insertion point; for example, a value belonging at index 2 returns -3.
			return (int)System.Array.BinarySearch(_array, (System.Data.Constraint)value);
		}


		[DispId(10)]
		public int BinarySearch(Constraint value, IComparer comparer)
		{
			// A null comparer falls back to the default comparison.
			return (int)System.Array.BinarySearch((System.Array)_array, (object)(System.Data.Constraint)value, comparer == null ? null : comparer.AsObject);
		}


		[DispId(11)]
		public int BinarySearch(int index, int length, Constraint value)
		{
			// The search covers only the length elements from index on, and it returns an absolute
			// index.
			return (int)System.Array.BinarySearch(_array, index, length, (System.Data.Constraint)value);
		}


		[DispId(12)]
		public int BinarySearch(int index, int length, Constraint value, IComparer comparer)
		{
			return (int)System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.Data.Constraint)value, comparer == null ? null : comparer.AsObject);
		}



		/// <summary>
		/// ARRAY METHOD Clear
		/// </summary>
		[DispId(13)]
		public void Clear(int index, int length)
		{
			// The cleared slots are set to null, and the length does not change.
			System.Array.Clear(_array, index, length);
		}


		/// <summary>
		/// ARRAY METHOD Clone
		/// </summary>
		[DispId(14)]
		public ConstraintArray Clone()
		{
			// The clone gets its own shallow copy of the array; the elements themselves are shared.
			return new ConstraintArray((System.Data.Constraint[])_array?.Clone());
		}



		/// <summary>
		/// ARRAY METHOD Copy
		/// </summary>
		[DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			// If any element cannot be copied, the destination is left unchanged.
			System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}


		[DispId(16)]
		public void Copy(Array destinationArray, int length)
		{
			// Copying starts at index 0 of both arrays.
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
			// Overlapping ranges within the same array are copied as if through a temporary
			// buffer.
			System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}


		[DispId(19)]
		public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
		{
			System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}


		/// <summary>
		/// ARRAY METHOD CopyTo
		/// </summary>		
		[DispId(20)]
		public void CopyTo(Array array, int index)
		{
			// The target array must have room for Length elements from index on.
			_array.CopyTo((System.Array)array, index);
		}
		

		[DispId(21)]
		public void CopyTo(Array array, long index)
		{
			_array.CopyTo((System.Array)array, index);
		}


		/// <summary>
		/// ARRAY METHOD GetEnumerator
		/// </summary>
		[DispId(22)]
		public IEnumerator AsIEnumerator()
		{
			// The enumerator reads the live array, so writes made during enumeration are seen.
			return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());
		}


		/// <summary>
		/// Return the Constraint[] instance as ICloneable
		/// </summary>
		[DispId(23)]
		public VallaRel.ICloneable AsICloneable()
		{
			return ClrUtils.Wrap<VallaRel.ICloneable>(_array);
		}
		/// <summary>
		/// Return the Constraint[] instance as IList
		/// </summary>
		[DispId(24)]
		public IList AsIList()
		{
			return ClrUtils.Wrap<IList>(_array);
		}
		/// <summary>
		/// Return the Constraint[] instance as ICollection
		/// </summary>
		[DispId(25)]
		public ICollection AsICollection()
		{
			return ClrUtils.Wrap<ICollection>(_array);
		}



		/// <summary>
		/// ARRAY METHOD GetLength
		/// </summary>
		[DispId(26)]
		public int GetLength(int dimension)
		{
			return (int)_array.GetLength(dimension);
		}


		/// <summary>
		/// ARRAY METHOD GetLongLength
		/// </summary>
		[DispId(27)]
		public long GetLongLength(int dimension)
		{
			return (long)_array.GetLongLength(dimension);
		}


		/// <summary>
		/// ARRAY METHOD GetLowerBound
		/// </summary>
		[DispId(28)]
		public int GetLowerBound(int dimension)
		{
			return (int)_array.GetLowerBound(dimension);
		}


		/// <summary>
		/// ARRAY METHOD GetUpperBound
		/// </summary>
		[DispId(29)]
		public int GetUpperBound(int dimension)
		{
			return (int)_array.GetUpperBound(dimension);
		}


		/// <summary>
		/// ARRAY METHOD GetValue
		/// </summary>
		[DispId(30)]
		public Constraint GetValue(int index)
		{
			// The multi-index overloads below throw ArgumentException, because this array has one
			// dimension.
			return (Constraint)(System.Data.Constraint)_array.GetValue(index);
		}
		

		[DispId(31)]
		public Constraint GetValue(long index)
		{
			return (Constraint)(System.Data.Constraint)_array.GetValue(index);
		}


		[DispId(32)]
		public Constraint GetValue(Int32Array indices)
		{
			return (Constraint)(System.Data.Constraint)_array.GetValue((int[])indices);
		}


		[DispId(33)]
		public Constraint GetValue(Int64Array indices)
		{
			return (Constraint)(System.Data.Constraint)_array.GetValue((long[])indices);
		}


		[DispId(34)]
		public Constraint GetValue(int index1, int index2)
		{
			return (Constraint)(System.Data.Constraint)_array.GetValue(index1, index2);
		}


		[DispId(35)]
		public Constraint GetValue(long index1, long index2)
		{
			return (Constraint)(System.Data.Constraint)_array.GetValue(index1, index2);
		}


		[DispId(36)]
		public Constraint GetValue(int index1, int index2, int index3)
		{
			return (Constraint)(System.Data.Constraint)_array.GetValue(index1, index2, index3);
		}


		[DispId(37)]
		public Constraint GetValue(long index1, long index2, long index3)
		{
			return (Constraint)(System.Data.Constraint)_array.GetValue(index1, index2, index3);
		}



		/// <summary>
		/// ARRAY METHOD IndexOf
		/// </summary>
		[DispId(38)]
		public int IndexOf(Constraint value)
		{
			// A miss returns -1. Matching uses Equals.
			return (int)System.Array.IndexOf(_array, (System.Data.Constraint)value);
		}


		[DispId(39)]
		public int IndexOf(Constraint value, int startIndex)
		{
			return (int)System.Array.IndexOf(_array, (System.Data.Constraint)value, startIndex);
		}


		[DispId(40)]
		public int IndexOf(Constraint value, int startIndex, int count)
		{
			return (int)System.Array.IndexOf(_array, (System.Data.Constraint)value, startIndex, count);
		}


		/// <summary>
		/// ARRAY METHOD Initialize
		/// </summary>
		[DispId(41)]
		public void Initialize()
		{
			// Initialize does nothing here, because the elements are reference types.
			_array.Initialize();
		}


		/// <summary>
		/// ARRAY METHOD LastIndexOf
		/// </summary>
		[DispId(42)]
		public int LastIndexOf(Constraint value)
		{
			return (int)System.Array.LastIndexOf(_array, (System.Data.Constraint)value);
		}


		[DispId(43)]
		public int LastIndexOf(Constraint value, int startIndex)
		{
			return (int)System.Array.LastIndexOf(_array, (System.Data.Constraint)value, startIndex);
		}


		[DispId(44)]
		public int LastIndexOf(Constraint value, int startIndex, int count)
		{
			// The search runs backward from startIndex over count elements.
			return (int)System.Array.LastIndexOf(_array, (System.Data.Constraint)value, startIndex, count);
		}


		/// <summary>
		/// ARRAY METHOD Reverse
		/// </summary>
		[DispId(45)]
		public void Reverse()
		{
			// The array is reversed in place, so everyone sharing it sees the new order.
			System.Array.Reverse(_array);
		}


		[DispId(46)]
		public void Reverse(int index, int length)
		{
			System.Array.Reverse(_array, index, length);
		}



		/// <summary>
		/// ARRAY METHOD SetValue
		/// </summary>
		[DispId(47)]
		public void SetValue(Constraint value, int index)
		{
			_array.SetValue((System.Data.Constraint)value, index);
		}


		[DispId(48)]
		public void SetValue(Constraint value, long index)
		{
			_array.SetValue((System.Data.Constraint)value, index);
		}


		[DispId(49)]
		public void SetValue(Constraint value, Int32Array indices)
		{
			_array.SetValue((System.Data.Constraint)value, (int[])indices);
		}


		[DispId(50)]
		public void SetValue(Constraint value, Int64Array indices)
		{
			_array.SetValue((System.Data.Constraint)value, (long[])indices);
		}


		[DispId(51)]
		public void SetValue(Constraint value, int index1, int index2)
		{
			_array.SetValue((System.Data.Constraint)value, index1, index2);
		}


		[DispId(52)]
		public void SetValue(Constraint value, long index1, long index2)
		{
			_array.SetValue((System.Data.Constraint)value, index1, index2);
		}


		[DispId(53)]
		public void SetValue(Constraint value, int index1, int index2, int index3)
		{
			_array.SetValue((System.Data.Constraint)value, index1, index2, index3);
		}


		[DispId(54)]
		public void SetValue(Constraint value, long index1, long index2, long index3)
		{
			_array.SetValue((System.Data.Constraint)value, index1, index2, index3);
		}



		/// <summary>
		/// ARRAY METHOD Sort
		/// </summary>
		[DispId(55)]
		public void Sort()
		{
			// Without a comparer, every element must implement IComparable or the call throws
			// InvalidOperationException.
			System.Array.Sort(_array);
		}


		[DispId(56)]
		public void Sort(Array keys, Array items)
		{
			// The overloads that take keys and items sort those two arrays only and leave this
			// array alone.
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
		/// Returns type of the underlying Constraint[] instance
		/// </summary>
		[DispId(63)]
		public VallaRel.Type GetType()
		{
			return (VallaRel.Type)_array.GetType();
		}


		/// <summary>
		/// Return underlying array of type "System.Data.Constraint[]"
		/// </summary>
		[DispId(64)]
		public object Unwrap()
		{
			return _array;
		}

		/// <summary>
		/// Return underlying array as pointer
		/// </summary>
		[DispId(65)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_array);
		}

		/// <summary>
		/// Returns clr equivalent object
		/// </summary>
		[DispId(66)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_array);
		}


		/// <summary>
		/// Returns Array instance
		/// </summary>
		[DispId(67)]
		public Array AsArray()
		{
			return (Array)(System.Array)_array;
		}


		/// <summary>
		/// Resize array instance
		/// </summary>
		[DispId(68)]
		public void Resize(int newSize)
		{
			// Resize makes a new array and copies the elements into it. Clones and earlier casts
			// keep the old array and stop seeing later changes. A size of zero gives an empty
			// array.
			System.Array.Resize(ref _array, newSize);
		}



		/// <summary>
		/// Returns type of the Constraint[] wrapping object
		/// </summary>
		[DispId(69)]
		public VallaRel.Type GetWrappedType()
		{
			return (VallaRel.Type)base.GetType();
		}



		/// <summary>
		/// ARRAY METHOD AsReadOnly
		/// </summary>
		[DispId(70)]
		public Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
		{
			// The read-only view reads the current array, so later writes through this wrapper
			// show in it. After a Resize it still reads the old array.
			return ClrUtils.Wrap<Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
		}


		/// <summary>
		/// ARRAY METHOD Exists
		/// </summary>
		[DispId(71)]
		public bool Exists(GenericPredicate match)
		{
			// The delegate is unwrapped again for each element. The cast throws when match does
			// not hold a Predicate over Constraint.
			return (bool)System.Array.Exists(_array, (a) => { return ((Predicate<System.Data.Constraint>)ClrUtils.UnwrapObject(match))(a); });
		}


		/// <summary>
		/// ARRAY METHOD Find
		/// </summary>
		[DispId(72)]
		public Constraint Find(GenericPredicate match)
		{
			// When nothing matches, this returns null.
			return (Constraint)System.Array.Find(_array, (a) => { return ((Predicate<System.Data.Constraint>)ClrUtils.UnwrapObject(match))(a); });
		}


		/// <summary>
		/// ARRAY METHOD FindAll
		/// </summary>
		[DispId(73)]
		public ConstraintArray FindAll(GenericPredicate match)
		{
			// This returns a new array, wrapped through the implicit operator, which is empty when
			// nothing matches.
			return (ConstraintArray)System.Array.FindAll(_array, (a) => { return ((Predicate<System.Data.Constraint>)ClrUtils.UnwrapObject(match))(a); });
		}


		/// <summary>
		/// ARRAY METHOD FindIndex
		/// </summary>
		[DispId(74)]
		public int FindIndex(GenericPredicate match)
		{
			// When nothing matches, this returns -1.
			return (int)System.Array.FindIndex(_array, (a) => { return ((Predicate<System.Data.Constraint>)ClrUtils.UnwrapObject(match))(a); });
		}


		[DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match)
		{
			return (int)System.Array.FindIndex(_array, startIndex, (a) => { return ((Predicate<System.Data.Constraint>)ClrUtils.UnwrapObject(match))(a); });
		}


		[DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match)
		{
			// Only the count elements starting at startIndex are tested.
			return (int)System.Array.FindIndex(_array, startIndex, count, (a) => { return ((Predicate<System.Data.Constraint>)ClrUtils.UnwrapObject(match))(a); });
		}


		/// <summary>
		/// ARRAY METHOD FindLast
		/// </summary>
		[DispId(77)]
		public Constraint FindLast(GenericPredicate match)
		{
			return (Constraint)System.Array.FindLast(_array, (a) => { return ((Predicate<System.Data.Constraint>)ClrUtils.UnwrapObject(match))(a); });
		}


		/// <summary>
		/// ARRAY METHOD FindLastIndex
		/// </summary>
		[DispId(78)]
		public int FindLastIndex(GenericPredicate match)
		{
			// The scan runs from the end, and a miss returns -1.
			return (int)System.Array.FindLastIndex(_array, (a) => { return ((Predicate<System.Data.Constraint>)ClrUtils.UnwrapObject(match))(a); });
		}


		[DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match)
		{
			return (int)System.Array.FindLastIndex(_array, startIndex, (a) => { return ((Predicate<System.Data.Constraint>)ClrUtils.UnwrapObject(match))(a); });
		}


		[DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match)
		{
			return (int)System.Array.FindLastIndex(_array, startIndex, count, (a) => { return ((Predicate<System.Data.Constraint>)ClrUtils.UnwrapObject(match))(a); });
		}


		/// <summary>
		/// ARRAY METHOD ForEach
		/// </summary>
		[DispId(81)]
		public void ForEach(GenericAction action)
		{
			// Elements are visited in index order, and the action is unwrapped again for each one.
			System.Array.ForEach(_array, (a) => { ((Action<System.Data.Constraint>)ClrUtils.UnwrapObject(action))(a); });
		}


		/// <summary>
		/// ARRAY METHOD TrueForAll
		/// </summary>
		[DispId(82)]
		public bool TrueForAll(GenericPredicate match)
		{
			// An empty array returns true.
			return (bool)System.Array.TrueForAll(_array, (a) => { return ((Predicate<System.Data.Constraint>)ClrUtils.UnwrapObject(match))(a); });
		}



	} // End of Constraint[] Class


} // End of namespace VallaRel.Data
