/*
 * Wraps a jagged System.Type[][] so dispatch clients can reach the System.Array operations by
 * number, each member forwarding to the single inner array held in _array. Rows go in and out as
 * TypeArray values, and comparers, predicates and actions arrive as wrappers that are unwrapped at
 * call time. The implicit conversions move between the wrapper, the raw jagged array and the
 * generic ClrObject form. Most members change or read the inner array in place, but Resize swaps
 * in a new array, so views handed out before it stop tracking the wrapper.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Reflection;
using VallaRel.Diagnostics;
using VallaRel.Text;
using VallaRel.Globalization;
using VallaRel.Security.Cryptography;
using VallaRel.Security.Cryptography.X509Certificates;
using VallaRel.Runtime.Serialization;
using VallaRel.Collections;
using VallaRel.ComponentModel;

namespace VallaRel
{
	/// <summary>
	/// Wraps a jagged array of types (System.Type[][]); each element is a whole row, exchanged with
	/// callers as a TypeArray.
	/// </summary>
	public  class Type2DimArray : VallaRel.IClrObject
	{
		/// <summary>
		/// The only state; every member reads it directly, so a wrapper whose field is null fails
		/// on its first member call.
		/// </summary>
		private System.Type[][] _array;
	
		
		/// <summary>
		/// Throws InvalidCastException unless the array really is System.Type[][].
		/// </summary>
		public Type2DimArray(System.Array array)
		{
			// A null argument passes the cast and leaves the field null.
			_array = (System.Type[][])array;
		}

		/// <summary>
		/// Stores the caller's array itself, so changes made through either the wrapper or the
		/// array are seen by the other.
		/// </summary>
		public Type2DimArray(System.Type[][] array)
		{
			_array = array;
		}

		public Type2DimArray(int Capacity)
		{
			// All rows start out null, for example Capacity 3 gives Length 3 with three null rows;
			// a negative Capacity throws OverflowException.
			_array = new System.Type[Capacity][];
		}

		/// <summary>
		/// Accepts an existing wrapper, whose array is then shared rather than copied; a generic
		/// array, unwrapped; or a single System.Type[], which becomes a one-row array. A null
		/// argument throws on the first Unwrap call.
		/// </summary>
		public Type2DimArray(ClrObject array)
		{
			// The wrapper test runs before IsArray, and anything that passes neither is cast to
			// System.Type[], so a value of any other type throws InvalidCastException. For
			// example, a generic object holding a two-element System.Type[] gives Length 1, with
			// row 0 being that two-element array.
			if(array.Unwrap() is Type2DimArray)
				_array = ((Type2DimArray)array.Unwrap())._array;
			else if(array.IsArray)
				_array = (System.Type[][])VallaRel.Common.ClrUtils.UnWrapArray((object)array);
			else
				_array = new [] { (System.Type[])array.Unwrap() };
		}

		/// <summary>
		/// Only drops the field reference; the wrapper owns nothing else to release.
		/// </summary>
		~Type2DimArray() 
		{
			_array = null;
		}
		
		/// <summary>
		/// A null array converts to a null wrapper, so the array members never run against a null
		/// field.
		/// </summary>
		public static implicit operator VallaRel.Type2DimArray(System.Type[][] array)
		{
			if (array == null) return null;
			 return new VallaRel.Type2DimArray(array);
		}

		/// <summary>
		/// Hands out the inner array itself, not a copy, so writes through the result are seen by
		/// this wrapper.
		/// </summary>
		public static implicit operator System.Type[][] (Type2DimArray array)
		{
			if (array == null) return null;
			return array._array;
		}

		/// <summary>
		/// A non-null generic object goes through the ClrObject constructor and its three cases.
		/// </summary>
		public static implicit operator Type2DimArray(ClrObject array)
		{
			if (array == null) return null;
			return new VallaRel.Type2DimArray(array);
		}

		/// <summary>
		/// Wraps this wrapper itself, not the inner array, unlike AsClrObject.
		/// </summary>
		public static implicit operator ClrObject(Type2DimArray array)
		{
			if (array == null) return null;
			return new ClrObject(array);
		}

		/// <summary>
		/// For a plain array this is always true, and IsReadOnly and IsSynchronized are always
		/// false.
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
		
		/// <summary>
		/// Reads Length, so the value never goes above int.MaxValue.
		/// </summary>
		[DispId(4)]
		public long LongLength
		{
			get
			{
				return _array.Length;
			}
			
		}
		
		/// <summary>
		/// A jagged array is one-dimensional, so Rank is 1, and GetLength, GetLowerBound and
		/// GetUpperBound accept only dimension 0.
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
		public System.Object SyncRoot
		{
			get
			{
				return _array.SyncRoot;
			}
			
		}
		
		/// <summary>
		/// Same lock object as SyncRoot, which for an array is the array itself, only in generic
		/// form.
		/// </summary>
		[DispId(7)]
		public ClrObject SyncRoot_
		{
			get
			{
				return VallaRel.Common.ClrUtils.AsClrObject(_array.SyncRoot);
			}
			
		}
		
		/// <summary>
		/// Both accessors route through GetValue and SetValue, so an index outside 0 to Length - 1
		/// throws IndexOutOfRangeException. Note that the setter passes the value first and the
		/// index second.
		/// </summary>
		[DispId(8)]
		public VallaRel.TypeArray this[int Index]
		{
			get
			{
				return GetValue((Index));
			}
			
			set
			{
				SetValue(value, Index);
			}
			
		}
		
		/// <summary>
		/// Binary search assumes the rows are already sorted by the same comparison; the default
		/// comparison needs rows that implement IComparable, which System.Type[] does not, so a
		/// search that compares rows throws.
		/// </summary>
		[DispId(9)]
		public int BinarySearch(VallaRel.TypeArray value)
		{
			return System.Array.BinarySearch(_array, (System.Type[])value);
		}
		
		[DispId(10)]
		public int BinarySearch(VallaRel.TypeArray value, VallaRel.Collections.IComparer comparer)
		{
			// A null wrapper maps to a null comparer, which selects the default comparison.
			System.Collections.IComparer tmp2;
			if(comparer == null) tmp2 = null;
			else tmp2 = comparer.AsObject;
			return System.Array.BinarySearch(_array, (System.Type[])value, tmp2);
		}
		
		/// <summary>
		/// The range from index for length rows must lie inside the array. A miss returns the
		/// bitwise complement of the insertion point, for example -3 when the value belongs at
		/// index 2.
		/// </summary>
		[DispId(11)]
		public int BinarySearch(int index, int length, VallaRel.TypeArray value)
		{
			return System.Array.BinarySearch(_array, index, length, (System.Type[])value);
		}
		
		[DispId(12)]
		public int BinarySearch(int index, int length, VallaRel.TypeArray value, VallaRel.Collections.IComparer comparer)
		{
			System.Collections.IComparer tmp7;
			if(comparer == null) tmp7 = null;
			else tmp7 = comparer.AsObject;
			return System.Array.BinarySearch(_array, index, length, (System.Type[])value, tmp7);
		}
		
		/// <summary>
		/// Sets the rows in the range to null. For example, Clear(1, 2) on four rows nulls rows 1
		/// and 2 and leaves rows 0 and 3.
		/// </summary>
		[DispId(13)]
		public void Clear(int index, int length)
		{
			System.Array.Clear(_array, index, length);
		}
		
		/// <summary>
		/// The clone gets its own shallow copy of the array; the elements themselves are shared.
		/// </summary>
		[DispId(14)]
		public VallaRel.Type2DimArray Clone()
		{
			return new Type2DimArray((System.Type[][])_array?.Clone());
		}
		
		/// <summary>
		/// Either every row in the range is copied or the destination is left unchanged. The
		/// destination must be able to hold System.Type[] elements.
		/// </summary>
		[DispId(15)]
		public void ConstrainedCopy(int sourceIndex, VallaRel.Array destinationArray, int destinationIndex, int length)
		{
			System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}
		
		/// <summary>
		/// Copies from index 0 of both arrays; a length larger than either array throws
		/// ArgumentException.
		/// </summary>
		[DispId(16)]
		public void Copy(VallaRel.Array destinationArray, int length)
		{
			System.Array.Copy(_array, (System.Array)destinationArray, length);
		}
		
		[DispId(17)]
		public void Copy(VallaRel.Array destinationArray, long length)
		{
			System.Array.Copy(_array, (System.Array)destinationArray, length);
		}
		
		[DispId(18)]
		public void Copy(int sourceIndex, VallaRel.Array destinationArray, int destinationIndex, int length)
		{
			System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}
		
		[DispId(19)]
		public void Copy(long sourceIndex, VallaRel.Array destinationArray, long destinationIndex, long length)
		{
			System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}
		
		/// <summary>
		/// Only the row references are copied into the destination, starting at index, so both
		/// arrays share the same inner System.Type[] rows.
		/// </summary>
		[DispId(20)]
		public void CopyTo(VallaRel.Array array, int index)
		{
			_array.CopyTo((System.Array)array, (index));
		}
		
		[DispId(21)]
		public void CopyTo(VallaRel.Array array, long index)
		{
			_array.CopyTo((System.Array)array, (index));
		}
		
		/// <summary>
		/// The enumerator walks the array that is current when it is created, so it does not follow
		/// a later Resize.
		/// </summary>
		[DispId(22)]
		public VallaRel.Collections.IEnumerator AsIEnumerator()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
		}
		
		[DispId(23)]
		public VallaRel.ICloneable AsICloneable()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ICloneable>(_array);
		}
		
		[DispId(24)]
		public VallaRel.Collections.IList AsIList()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
		}
		
		[DispId(25)]
		public VallaRel.Collections.ICollection AsICollection()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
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
		
		/// <summary>
		/// Array.GetValue returns object, so the row is cast to System.Type[] before it is
		/// converted to TypeArray.
		/// </summary>
		[DispId(30)]
		public VallaRel.TypeArray GetValue(int index)
		{
			return (VallaRel.TypeArray)(System.Type[])(_array.GetValue(index));
		}
		
		[DispId(31)]
		public VallaRel.TypeArray GetValue(long index)
		{
			return (VallaRel.TypeArray)(System.Type[])(_array.GetValue(index));
		}
		
		/// <summary>
		/// The indices array must hold exactly one element, matching Rank 1; for example, {2} reads
		/// row 2.
		/// </summary>
		[DispId(32)]
		public VallaRel.TypeArray GetValue(VallaRel.Int32Array indices)
		{
			return (VallaRel.TypeArray)(System.Type[])(_array.GetValue((System.Int32[])indices));
		}
		
		[DispId(33)]
		public VallaRel.TypeArray GetValue(VallaRel.Int64Array indices)
		{
			return (VallaRel.TypeArray)(System.Type[])(_array.GetValue((System.Int64[])indices));
		}
		
		/// <summary>
		/// The two- and three-index forms require a matching rank, so on this one-dimensional array
		/// they always throw ArgumentException.
		/// </summary>
		[DispId(34)]
		public VallaRel.TypeArray GetValue(int index1, int index2)
		{
			return (VallaRel.TypeArray)(System.Type[])(_array.GetValue(index1, index2));
		}
		
		[DispId(35)]
		public VallaRel.TypeArray GetValue(long index1, long index2)
		{
			return (VallaRel.TypeArray)(System.Type[])(_array.GetValue(index1, index2));
		}
		
		[DispId(36)]
		public VallaRel.TypeArray GetValue(int index1, int index2, int index3)
		{
			return (VallaRel.TypeArray)(System.Type[])(_array.GetValue(index1, index2, index3));
		}
		
		[DispId(37)]
		public VallaRel.TypeArray GetValue(long index1, long index2, long index3)
		{
			return (VallaRel.TypeArray)(System.Type[])(_array.GetValue(index1, index2, index3));
		}
		
		/// <summary>
		/// Rows are compared by reference, since arrays keep object equality, so a separate row
		/// with the same types is not found. A miss returns -1.
		/// </summary>
		[DispId(38)]
		public int IndexOf(VallaRel.TypeArray value)
		{
			return System.Array.IndexOf(_array, (System.Type[])value);
		}
		
		[DispId(39)]
		public int IndexOf(VallaRel.TypeArray value, int startIndex)
		{
			return System.Array.IndexOf(_array, (System.Type[])value, startIndex);
		}
		
		[DispId(40)]
		public int IndexOf(VallaRel.TypeArray value, int startIndex, int count)
		{
			return System.Array.IndexOf(_array, (System.Type[])value, startIndex, count);
		}
		
		[DispId(41)]
		public void Initialize()
		{
			_array.Initialize();
		}
		
		/// <summary>
		/// Searches backward. In the count form, count runs backward from startIndex, so
		/// LastIndexOf(v, 5, 3) checks rows 5, 4 and 3.
		/// </summary>
		[DispId(42)]
		public int LastIndexOf(VallaRel.TypeArray value)
		{
			return System.Array.LastIndexOf(_array, (System.Type[])value);
		}
		
		[DispId(43)]
		public int LastIndexOf(VallaRel.TypeArray value, int startIndex)
		{
			return System.Array.LastIndexOf(_array, (System.Type[])value, startIndex);
		}
		
		[DispId(44)]
		public int LastIndexOf(VallaRel.TypeArray value, int startIndex, int count)
		{
			return System.Array.LastIndexOf(_array, (System.Type[])value, startIndex, count);
		}
		
		/// <summary>
		/// Reverses the rows in place; the types inside each row keep their order.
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
		
		/// <summary>
		/// This is the target of the indexer setter; the converted System.Type[] row is stored in
		/// the array.
		/// </summary>
		[DispId(47)]
		public void SetValue(VallaRel.TypeArray value, int index)
		{
			_array.SetValue((object)((System.Type[])value), (index));
		}
		
		[DispId(48)]
		public void SetValue(VallaRel.TypeArray value, long index)
		{
			_array.SetValue((object)((System.Type[])value), (index));
		}
		
		[DispId(49)]
		public void SetValue(VallaRel.TypeArray value, VallaRel.Int32Array indices)
		{
			_array.SetValue((object)((System.Type[])value), (System.Int32[])indices);
		}
		
		[DispId(50)]
		public void SetValue(VallaRel.TypeArray value, VallaRel.Int64Array indices)
		{
			_array.SetValue((object)((System.Type[])value), (System.Int64[])indices);
		}
		
		/// <summary>
		/// As with GetValue, the two- and three-index forms need a matching rank, so on this array
		/// they always throw ArgumentException.
		/// </summary>
		[DispId(51)]
		public void SetValue(VallaRel.TypeArray value, int index1, int index2)
		{
			_array.SetValue((object)((System.Type[])value), index1, index2);
		}
		
		[DispId(52)]
		public void SetValue(VallaRel.TypeArray value, long index1, long index2)
		{
			_array.SetValue((object)((System.Type[])value), index1, index2);
		}
		
		[DispId(53)]
		public void SetValue(VallaRel.TypeArray value, int index1, int index2, int index3)
		{
			_array.SetValue((object)((System.Type[])value), index1, index2, index3);
		}
		
		[DispId(54)]
		public void SetValue(VallaRel.TypeArray value, long index1, long index2, long index3)
		{
			_array.SetValue((object)((System.Type[])value), index1, index2, index3);
		}
		
		/// <summary>
		/// The default comparison cannot order System.Type[] rows, so a sort that has to compare
		/// two non-null rows throws InvalidOperationException; an array of zero or one rows sorts
		/// without comparing.
		/// </summary>
		[DispId(55)]
		public void Sort()
		{
			System.Array.Sort(_array);
		}
		
		/// <summary>
		/// Sorts the given keys and items arrays, not this wrapper's array.
		/// </summary>
		[DispId(56)]
		public void Sort(VallaRel.Array keys, VallaRel.Array items)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items);
		}
		
		/// <summary>
		/// A null comparer falls back to the default comparison and its limits described on Sort().
		/// </summary>
		[DispId(57)]
		public void Sort(VallaRel.Collections.IComparer comparer)
		{
			System.Collections.IComparer tmp71;
			if(comparer == null) tmp71 = null;
			else tmp71 = comparer.AsObject;
			System.Array.Sort((System.Array)_array, tmp71);
		}
		
		/// <summary>
		/// The items are reordered in step with the keys, and the comparer is applied only to the
		/// keys.
		/// </summary>
		[DispId(58)]
		public void Sort(VallaRel.Array keys, VallaRel.Array items, VallaRel.Collections.IComparer comparer)
		{
			System.Collections.IComparer tmp73;
			if(comparer == null) tmp73 = null;
			else tmp73 = comparer.AsObject;
			System.Array.Sort((System.Array)keys, (System.Array)items, tmp73);
		}
		
		/// <summary>
		/// Only the rows from index for length rows are reordered, using the default comparison.
		/// </summary>
		[DispId(59)]
		public void Sort(int index, int length)
		{
			System.Array.Sort(_array, index, length);
		}
		
		[DispId(60)]
		public void Sort(VallaRel.Array keys, VallaRel.Array items, int index, int length)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
		}
		
		[DispId(61)]
		public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
		{
			System.Collections.IComparer tmp77;
			if(comparer == null) tmp77 = null;
			else tmp77 = comparer.AsObject;
			System.Array.Sort(_array, index, length, tmp77);
		}
		
		[DispId(62)]
		public void Sort(VallaRel.Array keys, VallaRel.Array items, int index, int length, VallaRel.Collections.IComparer comparer)
		{
			System.Collections.IComparer tmp78;
			if(comparer == null) tmp78 = null;
			else tmp78 = comparer.AsObject;
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length, tmp78);
		}
		
		/// <summary>
		/// Hides object.GetType and reports the inner array's type, System.Type[][], not the
		/// wrapper's type.
		/// </summary>
		[DispId(63)]
		public VallaRel.Type GetType()
		{
			return (System.Type)_array.GetType();
		}
		
		[DispId(64)]
		public object Unwrap()
		{
			return (System.Object)_array;
		}
		
		[DispId(65)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_array);
		}
		
		/// <summary>
		/// Wraps the inner array, unlike the ClrObject conversion, which wraps this wrapper.
		/// </summary>
		[DispId(66)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_array);
		}
		[DispId(67)]
		public Array AsArray()
		{
			return (VallaRel.Array)(System.Array)_array;
		}

		/// <summary>
		/// Replaces the inner array with a resized copy, so views taken earlier through AsArray,
		/// Unwrap or AsIList keep pointing at the old array. Shrinking drops trailing rows; growing
		/// adds null rows.
		/// </summary>
		[DispId(68)]
		public void Resize(int newSize)
		{
			// Example: Length 3 resized to 5 keeps rows 0 to 2 and adds rows 3 and 4 as null. A
			// negative size throws ArgumentOutOfRangeException.
			System.Array.Resize(ref _array, newSize);
		}

		/// <summary>
		/// base.GetType resolves to object.GetType, so this returns Type2DimArray itself.
		/// </summary>
		[DispId(69)]
		public System.Type GetWrappedType()
		{
			return (System.Type)base.GetType();
		}

		/// <summary>
		/// The read-only view wraps the current array, so later in-place writes show through it,
		/// but after a Resize it still reads the old array.
		/// </summary>
		[DispId(70)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
		}
		
		/// <summary>
		/// The predicate is unwrapped on every element and must really be a
		/// Predicate&lt;System.Type[]&gt;, or the cast throws InvalidCastException during the scan.
		/// </summary>
		[DispId(71)]
		public System.Boolean Exists(VallaRel.GenericPredicate match)
		{
			return System.Array.Exists(_array, new System.Predicate<System.Type[]>(delegate (System.Type[] a) { return ((System.Predicate<System.Type[]>)ClrUtils.UnwrapObject(match))(a); }));
		}
		
		/// <summary>
		/// Array.Find yields null when no row matches; otherwise it yields the first matching row
		/// in index order.
		/// </summary>
		[DispId(72)]
		public VallaRel.TypeArray Find(VallaRel.GenericPredicate match)
		{
			return (VallaRel.TypeArray)System.Array.Find(_array, new System.Predicate<System.Type[]>(delegate (System.Type[] a) { return ((System.Predicate<System.Type[]>)ClrUtils.UnwrapObject(match))(a); }));
		}
		
		/// <summary>
		/// The result is a new wrapper over a fresh array, and the matching rows inside it are
		/// shared with this one.
		/// </summary>
		[DispId(73)]
		public VallaRel.Type2DimArray FindAll(VallaRel.GenericPredicate match)
		{
			// A search with no matches gives an empty array, not null.
			return (VallaRel.Type2DimArray)System.Array.FindAll(_array, new System.Predicate<System.Type[]>(delegate (System.Type[] a) { return ((System.Predicate<System.Type[]>)ClrUtils.UnwrapObject(match))(a); }));
		}
		
		/// <summary>
		/// Returns -1 when no row matches.
		/// </summary>
		[DispId(74)]
		public int FindIndex(VallaRel.GenericPredicate match)
		{
			return System.Array.FindIndex(_array, new System.Predicate<System.Type[]>(delegate (System.Type[] a) { return ((System.Predicate<System.Type[]>)ClrUtils.UnwrapObject(match))(a); }));
		}
		
		/// <summary>
		/// Scans from startIndex through the last row.
		/// </summary>
		[DispId(75)]
		public int FindIndex(int startIndex, VallaRel.GenericPredicate match)
		{
			return System.Array.FindIndex(_array, startIndex, new System.Predicate<System.Type[]>(delegate (System.Type[] a) { return ((System.Predicate<System.Type[]>)ClrUtils.UnwrapObject(match))(a); }));
		}
		
		/// <summary>
		/// Scans count rows forward from startIndex, so (2, 3) checks rows 2, 3 and 4.
		/// </summary>
		[DispId(76)]
		public int FindIndex(int startIndex, int count, VallaRel.GenericPredicate match)
		{
			return System.Array.FindIndex(_array, startIndex, count, new System.Predicate<System.Type[]>(delegate (System.Type[] a) { return ((System.Predicate<System.Type[]>)ClrUtils.UnwrapObject(match))(a); }));
		}
		
		/// <summary>
		/// Scans from the last row toward row 0 and yields the first match it meets.
		/// </summary>
		[DispId(77)]
		public VallaRel.TypeArray FindLast(VallaRel.GenericPredicate match)
		{
			return (VallaRel.TypeArray)System.Array.FindLast(_array, new System.Predicate<System.Type[]>(delegate (System.Type[] a) { return ((System.Predicate<System.Type[]>)ClrUtils.UnwrapObject(match))(a); }));
		}
		
		[DispId(78)]
		public int FindLastIndex(VallaRel.GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, new System.Predicate<System.Type[]>(delegate (System.Type[] a) { return ((System.Predicate<System.Type[]>)ClrUtils.UnwrapObject(match))(a); }));
		}
		
		/// <summary>
		/// Scans backward from startIndex down to row 0.
		/// </summary>
		[DispId(79)]
		public int FindLastIndex(int startIndex, VallaRel.GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, startIndex, new System.Predicate<System.Type[]>(delegate (System.Type[] a) { return ((System.Predicate<System.Type[]>)ClrUtils.UnwrapObject(match))(a); }));
		}
		
		/// <summary>
		/// Scans count rows backward from startIndex, so (5, 2) checks rows 5 and 4.
		/// </summary>
		[DispId(80)]
		public int FindLastIndex(int startIndex, int count, VallaRel.GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, startIndex, count, new System.Predicate<System.Type[]>(delegate (System.Type[] a) { return ((System.Predicate<System.Type[]>)ClrUtils.UnwrapObject(match))(a); }));
		}
		
		/// <summary>
		/// Rows are visited in index order, and an exception from the action stops the walk.
		/// </summary>
		[DispId(81)]
		public void ForEach(VallaRel.GenericAction action)
		{
			// The action is unwrapped on each call and must be an Action<System.Type[]>.
			System.Array.ForEach(_array, new System.Action<System.Type[]>(delegate (System.Type[] a) { ((System.Action<System.Type[]>)ClrUtils.UnwrapObject(action))(a); }));
		}
		
		/// <summary>
		/// Returns true for an empty array, since no row can fail the predicate.
		/// </summary>
		[DispId(82)]
		public System.Boolean TrueForAll(VallaRel.GenericPredicate match)
		{
			return System.Array.TrueForAll(_array, new System.Predicate<System.Type[]>(delegate (System.Type[] a) { return ((System.Predicate<System.Type[]>)ClrUtils.UnwrapObject(match))(a); }));
		}
	}
}
