/*
 * Wraps a jagged string array (string[][]) so it can be passed around as an IClrObject and driven
 * through dispatch ids. Members forward to the inner array or to static System.Array methods on
 * it. On the way in and out, rows are converted between StringArray and string[], and comparers
 * and delegates supplied as wrappers are unwrapped. The string[][] operator, Unwrap and AsArray
 * hand out the inner array itself.
 */
using VallaRel.Collections;
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel
{
	/// <summary>
	/// Encapsulates a per reference managed array.
	/// </summary>
	public class String2DimArray : IClrObject
	{
		#region Private fields

		/// <summary>
		/// The wrapped jagged array; each element is a row of strings and may be null. Resize
		/// replaces this reference, so arrays obtained earlier through Unwrap, AsArray or the
		/// string[][] operator keep pointing at the old array.
		/// </summary>
		private string[][] _array;

		#endregion

		#region Constructors

		/// <summary>
		/// Casts an untyped array; anything that is not a string[][] throws InvalidCastException
		/// here rather than on first use.
		/// </summary>
		public String2DimArray(System.Array array)
		{
			this._array = (string[][])array;
		}

		public String2DimArray(string[][] array)
		{
			this._array = array;
		}

		/// <summary>
		/// Allocates Capacity rows, all null until SetValue or the indexer fills them; for example
		/// Capacity 3 gives Length 3 with three null rows, and a negative Capacity throws
		/// OverflowException.
		/// </summary>
		public String2DimArray(Int32 Capacity)
		{
			this._array = new string[Capacity][];
		}

		/// <summary>
		/// Chooses among three sources. If the unwrapped value is another String2DimArray, its
		/// inner array is shared rather than copied. Any other array is unwrapped and cast to
		/// string[][]. A single non-array value is taken as one string[] row, giving a jagged array
		/// of length 1.
		/// </summary>
		public String2DimArray(ClrObject array)
		{
			if (array.Unwrap() is String2DimArray)
			{
				this._array = (array.Unwrap() as String2DimArray)._array;
			}
			else if (array.IsArray)
			{
				this._array = (string[][])ClrUtils.UnWrapArray(array);
			}
			else
			{
				this._array = new string[][] { (string[])array.Unwrap() };
			}
		}

		~String2DimArray()
		{
			this._array = null;
		}

		#endregion

		#region Operators

		/// <summary>
		/// Null maps to null, not to a wrapper whose inner array is null.
		/// </summary>
		public static implicit operator String2DimArray(string[][] array)
		{
			if (array == null)
			{
				return null;
			}
			String2DimArray mArray = new String2DimArray(array);
			return mArray;
		}

		public static implicit operator string[][](String2DimArray array)
		{
			if (array == null)
			{
				return null;
			}
			return array._array;
		}

		public static implicit operator String2DimArray(ClrObject array)
		{
			if (array == null)
			{
				return null;
			}
			String2DimArray mArray = new String2DimArray(array);
			return mArray;
		}

		/// <summary>
		/// Wraps this wrapper itself, unlike AsClrObject, which wraps the string[][] directly; the
		/// ClrObject constructor has a branch for a ClrObject whose Unwrap yields a
		/// String2DimArray.
		/// </summary>
		public static implicit operator ClrObject(String2DimArray array)
		{
			if (array == null)
			{
				return null;
			}
			return new ClrObject(array);
		}

		#endregion

		#region Properties

		[DispId(0)]
		public Boolean IsFixedSize
		{
			get
			{
				return this._array.IsFixedSize;
			}
		}

		[DispId(1)]
		public Boolean IsReadOnly
		{
			get
			{
				return this._array.IsReadOnly;
			}
		}

		[DispId(2)]
		public Boolean IsSynchronized
		{
			get
			{
				return this._array.IsSynchronized;
			}
		}

		[DispId(3)]
		public Int32 Length
		{
			get
			{
				return this._array.Length;
			}
		}

		[DispId(4)]
		public Int64 LongLength
		{
			get
			{
				return this._array.Length;
			}
		}

		[DispId(5)]
		public Int32 Rank
		{
			get
			{
				return this._array.Rank;
			}
		}

		[DispId(6)]
		public Object SyncRoot
		{
			get
			{
				return this._array.SyncRoot;
			}
		}

		[DispId(7)]
		public ClrObject SyncRoot_
		{
			get
			{
				return ClrUtils.AsClrObject(this._array.SyncRoot);
			}
		}

		/// <summary>
		/// Reads and writes go through the Int32 overloads of GetValue and SetValue, so row
		/// conversion to and from StringArray happens there.
		/// </summary>
		[DispId(8)]
		public StringArray this[Int32 Index]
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

		#endregion

		#region Methods

		/// <summary>
		/// The array must already be sorted in the order the comparison uses. The result is the
		/// found index, or a negative number whose bitwise complement is the insertion point, as
		/// System.Array.BinarySearch defines.
		/// </summary>
		[DispId(9)]
		public Int32 BinarySearch(StringArray value)
		{
			return System.Array.BinarySearch<string[]>(this._array, value);
		}

		/// <summary>
		/// A null wrapper comparer is passed on as null, which makes System.Array fall back to its
		/// default comparer; otherwise the inner comparer is taken through AsObject.
		/// </summary>
		[DispId(10)]
		public Int32 BinarySearch(StringArray value, IComparer comparer)
		{
			return System.Array.BinarySearch(this._array, (string[])value, comparer == null ? null : comparer.AsObject);
		}

		/// <summary>
		/// Searches only the range that starts at index and spans length rows; for example index 2
		/// and length 3 examines rows 2 to 4.
		/// </summary>
		[DispId(11)]
		public Int32 BinarySearch(Int32 index, Int32 length, StringArray value)
		{
			return System.Array.BinarySearch<string[]>(this._array, index, length, value);
		}

		[DispId(12)]
		public Int32 BinarySearch(Int32 index, Int32 length, StringArray value, IComparer comparer)
		{
			return System.Array.BinarySearch(this._array, index, length, (string[])value, comparer == null ? null : comparer.AsObject);
		}

		[DispId(13)]
		public void Clear(Int32 index, Int32 length)
		{
			System.Array.Clear(this._array, index, length);
		}

		[DispId(14)]
		public String2DimArray Clone()
		{
			// The clone gets its own shallow copy of the array; the elements themselves are shared.
			return new String2DimArray((string[][])_array?.Clone());
		}

		[DispId(15)]
		public void ConstrainedCopy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
		{
			System.Array.ConstrainedCopy(this._array, sourceIndex, destinationArray, destinationIndex, length);
		}

		/// <summary>
		/// Copies the first length rows into destinationArray starting at its index 0; each row is
		/// copied as a reference, not duplicated.
		/// </summary>
		[DispId(16)]
		public void Copy(Array destinationArray, Int32 length)
		{
			System.Array.Copy(this._array, destinationArray, length);
		}

		[DispId(17)]
		public void Copy(Array destinationArray, Int64 length)
		{
			System.Array.Copy(this._array, destinationArray, length);
		}

		[DispId(18)]
		public void Copy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
		{
			System.Array.Copy(this._array, sourceIndex, destinationArray, destinationIndex, length);
		}

		[DispId(19)]
		public void Copy(Int64 sourceIndex, Array destinationArray, Int64 destinationIndex, Int64 length)
		{
			System.Array.Copy(this._array, sourceIndex, destinationArray, destinationIndex, length);
		}

		[DispId(20)]
		public void CopyTo(Array array, Int32 index)
		{
			this._array.CopyTo(array, index);
		}

		[DispId(21)]
		public void CopyTo(Array array, Int64 index)
		{
			this._array.CopyTo(array, index);
		}

		[DispId(22)]
		public IEnumerator AsIEnumerator()
		{
			return ClrUtils.Wrap<IEnumerator>(this._array.GetEnumerator());
		}

		[DispId(23)]
		public ICloneable AsICloneable()
		{
			return ClrUtils.Wrap<ICloneable>(this._array);
		}

		[DispId(24)]
		public IList AsIList()
		{
			return ClrUtils.Wrap<IList>(this._array);
		}

		[DispId(25)]
		public ICollection AsICollection()
		{
			return ClrUtils.Wrap<ICollection>(this._array);
		}

		/// <summary>
		/// Only dimension 0 is valid for a jagged array; it returns the row count, not the length
		/// of any row.
		/// </summary>
		[DispId(26)]
		public Int32 GetLength(Int32 dimension)
		{
			return this._array.GetLength(dimension);
		}

		[DispId(27)]
		public Int64 GetLongLength(Int32 dimension)
		{
			return this._array.GetLongLength(dimension);
		}

		[DispId(28)]
		public Int32 GetLowerBound(Int32 dimension)
		{
			return this._array.GetLowerBound(dimension);
		}

		[DispId(29)]
		public Int32 GetUpperBound(Int32 dimension)
		{
			return this._array.GetUpperBound(dimension);
		}

		/// <summary>
		/// Fetches through the untyped Array.GetValue, casts the object to string[] and then
		/// converts it to StringArray; an index outside 0 to Length - 1 throws
		/// IndexOutOfRangeException.
		/// </summary>
		[DispId(30)]
		public StringArray GetValue(Int32 index)
		{
			return (StringArray)(string[])this._array.GetValue(index);
		}

		[DispId(31)]
		public StringArray GetValue(Int64 index)
		{
			return (StringArray)(string[])this._array.GetValue(index);
		}

		/// <summary>
		/// The indices array must hold exactly one index, since the inner array has rank 1.
		/// </summary>
		[DispId(32)]
		public StringArray GetValue(Int32Array indices)
		{
			return (StringArray)(string[])this._array.GetValue((int[])indices);
		}

		[DispId(33)]
		public StringArray GetValue(Int64Array indices)
		{
			return (StringArray)(string[])this._array.GetValue((long[])indices);
		}

		[DispId(34)]
		public StringArray GetValue(Int32 index1, Int32 index2)
		{
			return (StringArray)(string[])this._array.GetValue(index1, index2);
		}

		[DispId(35)]
		public StringArray GetValue(Int64 index1, Int64 index2)
		{
			return (StringArray)(string[])this._array.GetValue(index1, index2);
		}

		[DispId(36)]
		public StringArray GetValue(Int32 index1, Int32 index2, Int32 index3)
		{
			return (StringArray)(string[])this._array.GetValue(index1, index2, index3);
		}

		[DispId(37)]
		public StringArray GetValue(Int64 index1, Int64 index2, Int64 index3)
		{
			return (StringArray)(string[])this._array.GetValue(index1, index2, index3);
		}

		/// <summary>
		/// Matches rows with the default equality of string[], which for arrays is reference
		/// identity. A row with the same strings in a different array instance is therefore not
		/// found, and the result is -1.
		/// </summary>
		[DispId(38)]
		public Int32 IndexOf(StringArray value)
		{
			return System.Array.IndexOf<string[]>(this._array, value);
		}

		[DispId(39)]
		public Int32 IndexOf(StringArray value, Int32 startIndex)
		{
			return System.Array.IndexOf<string[]>(this._array, value, startIndex);
		}

		[DispId(40)]
		public Int32 IndexOf(StringArray value, Int32 startIndex, Int32 count)
		{
			return System.Array.IndexOf<string[]>(this._array, value, startIndex, count);
		}

		[DispId(41)]
		public void Initialize()
		{
			this._array.Initialize();
		}

		[DispId(42)]
		public Int32 LastIndexOf(StringArray value)
		{
			return System.Array.LastIndexOf<string[]>(this._array, value);
		}

		[DispId(43)]
		public Int32 LastIndexOf(StringArray value, Int32 startIndex)
		{
			return System.Array.LastIndexOf<string[]>(this._array, value, startIndex);
		}

		/// <summary>
		/// Searches backwards over count rows ending at startIndex; for example startIndex 5 and
		/// count 3 covers rows 5, 4 and 3.
		/// </summary>
		[DispId(44)]
		public Int32 LastIndexOf(StringArray value, Int32 startIndex, Int32 count)
		{
			return System.Array.LastIndexOf<string[]>(this._array, value, startIndex, count);
		}

		[DispId(45)]
		public void Reverse()
		{
			System.Array.Reverse(this._array);
		}

		[DispId(46)]
		public void Reverse(Int32 index, Int32 length)
		{
			System.Array.Reverse(this._array, index, length);
		}

		/// <summary>
		/// The StringArray is converted to string[] before it is stored, and an index outside the
		/// array throws IndexOutOfRangeException.
		/// </summary>
		[DispId(47)]
		public void SetValue(StringArray value, Int32 index)
		{
			this._array.SetValue((string[])value, index);
		}

		[DispId(48)]
		public void SetValue(StringArray value, Int64 index)
		{
			this._array.SetValue((string[])value, index);
		}

		[DispId(49)]
		public void SetValue(StringArray value, Int32Array indices)
		{
			this._array.SetValue((string[])value, (int[])indices);
		}

		[DispId(50)]
		public void SetValue(StringArray value, Int64Array indices)
		{
			this._array.SetValue((string[])value, (long[])indices);
		}

		[DispId(51)]
		public void SetValue(StringArray value, Int32 index1, Int32 index2)
		{
			this._array.SetValue((string[])value, index1, index2);
		}

		[DispId(52)]
		public void SetValue(StringArray value, Int64 index1, Int64 index2)
		{
			this._array.SetValue((string[])value, index1, index2);
		}

		[DispId(53)]
		public void SetValue(StringArray value, Int32 index1, Int32 index2, Int32 index3)
		{
			this._array.SetValue((string[])value, index1, index2, index3);
		}

		[DispId(54)]
		public void SetValue(StringArray value, Int64 index1, Int64 index2, Int64 index3)
		{
			this._array.SetValue((string[])value, index1, index2, index3);
		}

		[DispId(55)]
		public void Sort()
		{
			System.Array.Sort(this._array);
		}

		[DispId(56)]
		public void Sort(Array keys, Array items)
		{
			System.Array.Sort(keys, items);
		}

		/// <summary>
		/// Sorts the whole inner array in place with the comparer taken through AsObject; a null
		/// wrapper passes null, which selects System.Array's default comparer.
		/// </summary>
		[DispId(57)]
		public void Sort(IComparer comparer)
		{
			System.Array.Sort(this._array, comparer == null ? null : comparer.AsObject);
		}

		[DispId(58)]
		public void Sort(Array keys, Array items, IComparer comparer)
		{
			System.Array.Sort(keys, items, comparer == null ? null : comparer.AsObject);
		}

		[DispId(59)]
		public void Sort(Int32 index, Int32 length)
		{
			System.Array.Sort(this._array, index, length);
		}

		[DispId(60)]
		public void Sort(Array keys, Array items, Int32 index, Int32 length)
		{
			System.Array.Sort(keys, items, index, length);
		}

		[DispId(61)]
		public void Sort(Int32 index, Int32 length, IComparer comparer)
		{
			System.Array.Sort(this._array, index, length, comparer == null ? null : comparer.AsObject);
		}

		[DispId(62)]
		public void Sort(Array keys, Array items, Int32 index, Int32 length, IComparer comparer)
		{
			System.Array.Sort(keys, items, index, length, comparer == null ? null : comparer.AsObject);
		}

		[DispId(63)]
		public Type GetType()
		{
			return this._array.GetType();
		}

		[DispId(64)]
		public Object Unwrap()
		{
			return this._array;
		}

		[DispId(65)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._array);
		}

		[DispId(66)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._array);
		}

		[DispId(67)]
		public Array AsArray()
		{
			return this._array;
		}

		/// <summary>
		/// System.Array.Resize allocates a new array, copies the rows that fit and rebinds _array.
		/// Growing adds null rows, shrinking drops rows from the end, and a negative size throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		[DispId(68)]
		public void Resize(Int32 newSize)
		{
			System.Array.Resize<string[]>(ref this._array, newSize);
		}

		[DispId(69)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		/// <summary>
		/// Array.AsReadOnly gives a view over the current inner array, so later SetValue calls show
		/// through it but a later Resize does not.
		/// </summary>
		[DispId(70)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
		{
			return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly<string[]>(this._array));
		}

		/// <summary>
		/// The match wrapper is unwrapped and cast to Predicate&lt;string[]&gt; each time a row is
		/// tested. An empty array therefore never touches it, and a wrapped delegate of another
		/// type throws InvalidCastException at the first row.
		/// </summary>
		[DispId(71)]
		public Boolean Exists(GenericPredicate match)
		{
			return System.Array.Exists<string[]>(this._array, a => ((Predicate<string[]>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[DispId(72)]
		public StringArray Find(GenericPredicate match)
		{
			return System.Array.Find<string[]>(this._array, a => ((Predicate<string[]>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		/// <summary>
		/// Matching rows are collected into a new string[][] and wrapped through the implicit
		/// operator, so the result has its own outer array while the rows are still shared.
		/// </summary>
		[DispId(73)]
		public String2DimArray FindAll(GenericPredicate match)
		{
			return System.Array.FindAll<string[]>(this._array, a => ((Predicate<string[]>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[DispId(74)]
		public Int32 FindIndex(GenericPredicate match)
		{
			return System.Array.FindIndex<string[]>(this._array, a => ((Predicate<string[]>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[DispId(75)]
		public Int32 FindIndex(Int32 startIndex, GenericPredicate match)
		{
			return System.Array.FindIndex<string[]>(this._array, startIndex, a => ((Predicate<string[]>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		/// <summary>
		/// Tests count rows starting at startIndex and returns the first absolute index that
		/// matches, or -1; for example startIndex 4 and count 2 tests rows 4 and 5.
		/// </summary>
		[DispId(76)]
		public Int32 FindIndex(Int32 startIndex, Int32 count, GenericPredicate match)
		{
			return System.Array.FindIndex<string[]>(this._array, startIndex, count, a => ((Predicate<string[]>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[DispId(77)]
		public StringArray FindLast(GenericPredicate match)
		{
			return System.Array.FindLast<string[]>(this._array, a => ((Predicate<string[]>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[DispId(78)]
		public Int32 FindLastIndex(GenericPredicate match)
		{
			return System.Array.FindLastIndex<string[]>(this._array, a => ((Predicate<string[]>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[DispId(79)]
		public Int32 FindLastIndex(Int32 startIndex, GenericPredicate match)
		{
			return System.Array.FindLastIndex<string[]>(this._array, startIndex, a => ((Predicate<string[]>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[DispId(80)]
		public Int32 FindLastIndex(Int32 startIndex, Int32 count, GenericPredicate match)
		{
			return System.Array.FindLastIndex<string[]>(this._array, startIndex, count, a => ((Predicate<string[]>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		/// <summary>
		/// The action is unwrapped as Action&lt;string[]&gt; for each row in order and receives the
		/// raw row rather than a StringArray.
		/// </summary>
		[DispId(81)]
		public void ForEach(GenericAction action)
		{
			System.Array.ForEach<string[]>(this._array, a => ((Action<string[]>)ClrUtils.UnwrapObject(action)).Invoke(a));
		}

		/// <summary>
		/// Returns true for an empty array, since no row exists for the predicate to reject.
		/// </summary>
		[DispId(82)]
		public Boolean TrueForAll(GenericPredicate match)
		{
			return System.Array.TrueForAll<string[]>(this._array, a => ((Predicate<string[]>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		#endregion
	}
}
