/*
 * Wraps a typed array of framework DataSourceGroup objects in a class whose members carry DispId
 * numbers, and mirrors the System.Array API one member at a time. Most members forward to a static
 * System.Array method or to the inner array. On the way in, they cast values of the
 * DataSourceGroup type used in these signatures to the framework type, and cast them back on the
 * way out. The only state is the inner array. The conversions, Unwrap and AsArray all hand out
 * that same array, so edits made through any of them are seen by all, until Resize swaps the field
 * for a new array.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.ComponentModel.Design.Data
{
	public class DataSourceGroupArray : IClrObject 
	{
		/// <summary>
		/// The single backing store. It holds null when a constructor is given a null array, and
		/// Clone is the only member that checks for that case.
		/// </summary>
		private System.ComponentModel.Design.Data.DataSourceGroup[] _array;
		
		/// <summary>
		/// Only a DataSourceGroup[] (or null) passes the cast, and the array is shared, not copied.
		/// An array of an unrelated element type throws InvalidCastException here.
		/// </summary>
		public DataSourceGroupArray(System.Array array)
		{
			_array = (System.ComponentModel.Design.Data.DataSourceGroup[])array;
		}
		
		public DataSourceGroupArray(System.ComponentModel.Design.Data.DataSourceGroup[] array)
		{
			_array = array;
		}
		
		/// <summary>
		/// Every slot starts as null, e.g. 4 gives Length 4 with four null entries. A negative
		/// value throws OverflowException.
		/// </summary>
		public DataSourceGroupArray(int Capacity)
		{
			_array = new System.ComponentModel.Design.Data.DataSourceGroup[Capacity];
		}

		/// <summary>
		/// Three cases are tested in order. A ClrObject around another DataSourceGroupArray shares
		/// that wrapper's inner array. Any other array is unwrapped by ClrUtils.UnWrapArray and
		/// cast. A single non-array object becomes a one-element array.
		/// </summary>
		public DataSourceGroupArray(ClrObject array)
		{
			if (array.Unwrap() is VallaRel.ComponentModel.Design.Data.DataSourceGroupArray)
			{
				_array = (array.Unwrap() as VallaRel.ComponentModel.Design.Data.DataSourceGroupArray)._array;
			}
			else if (array.IsArray)
			{
				_array = (System.ComponentModel.Design.Data.DataSourceGroup[])Common.ClrUtils.UnWrapArray(array);
			}
			else
			{
				// Unwrap() must yield a DataSourceGroup here, or the cast throws
				// InvalidCastException. If it yields null, the result is one null entry.
				_array = new System.ComponentModel.Design.Data.DataSourceGroup[] { (System.ComponentModel.Design.Data.DataSourceGroup)array.Unwrap() };
			}
		}
		
		~DataSourceGroupArray()
		{
			_array = null;
		}

		/// <summary>
		/// Wraps without copying, so later writes through the wrapper land in the caller's array.
		/// Null maps to null rather than to an empty wrapper.
		/// </summary>
		public static implicit operator DataSourceGroupArray(System.ComponentModel.Design.Data.DataSourceGroup[] array)
		{
			if (array == null) return null;
			return new DataSourceGroupArray(array);
		}

		/// <summary>
		/// Hands back the live inner array, not a copy. After Resize this is the new array, and
		/// arrays returned earlier still point at the old one.
		/// </summary>
		public static implicit operator System.ComponentModel.Design.Data.DataSourceGroup[](DataSourceGroupArray array)
		{
			if (array == null) return null;
			return array._array;
		}

		public static implicit operator DataSourceGroupArray(ClrObject array)
		{
			if (array == null) return null;
			return new DataSourceGroupArray(array);
		}

		/// <summary>
		/// Unlike AsClrObject, which wraps the inner array, this conversion passes the
		/// DataSourceGroupArray itself to the ClrObject constructor.
		/// </summary>
		public static implicit operator ClrObject(DataSourceGroupArray array)
		{
			if (array == null) return null;
			return new ClrObject(array);
		}
		
		/// <summary>
		/// For any array these read as fixed size true, read-only false and synchronized false,
		/// whatever the contents.
		/// </summary>
		[DispId(0)]
		public bool IsFixedSize
		{
			get { return _array.IsFixedSize; }
		}
		
		[DispId(1)]
		public bool IsReadOnly
		{
			get { return _array.IsReadOnly; }
		}
		
		[DispId(2)]
		public bool IsSynchronized
		{
			get { return _array.IsSynchronized; }
		}
		
		[DispId(3)]
		public int Length
		{
			get { return _array.Length; }
		}
		
		[DispId(4)]
		public long LongLength
		{
			get { return _array.Length; }
		}
		
		/// <summary>
		/// The field's type is a one-dimensional array, so this is 1. GetLength, GetLowerBound and
		/// GetUpperBound therefore accept only dimension 0.
		/// </summary>
		[DispId(5)]
		public int Rank
		{
			get { return _array.Rank; }
		}
		
		[DispId(6)]
		public object SyncRoot
		{
			get { return _array.SyncRoot; }
		}
		
		/// <summary>
		/// An array's SyncRoot is the array itself, so this wraps _array through
		/// ClrUtils.AsClrObject.
		/// </summary>
		[DispId(7)]
		public ClrObject SyncRoot_
		{
			get { return Common.ClrUtils.AsClrObject(_array.SyncRoot); }
		}
		
		/// <summary>
		/// Routes through GetValue(int) and SetValue(value, int). An index outside 0..Length-1
		/// throws IndexOutOfRangeException from System.Array.
		/// </summary>
		[DispId(8)]
		public DataSourceGroup this[int Index]
		{
			get { return this.GetValue(Index); }
			set { this.SetValue(value, Index); }
		}
		
		/// <summary>
		/// The array must already be sorted in the same ordering. A miss returns the bitwise
		/// complement of the insertion point, e.g. ~2 = -3 when the value belongs before the
		/// element at index 2.
		/// </summary>
		[DispId(9)]
		public int BinarySearch(DataSourceGroup value)
		{
			return System.Array.BinarySearch(_array, (System.ComponentModel.Design.Data.DataSourceGroup)value);
		}
		
		/// <summary>
		/// A null wrapper comparer becomes null, which System.Array treats as the default comparer.
		/// Otherwise the comparer's AsObject supplies the framework comparer.
		/// </summary>
		[DispId(10)]
		public int BinarySearch(DataSourceGroup value, VallaRel.Collections.IComparer comparer)
		{
			return System.Array.BinarySearch((System.Array)_array, (System.ComponentModel.Design.Data.DataSourceGroup)value, comparer != null ? comparer.AsObject : null);
		}
		
		/// <summary>
		/// Searches only positions index..index+length-1, e.g. (2, 3, v) looks at 2, 3 and 4. That
		/// range must lie inside the array.
		/// </summary>
		[DispId(11)]
		public int BinarySearch(int index, int length, DataSourceGroup value)
		{
			return System.Array.BinarySearch(_array, index, length, (System.ComponentModel.Design.Data.DataSourceGroup)value);
		}
		
		[DispId(12)]
		public int BinarySearch(int index, int length, DataSourceGroup value, VallaRel.Collections.IComparer comparer)
		{
			return System.Array.BinarySearch((System.Array)_array, index, length, (System.ComponentModel.Design.Data.DataSourceGroup)value, comparer != null ? comparer.AsObject : null);
		}
		
		/// <summary>
		/// Sets the range to null without changing Length, e.g. Clear(1, 2) on a length-5 array
		/// nulls positions 1 and 2.
		/// </summary>
		[DispId(13)]
		public void Clear(int index, int length)
		{
			System.Array.Clear(_array, index, length);
		}
		
		/// <summary>
		/// The clone gets its own shallow copy of the inner array, so writes through one are not
		/// seen by the other; the groups themselves are shared.
		/// </summary>
		[DispId(14)]
		public DataSourceGroupArray Clone()
		{
			DataSourceGroupArray clone = (DataSourceGroupArray)this.MemberwiseClone();
			// MemberwiseClone copied only the field reference, so without this line the clone
			// would share the same array.
			clone._array = _array == null ? null : (System.ComponentModel.Design.Data.DataSourceGroup[])_array.Clone();
			return clone;
		}
		
		/// <summary>
		/// Unlike Copy, ConstrainedCopy leaves the destination unchanged if the copy fails partway.
		/// </summary>
		[DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}
		
		/// <summary>
		/// Copies the first length elements, from index 0 of this array to index 0 of the
		/// destination.
		/// </summary>
		[DispId(16)]
		public void Copy(Array destinationArray, int length)
		{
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
			System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}
		
		[DispId(19)]
		public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
		{
			System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}
		
		/// <summary>
		/// Writes the whole array into the destination starting at index, so the destination needs
		/// at least index + Length slots.
		/// </summary>
		[DispId(20)]
		public void CopyTo(Array array, int index)
		{
			_array.CopyTo((System.Array)array, index);
		}
		
		[DispId(21)]
		public void CopyTo(Array array, long index)
		{
			_array.CopyTo((System.Array)array, index);
		}
		
		[DispId(22)]
		public VallaRel.Collections.IEnumerator AsIEnumerator()
		{
			return Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
		}
		
		/// <summary>
		/// These As* views wrap the inner array itself, so edits through a view show up here and
		/// edits here show up in the view.
		/// </summary>
		[DispId(23)]
		public ICloneable AsICloneable()
		{
			return Common.ClrUtils.Wrap<ICloneable>(_array);
		}
		
		[DispId(24)]
		public VallaRel.Collections.IList AsIList()
		{
			return Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
		}
		
		[DispId(25)]
		public VallaRel.Collections.ICollection AsICollection()
		{
			return Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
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
		/// The inner cast takes the framework group out of the object that GetValue returns, and
		/// the outer cast turns it into the DataSourceGroup type used by this class's signatures.
		/// </summary>
		[DispId(30)]
		public DataSourceGroup GetValue(int index)
		{
			return (DataSourceGroup)(System.ComponentModel.Design.Data.DataSourceGroup)_array.GetValue(index);
		}
		
		[DispId(31)]
		public DataSourceGroup GetValue(long index)
		{
			return (DataSourceGroup)(System.ComponentModel.Design.Data.DataSourceGroup)_array.GetValue(index);
		}
		
		/// <summary>
		/// The cast turns the Int32Array into int[]. The number of indices must equal Rank, so only
		/// a one-element index array works.
		/// </summary>
		[DispId(32)]
		public DataSourceGroup GetValue(Int32Array indices)
		{
			return (DataSourceGroup)(System.ComponentModel.Design.Data.DataSourceGroup)_array.GetValue((int[])indices);
		}
		
		[DispId(33)]
		public DataSourceGroup GetValue(Int64Array indices)
		{
			return (DataSourceGroup)(System.ComponentModel.Design.Data.DataSourceGroup)_array.GetValue((long[])indices);
		}
		
		/// <summary>
		/// The two- and three-index overloads pass their indices straight to System.Array. With a
		/// one-dimensional field they throw ArgumentException because the rank does not match.
		/// </summary>
		[DispId(34)]
		public DataSourceGroup GetValue(int index1, int index2)
		{
			return (DataSourceGroup)(System.ComponentModel.Design.Data.DataSourceGroup)_array.GetValue(index1,index2);
		}
		
		[DispId(35)]
		public DataSourceGroup GetValue(long index1, long index2)
		{
			return (DataSourceGroup)(System.ComponentModel.Design.Data.DataSourceGroup)_array.GetValue(index1,index2);
		}
		
		[DispId(36)]
		public DataSourceGroup GetValue(int index1, int index2, int index3)
		{
			return (DataSourceGroup)(System.ComponentModel.Design.Data.DataSourceGroup)_array.GetValue(index1,index2,index3);
		}
		
		[DispId(37)]
		public DataSourceGroup GetValue(long index1, long index2, long index3)
		{
			return (DataSourceGroup)(System.ComponentModel.Design.Data.DataSourceGroup)_array.GetValue(index1,index2,index3);
		}

		/// <summary>
		/// Matches with Equals and returns the first index, or -1 when the value is absent.
		/// startIndex and count narrow the scan to startIndex..startIndex+count-1.
		/// </summary>
		[DispId(38)]
		public int IndexOf(DataSourceGroup value)
		{
			return System.Array.IndexOf(_array, (System.ComponentModel.Design.Data.DataSourceGroup)value);
		}
		
		[DispId(39)]
		public int IndexOf(DataSourceGroup value, int startIndex)
		{
			return System.Array.IndexOf(_array, (System.ComponentModel.Design.Data.DataSourceGroup)value, startIndex);
		}
		
		[DispId(40)]
		public int IndexOf(DataSourceGroup value, int startIndex, int count)
		{
			return System.Array.IndexOf(_array, (System.ComponentModel.Design.Data.DataSourceGroup)value, startIndex, count);
		}
		
		/// <summary>
		/// Array.Initialize only runs value-type constructors, so for this array of reference-type
		/// elements it leaves every entry as it is.
		/// </summary>
		[DispId(41)]
		public void Initialize()
		{
			_array.Initialize();
		}
		
		/// <summary>
		/// Scans backward. With startIndex the search runs from startIndex down toward 0, e.g.
		/// startIndex 3 checks 3, 2, 1, 0. With count it checks count elements ending at
		/// startIndex.
		/// </summary>
		[DispId(42)]
		public int LastIndexOf(DataSourceGroup value)
		{
			return System.Array.LastIndexOf(_array, (System.ComponentModel.Design.Data.DataSourceGroup)value);
		}
		
		[DispId(43)]
		public int LastIndexOf(DataSourceGroup value, int startIndex)
		{
			return System.Array.LastIndexOf(_array, (System.ComponentModel.Design.Data.DataSourceGroup)value, startIndex);
		}
		
		[DispId(44)]
		public int LastIndexOf(DataSourceGroup value, int startIndex, int count)
		{
			return System.Array.LastIndexOf(_array, (System.ComponentModel.Design.Data.DataSourceGroup)value, startIndex, count);
		}
		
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
		/// Converts value to the framework group before storing it. The multi-index forms below
		/// face the same rank rule as GetValue.
		/// </summary>
		[DispId(47)]
		public void SetValue(DataSourceGroup value, int index)
		{
			_array.SetValue((System.ComponentModel.Design.Data.DataSourceGroup)value, index);
		}
		
		[DispId(48)]
		public void SetValue(DataSourceGroup value, long index)
		{
			_array.SetValue((System.ComponentModel.Design.Data.DataSourceGroup)value, index);
		}
		
		[DispId(49)]
		public void SetValue(DataSourceGroup value, Int32Array indices)
		{
			_array.SetValue((System.ComponentModel.Design.Data.DataSourceGroup)value, (int[])indices);
		}
		
		[DispId(50)]
		public void SetValue(DataSourceGroup value, Int64Array indices)
		{
			_array.SetValue((System.ComponentModel.Design.Data.DataSourceGroup)value, (long[])indices);
		}
		
		[DispId(51)]
		public void SetValue(DataSourceGroup value, int index1, int index2)
		{
			_array.SetValue((System.ComponentModel.Design.Data.DataSourceGroup)value, index1, index2);
		}
		
		[DispId(52)]
		public void SetValue(DataSourceGroup value, long index1, long index2)
		{
			_array.SetValue((System.ComponentModel.Design.Data.DataSourceGroup)value, index1, index2);
		}
		
		[DispId(53)]
		public void SetValue(DataSourceGroup value, int index1, int index2, int index3)
		{
			_array.SetValue((System.ComponentModel.Design.Data.DataSourceGroup)value, index1, index2, index3);
		}
		
		[DispId(54)]
		public void SetValue(DataSourceGroup value, long index1, long index2, long index3)
		{
			_array.SetValue((System.ComponentModel.Design.Data.DataSourceGroup)value, index1, index2, index3);
		}
		

		/// <summary>
		/// Without a comparer, the elements are ordered by their own IComparable implementation.
		/// The sort is unstable, so equal groups may change order.
		/// </summary>
		[DispId(55)]
		public void Sort()
		{
			System.Array.Sort(_array);
		}
		
		/// <summary>
		/// The keys/items overloads never touch this wrapper's array. They sort the items array by
		/// the keys array, both passed in, and reorder the two in step.
		/// </summary>
		[DispId(56)]
		public void Sort(Array keys, Array items)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items);
		}
		
		[DispId(57)]
		public void Sort(VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)_array, comparer != null ? comparer.AsObject : null);
		}
		
		[DispId(58)]
		public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, comparer != null ? comparer.AsObject : null);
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
		public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)_array, index, length, comparer != null ? comparer.AsObject : null);
		}
		
		[DispId(62)]
		public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer != null ? comparer.AsObject : null);
		}

		/// <summary>
		/// Hides object.GetType to report the inner array's type. GetWrappedType returns the
		/// wrapper class's own type.
		/// </summary>
		[DispId(63)]
		public new Type GetType()
		{
			return (Type)_array.GetType();
		}

		/// <summary>
		/// Returns the live field, so holders of this reference see later element writes but not a
		/// Resize.
		/// </summary>
		[DispId(64)]
		public object Unwrap()
		{
			return _array;
		}

		[DispId(65)]
		public IntPtr AsPointer()
		{
			return Common.ClrUtils.AsPointer(this._array);
		}

		[DispId(66)]
		public ClrObject AsClrObject()
		{
			return Common.ClrUtils.AsClrObject(this._array);
		}

		[DispId(67)]
		public Array AsArray()
		{
			return (Array)(System.Array)_array;
		}

		/// <summary>
		/// Allocates a new array, copies min(old, new) elements and swaps the field. For example,
		/// Length 3 resized to 5 keeps three groups and adds two nulls. A null field becomes a
		/// fresh array of newSize, and arrays handed out earlier stay at their old size.
		/// </summary>
		[DispId(68)]
		public void Resize(int newSize)
		{
			System.Array.Resize<System.ComponentModel.Design.Data.DataSourceGroup>(ref _array, newSize);
		}

		[DispId(69)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		
		/// <summary>
		/// The read-only view is backed by the current array, so SetValue changes appear in it.
		/// After Resize it still shows the old array.
		/// </summary>
		[DispId(70)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
		{
			return Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
		}
		
		/// <summary>
		/// match is unwrapped and cast to a framework Predicate inside the callback, once per
		/// element. An unsuitable match therefore throws InvalidCastException only when the first
		/// element is tested, and an empty array returns false without unwrapping it.
		/// </summary>
		[DispId(71)]
		public bool Exists(GenericPredicate match)
		{
			return System.Array.Exists(_array, delegate(System.ComponentModel.Design.Data.DataSourceGroup a) { return (((System.Predicate<System.ComponentModel.Design.Data.DataSourceGroup>)Common.ClrUtils.UnwrapObject(match))(a)); });
		}
		
		/// <summary>
		/// Returns the first element the predicate accepts. When nothing matches, System.Array.Find
		/// yields null, and that null is what the cast receives.
		/// </summary>
		[DispId(72)]
		public DataSourceGroup Find(GenericPredicate match)
		{
            return (DataSourceGroup)System.Array.Find(_array, delegate (System.ComponentModel.Design.Data.DataSourceGroup a) { return (((System.Predicate<System.ComponentModel.Design.Data.DataSourceGroup>)Common.ClrUtils.UnwrapObject(match))(a)); });
        }
		
		/// <summary>
		/// System.Array.FindAll builds a new array of the matches in their original order, and the
		/// cast wraps it through the implicit operator. The result shares no storage with this
		/// array, and no match gives an empty wrapper.
		/// </summary>
		[DispId(73)]
		public DataSourceGroupArray FindAll(GenericPredicate match)
		{
            return (DataSourceGroupArray)System.Array.FindAll(_array, delegate (System.ComponentModel.Design.Data.DataSourceGroup a) { return (((System.Predicate<System.ComponentModel.Design.Data.DataSourceGroup>)Common.ClrUtils.UnwrapObject(match))(a)); });
        }
		
		/// <summary>
		/// Returns the index of the first match, or -1 when nothing matches.
		/// </summary>
		[DispId(74)]
		public int FindIndex(GenericPredicate match)
		{
            return System.Array.FindIndex(_array, delegate (System.ComponentModel.Design.Data.DataSourceGroup a) { return (((System.Predicate<System.ComponentModel.Design.Data.DataSourceGroup>)Common.ClrUtils.UnwrapObject(match))(a)); });
        }
		
		/// <summary>
		/// Starts at startIndex and runs to the end, e.g. startIndex 2 on Length 5 tests 2, 3 and
		/// 4.
		/// </summary>
		[DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match)
		{
            return System.Array.FindIndex(_array, startIndex, delegate (System.ComponentModel.Design.Data.DataSourceGroup a) { return (((System.Predicate<System.ComponentModel.Design.Data.DataSourceGroup>)Common.ClrUtils.UnwrapObject(match))(a)); });
        }
		
		[DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match)
		{
            return System.Array.FindIndex(_array, startIndex, count, delegate (System.ComponentModel.Design.Data.DataSourceGroup a) { return (((System.Predicate<System.ComponentModel.Design.Data.DataSourceGroup>)Common.ClrUtils.UnwrapObject(match))(a)); });
        }
		
		/// <summary>
		/// Scans from the end and returns the last match, or null when there is none.
		/// </summary>
		[DispId(77)]
		public DataSourceGroup FindLast(GenericPredicate match)
		{
            return (DataSourceGroup)System.Array.FindLast(_array, delegate (System.ComponentModel.Design.Data.DataSourceGroup a) { return (((System.Predicate<System.ComponentModel.Design.Data.DataSourceGroup>)Common.ClrUtils.UnwrapObject(match))(a)); });
        }
		
		[DispId(78)]
		public int FindLastIndex(GenericPredicate match)
		{
            return System.Array.FindLastIndex(_array, delegate (System.ComponentModel.Design.Data.DataSourceGroup a) { return (((System.Predicate<System.ComponentModel.Design.Data.DataSourceGroup>)Common.ClrUtils.UnwrapObject(match))(a)); });
        }
		
		/// <summary>
		/// Searches backward from startIndex to 0, e.g. startIndex 3 tests 3, 2, 1, 0, and returns
		/// -1 when nothing matches.
		/// </summary>
		[DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match)
		{
            return System.Array.FindLastIndex(_array, startIndex, delegate (System.ComponentModel.Design.Data.DataSourceGroup a) { return (((System.Predicate<System.ComponentModel.Design.Data.DataSourceGroup>)Common.ClrUtils.UnwrapObject(match))(a)); });
        }
		
		[DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match)
		{
            return System.Array.FindLastIndex(_array, startIndex, count, delegate (System.ComponentModel.Design.Data.DataSourceGroup a) { return (((System.Predicate<System.ComponentModel.Design.Data.DataSourceGroup>)Common.ClrUtils.UnwrapObject(match))(a)); });
        }
		
		/// <summary>
		/// action is unwrapped to a framework Action inside the callback, once per element, and
		/// runs in index order.
		/// </summary>
		[DispId(81)]
		public void ForEach(GenericAction action)
		{
            System.Array.ForEach(_array, delegate (System.ComponentModel.Design.Data.DataSourceGroup a) { ((System.Action<System.ComponentModel.Design.Data.DataSourceGroup>)Common.ClrUtils.UnwrapObject(action))(a); return; });
        }
		
		/// <summary>
		/// An empty array returns true, since no element can fail. Otherwise the scan stops at the
		/// first element the predicate rejects.
		/// </summary>
		[DispId(82)]
		public bool TrueForAll(GenericPredicate match)
		{
            return System.Array.TrueForAll(_array, delegate (System.ComponentModel.Design.Data.DataSourceGroup a) { return (((System.Predicate<System.ComponentModel.Design.Data.DataSourceGroup>)Common.ClrUtils.UnwrapObject(match))(a)); });
        }
	}
}
