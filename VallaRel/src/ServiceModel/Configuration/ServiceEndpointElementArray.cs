/*
 * Wraps one array of framework ServiceEndpointElement objects in a class whose members each carry
 * a fixed DispId, so they can be called by dispatch id. All state is the single backing field, and
 * each member forwards to a System.Array static or instance call on it. Wrapper-typed arguments
 * (elements, comparers, arrays, index arrays, predicates) are cast or unwrapped to their framework
 * types before the call. Implicit conversions move between this wrapper, the raw array and
 * ClrObject, mapping null to null and sharing the backing array instead of copying it.
 */
using System;

namespace VallaRel.ServiceModel.Configuration
{
	using VallaRel.Collections;
	using VallaRel.Collections.ObjectModel;
	using VallaRel.Common;
	using System.Runtime.InteropServices;
	using SystemServiceEndpointElement = System.ServiceModel.Configuration.ServiceEndpointElement;

	public class ServiceEndpointElementArray : IClrObject
	{
		/// <summary>
		/// Backing array, always a single-dimension zero-based vector by its type; it is replaced
		/// only by Resize.
		/// </summary>
		private SystemServiceEndpointElement[] _array;

		/// <summary>
		/// A non-null argument that is not an array of this element type fails with
		/// InvalidCastException; a null argument leaves the field null.
		/// </summary>
		public ServiceEndpointElementArray(System.Array array) => _array = (SystemServiceEndpointElement[])array;

		public ServiceEndpointElementArray(SystemServiceEndpointElement[] array) => _array = array;

		/// <summary>
		/// Every slot starts null; a negative capacity throws OverflowException.
		/// </summary>
		public ServiceEndpointElementArray(int Capacity) => _array = new SystemServiceEndpointElement[Capacity];

		/// <summary>
		/// The cases are checked in order: first an existing wrapper, then an array, then a single
		/// element.
		/// </summary>
		public ServiceEndpointElementArray(ClrObject array)
		{
			if (array.Unwrap() is ServiceEndpointElementArray)
			{
				// Shares the other wrapper's array reference, so writes through either wrapper
				// show in both until one of them calls Resize.
				_array = ((ServiceEndpointElementArray)array.Unwrap())._array;
				return;
			}
			if (array.IsArray)
			{
				_array = (SystemServiceEndpointElement[])(System.Array)array.UnWrapArray();
				return;
			}
			// Any other object becomes a one-element array; a value that is not this element type
			// fails with InvalidCastException.
			_array = new[] { (SystemServiceEndpointElement)array.Unwrap() };
		}

		~ServiceEndpointElementArray() => _array = null;

		/// <summary>
		/// Wraps the given array without copying it.
		/// </summary>
		public static implicit operator ServiceEndpointElementArray(SystemServiceEndpointElement[] array) => array == null ? null : new ServiceEndpointElementArray(array);

		/// <summary>
		/// Returns the live backing array, so later writes through the wrapper are visible to the
		/// caller.
		/// </summary>
		public static implicit operator SystemServiceEndpointElement[](ServiceEndpointElementArray array) => array == null ? null : array._array;

		/// <summary>
		/// A non-null ClrObject goes through the three-way constructor above.
		/// </summary>
		public static implicit operator ServiceEndpointElementArray(ClrObject array) => array == (ClrObject)null ? null : new ServiceEndpointElementArray(array);

		public static implicit operator ClrObject(ServiceEndpointElementArray array) => array == null ? null : new ClrObject(array);

		[DispId(0)]
		public bool IsFixedSize => _array.IsFixedSize;

		[DispId(1)]
		public bool IsReadOnly => _array.IsReadOnly;

		[DispId(2)]
		public bool IsSynchronized => _array.IsSynchronized;

		[DispId(3)]
		public int Length => _array.Length;

		/// <summary>
		/// Widens the int Length rather than reading the array's own LongLength.
		/// </summary>
		[DispId(4)]
		public long LongLength => _array.Length;

		/// <summary>
		/// Always 1 for this backing type.
		/// </summary>
		[DispId(5)]
		public int Rank => _array.Rank;

		[DispId(6)]
		public object SyncRoot => _array.SyncRoot;

		[DispId(7)]
		public ClrObject SyncRoot_ => _array.SyncRoot.AsClrObject();

		[DispId(8)]
		public ServiceEndpointElement this[int Index]
		{
			get => GetValue(Index);
			set => SetValue(value, Index);
		}

		[DispId(9)]
		public int BinarySearch(ServiceEndpointElement value) => System.Array.BinarySearch(_array, (SystemServiceEndpointElement)value);

		[DispId(10)]
		public int BinarySearch(ServiceEndpointElement value, IComparer comparer) => System.Array.BinarySearch(_array, (object)(SystemServiceEndpointElement)value, (System.Collections.IComparer)comparer?.AsObject);

		[DispId(11)]
		public int BinarySearch(int index, int length, ServiceEndpointElement value) => System.Array.BinarySearch(_array, index, length, (SystemServiceEndpointElement)value);

		[DispId(12)]
		public int BinarySearch(int index, int length, ServiceEndpointElement value, IComparer comparer) => System.Array.BinarySearch(_array, index, length, (object)(SystemServiceEndpointElement)value, (System.Collections.IComparer)comparer?.AsObject);

		[DispId(13)]
		public void Clear(int index, int length) => System.Array.Clear(_array, index, length);

		/// <summary>
		/// The clone gets its own shallow copy of the array; the elements themselves are shared.
		/// </summary>
		[DispId(14)]
		public ServiceEndpointElementArray Clone() => new ServiceEndpointElementArray((SystemServiceEndpointElement[])_array?.Clone());

		[DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length) => System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);

		[DispId(16)]
		public void Copy(Array destinationArray, int length) => System.Array.Copy(_array, (System.Array)destinationArray, length);

		[DispId(17)]
		public void Copy(Array destinationArray, long length) => System.Array.Copy(_array, (System.Array)destinationArray, length);

		[DispId(18)]
		public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length) => System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);

		[DispId(19)]
		public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length) => System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);

		[DispId(20)]
		public void CopyTo(Array array, int index) => _array.CopyTo((System.Array)array, index);

		[DispId(21)]
		public void CopyTo(Array array, long index) => _array.CopyTo((System.Array)array, index);

		[DispId(22)]
		public IEnumerator AsIEnumerator() => _array.GetEnumerator().Wrap<IEnumerator>();

		[DispId(23)]
		public ICloneable AsICloneable() => _array.Wrap<ICloneable>();

		[DispId(24)]
		public IList AsIList() => _array.Wrap<IList>();

		[DispId(25)]
		public ICollection AsICollection() => _array.Wrap<ICollection>();

		[DispId(26)]
		public int GetLength(int dimension) => _array.GetLength(dimension);

		[DispId(27)]
		public long GetLongLength(int dimension) => _array.GetLongLength(dimension);

		[DispId(28)]
		public int GetLowerBound(int dimension) => _array.GetLowerBound(dimension);

		[DispId(29)]
		public int GetUpperBound(int dimension) => _array.GetUpperBound(dimension);

		[DispId(30)]
		public ServiceEndpointElement GetValue(int index) => (ServiceEndpointElement)(SystemServiceEndpointElement)_array.GetValue(index);

		[DispId(31)]
		public ServiceEndpointElement GetValue(long index) => (ServiceEndpointElement)(SystemServiceEndpointElement)_array.GetValue(index);

		[DispId(32)]
		public ServiceEndpointElement GetValue(Int32Array indices) => (ServiceEndpointElement)(SystemServiceEndpointElement)_array.GetValue((int[])indices);

		[DispId(33)]
		public ServiceEndpointElement GetValue(Int64Array indices) => (ServiceEndpointElement)(SystemServiceEndpointElement)_array.GetValue((long[])indices);

		[DispId(34)]
		public ServiceEndpointElement GetValue(int index1, int index2) => (ServiceEndpointElement)(SystemServiceEndpointElement)_array.GetValue(index1, index2);

		[DispId(35)]
		public ServiceEndpointElement GetValue(long index1, long index2) => (ServiceEndpointElement)(SystemServiceEndpointElement)_array.GetValue(index1, index2);

		[DispId(36)]
		public ServiceEndpointElement GetValue(int index1, int index2, int index3) => (ServiceEndpointElement)(SystemServiceEndpointElement)_array.GetValue(index1, index2, index3);

		[DispId(37)]
		public ServiceEndpointElement GetValue(long index1, long index2, long index3) => (ServiceEndpointElement)(SystemServiceEndpointElement)_array.GetValue(index1, index2, index3);

		[DispId(38)]
		public int IndexOf(ServiceEndpointElement value) => System.Array.IndexOf(_array, (SystemServiceEndpointElement)value);

		[DispId(39)]
		public int IndexOf(ServiceEndpointElement value, int startIndex) => System.Array.IndexOf(_array, (SystemServiceEndpointElement)value, startIndex);

		[DispId(40)]
		public int IndexOf(ServiceEndpointElement value, int startIndex, int count) => System.Array.IndexOf(_array, (SystemServiceEndpointElement)value, startIndex, count);

		[DispId(41)]
		public void Initialize() => _array.Initialize();

		[DispId(42)]
		public int LastIndexOf(ServiceEndpointElement value) => System.Array.LastIndexOf(_array, (SystemServiceEndpointElement)value);

		/// <summary>
		/// Searches backward from startIndex: with startIndex 3 it checks 3, 2, 1 and then 0.
		/// </summary>
		[DispId(43)]
		public int LastIndexOf(ServiceEndpointElement value, int startIndex) => System.Array.LastIndexOf(_array, (SystemServiceEndpointElement)value, startIndex);

		[DispId(44)]
		public int LastIndexOf(ServiceEndpointElement value, int startIndex, int count) => System.Array.LastIndexOf(_array, (SystemServiceEndpointElement)value, startIndex, count);

		[DispId(45)]
		public void Reverse() => System.Array.Reverse(_array);

		[DispId(46)]
		public void Reverse(int index, int length) => System.Array.Reverse(_array, index, length);

		[DispId(47)]
		public void SetValue(ServiceEndpointElement value, int index) => _array.SetValue((SystemServiceEndpointElement)value, index);

		[DispId(48)]
		public void SetValue(ServiceEndpointElement value, long index) => _array.SetValue((SystemServiceEndpointElement)value, index);

		[DispId(49)]
		public void SetValue(ServiceEndpointElement value, Int32Array indices) => _array.SetValue((SystemServiceEndpointElement)value, (int[])indices);

		[DispId(50)]
		public void SetValue(ServiceEndpointElement value, Int64Array indices) => _array.SetValue((SystemServiceEndpointElement)value, (long[])indices);

		[DispId(51)]
		public void SetValue(ServiceEndpointElement value, int index1, int index2) => _array.SetValue((SystemServiceEndpointElement)value, index1, index2);

		[DispId(52)]
		public void SetValue(ServiceEndpointElement value, long index1, long index2) => _array.SetValue((SystemServiceEndpointElement)value, index1, index2);

		[DispId(53)]
		public void SetValue(ServiceEndpointElement value, int index1, int index2, int index3) => _array.SetValue((SystemServiceEndpointElement)value, index1, index2, index3);

		[DispId(54)]
		public void SetValue(ServiceEndpointElement value, long index1, long index2, long index3) => _array.SetValue((SystemServiceEndpointElement)value, index1, index2, index3);

		[DispId(55)]
		public void Sort() => System.Array.Sort(_array);

		[DispId(56)]
		public void Sort(Array keys, Array items) => System.Array.Sort((System.Array)keys, (System.Array)items);

		[DispId(57)]
		public void Sort(IComparer comparer) => System.Array.Sort(_array, (System.Collections.IComparer)comparer?.AsObject);

		[DispId(58)]
		public void Sort(Array keys, Array items, IComparer comparer) => System.Array.Sort((System.Array)keys, (System.Array)items, (System.Collections.IComparer)comparer?.AsObject);

		[DispId(59)]
		public void Sort(int index, int length) => System.Array.Sort(_array, index, length);

		[DispId(60)]
		public void Sort(Array keys, Array items, int index, int length) => System.Array.Sort((System.Array)keys, (System.Array)items, index, length);

		[DispId(61)]
		public void Sort(int index, int length, IComparer comparer) => System.Array.Sort(_array, index, length, (System.Collections.IComparer)comparer?.AsObject);

		[DispId(62)]
		public void Sort(Array keys, Array items, int index, int length, IComparer comparer) => System.Array.Sort((System.Array)keys, (System.Array)items, index, length, (System.Collections.IComparer)comparer?.AsObject);

		[DispId(63)]
		public new Type GetType() => (Type)_array.GetType();

		[DispId(64)]
		public object Unwrap() => _array;

		[DispId(65)]
		public IntPtr AsPointer() => _array.AsPointer();

		[DispId(66)]
		public ClrObject AsClrObject() => _array.AsClrObject();

		[DispId(67)]
		public Array AsArray() => (Array)(System.Array)_array;

		[DispId(68)]
		public void Resize(int newSize) => System.Array.Resize(ref _array, newSize);

		[DispId(69)]
		public Type GetWrappedType() => (Type)base.GetType();

		[DispId(70)]
		public GenericReadOnlyCollection AsReadOnly() => System.Array.AsReadOnly(_array).Wrap<GenericReadOnlyCollection>();

		[DispId(71)]
		public bool Exists(GenericPredicate match) => System.Array.Exists(_array, a => ((Predicate<SystemServiceEndpointElement>)match.UnwrapObject())(a));

		[DispId(72)]
		public ServiceEndpointElement Find(GenericPredicate match) => (ServiceEndpointElement)System.Array.Find(_array, a => ((Predicate<SystemServiceEndpointElement>)match.UnwrapObject())(a));

		[DispId(73)]
		public ServiceEndpointElementArray FindAll(GenericPredicate match) => System.Array.FindAll(_array, a => ((Predicate<SystemServiceEndpointElement>)match.UnwrapObject())(a));

		[DispId(74)]
		public int FindIndex(GenericPredicate match) => System.Array.FindIndex(_array, a => ((Predicate<SystemServiceEndpointElement>)match.UnwrapObject())(a));

		[DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match) => System.Array.FindIndex(_array, startIndex, a => ((Predicate<SystemServiceEndpointElement>)match.UnwrapObject())(a));

		[DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match) => System.Array.FindIndex(_array, startIndex, count, a => ((Predicate<SystemServiceEndpointElement>)match.UnwrapObject())(a));

		[DispId(77)]
		public ServiceEndpointElement FindLast(GenericPredicate match) => (ServiceEndpointElement)System.Array.FindLast(_array, a => ((Predicate<SystemServiceEndpointElement>)match.UnwrapObject())(a));

		[DispId(78)]
		public int FindLastIndex(GenericPredicate match) => System.Array.FindLastIndex(_array, a => ((Predicate<SystemServiceEndpointElement>)match.UnwrapObject())(a));

		[DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match) => System.Array.FindLastIndex(_array, startIndex, a => ((Predicate<SystemServiceEndpointElement>)match.UnwrapObject())(a));

		[DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match) => System.Array.FindLastIndex(_array, startIndex, count, a => ((Predicate<SystemServiceEndpointElement>)match.UnwrapObject())(a));

		[DispId(81)]
		public void ForEach(GenericAction action) => System.Array.ForEach(_array, a => ((Action<SystemServiceEndpointElement>)action.UnwrapObject())(a));

		[DispId(82)]
		public bool TrueForAll(GenericPredicate match) => System.Array.TrueForAll(_array, a => ((Predicate<SystemServiceEndpointElement>)match.UnwrapObject())(a));
	}
}
