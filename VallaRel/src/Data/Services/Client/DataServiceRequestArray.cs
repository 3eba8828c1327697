/*
 * Wraps a WCF Data Services DataServiceRequest[] in a class whose numbered members give late-bound
 * callers the usual System.Array operations. Nearly every member forwards to the wrapped array or
 * a static System.Array method. Elements are converted to and from the namespace's own
 * DataServiceRequest type at the call boundary. The implicit conversions move between the raw
 * array, this wrapper and ClrObject without copying elements, so all views share one array until
 * Resize swaps in a new one. Methods that take GenericPredicate or GenericAction unwrap the
 * delegate inside a lambda and invoke it for each element the framework visits.
 */
using VallaRel.Common;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Services.Client;
using System.Linq;
using System.Runtime.InteropServices;

namespace VallaRel.Data.Services.Client
{
	#region DataServiceRequestArray

	/// <summary>
	/// Members carry consecutive DispId values from 0 to 82 so IDispatch callers can bind by
	/// number; renumbering or reusing an ID changes which member such a caller reaches.
	/// </summary>
	public class DataServiceRequestArray : IClrObject
	{
		#region private Variables

		/// <summary>
		/// Every member reads this field, so a null array handed to a constructor makes most
		/// members throw NullReferenceException on first use.
		/// </summary>
		private System.Data.Services.Client.DataServiceRequest[] _array;

		#endregion

		#region Contstructor(s)

		/// <summary>
		/// The cast accepts any array whose runtime type converts to DataServiceRequest[],
		/// including arrays of derived request types through array covariance; any other array
		/// throws InvalidCastException. The array is kept, not copied.
		/// </summary>
		public DataServiceRequestArray(System.Array array)
		{
			_array = (System.Data.Services.Client.DataServiceRequest[])array;
		}

		/// <summary>
		/// The caller's array is kept as is, so writes through either reference are seen by both.
		/// </summary>
		public DataServiceRequestArray(System.Data.Services.Client.DataServiceRequest[] array)
		{
			_array = array;
		}

		/// <summary>
		/// All slots start as null; a negative capacity throws OverflowException.
		/// </summary>
		public DataServiceRequestArray(int Capacity)
		{
			_array = new System.Data.Services.Client.DataServiceRequest[Capacity];
		}

		/// <summary>
		/// Three cases: a ClrObject holding another wrapper shares that wrapper's array, one
		/// holding an array is unwrapped and cast, and anything else becomes a one-slot array. For
		/// example, a ClrObject around a single request yields Length 1 with that request at index
		/// 0.
		/// </summary>
		public DataServiceRequestArray(ClrObject array)
		{
			if (array.Unwrap() is DataServiceRequestArray)
				_array = (array.Unwrap() as DataServiceRequestArray)._array;
			else if (array.IsArray)
				_array = (System.Data.Services.Client.DataServiceRequest[])ClrUtils.UnWrapArray(array);
			else
				_array = new System.Data.Services.Client.DataServiceRequest[1] { (System.Data.Services.Client.DataServiceRequest)array.Unwrap() };
		}

		~DataServiceRequestArray()
		{
			_array = null;
		}

		#endregion

		#region Cast Operator(s) for Assignment

		/// <summary>
		/// Null stays null here, so the constructor never receives a null from this path.
		/// </summary>
		public static implicit operator DataServiceRequestArray(System.Data.Services.Client.DataServiceRequest[] array)
		{
			if (array == null)
				return null;

			return new DataServiceRequestArray(array);
		}

		/// <summary>
		/// Returns the wrapped array itself, so changes made through the result show in this
		/// wrapper until Resize replaces the field.
		/// </summary>
		public static implicit operator System.Data.Services.Client.DataServiceRequest[](DataServiceRequestArray array)
		{
			if (array == null)
				return null;

			return array._array;
		}

		/// <summary>
		/// Null is caught here because the ClrObject constructor calls Unwrap on its argument and
		/// would throw.
		/// </summary>
		public static implicit operator DataServiceRequestArray(ClrObject array)
		{
			if (array == null)
				return null;

			return new DataServiceRequestArray(array);
		}

		/// <summary>
		/// This wraps the wrapper object itself, not the inner array, unlike AsClrObject, which
		/// passes the inner array.
		/// </summary>
		public static implicit operator ClrObject(DataServiceRequestArray array)
		{
			if (array == null)
				return null;

			return new ClrObject(array);
		}

		#endregion

		#region Properties

		/// <summary>
		/// For any array IsFixedSize is true and IsReadOnly false: slots can be overwritten, but
		/// only Resize changes the count.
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
		/// A DataServiceRequest[] is single-dimensional, so Rank is 1, GetLength(0) equals Length
		/// and GetLowerBound(0) is 0.
		/// </summary>
		[DispId(5)]
		public int Rank
		{
			get { return _array.Rank; }
		}

		/// <summary>
		/// An array's SyncRoot is the array itself; SyncRoot_ returns that same object passed
		/// through AsClrObject.
		/// </summary>
		[DispId(6)]
		public object SyncRoot
		{
			get { return _array.SyncRoot; }
		}

		[DispId(7)]
		public ClrObject SyncRoot_
		{
			get { return _array.SyncRoot.AsClrObject(); }
		}

		/// <summary>
		/// Reads and writes go through the int overloads of GetValue and SetValue, so an index
		/// outside 0..Length-1 throws IndexOutOfRangeException.
		/// </summary>
		[DispId(8)]
		public DataServiceRequest this[int Index]
		{
			get { return GetValue(Index); }
			set { SetValue(value, Index); }
		}

		#endregion

		#region Methods


		/// <summary>
		/// The array must already be sorted by the same ordering. A miss returns the bitwise
		/// complement of the insertion point: searching sorted [a, c] for b gives ~1, which is -2.
		/// </summary>
		[DispId(9)]
		public int BinarySearch(DataServiceRequest value)
		{
			return System.Array.BinarySearch(_array, (System.Data.Services.Client.DataServiceRequest)value);
		}

		/// <summary>
		/// A null comparer wrapper is passed on as null, which makes the framework fall back to the
		/// default comparison.
		/// </summary>
		[DispId(10)]
		public int BinarySearch(DataServiceRequest value, VallaRel.Collections.IComparer comparer)
		{
			return System.Array.BinarySearch(_array, (System.Data.Services.Client.DataServiceRequest)value, comparer == null ? null : comparer.AsObject);
		}

		[DispId(11)]
		public int BinarySearch(int index, int length, DataServiceRequest value)
		{
			return System.Array.BinarySearch(_array, index, length, (System.Data.Services.Client.DataServiceRequest)value);
		}

		[DispId(12)]
		public int BinarySearch(int index, int length, DataServiceRequest value, VallaRel.Collections.IComparer comparer)
		{
			return System.Array.BinarySearch(_array, index, length, (System.Data.Services.Client.DataServiceRequest)value, comparer == null ? null : comparer.AsObject);
		}

		/// <summary>
		/// Slots in the range become null; the length does not change. Clear(1, 2) on a length-4
		/// array empties slots 1 and 2.
		/// </summary>
		[DispId(13)]
		public void Clear(int index, int length)
		{
			System.Array.Clear(_array, index, length);
		}

		[DispId(14)]
		public DataServiceRequestArray Clone()
		{
			// The clone gets its own shallow copy of the array; the elements themselves are shared.
			return new DataServiceRequestArray((System.Data.Services.Client.DataServiceRequest[])_array?.Clone());
		}

		/// <summary>
		/// Unlike Copy, either the whole range is copied or, on failure, the destination is left
		/// unchanged.
		/// </summary>
		[DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}

		/// <summary>
		/// These two-argument forms copy the first length elements into the destination starting at
		/// its index 0.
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
		/// index is the starting position in the destination, which must have room for all Length
		/// elements from there.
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
			return _array.GetEnumerator().Wrap<VallaRel.Collections.IEnumerator>();
		}

		[DispId(23)]
		public ICloneable AsICloneable()
		{
			return _array.Wrap<ICloneable>();
		}

		[DispId(24)]
		public VallaRel.Collections.IList AsIList()
		{
			return _array.Wrap<VallaRel.Collections.IList>();
		}

		[DispId(25)]
		public VallaRel.Collections.ICollection AsICollection()
		{
			return _array.Wrap<VallaRel.Collections.ICollection>();
		}

		/// <summary>
		/// Only dimension 0 exists, so any other value throws IndexOutOfRangeException.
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
		/// GetValue returns object, and a user-defined conversion cannot start from object, so the
		/// value is first cast to the framework request type and then converted.
		/// </summary>
		[DispId(30)]
		public DataServiceRequest GetValue(int index)
		{
			return (DataServiceRequest)(System.Data.Services.Client.DataServiceRequest)_array.GetValue(index);
		}

		[DispId(31)]
		public DataServiceRequest GetValue(long index)
		{
			return (DataServiceRequest)(System.Data.Services.Client.DataServiceRequest)_array.GetValue(index);
		}

		[DispId(32)]
		public DataServiceRequest GetValue(Int32Array indices)
		{
			return (DataServiceRequest)(System.Data.Services.Client.DataServiceRequest)_array.GetValue((int[])indices);
		}

		[DispId(33)]
		public DataServiceRequest GetValue(Int64Array indices)
		{
			return (DataServiceRequest)(System.Data.Services.Client.DataServiceRequest)_array.GetValue((long[])indices);
		}

		[DispId(34)]
		public DataServiceRequest GetValue(int index1, int index2)
		{
			return (DataServiceRequest)(System.Data.Services.Client.DataServiceRequest)_array.GetValue(index1, index2);
		}

		[DispId(35)]
		public DataServiceRequest GetValue(long index1, long index2)
		{
			return (DataServiceRequest)(System.Data.Services.Client.DataServiceRequest)_array.GetValue(index1, index2);
		}

		[DispId(36)]
		public DataServiceRequest GetValue(int index1, int index2, int index3)
		{
			return (DataServiceRequest)(System.Data.Services.Client.DataServiceRequest)_array.GetValue(index1, index2, index3);
		}

		[DispId(37)]
		public DataServiceRequest GetValue(long index1, long index2, long index3)
		{
			return (DataServiceRequest)(System.Data.Services.Client.DataServiceRequest)_array.GetValue(index1, index2, index3);
		}

		/// <summary>
		/// Matching uses element equality; -1 means no match.
		/// </summary>
		[DispId(38)]
		public int IndexOf(DataServiceRequest value)
		{
			return System.Array.IndexOf(_array, (System.Data.Services.Client.DataServiceRequest)value);
		}

		[DispId(39)]
		public int IndexOf(DataServiceRequest value, int startIndex)
		{
			return System.Array.IndexOf(_array, (System.Data.Services.Client.DataServiceRequest)value, startIndex);
		}

		[DispId(40)]
		public int IndexOf(DataServiceRequest value, int startIndex, int count)
		{
			return System.Array.IndexOf(_array, (System.Data.Services.Client.DataServiceRequest)value, startIndex, count);
		}

		/// <summary>
		/// For an array of reference elements such as this one, Array.Initialize leaves every slot
		/// as it is.
		/// </summary>
		[DispId(41)]
		public void Initialize()
		{
			_array.Initialize();
		}

		/// <summary>
		/// The search runs backward from startIndex toward 0: on a length-5 array, startIndex 2
		/// checks slots 2, 1 and 0.
		/// </summary>
		[DispId(42)]
		public int LastIndexOf(DataServiceRequest value)
		{
			return System.Array.LastIndexOf(_array, (System.Data.Services.Client.DataServiceRequest)value);
		}

		[DispId(43)]
		public int LastIndexOf(DataServiceRequest value, int startIndex)
		{
			return System.Array.LastIndexOf(_array, (System.Data.Services.Client.DataServiceRequest)value, startIndex);
		}

		[DispId(44)]
		public int LastIndexOf(DataServiceRequest value, int startIndex, int count)
		{
			return System.Array.LastIndexOf(_array, (System.Data.Services.Client.DataServiceRequest)value, startIndex, count);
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
		/// The value comes before the index. If the wrapped array is covariantly an array of a
		/// derived type, storing a base-typed request throws ArrayTypeMismatchException.
		/// </summary>
		[DispId(47)]
		public void SetValue(DataServiceRequest value, int index)
		{
			_array.SetValue((System.Data.Services.Client.DataServiceRequest)value, index);
		}

		[DispId(48)]
		public void SetValue(DataServiceRequest value, long index)
		{
			_array.SetValue((System.Data.Services.Client.DataServiceRequest)value, index);
		}

		[DispId(49)]
		public void SetValue(DataServiceRequest value, Int32Array indices)
		{
			_array.SetValue((System.Data.Services.Client.DataServiceRequest)value, (int[])indices);
		}

		[DispId(50)]
		public void SetValue(DataServiceRequest value, Int64Array indices)
		{
			_array.SetValue((System.Data.Services.Client.DataServiceRequest)value, (long[])indices);
		}

		[DispId(51)]
		public void SetValue(DataServiceRequest value, int index1, int index2)
		{
			_array.SetValue((System.Data.Services.Client.DataServiceRequest)value, index1, index2);
		}

		[DispId(52)]
		public void SetValue(DataServiceRequest value, long index1, long index2)
		{
			_array.SetValue((System.Data.Services.Client.DataServiceRequest)value, index1, index2);
		}

		[DispId(53)]
		public void SetValue(DataServiceRequest value, int index1, int index2, int index3)
		{
			_array.SetValue((System.Data.Services.Client.DataServiceRequest)value, index1, index2, index3);
		}

		[DispId(54)]
		public void SetValue(DataServiceRequest value, long index1, long index2, long index3)
		{
			_array.SetValue((System.Data.Services.Client.DataServiceRequest)value, index1, index2, index3);
		}

		/// <summary>
		/// With no comparer, elements must support the default comparison or the sort throws
		/// InvalidOperationException; the sort is not stable, so equal elements may change order.
		/// </summary>
		[DispId(55)]
		public void Sort()
		{
			System.Array.Sort(_array);
		}

		/// <summary>
		/// The overloads taking keys and items sort the caller's two arrays, reordering items to
		/// follow keys; the wrapped array is not touched.
		/// </summary>
		[DispId(56)]
		public void Sort(Array keys, Array items)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items);
		}

		[DispId(57)]
		public void Sort(VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
		}

		[DispId(58)]
		public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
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
		public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
		}

		[DispId(62)]
		public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
		}

		/// <summary>
		/// Returns the runtime type of the wrapped array; GetWrappedType returns the type of this
		/// wrapper object instead.
		/// </summary>
		[DispId(63)]
		public Type GetType()
		{
			return (Type)_array.GetType();
		}

		[DispId(64)]
		public object Unwrap()
		{
			return _array;
		}

		#endregion

		#region IClrObject Members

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
			return (Array)(System.Array)_array;
		}

		#endregion

		#region Extra Methods Reffering to interface functions

		/// <summary>
		/// Array.Resize allocates a new array and copies across, so arrays obtained earlier through
		/// Unwrap or the implicit conversion keep the old storage. Resizing length 3 to 5 adds two
		/// null slots; resizing it to 2 drops the last element.
		/// </summary>
		[DispId(68)]
		public void Resize(int newSize)
		{
			System.Array.Resize<System.Data.Services.Client.DataServiceRequest>(ref _array, newSize);
		}

		[DispId(69)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		/// <summary>
		/// The read-only collection is a live view over the current array, so later slot writes
		/// show through it, but a Resize does not.
		/// </summary>
		[DispId(70)]
		public Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
		{
			return System.Array.AsReadOnly<System.Data.Services.Client.DataServiceRequest>(_array).Wrap<Collections.ObjectModel.GenericReadOnlyCollection>();
		}

		/// <summary>
		/// match is unwrapped and cast to Predicate&lt;DataServiceRequest&gt; on each element
		/// visit. An incompatible delegate therefore throws InvalidCastException only once an
		/// element is tested, and never on an empty array, where Exists returns false.
		/// </summary>
		[DispId(71)]
		public bool Exists(GenericPredicate match)
		{
			return System.Array.Exists<System.Data.Services.Client.DataServiceRequest>(_array, a => ((Predicate<System.Data.Services.Client.DataServiceRequest>)ClrUtils.UnwrapObject(match))(a));
		}

		/// <summary>
		/// When nothing matches, the framework returns null for Find and FindLast and -1 for the
		/// FindIndex forms.
		/// </summary>
		[DispId(72)]
		public DataServiceRequest Find(GenericPredicate match)
		{
			return (DataServiceRequest)System.Array.Find<System.Data.Services.Client.DataServiceRequest>(_array, a => ((Predicate<System.Data.Services.Client.DataServiceRequest>)ClrUtils.UnwrapObject(match))(a));
		}

		[DispId(73)]
		public DataServiceRequestArray FindAll(GenericPredicate match)
		{
			// The framework's result array is converted through the implicit operator; with no
			// match it is a zero-length array, not null.
			return (DataServiceRequestArray)System.Array.FindAll<System.Data.Services.Client.DataServiceRequest>(_array, a => ((Predicate<System.Data.Services.Client.DataServiceRequest>)ClrUtils.UnwrapObject(match))(a));
		}

		[DispId(74)]
		public int FindIndex(GenericPredicate match)
		{
			return System.Array.FindIndex<System.Data.Services.Client.DataServiceRequest>(_array, a => ((Predicate<System.Data.Services.Client.DataServiceRequest>)ClrUtils.UnwrapObject(match))(a));
		}

		[DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match)
		{
			return System.Array.FindIndex<System.Data.Services.Client.DataServiceRequest>(_array, startIndex, a => ((Predicate<System.Data.Services.Client.DataServiceRequest>)ClrUtils.UnwrapObject(match))(a));
		}

		[DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match)
		{
			return System.Array.FindIndex<System.Data.Services.Client.DataServiceRequest>(_array, startIndex, count, a => ((Predicate<System.Data.Services.Client.DataServiceRequest>)ClrUtils.UnwrapObject(match))(a));
		}

		[DispId(77)]
		public DataServiceRequest FindLast(GenericPredicate match)
		{
			return (DataServiceRequest)System.Array.FindLast<System.Data.Services.Client.DataServiceRequest>(_array, a => ((Predicate<System.Data.Services.Client.DataServiceRequest>)ClrUtils.UnwrapObject(match))(a));
		}

		[DispId(78)]
		public int FindLastIndex(GenericPredicate match)
		{
			return System.Array.FindLastIndex<System.Data.Services.Client.DataServiceRequest>(_array, a => ((Predicate<System.Data.Services.Client.DataServiceRequest>)ClrUtils.UnwrapObject(match))(a));
		}

		[DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match)
		{
			return System.Array.FindLastIndex<System.Data.Services.Client.DataServiceRequest>(_array, startIndex, a => ((Predicate<System.Data.Services.Client.DataServiceRequest>)ClrUtils.UnwrapObject(match))(a));
		}

		[DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match)
		{
			return System.Array.FindLastIndex<System.Data.Services.Client.DataServiceRequest>(_array, startIndex, count, a => ((Predicate<System.Data.Services.Client.DataServiceRequest>)ClrUtils.UnwrapObject(match))(a));
		}

		/// <summary>
		/// action is unwrapped again for each element, in index order.
		/// </summary>
		[DispId(81)]
		public void ForEach(GenericAction action)
		{
			System.Array.ForEach<System.Data.Services.Client.DataServiceRequest>(_array, a => ((Action<System.Data.Services.Client.DataServiceRequest>)ClrUtils.UnwrapObject(action))(a));
		}

		/// <summary>
		/// An empty array returns true, since there is no element to fail the test.
		/// </summary>
		[DispId(82)]
		public bool TrueForAll(GenericPredicate match)
		{
			return System.Array.TrueForAll<System.Data.Services.Client.DataServiceRequest>(_array, a => ((Predicate<System.Data.Services.Client.DataServiceRequest>)ClrUtils.UnwrapObject(match))(a));
		}

		#endregion
	}

	#endregion
}
