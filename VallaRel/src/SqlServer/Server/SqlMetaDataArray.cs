/*
 * Wraps a Microsoft.SqlServer.Server.SqlMetaData array in a COM-visible class whose members carry
 * dispatch IDs and mirror System.Array's instance and static methods, each forwarding to the one
 * held array. Values cross the boundary through casts between VallaRel's SqlMetaData type and the
 * framework type. Comparers, predicates and actions arrive as VallaRel wrappers that are unwrapped
 * at call time. All members read the single _array field, and only the constructors, Resize and
 * the finalizer assign it, so a caller that took the raw array before a Resize keeps the old one.
 * Implicit operators convert to and from raw arrays and ClrObject, mapping null to null.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using VallaRel.Common;
using VallaRel.Collections;

using SysArray = System.Array;
using SqlMetaData = VallaRel.SqlServer.Server.SqlMetaData;
using SqlMetaDataData = Microsoft.SqlServer.Server.SqlMetaData;
using Int32Array = VallaRel.Int32Array;
using Int64Array = VallaRel.Int64Array;

namespace VallaRel.SqlServer.Server
{
	public class SqlMetaDataArray : VallaRel.IClrObject
	{
		#region Constructors and Destructors
		/// <summary>
		/// Holds the array every member acts on. When the wrapper is built from a raw array, this
		/// is the caller's own array, so writes through this wrapper show up there too.
		/// </summary>
		private Microsoft.SqlServer.Server.SqlMetaData[] _array = null;
		public SqlMetaDataArray(Array array)
		{
			// The cast takes the wrapped System.Array, so any array that is not a SqlMetaData array throws
			// InvalidCastException here rather than being converted.
			_array = ((SqlMetaDataData[])(System.Array)array);
		}
		public SqlMetaDataArray(SqlMetaDataData [] array)
		{
			_array = array;
		}
		/// <summary>
		/// Elements start as null. A negative Capacity makes the array creation throw
		/// OverflowException.
		/// </summary>
		public SqlMetaDataArray(int Capacity)
		{
		    _array = new SqlMetaDataData[Capacity];
		}
		/// <summary>
		/// Picks storage by what the ClrObject unwraps to. Another SqlMetaDataArray shares that
		/// wrapper's array. Any other array goes through ClrUtils.UnWrapArray and must cast to the
		/// framework SqlMetaData array type. A lone value becomes a one-element array and must
		/// itself cast to the framework SqlMetaData type, or InvalidCastException is thrown.
		/// </summary>
		public SqlMetaDataArray(VallaRel.ClrObject array)
		{
			if (array.Unwrap() is SqlMetaDataArray)
			{
				_array = (array.Unwrap() as SqlMetaDataArray)._array;
			} 
			else if (array.IsArray)
			{
				_array = (SqlMetaDataData[])ClrUtils.UnWrapArray(array);
			}
			else
			{
				_array = new SqlMetaDataData[]{(SqlMetaDataData)array.Unwrap()};
			}
		}
		~SqlMetaDataArray()
		{
			_array = null; 
		}
		/// <summary>
		/// Lets a raw array be used where the wrapper is expected. A null array becomes a null
		/// wrapper, not a wrapper around null.
		/// </summary>
		public static implicit operator SqlMetaDataArray(SqlMetaDataData [] array)
		{
			if (array == null) 
			{
				return null;
			}
			return new SqlMetaDataArray(array);
		}
		/// <summary>
		/// Returns the held array itself, so edits made to the result change this wrapper's
		/// contents.
		/// </summary>
		public static implicit operator SqlMetaDataData [] (SqlMetaDataArray array)
		{
			if (array == null)
			{
				return null;
			}
			return array._array;
		}
		/// <summary>
		/// A null ClrObject gives a null wrapper. Anything else goes through the ClrObject
		/// constructor's three-way choice above.
		/// </summary>
		public static implicit operator SqlMetaDataArray (VallaRel.ClrObject array)
		{
			if (array == null) 
			{
			  return null;
			}
			return new SqlMetaDataArray (array);
		}
		/// <summary>
		/// Puts this wrapper object, not the inner array, into a new ClrObject. When Unwrap yields
		/// a SqlMetaDataArray, the ClrObject constructor above turns that back into a wrapper
		/// sharing the same array.
		/// </summary>
		public static implicit operator VallaRel.ClrObject (SqlMetaDataArray array)
		{
			if (array == null)
			{
				return null;
			}
			return new VallaRel.ClrObject(array);
		}
		#endregion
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
		/// Returns Length widened to long.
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
		/// The field's type is a single-dimensional array, so this is 1 and GetLength,
		/// GetLongLength and the bound methods accept only dimension 0.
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
		public Object SyncRoot
		{
			get
			{
				return _array.SyncRoot;
			}
		}
		/// <summary>
		/// Returns the same lock object as SyncRoot, passed through ClrUtils.AsClrObject for
		/// callers that need a ClrObject.
		/// </summary>
		[DispId(7)]
		public VallaRel.ClrObject SyncRoot_
		{
			get
			{
				return ClrUtils.AsClrObject(_array.SyncRoot);
			}
		}
		/// <summary>
		/// Reads and writes go through GetValue and SetValue, so the same casts between the two
		/// SqlMetaData types apply. SetValue takes the value before the index.
		/// </summary>
		[DispId(8)]
		public SqlMetaData this[int Index]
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
		/// Array.BinarySearch expects the searched range to be sorted by the same ordering. A miss
		/// returns the bitwise complement of the insertion point, so a value that belongs at index
		/// 2 gives -3.
		/// </summary>
		[DispId(9)]
		public int BinarySearch(SqlMetaData value)
		{
			return SysArray.BinarySearch(_array, (SqlMetaDataData)value);
		}
		/// <summary>
		/// A null comparer is passed on as null, which makes Array.BinarySearch fall back to the
		/// elements' IComparable implementation.
		/// </summary>
		[DispId(10)]
		public int BinarySearch(SqlMetaData value, VallaRel.Collections.IComparer comparer)
		{
			return SysArray.BinarySearch((Array)_array, (SqlMetaDataData)value, comparer == null ? null : comparer.AsObject);
		}
		[DispId(11)]
		public int BinarySearch(int index, int length, SqlMetaData value)
		{
			return SysArray.BinarySearch(_array, index, length, (SqlMetaDataData)value);
		}
		[DispId(12)]
		public int BinarySearch(int index, int length, SqlMetaData value, VallaRel.Collections.IComparer comparer)
		{
			return SysArray.BinarySearch((Array)_array, index, length, (SqlMetaDataData)value, comparer == null ? null : comparer.AsObject);
		}
		/// <summary>
		/// Sets length elements from index onward to null. The range must lie inside the array.
		/// </summary>
		[DispId(13)]
		public void Clear(int index, int length)
		{
			SysArray.Clear((Array)_array, index, length);
		}
		/// <summary>
		/// The clone gets its own shallow copy of the array; the elements themselves are shared.
		/// </summary>
		[DispId(14)]
		public VallaRel.SqlServer.Server.SqlMetaDataArray Clone()
		{
			return new SqlMetaDataArray((SqlMetaDataData[])_array?.Clone());
		}
		/// <summary>
		/// Unlike Copy, ConstrainedCopy leaves the destination unchanged if the copy cannot
		/// complete.
		/// </summary>
		[DispId(15)]
		public void ConstrainedCopy(int sourceIndex, VallaRel.Array destinationArray, int destinationIndex, int length)
		{
			SysArray.ConstrainedCopy((Array)_array, sourceIndex, (Array)destinationArray, destinationIndex, length);
		}
		/// <summary>
		/// The Copy overloads without a source index copy the first length elements into the start
		/// of destinationArray.
		/// </summary>
		[DispId(16)]
		public void Copy(VallaRel.Array destinationArray, int length)
		{
			SysArray.Copy((Array)_array, (Array)destinationArray, length);
		}
		[DispId(17)]
		public void Copy(VallaRel.Array destinationArray, long length)
		{
			SysArray.Copy((Array)_array, (Array)destinationArray, length);
		}
		[DispId(18)]
		public void Copy(int sourceIndex, VallaRel.Array destinationArray, int destinationIndex, int length)
		{
			SysArray.Copy((Array)_array, sourceIndex, (Array)destinationArray, destinationIndex, length);
		}
		[DispId(19)]
		public void Copy(long sourceIndex, VallaRel.Array destinationArray, long destinationIndex, long length)
		{
			SysArray.Copy((Array)_array, sourceIndex, (Array)destinationArray, destinationIndex, length);
		}
		/// <summary>
		/// Copies every element into array starting at index, so array needs at least index plus
		/// Length slots.
		/// </summary>
		[DispId(20)]
		public void CopyTo(VallaRel.Array array, int index)
		{
			_array.CopyTo((Array)array, index);
		}
		[DispId(21)]
		public void CopyTo(VallaRel.Array array, long index)
		{
			_array.CopyTo((Array)array, index);
		}
		/// <summary>
		/// Passes the array's enumerator to ClrUtils.Wrap, and the As methods below pass the array
		/// object itself, to present them as VallaRel interfaces.
		/// </summary>
		[DispId(22)]
		public VallaRel.Collections.IEnumerator AsIEnumerator()
		{
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
		}
		[DispId(23)]
		public VallaRel.ICloneable AsICloneable()
		{
			return ClrUtils.Wrap<VallaRel.ICloneable>(_array);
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
		/// Array.GetValue returns the element as object. It is cast back to the framework type and
		/// then to VallaRel's SqlMetaData.
		/// </summary>
		[DispId(30)]
		public VallaRel.SqlServer.Server.SqlMetaData GetValue(int index)
		{
			return (SqlMetaData)(SqlMetaDataData)_array.GetValue(index);
		}
		[DispId(31)]
		public VallaRel.SqlServer.Server.SqlMetaData GetValue(long index)
		{
			return (SqlMetaData)(SqlMetaDataData)_array.GetValue(index);
		}
		/// <summary>
		/// The indices array must hold exactly one entry, because the held array has rank 1.
		/// </summary>
		[DispId(32)]
		public VallaRel.SqlServer.Server.SqlMetaData GetValue(Int32Array indices)
		{
			return (SqlMetaData)(SqlMetaDataData)_array.GetValue((int[])indices);
		}
		[DispId(33)]
		public VallaRel.SqlServer.Server.SqlMetaData GetValue(Int64Array indices)
		{
			return (SqlMetaData)(SqlMetaDataData)_array.GetValue((long[])indices);
		}
		[DispId(34)]
		public VallaRel.SqlServer.Server.SqlMetaData GetValue(int index1, int index2)
		{
			return (SqlMetaData)(SqlMetaDataData)_array.GetValue(index1, index2);
		}
		[DispId(35)]
		public VallaRel.SqlServer.Server.SqlMetaData GetValue(long index1, long index2)
		{
			return (SqlMetaData)(SqlMetaDataData)_array.GetValue(index1, index2);
		}
		[DispId(36)]
		public VallaRel.SqlServer.Server.SqlMetaData GetValue(int index1, int index2, int index3)
		{
			return (SqlMetaData)(SqlMetaDataData)_array.GetValue(index1, index2, index3);
		}
		[DispId(37)]
		public VallaRel.SqlServer.Server.SqlMetaData GetValue(long index1, long index2, long index3)
		{
			return (SqlMetaData)(SqlMetaDataData)_array.GetValue(index1, index2, index3);
		}
		/// <summary>
		/// Matches using the elements' Equals and returns -1 when nothing matches.
		/// </summary>
		[DispId(38)]
		public int IndexOf(SqlMetaData value)
		{
			return SysArray.IndexOf(_array, (SqlMetaDataData)value);
		}
		[DispId(39)]
		public int IndexOf(SqlMetaData value, int startIndex)
		{
			return SysArray.IndexOf(_array, (SqlMetaDataData)value, startIndex);
		}
		[DispId(40)]
		public int IndexOf(SqlMetaData value, int startIndex, int count)
		{
			return SysArray.IndexOf(_array, (SqlMetaDataData)value, startIndex, count);
		}
		[DispId(41)]
		public void Initialize()
		{
			_array.Initialize();
		}
		[DispId(42)]
		public int LastIndexOf(SqlMetaData value)
		{
			return SysArray.LastIndexOf(_array, (SqlMetaDataData)value);
		}
		/// <summary>
		/// Searches backward from startIndex toward index 0.
		/// </summary>
		[DispId(43)]
		public int LastIndexOf(SqlMetaData value, int startIndex)
		{
			return SysArray.LastIndexOf(_array, (SqlMetaDataData)value, startIndex);
		}
		[DispId(44)]
		public int LastIndexOf(SqlMetaData value, int startIndex, int count)
		{
			return SysArray.LastIndexOf(_array, (SqlMetaDataData)value, startIndex, count);
		}
		/// <summary>
		/// Reverses in place. The other overload reverses only length elements starting at index.
		/// </summary>
		[DispId(45)]
		public void Reverse()
		{
			SysArray.Reverse((Array)_array);
		}
		[DispId(46)]
		public void Reverse(int index, int length)
		{
			SysArray.Reverse((Array)_array, index, length);
		}
		/// <summary>
		/// Writes through the held array, so a raw array obtained earlier through a conversion sees
		/// the change.
		/// </summary>
		[DispId(47)]
		public void SetValue(SqlMetaData value, int index)
		{
			_array.SetValue((SqlMetaDataData)value, index);
		}
		[DispId(48)]
		public void SetValue(SqlMetaData value, long index)
		{
			_array.SetValue((SqlMetaDataData)value, index);
		}
		[DispId(49)]
		public void SetValue(SqlMetaData value, Int32Array indices)
		{
			_array.SetValue((SqlMetaDataData)value, (int[])indices);
		}
		[DispId(50)]
		public void SetValue(SqlMetaData value, Int64Array indices)
		{
			_array.SetValue((SqlMetaDataData)value, (long[])indices);
		}
		[DispId(51)]
		public void SetValue(SqlMetaData value, int index1, int index2)
		{
			_array.SetValue((SqlMetaDataData)value, index1, index2);
		}
		[DispId(52)]
		public void SetValue(SqlMetaData value, long index1, long index2)
		{
			_array.SetValue((SqlMetaDataData)value, index1, index2);
		}
		[DispId(53)]
		public void SetValue(SqlMetaData value, int index1, int index2, int index3)
		{
			_array.SetValue((SqlMetaDataData)value, index1, index2, index3);
		}
		[DispId(54)]
		public void SetValue(SqlMetaData value, long index1, long index2, long index3)
		{
			_array.SetValue((SqlMetaDataData)value, index1, index2, index3);
		}
		/// <summary>
		/// With no comparer, Array.Sort needs the elements to implement IComparable and throws
		/// InvalidOperationException otherwise.
		/// </summary>
		[DispId(55)]
		public void Sort()
		{
			SysArray.Sort(_array);
		}
		/// <summary>
		/// Sorts only the keys and items arrays passed in, moving items to follow their keys. The
		/// held array is not touched, and the same holds for the other keys and items overloads.
		/// </summary>
		[DispId(56)]
		public void Sort(VallaRel.Array keys, VallaRel.Array items)
		{
			SysArray.Sort((Array)keys, (Array)items);
		}
		[DispId(57)]
		public void Sort(VallaRel.Collections.IComparer comparer)
		{
			SysArray.Sort((Array)_array, comparer == null ? null : comparer.AsObject);
		}
		[DispId(58)]
		public void Sort(VallaRel.Array keys, VallaRel.Array items, VallaRel.Collections.IComparer comparer)
		{
			SysArray.Sort((Array)keys, (Array)items, comparer == null ? null : comparer.AsObject);
		}
		[DispId(59)]
		public void Sort(int index, int length)
		{
			SysArray.Sort(_array, index, length);
		}
		[DispId(60)]
		public void Sort(VallaRel.Array keys, VallaRel.Array items, int index, int length)
		{
			SysArray.Sort((Array)keys, (Array)items, index, length);
		}
		[DispId(61)]
		public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
		{
			SysArray.Sort((Array)_array, index, length, comparer == null ? null : comparer.AsObject);
		}
		[DispId(62)]
		public void Sort(VallaRel.Array keys, VallaRel.Array items, int index, int length, VallaRel.Collections.IComparer comparer)
		{
			SysArray.Sort((Array)keys, (Array)items, index, length, comparer == null ? null : comparer.AsObject);
		}
		/// <summary>
		/// Hides object.GetType with new, so through this class it reports the held array's type.
		/// GetWrappedType reports the wrapper's own type.
		/// </summary>
		[DispId(63)]
		new public VallaRel.Type GetType()
		{
			return (VallaRel.Type)_array.GetType();
		}
		/// <summary>
		/// Returns the same object that the conversion to the raw array type gives.
		/// </summary>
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
		public VallaRel.Array AsArray()
		{
			return (VallaRel.Array)(Array)_array;
		}
		/// <summary>
		/// When the size changes, Array.Resize copies into a new array and stores it in _array, so
		/// raw arrays handed out earlier no longer track this wrapper. Resizing 3 elements to 5
		/// keeps elements 0 to 2 and adds two nulls, and a negative newSize throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		[DispId(68)]
		public void Resize(int newSize)
		{
			SysArray.Resize<SqlMetaDataData>(ref _array, newSize);
		}
		[DispId(69)]
		public VallaRel.Type GetWrappedType()
		{
			   return (VallaRel.Type)base.GetType();
		}
		/// <summary>
		/// Array.AsReadOnly gives a read-only view over the same array, so later SetValue calls
		/// show through it.
		/// </summary>
		[DispId(70)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
		{
			   return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(SysArray.AsReadOnly(_array));
		}
		/// <summary>
		/// The lambda unwraps match on every element call, and the unwrapped object must be a
		/// Predicate of the framework SqlMetaData type or the cast throws. The predicate methods
		/// below use the same pattern. Exists returns false for an empty array.
		/// </summary>
		[DispId(71)]
		public bool Exists(VallaRel.GenericPredicate match)
		{
			return SysArray.Exists(_array, new Predicate<SqlMetaDataData>(a => ((Predicate<SqlMetaDataData>)ClrUtils.UnwrapObject(match))(a)));
		}
		/// <summary>
		/// Array.Find yields null when nothing matches, and that null then goes through the cast to
		/// VallaRel's SqlMetaData.
		/// </summary>
		[DispId(72)]
		public VallaRel.SqlServer.Server.SqlMetaData Find(VallaRel.GenericPredicate match)
		{
			return (SqlMetaData)SysArray.Find(_array, new Predicate<SqlMetaDataData>(a => ((Predicate<SqlMetaDataData>)ClrUtils.UnwrapObject(match))(a)));
		}
		/// <summary>
		/// Array.FindAll returns a new array of the matches, which may be empty. The cast wraps it
		/// through the implicit operator from the raw array type.
		/// </summary>
		[DispId(73)]
		public VallaRel.SqlServer.Server.SqlMetaDataArray FindAll(VallaRel.GenericPredicate match)
		{
			return (SqlMetaDataArray)SysArray.FindAll(_array, new Predicate<SqlMetaDataData>(a => ((Predicate<SqlMetaDataData>)ClrUtils.UnwrapObject(match))(a)));
		}
		/// <summary>
		/// Returns -1 when no element matches.
		/// </summary>
		[DispId(74)]
		public int FindIndex(VallaRel.GenericPredicate match)
		{
			return SysArray.FindIndex(_array, new Predicate<SqlMetaDataData>(a => ((Predicate<SqlMetaDataData>)ClrUtils.UnwrapObject(match))(a)));
		}
		[DispId(75)]
		public int FindIndex(int startIndex, VallaRel.GenericPredicate match)
		{
			return SysArray.FindIndex(_array, startIndex, new Predicate<SqlMetaDataData>(a => ((Predicate<SqlMetaDataData>)ClrUtils.UnwrapObject(match))(a)));
		}
		[DispId(76)]
		public int FindIndex(int startIndex, int count, VallaRel.GenericPredicate match)
		{
			return SysArray.FindIndex(_array, startIndex, count, new Predicate<SqlMetaDataData>(a => ((Predicate<SqlMetaDataData>)ClrUtils.UnwrapObject(match))(a)));
		}
		[DispId(77)]
		public SqlMetaData FindLast(VallaRel.GenericPredicate match)
		{
			return (SqlMetaData)SysArray.FindLast(_array, new Predicate<SqlMetaDataData>(a => ((Predicate<SqlMetaDataData>)ClrUtils.UnwrapObject(match))(a)));
		}
		[DispId(78)]
		public int FindLastIndex(VallaRel.GenericPredicate match)
		{
			return SysArray.FindLastIndex(_array, new Predicate<SqlMetaDataData>(a => ((Predicate<SqlMetaDataData>)ClrUtils.UnwrapObject(match))(a)));
		}
		[DispId(79)]
		public int FindLastIndex(int startIndex, VallaRel.GenericPredicate match)
		{
			return SysArray.FindLastIndex(_array, startIndex, new Predicate<SqlMetaDataData>(a => ((Predicate<SqlMetaDataData>)ClrUtils.UnwrapObject(match))(a)));
		}
		/// <summary>
		/// Searches backward over count elements ending at startIndex. For example, startIndex 5
		/// with count 3 checks indices 5, 4 and 3.
		/// </summary>
		[DispId(80)]
		public int FindLastIndex(int startIndex, int count, VallaRel.GenericPredicate match)
		{
			return SysArray.FindLastIndex(_array, startIndex, count, new Predicate<SqlMetaDataData>(a => ((Predicate<SqlMetaDataData>)ClrUtils.UnwrapObject(match))(a)));
		}
		/// <summary>
		/// Calls action on each element in index order, unwrapping it on every call as the
		/// predicate methods do.
		/// </summary>
		[DispId(81)]
		public void ForEach(VallaRel.GenericAction action)
		{
			SysArray.ForEach(_array, new Action<SqlMetaDataData>(a => ((Action<SqlMetaDataData>)ClrUtils.UnwrapObject(action))(a)));
		}
		/// <summary>
		/// Returns true for an empty array, since no element fails the predicate.
		/// </summary>
		[DispId(82)]
		public bool TrueForAll(VallaRel.GenericPredicate match)
		{
			return SysArray.TrueForAll(_array, new Predicate<SqlMetaDataData>(a => ((Predicate<SqlMetaDataData>)ClrUtils.UnwrapObject(match))(a)));
		}
}
}
