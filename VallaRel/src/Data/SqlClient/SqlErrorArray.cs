/*
 * Wraps a SqlClient SqlError[] behind members carrying DispId numbers for COM late binding, each
 * forwarding to the matching System.Array static or instance operation on the single field _array.
 * Constructors and implicit operators move between raw arrays, ClrObject values and this type.
 * Conversions from a raw array keep the same reference, so writes through the wrapper and through
 * the raw array are seen by both. Elements cross the boundary through casts between the wrapper
 * SqlError and the SqlClient SqlError. Predicates, actions and comparers arrive wrapped and are
 * unwrapped before the library call.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Collections.ObjectModel;

namespace VallaRel.Data.SqlClient
{
	public class SqlErrorArray : IClrObject
	{
		/// <summary>
		/// The backing array that every member reads or writes directly; besides the constructors
		/// and finalizer, only Resize replaces it.
		/// </summary>
		private System.Data.SqlClient.SqlError[] _array;

		/// <summary>
		/// Throws InvalidCastException unless array is a SqlError[]; a null array passes the cast
		/// and leaves _array null.
		/// </summary>
		public SqlErrorArray(System.Array array)
		{
			_array = (System.Data.SqlClient.SqlError[])array;
		}

		/// <summary>
		/// Keeps the caller's reference rather than copying, so later changes through either side
		/// are shared.
		/// </summary>
		public SqlErrorArray(System.Data.SqlClient.SqlError[] array)
		{
			_array = array;
		}

		/// <summary>
		/// Elements start as null; a negative Capacity makes the array creation throw
		/// OverflowException.
		/// </summary>
		public SqlErrorArray(int Capacity)
		{
			_array = new System.Data.SqlClient.SqlError[Capacity];
		}

		/// <summary>
		/// Three cases, in order. Another SqlErrorArray inside the ClrObject shares its backing
		/// array. An array value is unwrapped through ClrUtils.UnWrapArray and cast. Any other
		/// value becomes a one-element array, so wrapping a single error gives Length 1.
		/// </summary>
		public SqlErrorArray(ClrObject array)
		{
			if (array.Unwrap() is SqlErrorArray)
			{
				_array = (array.Unwrap() as SqlErrorArray)._array;
			}
			else
			{
				if (array.IsArray)
					_array = (System.Data.SqlClient.SqlError[])ClrUtils.UnWrapArray(array);
				else
					_array = new[] { (System.Data.SqlClient.SqlError)array.Unwrap() };
			}
		}

		~SqlErrorArray()
		{
			_array = null;
		}

		/// <summary>
		/// Null maps to null instead of a wrapper around a null array; otherwise the wrapper shares
		/// the given array, which is also how FindAll returns its SqlError[] result as this type.
		/// </summary>
		public static implicit operator SqlErrorArray(System.Data.SqlClient.SqlError[] array)
		{
			if (array == null) return null; else return new SqlErrorArray(array);
		}

		/// <summary>
		/// Hands back the backing array itself, not a copy; SqlErrorCollection.CopyTo relies on
		/// this conversion to copy straight into the wrapper's storage.
		/// </summary>
		public static implicit operator System.Data.SqlClient.SqlError[] (SqlErrorArray array)
		{
			if (array == null) return null; else return array._array;
		}

		public static implicit operator SqlErrorArray(ClrObject array)
		{
			if (array == null) return null; else return new SqlErrorArray(array);
		}

		/// <summary>
		/// Wraps this wrapper object, unlike AsClrObject, which wraps the raw array; the ClrObject
		/// constructor's first branch recognises this form and shares the array again.
		/// </summary>
		public static implicit operator ClrObject(SqlErrorArray array)
		{
			if (array == null) return null; else return new ClrObject(array);
		}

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
				return _array.Length;
			}
		}

		/// <summary>
		/// The backing field is typed as a one-dimensional SqlError[], so this is 1 whenever _array
		/// is set.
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
		public object SyncRoot
		{
			get
			{
				return _array.SyncRoot;
			}
		}

		[DispId(7)]
		public ClrObject SyncRoot_
		{
			get
			{
				return ClrUtils.AsClrObject(_array.SyncRoot);
			}
		}

		/// <summary>
		/// Routes through GetValue and SetValue, so reads and writes follow their casts; an index
		/// outside 0..Length-1 throws IndexOutOfRangeException.
		/// </summary>
		[DispId(8)]
		public SqlError this[int Index]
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
		/// Requires the array to be sorted by the same ordering. A hit returns its index, and a
		/// miss returns the bitwise complement of the insertion point: a value that belongs before
		/// element 1 of three gives ~1 = -2.
		/// </summary>
		[DispId(9)]
		public int BinarySearch(SqlError value)
		{
			return global::System.Array.BinarySearch(_array, (System.Data.SqlClient.SqlError)value);
		}

		/// <summary>
		/// A null comparer is passed through as null, so System.Array uses the default comparison;
		/// a non-null one is replaced by its AsObject value cast to System.Collections.IComparer.
		/// </summary>
		[DispId(10)]
		public int BinarySearch(SqlError value, IComparer comparer)
		{
			return global::System.Array.BinarySearch(_array, (System.Data.SqlClient.SqlError)value, comparer == null ? null : (System.Collections.IComparer)comparer.AsObject);
		}

		/// <summary>
		/// Searches only the length elements starting at index, but the index or negative insertion
		/// point it returns is still relative to the whole array.
		/// </summary>
		[DispId(11)]
		public int BinarySearch(int index, int length, SqlError value)
		{
			return global::System.Array.BinarySearch(_array, index, length, (System.Data.SqlClient.SqlError)value);
		}

		[DispId(12)]
		public int BinarySearch(int index, int length, SqlError value, IComparer comparer)
		{
			return global::System.Array.BinarySearch(_array, index, length, (System.Data.SqlClient.SqlError)value, comparer == null ? null : (System.Collections.IComparer)comparer.AsObject);
		}

		/// <summary>
		/// Sets length elements from index onward to null without changing Length.
		/// </summary>
		[DispId(13)]
		public void Clear(int index, int length)
		{
			global::System.Array.Clear(_array, index, length);
		}

		/// <summary>
		/// Array.Clone is shallow: the new wrapper gets its own array, but both arrays hold the
		/// same SqlError objects. A null backing array gives a wrapper whose array is also null.
		/// </summary>
		[DispId(14)]
		public SqlErrorArray Clone()
		{
			return new SqlErrorArray((System.Data.SqlClient.SqlError[])_array?.Clone());
		}

		/// <summary>
		/// Unlike Copy, ConstrainedCopy leaves the destination unchanged if any element cannot be
		/// copied.
		/// </summary>
		[DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			global::System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
		}

		/// <summary>
		/// Copies the first length elements to the start of destinationArray.
		/// </summary>
		[DispId(16)]
		public void Copy(Array destinationArray, int length)
		{
			global::System.Array.Copy(_array, destinationArray, length);
		}

		[DispId(17)]
		public void Copy(Array destinationArray, long length)
		{
			global::System.Array.Copy(_array, destinationArray, length);
		}

		[DispId(18)]
		public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			global::System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
		}

		[DispId(19)]
		public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
		{
			global::System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
		}

		[DispId(20)]
		public void CopyTo(Array array, int index)
		{
			_array.CopyTo(array, index);
		}

		[DispId(21)]
		public void CopyTo(Array array, long index)
		{
			_array.CopyTo(array, index);
		}

		[DispId(22)]
		public IEnumerator AsIEnumerator()
		{
			return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());
		}

		[DispId(23)]
		public ICloneable AsICloneable()
		{
			return ClrUtils.Wrap<ICloneable>(_array);
		}

		[DispId(24)]
		public IList AsIList()
		{
			return ClrUtils.Wrap<IList>(_array);
		}

		[DispId(25)]
		public ICollection AsICollection()
		{
			return ClrUtils.Wrap<ICollection>(_array);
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

		[DispId(30)]
		public SqlError GetValue(int index)
		{
			return (SqlError)(System.Data.SqlClient.SqlError)_array.GetValue(index);
		}

		[DispId(31)]
		public SqlError GetValue(long index)
		{
			return (SqlError)(System.Data.SqlClient.SqlError)_array.GetValue(index);
		}

		/// <summary>
		/// The Int32Array is cast to int[] to pass one index per dimension. Since _array has one
		/// dimension, the index array must hold exactly one element, or System.Array throws
		/// ArgumentException.
		/// </summary>
		[DispId(32)]
		public SqlError GetValue(Int32Array indices)
		{
			return (SqlError)(System.Data.SqlClient.SqlError)_array.GetValue((int[])indices);
		}

		[DispId(33)]
		public SqlError GetValue(Int64Array indices)
		{
			return (SqlError)(System.Data.SqlClient.SqlError)_array.GetValue((long[])indices);
		}

		/// <summary>
		/// Two-index form. On this one-dimensional array System.Array throws ArgumentException, and
		/// the same holds for the three-index overloads and the matching SetValue forms.
		/// </summary>
		[DispId(34)]
		public SqlError GetValue(int index1, int index2)
		{
			return (SqlError)(System.Data.SqlClient.SqlError)_array.GetValue(index1, index2);
		}

		[DispId(35)]
		public SqlError GetValue(long index1, long index2)
		{
			return (SqlError)(System.Data.SqlClient.SqlError)_array.GetValue(index1, index2);
		}

		[DispId(36)]
		public SqlError GetValue(int index1, int index2, int index3)
		{
			return (SqlError)(System.Data.SqlClient.SqlError)_array.GetValue(index1, index2, index3);
		}

		[DispId(37)]
		public SqlError GetValue(long index1, long index2, long index3)
		{
			return (SqlError)(System.Data.SqlClient.SqlError)_array.GetValue(index1, index2, index3);
		}

		/// <summary>
		/// The wrapper value is cast to the SqlClient SqlError before Array.IndexOf compares with
		/// default equality; the result is -1 when the value is absent.
		/// </summary>
		[DispId(38)]
		public int IndexOf(SqlError value)
		{
			return global::System.Array.IndexOf(_array, (System.Data.SqlClient.SqlError)value);
		}

		[DispId(39)]
		public int IndexOf(SqlError value, int startIndex)
		{
			return global::System.Array.IndexOf(_array, (System.Data.SqlClient.SqlError)value, startIndex);
		}

		[DispId(40)]
		public int IndexOf(SqlError value, int startIndex, int count)
		{
			return global::System.Array.IndexOf(_array, (System.Data.SqlClient.SqlError)value, startIndex, count);
		}

		/// <summary>
		/// For an array of reference-type elements such as this one, Array.Initialize leaves every
		/// element as it is.
		/// </summary>
		[DispId(41)]
		public void Initialize()
		{
			_array.Initialize();
		}

		[DispId(42)]
		public int LastIndexOf(SqlError value)
		{
			return global::System.Array.LastIndexOf(_array, (System.Data.SqlClient.SqlError)value);
		}

		/// <summary>
		/// Searches backward from startIndex toward index 0, so with startIndex 2 only elements 2,
		/// 1 and 0 are checked.
		/// </summary>
		[DispId(43)]
		public int LastIndexOf(SqlError value, int startIndex)
		{
			return global::System.Array.LastIndexOf(_array, (System.Data.SqlClient.SqlError)value, startIndex);
		}

		[DispId(44)]
		public int LastIndexOf(SqlError value, int startIndex, int count)
		{
			return global::System.Array.LastIndexOf(_array, (System.Data.SqlClient.SqlError)value, startIndex, count);
		}

		[DispId(45)]
		public void Reverse()
		{
			global::System.Array.Reverse(_array);
		}

		[DispId(46)]
		public void Reverse(int index, int length)
		{
			global::System.Array.Reverse(_array, index, length);
		}

		/// <summary>
		/// Value comes first and index second, following System.Array.SetValue's argument order
		/// rather than the indexer's.
		/// </summary>
		[DispId(47)]
		public void SetValue(SqlError value, int index)
		{
			_array.SetValue((System.Data.SqlClient.SqlError)value, index);
		}

		[DispId(48)]
		public void SetValue(SqlError value, long index)
		{
			_array.SetValue((System.Data.SqlClient.SqlError)value, index);
		}

		[DispId(49)]
		public void SetValue(SqlError value, Int32Array indices)
		{
			_array.SetValue((System.Data.SqlClient.SqlError)value, (int[])indices);
		}

		[DispId(50)]
		public void SetValue(SqlError value, Int64Array indices)
		{
			_array.SetValue((System.Data.SqlClient.SqlError)value, (long[])indices);
		}

		[DispId(51)]
		public void SetValue(SqlError value, int index1, int index2)
		{
			_array.SetValue((System.Data.SqlClient.SqlError)value, index1, index2);
		}

		[DispId(52)]
		public void SetValue(SqlError value, long index1, long index2)
		{
			_array.SetValue((System.Data.SqlClient.SqlError)value, index1, index2);
		}

		[DispId(53)]
		public void SetValue(SqlError value, int index1, int index2, int index3)
		{
			_array.SetValue((System.Data.SqlClient.SqlError)value, index1, index2, index3);
		}

		[DispId(54)]
		public void SetValue(SqlError value, long index1, long index2, long index3)
		{
			_array.SetValue((System.Data.SqlClient.SqlError)value, index1, index2, index3);
		}

		[DispId(55)]
		public void Sort()
		{
			global::System.Array.Sort(_array);
		}

		/// <summary>
		/// Sorts keys and reorders items to match. Neither argument is _array unless the caller
		/// passes it, so the wrapped array is untouched by this and the other keys/items overloads.
		/// </summary>
		[DispId(56)]
		public void Sort(Array keys, Array items)
		{
			global::System.Array.Sort(keys, items);
		}

		[DispId(57)]
		public void Sort(IComparer comparer)
		{
			global::System.Array.Sort(_array, comparer == null ? null : (System.Collections.IComparer)comparer.AsObject);
		}

		[DispId(58)]
		public void Sort(Array keys, Array items, IComparer comparer)
		{
			global::System.Array.Sort(keys, items, comparer == null ? null : (System.Collections.IComparer)comparer.AsObject);
		}

		[DispId(59)]
		public void Sort(int index, int length)
		{
			global::System.Array.Sort(_array, index, length);
		}

		[DispId(60)]
		public void Sort(Array keys, Array items, int index, int length)
		{
			global::System.Array.Sort(keys, items, index, length);
		}

		[DispId(61)]
		public void Sort(int index, int length, IComparer comparer)
		{
			global::System.Array.Sort(_array, index, length, comparer == null ? null : (System.Collections.IComparer)comparer.AsObject);
		}

		[DispId(62)]
		public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
		{
			global::System.Array.Sort(keys, items, index, length, comparer == null ? null : (System.Collections.IComparer)comparer.AsObject);
		}

		/// <summary>
		/// Hides object.GetType to report the backing array's type, while GetWrappedType returns
		/// the wrapper's own type.
		/// </summary>
		[DispId(63)]
		public new Type GetType()
		{
			return _array.GetType();
		}

		/// <summary>
		/// Returns the live backing array; AsArray returns the same reference typed as
		/// System.Array.
		/// </summary>
		[DispId(64)]
		public new object Unwrap()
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
		public Array AsArray()
		{
			return _array;
		}

		/// <summary>
		/// Array.Resize allocates a new array, copies the smaller of the two lengths' worth of
		/// elements and stores the result in _array; growing 3 to 5 leaves elements 3 and 4 null.
		/// Anything still holding the old array keeps it: a wrapper built from this one's
		/// ClrObject, an earlier Unwrap result, or the ReadOnlyCollection behind AsReadOnly. A
		/// negative newSize throws ArgumentOutOfRangeException.
		/// </summary>
		[DispId(68)]
		public void Resize(int newSize)
		{
			global::System.Array.Resize(ref _array, newSize);
		}

		[DispId(69)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		/// <summary>
		/// The ReadOnlyCollection is a view over the current array, so later SetValue calls show
		/// through it but a later Resize does not.
		/// </summary>
		[DispId(70)]
		public GenericReadOnlyCollection AsReadOnly()
		{
			var tmp = global::System.Array.AsReadOnly<System.Data.SqlClient.SqlError>(_array);
			return ClrUtils.Wrap<GenericReadOnlyCollection>(tmp);
		}

		/// <summary>
		/// The predicate is unwrapped and cast to Predicate&lt;SqlError&gt; inside the callback,
		/// once per element visited. An empty array never touches match and returns false, and a
		/// match of another delegate type throws InvalidCastException at the first element.
		/// </summary>
		[DispId(71)]
		public bool Exists(GenericPredicate match)
		{
			return global::System.Array.Exists(_array,
				delegate (System.Data.SqlClient.SqlError a)
				{
					return ((global::System.Predicate<System.Data.SqlClient.SqlError>)ClrUtils.UnwrapObject(match)).Invoke(a);
				}
			);
		}

		/// <summary>
		/// Returns the first element for which match is true, or the default null when none does.
		/// </summary>
		[DispId(72)]
		public SqlError Find(GenericPredicate match)
		{
			return global::System.Array.Find(_array,
				delegate (System.Data.SqlClient.SqlError a)
				{
					return ((global::System.Predicate<System.Data.SqlClient.SqlError>)ClrUtils.UnwrapObject(match)).Invoke(a);
				}
			);
		}

		/// <summary>
		/// Array.FindAll returns a new array, empty when nothing matches, and the implicit operator
		/// above wraps it, so the result does not share storage with this wrapper.
		/// </summary>
		[DispId(73)]
		public SqlErrorArray FindAll(GenericPredicate match)
		{
			return global::System.Array.FindAll(_array,
				delegate (System.Data.SqlClient.SqlError a)
				{
					return ((global::System.Predicate<System.Data.SqlClient.SqlError>)ClrUtils.UnwrapObject(match)).Invoke(a);
				}
			);
		}

		/// <summary>
		/// Returns -1 when no element matches.
		/// </summary>
		[DispId(74)]
		public int FindIndex(GenericPredicate match)
		{
			return global::System.Array.FindIndex(_array,
				delegate (System.Data.SqlClient.SqlError a)
				{
					return ((global::System.Predicate<System.Data.SqlClient.SqlError>)ClrUtils.UnwrapObject(match)).Invoke(a);
				}
			);
		}

		/// <summary>
		/// Searches from startIndex through the last element.
		/// </summary>
		[DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match)
		{
			return global::System.Array.FindIndex(_array, startIndex,
				delegate (System.Data.SqlClient.SqlError a)
				{
					return ((global::System.Predicate<System.Data.SqlClient.SqlError>)ClrUtils.UnwrapObject(match)).Invoke(a);
				}
			);
		}

		/// <summary>
		/// Searches count elements forward starting at startIndex.
		/// </summary>
		[DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match)
		{
			return global::System.Array.FindIndex(_array, startIndex, count,
				delegate (System.Data.SqlClient.SqlError a)
				{
					return ((global::System.Predicate<System.Data.SqlClient.SqlError>)ClrUtils.UnwrapObject(match)).Invoke(a);
				}
			);
		}

		[DispId(77)]
		public SqlError FindLast(GenericPredicate match)
		{
			return global::System.Array.FindLast(_array,
				delegate (System.Data.SqlClient.SqlError a)
				{
					return ((global::System.Predicate<System.Data.SqlClient.SqlError>)ClrUtils.UnwrapObject(match)).Invoke(a);
				}
			);
		}

		[DispId(78)]
		public int FindLastIndex(GenericPredicate match)
		{
			return global::System.Array.FindLastIndex(_array,
				delegate (System.Data.SqlClient.SqlError a)
				{
					return ((global::System.Predicate<System.Data.SqlClient.SqlError>)ClrUtils.UnwrapObject(match)).Invoke(a);
				}
			);
		}

		/// <summary>
		/// Searches backward from startIndex down to index 0.
		/// </summary>
		[DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match)
		{
			return global::System.Array.FindLastIndex(_array, startIndex,
				delegate (System.Data.SqlClient.SqlError a)
				{
					return ((global::System.Predicate<System.Data.SqlClient.SqlError>)ClrUtils.UnwrapObject(match)).Invoke(a);
				}
			);
		}

		/// <summary>
		/// Covers count elements ending at startIndex, going backward: startIndex 4 and count 2
		/// check elements 4 then 3.
		/// </summary>
		[DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match)
		{
			return global::System.Array.FindLastIndex(_array, startIndex, count,
				delegate (System.Data.SqlClient.SqlError a)
				{
					return ((global::System.Predicate<System.Data.SqlClient.SqlError>)ClrUtils.UnwrapObject(match)).Invoke(a);
				}
			);
		}

		/// <summary>
		/// Runs action on every element in order, with the unwrap and cast repeated for each
		/// element as in the predicate methods.
		/// </summary>
		[DispId(81)]
		public void ForEach(GenericAction action)
		{
			global::System.Array.ForEach(_array,
				delegate (System.Data.SqlClient.SqlError a)
				{
					((global::System.Action<System.Data.SqlClient.SqlError>)ClrUtils.UnwrapObject(action)).Invoke(a);
				}
			);
		}

		/// <summary>
		/// An empty array returns true without invoking match; otherwise the search stops at the
		/// first element for which match is false.
		/// </summary>
		[DispId(82)]
		public bool TrueForAll(GenericPredicate match)
		{
			return global::System.Array.TrueForAll(_array,
				delegate (System.Data.SqlClient.SqlError a)
				{
					return ((global::System.Predicate<System.Data.SqlClient.SqlError>)ClrUtils.UnwrapObject(match)).Invoke(a);
				}
			);
		}
	}
}
