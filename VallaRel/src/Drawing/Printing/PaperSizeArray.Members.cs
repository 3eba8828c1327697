using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
namespace VallaRel.Drawing.Printing
{
	public partial class PaperSizeArray
	{
		/// <summary>
		/// Every member delegates to this array. It is null only if a constructor or the implicit
		/// conversion received null, and then each member throws NullReferenceException.
		/// </summary>
		System.Drawing.Printing.PaperSize[] _array;
		///<summary>
		/// Needed to allow creation of a PaperSizeArray from other.NET SDK functions that return arrays, but not allow implicit cast from array
		///</summary>
		public PaperSizeArray(System.Array array)
		{
			// The cast fails with InvalidCastException unless the runtime array is a PaperSize[].
			// A null argument passes through unchanged.
			_array = (System.Drawing.Printing.PaperSize[])array;
		}
		public PaperSizeArray(System.Drawing.Printing.PaperSize[] array)
		{
			// The caller's array is stored by reference, not copied. Writes through this wrapper
			// show up in the caller's array and the reverse, until Resize replaces the field.
			_array = array;
		}
		public PaperSizeArray(int Capacity)
		{
			// Every slot starts as null. A negative Capacity throws OverflowException, and zero
			// gives an empty array.
			_array = new System.Drawing.Printing.PaperSize[Capacity];
		}
		public PaperSizeArray(ClrObject array)
		{
			// Wrapping another PaperSizeArray shares its array, so writes through either wrapper
			// are seen by both. A later Resize on one wrapper replaces only that wrapper's field,
			// and from then on the two no longer share storage.
			if (array.Unwrap() is PaperSizeArray)
			{
				_array = (array.Unwrap() as PaperSizeArray)._array;
			}
			else if (array.IsArray)
			{
				// Whatever UnWrapArray returns must be a PaperSize[]; otherwise this cast throws
				// InvalidCastException.
				_array = (System.Drawing.Printing.PaperSize[])ClrUtils.UnWrapArray(array);
			}
			else
			{
				// A single non-array value becomes a one-element array. If the wrapped object is
				// not a PaperSize, the cast throws InvalidCastException. A null wrapped value
				// gives a one-element array holding null.
				_array = new System.Drawing.Printing.PaperSize[] {(System.Drawing.Printing.PaperSize)array.Unwrap()};
			}
		}
		~PaperSizeArray()
		{
			_array = null;
		}
		/// <summary>
		/// Null maps to null, so a null array never becomes a wrapper around a null field. A
		/// non-null array is wrapped by reference, as in the constructor above.
		/// </summary>
		public static implicit operator PaperSizeArray(System.Drawing.Printing.PaperSize[] array)
		{
			return (PaperSizeArray)(array == null ? null : new PaperSizeArray((System.Drawing.Printing.PaperSize[])array));
		}
		/// <summary>
		/// This hands out the live array, not a copy. Changes made through the returned array are
		/// visible through this wrapper.
		/// </summary>
		public static implicit operator System.Drawing.Printing.PaperSize[](PaperSizeArray array)
		{
			return (System.Drawing.Printing.PaperSize[])(array == null ? null : array._array);
		}
		/// <summary>
		/// Null maps to null here as well. Non-null values go through the ClrObject constructor,
		/// with its three cases.
		/// </summary>
		public static implicit operator PaperSizeArray(ClrObject array)
		{
			return (PaperSizeArray)(array == null ? null : new PaperSizeArray((ClrObject)array));
		}
		/// <summary>
		/// The wrapper itself is wrapped, not its array. Unwrapping the result yields this
		/// PaperSizeArray, which is the case the ClrObject constructor checks first.
		/// </summary>
		public static implicit operator ClrObject(PaperSizeArray array)
		{
			return (ClrObject)(array == null ? null : new ClrObject((object)array));
		}
		#region public properties
		///<summary>
		/// System.Array : Public property [IsFixedSize]
		///<summary>
		[System.Runtime.InteropServices.DispId(0)]
		public System.Boolean IsFixedSize
		{
			get
			{
				return _array.IsFixedSize;
			}
		}
		///<summary>
		/// System.Array : Public property [IsReadOnly]
		///<summary>
		[System.Runtime.InteropServices.DispId(1)]
		public System.Boolean IsReadOnly
		{
			get
			{
				return _array.IsReadOnly;
			}
		}
		///<summary>
		/// System.Array : Public property [IsSynchronized]
		///<summary>
		[System.Runtime.InteropServices.DispId(2)]
		public System.Boolean IsSynchronized
		{
			get
			{
				return _array.IsSynchronized;
			}
		}
		///<summary>
		/// System.Array : Public property [Length]
		///<summary>
		[System.Runtime.InteropServices.DispId(3)]
		public System.Int32 Length
		{
			get
			{
				return _array.Length;
			}
		}
		///<summary>
		/// System.Array : Public property [LongLength]
		///<summary>
		[System.Runtime.InteropServices.DispId(4)]
		public System.Int64 LongLength
		{
			get
			{
				return _array.Length;
			}
		}
		///<summary>
		/// System.Array : Public property [Rank]
		///<summary>
		[System.Runtime.InteropServices.DispId(5)]
		public System.Int32 Rank
		{
			get
			{
				return _array.Rank;
			}
		}
		///<summary>
		/// System.Array : Public property [SyncRoot]
		///<summary>
		[System.Runtime.InteropServices.DispId(6)]
		public System.Object SyncRoot
		{
			get
			{
				// For a single-dimension array, SyncRoot is the array object itself. Locking on it
				// serializes only with code that locks on the same array.
				return (System.Object)_array.SyncRoot;
			}
		}
		///<summary>
		/// System.Array : Public property [SyncRoot]
		///<summary>
		[System.Runtime.InteropServices.DispId(7)]
		public ClrObject SyncRoot_
		{
			get
			{
				// This wraps the same SyncRoot object for clients that need a ClrObject instead of
				// a plain object.
				return (ClrObject)ClrUtils.AsClrObject(_array.SyncRoot);
			}
		}
		#endregion public properties
		#region public methods
		///<summary>
		/// VallaRel.Drawing.Printing.PaperSizeArray : Public indexed property [this]
		///<summary>
		[System.Runtime.InteropServices.DispId(8)]
		public PaperSize this[int Index]
		{
			get
			{
				// The indexer goes through the non-generic GetValue, so an index outside
				// 0..Length-1 throws IndexOutOfRangeException.
				return GetValue((int)Index);
			}
			set
			{
				// The value is converted to System.Drawing.Printing.PaperSize before storing, and
				// the same bounds rule applies as for reading.
				SetValue((PaperSize)value, (int)Index);
			}
		}
		///<summary>
		/// System.Array : Public functions [BinarySearch] overload 0
		/// Searches an entire one-dimensional sorted System.Array for a specific element, using the System.IComparable interface implemented by each element of the System.Array and by the specified object.
		///<summary>
		[System.Runtime.InteropServices.DispId(9)]
		public System.Int32 BinarySearch(PaperSize value)
		{
			// The array must already be sorted by the same ordering the search uses, or the result
			// is undefined. Without a comparer, each element must implement IComparable, or
			// InvalidOperationException is thrown. A miss returns the bitwise complement of the
			// insertion point: if the value belongs at index 2, the result is ~2 = -3.
			return (System.Int32)System.Array.BinarySearch<System.Drawing.Printing.PaperSize>(_array, (System.Drawing.Printing.PaperSize)value);
		}
		///<summary>
		/// System.Array : Public functions [BinarySearch] overload 1
		/// Searches an entire one-dimensional sorted System.Array for a specific element, using the specified System.Collections.IComparer interface.
		///<summary>
		[System.Runtime.InteropServices.DispId(10)]
		public System.Int32 BinarySearch(PaperSize value, IComparer comparer)
		{
			// A null comparer is passed on as null, which selects the default IComparable
			// ordering. Otherwise the wrapped comparer's underlying object is used.
			return (System.Int32)System.Array.BinarySearch((System.Array)_array, (System.Object)(System.Drawing.Printing.PaperSize)value, comparer == null ? null : comparer.AsObject);
		}
		///<summary>
		/// System.Array : Public functions [BinarySearch] overload 2
		/// Searches a range of elements in a one-dimensional sorted System.Array for a value, using the System.IComparable interface implemented by each element of the System.Array and by the specified value.
		///<summary>
		[System.Runtime.InteropServices.DispId(11)]
		public System.Int32 BinarySearch(System.Int32 index, System.Int32 length, PaperSize value)
		{
			// Only elements index through index+length-1 are searched, and that range must be
			// sorted. A miss returns the complement of an insertion point inside the range.
			return (System.Int32)System.Array.BinarySearch<System.Drawing.Printing.PaperSize>(_array, (System.Int32)index, (System.Int32)length, (System.Drawing.Printing.PaperSize)value);
		}
		///<summary>
		/// System.Array : Public functions [BinarySearch] overload 3
		/// Searches a range of elements in a one-dimensional sorted System.Array for a value, using the specified System.Collections.IComparer interface.
		///<summary>
		[System.Runtime.InteropServices.DispId(12)]
		public System.Int32 BinarySearch(System.Int32 index, System.Int32 length, PaperSize value, IComparer comparer)
		{
			// This uses the same range rule as the overload above, with the comparer resolved the
			// same way.
			return (System.Int32)System.Array.BinarySearch((System.Array)_array, (System.Int32)index, (System.Int32)length, (System.Object)(System.Drawing.Printing.PaperSize)value, comparer == null ? null : comparer.AsObject);
		}
		///<summary>
		/// System.Array : Public functions [Clear]
		/// Sets a range of elements in the System.Array to zero, to false, or to null, depending on the element type.
		///<summary>
		[System.Runtime.InteropServices.DispId(13)]
		public void Clear(System.Int32 index, System.Int32 length)
		{
			// The cleared slots become null and Length does not change. For example, index 1 and
			// length 2 on five entries nulls slots 1 and 2.
			System.Array.Clear((System.Array)_array, (System.Int32)index, (System.Int32)length);
		}
		///<summary>
		/// System.Array : Public functions [Clone]
		/// Creates a shallow copy of the System.Array.
		///<summary>
		[System.Runtime.InteropServices.DispId(14)]
		public PaperSizeArray Clone()
		{
			return new PaperSizeArray((System.Drawing.Printing.PaperSize[])_array?.Clone());
		}
		///<summary>
		/// System.Array : Public functions [ConstrainedCopy]
		/// Copies a range of elements from an System.Array starting at the specified source index and pastes them to another System.Array starting at the specified destination index. Guarantees that all changes are undone if the copy does not succeed completely.
		///<summary>
		[System.Runtime.InteropServices.DispId(15)]
		public void ConstrainedCopy(System.Int32 sourceIndex, Array destinationArray, System.Int32 destinationIndex, System.Int32 length)
		{
			// The copy either completes in full or leaves the destination untouched. Element types
			// must be assignable without a downcast, or ArrayTypeMismatchException is thrown
			// before anything is copied.
			System.Array.ConstrainedCopy((System.Array)_array, (System.Int32)sourceIndex, (System.Array)destinationArray, (System.Int32)destinationIndex, (System.Int32)length);
		}
		///<summary>
		/// System.Array : Public functions [Copy] overload 0
		/// Copies a range of elements from an System.Array starting at the first element and pastes them into another System.Array starting at the first element. The length is specified as a 32-bit integer.
		///<summary>
		[System.Runtime.InteropServices.DispId(16)]
		public void Copy(Array destinationArray, System.Int32 length)
		{
			// Copying always starts at index 0 of both arrays. If length exceeds either array's
			// size, ArgumentException is thrown.
			System.Array.Copy((System.Array)_array, (System.Array)destinationArray, (System.Int32)length);
		}
		///<summary>
		/// System.Array : Public functions [Copy] overload 1
		/// Copies a range of elements from an System.Array starting at the first element and pastes them into another System.Array starting at the first element. The length is specified as a 64-bit integer.
		///<summary>
		[System.Runtime.InteropServices.DispId(17)]
		public void Copy(Array destinationArray, System.Int64 length)
		{
			// This matches the 32-bit overload, except that length must also fit in an Int32
			// range.
			System.Array.Copy((System.Array)_array, (System.Array)destinationArray, (System.Int64)length);
		}
		///<summary>
		/// System.Array : Public functions [Copy] overload 2
		/// Copies a range of elements from an System.Array starting at the specified source index and pastes them to another System.Array starting at the specified destination index. The length and the indexes are specified as 32-bit integers.
		///<summary>
		[System.Runtime.InteropServices.DispId(18)]
		public void Copy(System.Int32 sourceIndex, Array destinationArray, System.Int32 destinationIndex, System.Int32 length)
		{
			// Both ranges must lie inside their arrays. Overlapping copies within the same array
			// behave as if the source were copied to a temporary first.
			System.Array.Copy((System.Array)_array, (System.Int32)sourceIndex, (System.Array)destinationArray, (System.Int32)destinationIndex, (System.Int32)length);
		}
		///<summary>
		/// System.Array : Public functions [Copy] overload 3
		/// Copies a range of elements from an System.Array starting at the specified source index and pastes them to another System.Array starting at the specified destination index. The length and the indexes are specified as 64-bit integers.
		///<summary>
		[System.Runtime.InteropServices.DispId(19)]
		public void Copy(System.Int64 sourceIndex, Array destinationArray, System.Int64 destinationIndex, System.Int64 length)
		{
			System.Array.Copy((System.Array)_array, (System.Int64)sourceIndex, (System.Array)destinationArray, (System.Int64)destinationIndex, (System.Int64)length);
		}
		///<summary>
		/// System.Array : Public functions [CopyTo] overload 0
		/// Copies all the elements of the current one-dimensional System.Array to the specified one-dimensional System.Array starting at the specified destination System.Array index. The index is specified as a 32-bit integer.
		///<summary>
		[System.Runtime.InteropServices.DispId(20)]
		public void CopyTo(Array array, System.Int32 index)
		{
			// The destination must have room for all Length entries starting at index. For
			// example, 4 entries at index 2 need a destination of at least 6.
			_array.CopyTo((System.Array)array, (System.Int32)index);
		}
		///<summary>
		/// System.Array : Public functions [CopyTo] overload 1
		/// Copies all the elements of the current one-dimensional System.Array to the specified one-dimensional System.Array starting at the specified destination System.Array index. The index is specified as a 64-bit integer.
		///<summary>
		[System.Runtime.InteropServices.DispId(21)]
		public void CopyTo(Array array, System.Int64 index)
		{
			_array.CopyTo((System.Array)array, (System.Int64)index);
		}
		///<summary>
		/// System.Array : Public functions [GetEnumerator]
		/// Returns an System.Collections.IEnumerator for the System.Array.
		///<summary>
		[System.Runtime.InteropServices.DispId(22)]
		public IEnumerator AsIEnumerator()
		{
			// The enumerator walks the live array. Values replaced during enumeration are seen as
			// they stand when reached.
			return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());
		}
		///<summary>
		/// System.Array : Public functions [AsICloneable]
		/// Returns the System.Array as System.ICloneable.
		///<summary>
		[System.Runtime.InteropServices.DispId(23)]
		public ICloneable AsICloneable()
		{
			// The wrapped object is the array itself. Cloning through it copies the array, but the
			// PaperSize entries are shared.
			return ClrUtils.Wrap<ICloneable>(_array);
		}
		///<summary>
		/// System.Array : Public functions [AsIList]
		/// Returns the System.Array as System.Collections.IList.
		///<summary>
		[System.Runtime.InteropServices.DispId(24)]
		public IList AsIList()
		{
			// The IList view writes straight into this array. Add and Remove throw
			// NotSupportedException because arrays are fixed size.
			return ClrUtils.Wrap<IList>(_array);
		}
		///<summary>
		/// System.Array : Public functions [AsICollection]
		/// Returns the System.Array as System.Collections.ICollection.
		///<summary>
		[System.Runtime.InteropServices.DispId(25)]
		public ICollection AsICollection()
		{
			// Count on this view equals Length.
			return ClrUtils.Wrap<ICollection>(_array);
		}
		///<summary>
		/// System.Array : Public functions [GetLength]
		/// Gets a 32-bit integer that represents the number of elements in the specified dimension of the System.Array.
		///<summary>
		[System.Runtime.InteropServices.DispId(26)]
		public System.Int32 GetLength(System.Int32 dimension)
		{
			// The array has a single dimension, so only dimension 0 is valid. Any other value
			// throws IndexOutOfRangeException.
			return (System.Int32)_array.GetLength((System.Int32)dimension);
		}
		///<summary>
		/// System.Array : Public functions [GetLongLength]
		/// Gets a 64-bit integer that represents the number of elements in the specified dimension of the System.Array.
		///<summary>
		[System.Runtime.InteropServices.DispId(27)]
		public System.Int64 GetLongLength(System.Int32 dimension)
		{
			return (System.Int64)_array.GetLongLength((System.Int32)dimension);
		}
		///<summary>
		/// System.Array : Public functions [GetLowerBound]
		/// Gets the lower bound of the specified dimension in the System.Array.
		///<summary>
		[System.Runtime.InteropServices.DispId(28)]
		public System.Int32 GetLowerBound(System.Int32 dimension)
		{
			// For this array the lower bound is always 0.
			return (System.Int32)_array.GetLowerBound((System.Int32)dimension);
		}
		///<summary>
		/// System.Array : Public functions [GetUpperBound]
		/// Gets the upper bound of the specified dimension in the System.Array.
		///<summary>
		[System.Runtime.InteropServices.DispId(29)]
		public System.Int32 GetUpperBound(System.Int32 dimension)
		{
			// The upper bound is Length-1. For example, five entries give 4, and an empty array
			// gives -1.
			return (System.Int32)_array.GetUpperBound((System.Int32)dimension);
		}
		///<summary>
		/// System.Array : Public functions [GetValue] overload 0
		/// Gets the value at the specified position in the one-dimensional System.Array. The index is specified as a 32-bit integer.
		///<summary>
		[System.Runtime.InteropServices.DispId(30)]
		public PaperSize GetValue(System.Int32 index)
		{
			return (PaperSize)(System.Drawing.Printing.PaperSize)_array.GetValue((System.Int32)index);
		}
		///<summary>
		/// System.Array : Public functions [GetValue] overload 1
		/// Gets the value at the specified position in the one-dimensional System.Array. The index is specified as a 64-bit integer.
		///<summary>
		[System.Runtime.InteropServices.DispId(31)]
		public PaperSize GetValue(System.Int64 index)
		{
			return (PaperSize)(System.Drawing.Printing.PaperSize)_array.GetValue((System.Int64)index);
		}
		///<summary>
		/// System.Array : Public functions [GetValue] overload 2
		/// Gets the value at the specified position in the multidimensional System.Array. The indexes are specified as an array of 32-bit integers.
		///<summary>
		[System.Runtime.InteropServices.DispId(32)]
		public PaperSize GetValue(Int32Array indices)
		{
			// The index array must hold exactly Rank entries, which is one for this array. Any
			// other count throws ArgumentException.
			return (PaperSize)(System.Drawing.Printing.PaperSize)_array.GetValue((System.Int32[])indices);
		}
		///<summary>
		/// System.Array : Public functions [GetValue] overload 3
		/// Gets the value at the specified position in the multidimensional System.Array. The indexes are specified as an array of 64-bit integers.
		///<summary>
		[System.Runtime.InteropServices.DispId(33)]
		public PaperSize GetValue(Int64Array indices)
		{
			return (PaperSize)(System.Drawing.Printing.PaperSize)_array.GetValue((System.Int64[])indices);
		}
		///<summary>
		/// System.Array : Public functions [GetValue] overload 4
		/// Gets the value at the specified position in the two-dimensional System.Array. The indexes are specified as 32-bit integers.
		///<summary>
		[System.Runtime.InteropServices.DispId(34)]
		public PaperSize GetValue(System.Int32 index1, System.Int32 index2)
		{
			// The two- and three-index forms need a matching Rank. On this single-dimension array,
			// they throw ArgumentException.
			return (PaperSize)(System.Drawing.Printing.PaperSize)_array.GetValue((System.Int32)index1, (System.Int32)index2);
		}
		///<summary>
		/// System.Array : Public functions [GetValue] overload 5
		/// Gets the value at the specified position in the two-dimensional System.Array. The indexes are specified as 64-bit integers.
		///<summary>
		[System.Runtime.InteropServices.DispId(35)]
		public PaperSize GetValue(System.Int64 index1, System.Int64 index2)
		{
			return (PaperSize)(System.Drawing.Printing.PaperSize)_array.GetValue((System.Int64)index1, (System.Int64)index2);
		}
		///<summary>
		/// System.Array : Public functions [GetValue] overload 6
		/// Gets the value at the specified position in the three-dimensional System.Array. The indexes are specified as 32-bit integers.
		///<summary>
		[System.Runtime.InteropServices.DispId(36)]
		public PaperSize GetValue(System.Int32 index1, System.Int32 index2, System.Int32 index3)
		{
			return (PaperSize)(System.Drawing.Printing.PaperSize)_array.GetValue((System.Int32)index1, (System.Int32)index2, (System.Int32)index3);
		}
		///<summary>
		/// System.Array : Public functions [GetValue] overload 7
		/// Gets the value at the specified position in the three-dimensional System.Array. The indexes are specified as 64-bit integers.
		///<summary>
		[System.Runtime.InteropServices.DispId(37)]
		public PaperSize GetValue(System.Int64 index1, System.Int64 index2, System.Int64 index3)
		{
			return (PaperSize)(System.Drawing.Printing.PaperSize)_array.GetValue((System.Int64)index1, (System.Int64)index2, (System.Int64)index3);
		}
		///<summary>
		/// System.Array : Public functions [IndexOf] overload 0
		/// Returns the index of the first occurrence of a value in a one-dimensional System.Array or in a part of the System.Array.
		///<summary>
		[System.Runtime.InteropServices.DispId(38)]
		public System.Int32 IndexOf(PaperSize value)
		{
			// Matching uses default equality for PaperSize. The result is -1 when there is no
			// match.
			return (System.Int32)System.Array.IndexOf<System.Drawing.Printing.PaperSize>(_array, (System.Drawing.Printing.PaperSize)value);
		}
		///<summary>
		/// System.Array : Public functions [IndexOf] overload 1
		/// Returns the index of the first occurrence of a value in a one-dimensional System.Array or in a part of the System.Array.
		///<summary>
		[System.Runtime.InteropServices.DispId(39)]
		public System.Int32 IndexOf(PaperSize value, System.Int32 startIndex)
		{
			// The search runs from startIndex to the end. startIndex equal to Length is allowed
			// and yields -1.
			return (System.Int32)System.Array.IndexOf<System.Drawing.Printing.PaperSize>(_array, (System.Drawing.Printing.PaperSize)value, (System.Int32)startIndex);
		}
		///<summary>
		/// System.Array : Public functions [IndexOf] overload 2
		/// Returns the index of the first occurrence of a value in a one-dimensional System.Array or in a part of the System.Array.
		///<summary>
		[System.Runtime.InteropServices.DispId(40)]
		public System.Int32 IndexOf(PaperSize value, System.Int32 startIndex, System.Int32 count)
		{
			// Positions startIndex through startIndex+count-1 are searched. For example,
			// startIndex 2 and count 3 check positions 2, 3 and 4.
			return (System.Int32)System.Array.IndexOf<System.Drawing.Printing.PaperSize>(_array, (System.Drawing.Printing.PaperSize)value, (System.Int32)startIndex, (System.Int32)count);
		}
		///<summary>
		/// System.Array : Public functions [Initialize]
		/// Initializes every element of the value-type System.Array by calling the default constructor of the value type.
		///<summary>
		[System.Runtime.InteropServices.DispId(41)]
		public void Initialize()
		{
			// For arrays of reference-type elements such as PaperSize, this call changes nothing.
			_array.Initialize();
		}
		///<summary>
		/// System.Array : Public functions [LastIndexOf] overload 0
		/// Returns the index of the last occurrence of a value in a one-dimensional System.Array or in a portion of the System.Array.
		///<summary>
		[System.Runtime.InteropServices.DispId(42)]
		public System.Int32 LastIndexOf(PaperSize value)
		{
			// This scans from the end, so it returns the highest matching index, or -1 when
			// nothing matches.
			return (System.Int32)System.Array.LastIndexOf<System.Drawing.Printing.PaperSize>(_array, (System.Drawing.Printing.PaperSize)value);
		}
		///<summary>
		/// System.Array : Public functions [LastIndexOf] overload 1
		/// Returns the index of the last occurrence of a value in a one-dimensional System.Array or in a portion of the System.Array.
		///<summary>
		[System.Runtime.InteropServices.DispId(43)]
		public System.Int32 LastIndexOf(PaperSize value, System.Int32 startIndex)
		{
			// The search runs backward from startIndex down to 0.
			return (System.Int32)System.Array.LastIndexOf<System.Drawing.Printing.PaperSize>(_array, (System.Drawing.Printing.PaperSize)value, (System.Int32)startIndex);
		}
		///<summary>
		/// System.Array : Public functions [LastIndexOf] overload 2
		/// Returns the index of the last occurrence of a value in a one-dimensional System.Array or in a portion of the System.Array.
		///<summary>
		[System.Runtime.InteropServices.DispId(44)]
		public System.Int32 LastIndexOf(PaperSize value, System.Int32 startIndex, System.Int32 count)
		{
			// The search runs backward over count entries ending at startIndex. For example,
			// startIndex 9 and count 3 check positions 9, 8 and 7.
			return (System.Int32)System.Array.LastIndexOf<System.Drawing.Printing.PaperSize>(_array, (System.Drawing.Printing.PaperSize)value, (System.Int32)startIndex, (System.Int32)count);
		}
		///<summary>
		/// System.Array : Public functions [Reverse] overload 0
		/// Reverses the sequence of the elements in the entire one-dimensional System.Array.
		///<summary>
		[System.Runtime.InteropServices.DispId(45)]
		public void Reverse()
		{
			// The reversal happens in place, so every holder of this array sees the new order.
			System.Array.Reverse((System.Array)_array);
		}
		///<summary>
		/// System.Array : Public functions [Reverse] overload 1
		/// Reverses the sequence of the elements in a range of elements in the one-dimensional System.Array.
		///<summary>
		[System.Runtime.InteropServices.DispId(46)]
		public void Reverse(System.Int32 index, System.Int32 length)
		{
			// Only positions index through index+length-1 swap ends. For example, index 1 and
			// length 3 on [a,b,c,d,e] gives [a,d,c,b,e].
			System.Array.Reverse((System.Array)_array, (System.Int32)index, (System.Int32)length);
		}
		///<summary>
		/// System.Array : Public functions [SetValue] overload 0
		/// Sets a value to the element at the specified position in the one-dimensional System.Array. The index is specified as a 32-bit integer.
		///<summary>
		[System.Runtime.InteropServices.DispId(47)]
		public void SetValue(PaperSize value, System.Int32 index)
		{
			// The value is converted to System.Drawing.Printing.PaperSize before the store. An
			// index outside 0..Length-1 throws IndexOutOfRangeException.
			_array.SetValue((System.Object)(System.Drawing.Printing.PaperSize)value, (System.Int32)index);
		}
		///<summary>
		/// System.Array : Public functions [SetValue] overload 1
		/// Sets a value to the element at the specified position in the one-dimensional System.Array. The index is specified as a 64-bit integer.
		///<summary>
		[System.Runtime.InteropServices.DispId(48)]
		public void SetValue(PaperSize value, System.Int64 index)
		{
			_array.SetValue((System.Object)(System.Drawing.Printing.PaperSize)value, (System.Int64)index);
		}
		///<summary>
		/// System.Array : Public functions [SetValue] overload 2
		/// Sets a value to the element at the specified position in the multidimensional System.Array. The indexes are specified as an array of 32-bit integers.
		///<summary>
		[System.Runtime.InteropServices.DispId(49)]
		public void SetValue(PaperSize value, Int32Array indices)
		{
			// As with the matching GetValue overloads, the number of indices must equal Rank,
			// which is one here.
			_array.SetValue((System.Object)(System.Drawing.Printing.PaperSize)value, (System.Int32[])indices);
		}
		///<summary>
		/// System.Array : Public functions [SetValue] overload 3
		/// Sets a value to the element at the specified position in the multidimensional System.Array. The indexes are specified as an array of 64-bit integers.
		///<summary>
		[System.Runtime.InteropServices.DispId(50)]
		public void SetValue(PaperSize value, Int64Array indices)
		{
			_array.SetValue((System.Object)(System.Drawing.Printing.PaperSize)value, (System.Int64[])indices);
		}
		///<summary>
		/// System.Array : Public functions [SetValue] overload 4
		/// Sets a value to the element at the specified position in the two-dimensional System.Array. The indexes are specified as 32-bit integers.
		///<summary>
		[System.Runtime.InteropServices.DispId(51)]
		public void SetValue(PaperSize value, System.Int32 index1, System.Int32 index2)
		{
			_array.SetValue((System.Object)(System.Drawing.Printing.PaperSize)value, (System.Int32)index1, (System.Int32)index2);
		}
		///<summary>
		/// System.Array : Public functions [SetValue] overload 5
		/// Sets a value to the element at the specified position in the two-dimensional System.Array. The indexes are specified as 64-bit integers.
		///<summary>
		[System.Runtime.InteropServices.DispId(52)]
		public void SetValue(PaperSize value, System.Int64 index1, System.Int64 index2)
		{
			_array.SetValue((System.Object)(System.Drawing.Printing.PaperSize)value, (System.Int64)index1, (System.Int64)index2);
		}
		///<summary>
		/// System.Array : Public functions [SetValue] overload 6
		/// Sets a value to the element at the specified position in the three-dimensional System.Array. The indexes are specified as 32-bit integers. 
		///<summary>
		[System.Runtime.InteropServices.DispId(53)]
		public void SetValue(PaperSize value, System.Int32 index1, System.Int32 index2, System.Int32 index3)
		{
			_array.SetValue((System.Object)(System.Drawing.Printing.PaperSize)value, (System.Int32)index1, (System.Int32)index2, (System.Int32)index3);
		}
		///<summary>
		/// System.Array : Public functions [SetValue] overload 7
		/// Sets a value to the element at the specified position in the three-dimensional System.Array. The indexes are specified as 64-bit integers.
		///<summary>
		[System.Runtime.InteropServices.DispId(54)]
		public void SetValue(PaperSize value, System.Int64 index1, System.Int64 index2, System.Int64 index3)
		{
			_array.SetValue((System.Object)(System.Drawing.Printing.PaperSize)value, (System.Int64)index1, (System.Int64)index2, (System.Int64)index3);
		}
		///<summary>
		/// System.Array : Public functions [Sort] overload 0
		/// Sorts the elements in an entire one-dimensional System.Array using the System.IComparable implementation of each element of the System.Array.
		///<summary>
		[System.Runtime.InteropServices.DispId(55)]
		public void Sort()
		{
			// The sort is in place and not stable, so equal entries may change order. Each element
			// must implement IComparable.
			System.Array.Sort<System.Drawing.Printing.PaperSize>(_array);
		}
		///<summary>
		/// System.Array : Public functions [Sort] overload 1
		/// Sorts a pair of one-dimensional System.Array objects (one contains the keys and the other contains the corresponding items) based on the keys in the first System.Array using the specified System.Collections.IComparer.
		///<summary>
		[System.Runtime.InteropServices.DispId(56)]
		public void Sort(Array keys, Array items)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items);
		}
		///<summary>
		/// System.Array : Public functions [Sort] overload 2
		/// Sorts the elements in an entire one-dimensional System.Array using the specified System.Collections.IComparer.
		///<summary>
		[System.Runtime.InteropServices.DispId(57)]
		public void Sort(IComparer comparer)
		{
			// A null comparer selects the default IComparable ordering.
			System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject);
		}
		///<summary>
		/// System.Array : Public functions [Sort] overload 3
		/// Sorts a pair of one-dimensional System.Array objects (one contains the keys and the other contains the corresponding items) based on the keys in the first System.Array using the specified System.Collections.IComparer. 
		///<summary>
		[System.Runtime.InteropServices.DispId(58)]
		public void Sort(Array keys, Array items, IComparer comparer)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
		}
		///<summary>
		/// System.Array : Public functions [Sort] overload 4
		/// Sorts the elements in a range of elements in a one-dimensional System.Array using the System.IComparable implementation of each element of the System.Array.
		///<summary>
		[System.Runtime.InteropServices.DispId(59)]
		public void Sort(System.Int32 index, System.Int32 length)
		{
			// Only index through index+length-1 is reordered, and entries outside that range keep
			// their positions.
			System.Array.Sort<System.Drawing.Printing.PaperSize>(_array, index, length);
		}
		///<summary>
		/// System.Array : Public functions [Sort] overload 5
		/// Sorts a range of elements in a pair of one-dimensional System.Array objects (one contains the keys and the other contains the corresponding items) based on the keys in the first System.Array using the System.IComparable implementation of each key.
		///<summary>
		[System.Runtime.InteropServices.DispId(60)]
		public void Sort(Array keys, Array items, System.Int32 index, System.Int32 length)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, (System.Int32)index, (System.Int32)length);
		}
		///<summary>
		/// System.Array : Public functions [Sort] overload 6
		/// Sorts the elements in a range of elements in a one-dimensional System.Array using the specified System.Collections.IComparer.
		///<summary>
		[System.Runtime.InteropServices.DispId(61)]
		public void Sort(System.Int32 index, System.Int32 length, IComparer comparer)
		{
			System.Array.Sort((System.Array)_array, (System.Int32)index, (System.Int32)length, comparer == null ? null : comparer.AsObject);
		}
		///<summary>
		/// System.Array : Public functions [Sort] overload 7
		/// Sorts a range of elements in a pair of one-dimensional System.Array objects (one contains the keys and the other contains the corresponding items) based on the keys in the first System.Array using the specified System.Collections.IComparer.
		///<summary>
		[System.Runtime.InteropServices.DispId(62)]
		public void Sort(Array keys, Array items, System.Int32 index, System.Int32 length, IComparer comparer)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, (System.Int32)index, (System.Int32)length, comparer == null ? null : comparer.AsObject);
		}
		///<summary>
		/// System.Object : Public functions [GetType]
		/// Gets the System.Type of the current instance.
		///<summary>
		[System.Runtime.InteropServices.DispId(63)]
		public new VallaRel.Type GetType()
		{
			// This returns the type of the wrapped array, PaperSize[], not the type of this
			// wrapper. GetWrappedType returns the wrapper's type.
			return (System.Type)_array.GetType();
		}
		///<summary>
		/// VallaRel.Drawing.Printing.PaperSizeArray : Public functions [Unwrap]
		///<summary>
		[System.Runtime.InteropServices.DispId(64)]
		public object Unwrap()
		{
			// The same array reference is returned, so changes through it are shared with this
			// wrapper.
			return (object)_array;
		}
		///<summary>
		/// System.Array : Public functions [AsPointer]
		///<summary>
		[System.Runtime.InteropServices.DispId(65)]
		public VallaRel.IntPtr AsPointer()
		{
			return (System.IntPtr)ClrUtils.AsPointer(_array);
		}
		///<summary>
		/// System.Array : Public functions [AsClrObject]
		///<summary>
		[System.Runtime.InteropServices.DispId(66)]
		public ClrObject AsClrObject()
		{
			return (ClrObject)ClrUtils.AsClrObject(_array);
		}
		///<summary>
		/// System.Array : Public functions [AsArray]
		///<summary>
		[System.Runtime.InteropServices.DispId(67)]
		public Array AsArray()
		{
			// The live array is returned again, not a copy.
			return (Array)(System.Array)_array;
		}
		///<summary>
		/// System.Array : Public functions [Resize]
		///<summary>
		[System.Runtime.InteropServices.DispId(68)]
		public void Resize(System.Int32 newSize)
		{
			// Resize allocates a new array, copies the overlapping entries and replaces the field.
			// Growing from 3 to 5 keeps entries 0 to 2 and adds two nulls. Shrinking drops entries
			// from the end, and a negative size throws ArgumentOutOfRangeException. Anyone holding
			// the old array, another wrapper or an AsReadOnly view keeps the old storage from then
			// on.
			System.Array.Resize<System.Drawing.Printing.PaperSize>(ref _array, (System.Int32)newSize);
		}
		///<summary>
		/// System.Object : Public functions [GetType]
		/// Gets the System.Type of the current instance.
		///<summary>
		[System.Runtime.InteropServices.DispId(69)]
		public System.Type GetWrappedType()
		{
			// base.GetType() gives the runtime type of this object, unlike the GetType above,
			// which reports the array's type.
			return (System.Type)base.GetType();
		}
		///<summary>
		/// declared on System.Array<PaperSizein - belongs to class method AsReadOnly
		/// Returns a read-only wrapper for the array.
		///<summary>
		[System.Runtime.InteropServices.DispId(70)]
		public GenericReadOnlyCollection AsReadOnly()
		{
			// The read-only view reads this array directly, so later writes through the wrapper
			// show in it. After a Resize, it still shows the old array.
			return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly<System.Drawing.Printing.PaperSize>(_array));
		}
		///<summary>
		/// declared on System.Array<PaperSizein - belongs to class method Exists
		/// Determines whether the array contains elements that match the conditions defined by the specified predicate.
		///<summary>
		[System.Runtime.InteropServices.DispId(71)]
		public bool Exists(GenericPredicate match)
		{
			return (bool)System.Array.Exists<System.Drawing.Printing.PaperSize>(_array, (System.Drawing.Printing.PaperSize _a) => 
			{
			// The predicate is unwrapped and cast on every element call. If it is not a
			// Predicate<PaperSize>, InvalidCastException is thrown at the first element. On an
			// empty array, it is never called, so no error occurs.
			return ((System.Predicate<System.Drawing.Printing.PaperSize>)ClrUtils.UnwrapObject(match))(_a);
			});
		}
		///<summary>
		/// declared on System.Array<PaperSizein - belongs to class method Find
		/// Searches for an element that matches the conditions defined by the specified predicate, and returns the first occurrence within the entire array.
		///<summary>
		[System.Runtime.InteropServices.DispId(72)]
		public PaperSize Find(GenericPredicate match)
		{
			// When nothing matches, the result is null. That is the same value returned when the
			// matching element itself is null.
			return (PaperSize)System.Array.Find<System.Drawing.Printing.PaperSize>(_array, (System.Drawing.Printing.PaperSize _a) => 
			{
			return ((System.Predicate<System.Drawing.Printing.PaperSize>)ClrUtils.UnwrapObject(match))(_a);
			});
		}
		///<summary>
		/// declared on System.Array<PaperSizein - belongs to class method FindAll
		/// Retrieves all the elements that match the conditions defined by the specified predicate.
		///<summary>
		[System.Runtime.InteropServices.DispId(73)]
		public PaperSizeArray FindAll(GenericPredicate match)
		{
			// FindAll builds a new array, which is empty when nothing matches, and wraps it
			// through the implicit conversion. The result does not share storage with this array.
			return (PaperSizeArray)System.Array.FindAll<System.Drawing.Printing.PaperSize>(_array, (System.Drawing.Printing.PaperSize _a) => 
			{
			return ((System.Predicate<System.Drawing.Printing.PaperSize>)ClrUtils.UnwrapObject(match))(_a);
			});
		}
		///<summary>
		/// declared on System.Array<PaperSizein - belongs to class method FindIndex
		/// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the first occurrence within the entire array.
		///<summary>
		[System.Runtime.InteropServices.DispId(74)]
		public int FindIndex(GenericPredicate match)
		{
			// The result is -1 when no element matches.
			return (int)System.Array.FindIndex<System.Drawing.Printing.PaperSize>(_array, (System.Drawing.Printing.PaperSize _a) => 
			{
			return ((System.Predicate<System.Drawing.Printing.PaperSize>)ClrUtils.UnwrapObject(match))(_a);
			});
		}
		///<summary>
		/// declared on System.Array<PaperSizein - belongs to class method FindIndex/1
		/// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the first occurrence within the range of elements in the array that extends from the specified index to the last element.
		///<summary>
		[System.Runtime.InteropServices.DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match)
		{
			// The search runs from startIndex to the last element. startIndex equal to Length is
			// allowed and yields -1.
			return (int)System.Array.FindIndex<System.Drawing.Printing.PaperSize>(_array, (int)startIndex, (System.Drawing.Printing.PaperSize _a) => 
			{
			return ((System.Predicate<System.Drawing.Printing.PaperSize>)ClrUtils.UnwrapObject(match))(_a);
			});
		}
		///<summary>
		/// declared on System.Array<PaperSizein - belongs to class method FindIndex/2
		/// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the first occurrence within the range of elements in the array that starts at the specified index and contains the specified number of elements.
		///<summary>
		[System.Runtime.InteropServices.DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match)
		{
			// The range covers startIndex through startIndex+count-1. For example, startIndex 1
			// and count 2 test positions 1 and 2.
			return (int)System.Array.FindIndex<System.Drawing.Printing.PaperSize>(_array, (int)startIndex, (int)count, (System.Drawing.Printing.PaperSize _a) => 
			{
			return ((System.Predicate<System.Drawing.Printing.PaperSize>)ClrUtils.UnwrapObject(match))(_a);
			});
		}
		///<summary>
		/// declared on System.Array<PaperSizein - belongs to class method FindLast
		/// Searches for an element that matches the conditions defined by the specified predicate, and returns the last occurrence within the entire array.
		///<summary>
		[System.Runtime.InteropServices.DispId(77)]
		public PaperSize FindLast(GenericPredicate match)
		{
			// The search runs from the end. When nothing matches, the result is null, just as in
			// Find.
			return (PaperSize)System.Array.FindLast<System.Drawing.Printing.PaperSize>(_array, (System.Drawing.Printing.PaperSize _a) => 
			{
			return ((System.Predicate<System.Drawing.Printing.PaperSize>)ClrUtils.UnwrapObject(match))(_a);
			});
		}
		///<summary>
		/// declared on System.Array<PaperSizein - belongs to class method FindLastIndex
		/// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the last occurrence within the entire array.
		///<summary>
		[System.Runtime.InteropServices.DispId(78)]
		public int FindLastIndex(GenericPredicate match)
		{
			// The result is the highest matching index, or -1 when no element matches.
			return (int)System.Array.FindLastIndex<System.Drawing.Printing.PaperSize>(_array, (System.Drawing.Printing.PaperSize _a) => 
			{
			return ((System.Predicate<System.Drawing.Printing.PaperSize>)ClrUtils.UnwrapObject(match))(_a);
			});
		}
		///<summary>
		/// declared on System.Array<PaperSizein - belongs to class method FindLastIndex/1
		/// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the last occurrence within the range of elements in the array that extends from the first element to the specified index.
		///<summary>
		[System.Runtime.InteropServices.DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match)
		{
			// The search runs backward from startIndex down to 0.
			return (int)System.Array.FindLastIndex<System.Drawing.Printing.PaperSize>(_array, (int)startIndex, (System.Drawing.Printing.PaperSize _a) => 
			{
			return ((System.Predicate<System.Drawing.Printing.PaperSize>)ClrUtils.UnwrapObject(match))(_a);
			});
		}
		///<summary>
		/// declared on System.Array<PaperSizein - belongs to class method FindLastIndex/2
		/// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the last occurrence within the range of elements in the array that contains the specified number of elements and ends at the specified index.
		///<summary>
		[System.Runtime.InteropServices.DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match)
		{
			// The search covers count entries ending at startIndex. For example, startIndex 5 and
			// count 3 test positions 5, 4 and 3.
			return (int)System.Array.FindLastIndex<System.Drawing.Printing.PaperSize>(_array, (int)startIndex, (int)count, (System.Drawing.Printing.PaperSize _a) => 
			{
			return ((System.Predicate<System.Drawing.Printing.PaperSize>)ClrUtils.UnwrapObject(match))(_a);
			});
		}
		///<summary>
		/// declared on System.Array<PaperSizein - belongs to class method ForEach
		/// Performs the specified action on each element of the array.
		///<summary>
		[System.Runtime.InteropServices.DispId(81)]
		public void ForEach(GenericAction action)
		{
			// The action runs once per element in index order. If it is not an Action<PaperSize>,
			// the cast throws InvalidCastException, unless the array is empty.
			System.Array.ForEach<System.Drawing.Printing.PaperSize>(_array, (System.Drawing.Printing.PaperSize _a) => 
			{
			((System.Action<System.Drawing.Printing.PaperSize>)ClrUtils.UnwrapObject(action))(_a);
			return;
			});
		}
		///<summary>
		/// declared on System.Array<PaperSizein - belongs to class method TrueForAll
		/// Determines whether every element in the array matches the conditions defined by the specified predicate.
		///<summary>
		[System.Runtime.InteropServices.DispId(82)]
		public bool TrueForAll(GenericPredicate match)
		{
			// The result is true for an empty array, because the predicate is never called.
			// Otherwise it stops at the first element that fails.
			return (bool)System.Array.TrueForAll<System.Drawing.Printing.PaperSize>(_array, (System.Drawing.Printing.PaperSize _a) => 
			{
			return ((System.Predicate<System.Drawing.Printing.PaperSize>)ClrUtils.UnwrapObject(match))(_a);
			});
		}
		#endregion public methods
	}
}
