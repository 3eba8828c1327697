/*
 * Wraps a framework ServiceType[] in an object whose members carry DispId numbers, and each member
 * forwards to a System.Array static or instance method on the single _array field. Elements are
 * cast between the wrapper ServiceType and the framework ServiceType on the way in and out. Array,
 * comparer, predicate and action wrappers are converted to their CLR forms before each forwarded
 * call. Implicit conversions let this wrapper, a raw ServiceType[] and a ClrObject stand in for
 * one another, and each maps null to null. Every member reads _array at call time, so anything
 * that replaces the field, such as Resize, changes what all later calls see.
 */
namespace VallaRel.Runtime.Remoting.MetadataServices
{
	using VallaRel.Common;
	using VallaRel.Collections;
	using VallaRel.Collections.ObjectModel;

	using System.Runtime.InteropServices;

	using _Array = System.Array;
	using _int = System.Int32;
	using _bool = System.Boolean;
	using _long = System.Int64;
	using _Object = System.Object;
	using _IComparer = VallaRel.Collections.IComparer;

	public class ServiceTypeArray : IClrObject
	{
		/// <summary>
		/// Backing array that every member works on. Unwrap and the ServiceType[] conversion return
		/// this same reference, not a copy, so element writes made through either are visible here.
		/// </summary>
		System.Runtime.Remoting.MetadataServices.ServiceType[] _array;

		/// <summary>
		/// The cast throws InvalidCastException unless the argument is a ServiceType[] or an array
		/// type that CLR array covariance accepts as one; null passes through and leaves _array
		/// null.
		/// </summary>
		public ServiceTypeArray(_Array array)
		{
			_array = (System.Runtime.Remoting.MetadataServices.ServiceType[])array;
		}

		public ServiceTypeArray(System.Runtime.Remoting.MetadataServices.ServiceType[] array)
		{
			_array = array;
		}

		/// <summary>
		/// Elements start as null because ServiceType is a reference type; for example, Capacity 3
		/// gives three null slots.
		/// </summary>
		public ServiceTypeArray(_int Capacity)
		{
			_array = new System.Runtime.Remoting.MetadataServices.ServiceType[Capacity];
		}

		/// <summary>
		/// Accepts three shapes: an existing wrapper, whose backing array is shared rather than
		/// copied; any array, which is unwrapped and then cast; or a single object, which is placed
		/// in a new one-element array.
		/// </summary>
		public ServiceTypeArray(ClrObject array)
		{
			// Unwrap is called twice here, once for the type test and once for the field read, so
			// both calls must yield the same wrapper.
			if (array.Unwrap() is ServiceTypeArray)
				_array = (array.Unwrap() as ServiceTypeArray)._array;
			else if (array.IsArray)
				_array = (System.Runtime.Remoting.MetadataServices.ServiceType[])ClrUtils.UnWrapArray(array);
			else
				_array = new[] { (System.Runtime.Remoting.MetadataServices.ServiceType)array.Unwrap() };
		}

		~ServiceTypeArray()
		{
			_array = null;
		}

		public static implicit operator ServiceTypeArray(System.Runtime.Remoting.MetadataServices.ServiceType[] array)
		{
			if (array == null)
				return null;

			return new ServiceTypeArray(array);
		}

		/// <summary>
		/// Returns the live backing array, so callers who hold it and the wrapper share elements
		/// until Resize swaps the field for a new array.
		/// </summary>
		public static implicit operator System.Runtime.Remoting.MetadataServices.ServiceType[](ServiceTypeArray array)
		{
			if (array == null)
				return null;

			return array._array;
		}

		public static implicit operator ServiceTypeArray(ClrObject array)
		{
			if (array == null)
				return null;

			return new ServiceTypeArray(array);
		}

		/// <summary>
		/// Wraps the wrapper itself, not _array, so unwrapping the resulting ClrObject gives back
		/// this ServiceTypeArray; the ClrObject constructor depends on that to share the array.
		/// </summary>
		public static implicit operator ClrObject(ServiceTypeArray array)
		{
			if (array == null)
				return null;

			return new ClrObject(array);
		}

		#region **** Properties

		/// <summary>
		/// For any CLR array IsFixedSize is true and IsReadOnly is false: elements can be replaced,
		/// but only Resize changes the length.
		/// </summary>
		[DispId(0)]
		public _bool IsFixedSize
		{
			get
			{
				return _array.IsFixedSize;
			}
		}

		[DispId(1)]
		public _bool IsReadOnly
		{
			get
			{
				return _array.IsReadOnly;
			}
		}

		[DispId(2)]
		public _bool IsSynchronized
		{
			get
			{
				return _array.IsSynchronized;
			}
		}

		[DispId(3)]
		public _int Length
		{
			get
			{
				return _array.Length;
			}
		}

		/// <summary>
		/// Reads the int Length and widens it to long, so the value always matches Length.
		/// </summary>
		[DispId(4)]
		public _long LongLength
		{
			get
			{
				return _array.Length;
			}
		}

		/// <summary>
		/// The field's type is single-dimensional, so Rank is 1, GetLength and GetLowerBound accept
		/// only dimension 0, and the multi-index GetValue and SetValue overloads throw
		/// ArgumentException at run time.
		/// </summary>
		[DispId(5)]
		public _int Rank
		{
			get
			{
				return _array.Rank;
			}
		}

		[DispId(6)]
		public _Object SyncRoot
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
		/// Routes through the single-int GetValue and SetValue overloads, so the same casts and
		/// bounds checks apply.
		/// </summary>
		[DispId(8)]
		public ServiceType this[_int Index]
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
		#region **** Methods

		/// <summary>
		/// The array must already be sorted by the same ordering. A miss returns the bitwise
		/// complement of the insertion point; for example, searching b in [a, c] returns ~1, which
		/// is -2.
		/// </summary>
		[DispId(9)]
		public _int BinarySearch(ServiceType value)
		{
			return _Array.BinarySearch(_array, (System.Runtime.Remoting.MetadataServices.ServiceType)value);
		}

		/// <summary>
		/// A null comparer is passed on as null, which makes Array use the elements' own
		/// IComparable ordering; otherwise the comparer's AsObject value is handed to Array.
		/// </summary>
		[DispId(10)]
		public _int BinarySearch(ServiceType value, _IComparer comparer)
		{
			return _Array.BinarySearch((_Array)_array, (_Object)(System.Runtime.Remoting.MetadataServices.ServiceType)value, comparer == null ? null : comparer.AsObject);
		}

		[DispId(11)]
		public _int BinarySearch(_int index, _int length, ServiceType value)
		{
			return _Array.BinarySearch(_array, index, length, (System.Runtime.Remoting.MetadataServices.ServiceType)value);
		}

		[DispId(12)]
		public _int BinarySearch(_int index, _int length, ServiceType value, _IComparer comparer)
		{
			return _Array.BinarySearch((_Array)_array, index, length, (_Object)(System.Runtime.Remoting.MetadataServices.ServiceType)value, comparer == null ? null : comparer.AsObject);
		}

		/// <summary>
		/// Sets the given range back to null; index plus length must stay within Length.
		/// </summary>
		[DispId(13)]
		public void Clear(_int index, _int length)
		{
			_Array.Clear(_array, index, length);
		}

		/// <summary>
		/// Makes a shallow copy: a new array that holds the same element references. If _array is
		/// null, the ?. operator yields a wrapper whose backing array is also null.
		/// </summary>
		[DispId(14)]
		public ServiceTypeArray Clone()
		{
			return new ServiceTypeArray((System.Runtime.Remoting.MetadataServices.ServiceType[])_array?.Clone());
		}

		/// <summary>
		/// Either copies the whole range or leaves the destination unchanged.
		/// </summary>
		[DispId(15)]
		public void ConstrainedCopy(_int sourceIndex, Array destinationArray, _int destinationIndex, _int length)
		{
			_Array.ConstrainedCopy(_array, sourceIndex, (_Array)destinationArray, destinationIndex, length);
		}

		[DispId(16)]
		public void Copy(Array destinationArray, _int length)
		{
			_Array.Copy(_array, (_Array)destinationArray, length);
		}

		[DispId(17)]
		public void Copy(Array destinationArray, _long length)
		{
			_Array.Copy(_array, (_Array)destinationArray, length);
		}

		[DispId(18)]
		public void Copy(_int sourceIndex, Array destinationArray, _int destinationIndex, _int length)
		{
			_Array.Copy(_array, sourceIndex, (_Array)destinationArray, destinationIndex, length);
		}

		[DispId(19)]
		public void Copy(_long sourceIndex, Array destinationArray, _long destinationIndex, _long length)
		{
			_Array.Copy(_array, sourceIndex, (_Array)destinationArray, destinationIndex, length);
		}

		/// <summary>
		/// The destination wrapper is cast to System.Array, and the copy starts at index in the
		/// destination.
		/// </summary>
		[DispId(20)]
		public void CopyTo(Array array, _int index)
		{
			_array.CopyTo((_Array)array, index);
		}

		[DispId(21)]
		public void CopyTo(Array array, _long index)
		{
			_array.CopyTo((_Array)array, index);
		}

		/// <summary>
		/// Each call gets a fresh enumerator over the current _array, so a later Resize does not
		/// affect enumerators already handed out.
		/// </summary>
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
		public _int GetLength(_int dimension)
		{
			return _array.GetLength(dimension);
		}

		[DispId(27)]
		public _long GetLongLength(_int dimension)
		{
			return _array.GetLongLength(dimension);
		}

		[DispId(28)]
		public _int GetLowerBound(_int dimension)
		{
			return _array.GetLowerBound(dimension);
		}

		[DispId(29)]
		public _int GetUpperBound(_int dimension)
		{
			return _array.GetUpperBound(dimension);
		}

		/// <summary>
		/// Casts the stored element to the framework ServiceType and then to the wrapper
		/// ServiceType; a null slot arrives at the second cast as null.
		/// </summary>
		[DispId(30)]
		public ServiceType GetValue(_int index)
		{
			return (ServiceType)(System.Runtime.Remoting.MetadataServices.ServiceType)_array.GetValue(index);
		}

		[DispId(31)]
		public ServiceType GetValue(_long index)
		{
			return (ServiceType)(System.Runtime.Remoting.MetadataServices.ServiceType)_array.GetValue(index);
		}

		/// <summary>
		/// Casts the Int32Array to int[]; it must hold exactly one index because the array has rank
		/// 1.
		/// </summary>
		[DispId(32)]
		public ServiceType GetValue(Int32Array indices)
		{
			return (ServiceType)(System.Runtime.Remoting.MetadataServices.ServiceType)_array.GetValue((_int[])indices);
		}

		[DispId(33)]
		public ServiceType GetValue(Int64Array indices)
		{
			return (ServiceType)(System.Runtime.Remoting.MetadataServices.ServiceType)_array.GetValue((_long[])indices);
		}

		[DispId(34)]
		public ServiceType GetValue(_int index1, _int index2)
		{
			return (ServiceType)(System.Runtime.Remoting.MetadataServices.ServiceType)_array.GetValue(index1, index2);
		}

		[DispId(35)]
		public ServiceType GetValue(_long index1, _long index2)
		{
			return (ServiceType)(System.Runtime.Remoting.MetadataServices.ServiceType)_array.GetValue(index1, index2);
		}

		[DispId(36)]
		public ServiceType GetValue(_int index1, _int index2, _int index3)
		{
			return (ServiceType)(System.Runtime.Remoting.MetadataServices.ServiceType)_array.GetValue(index1, index2, index3);
		}

		[DispId(37)]
		public ServiceType GetValue(_long index1, _long index2, _long index3)
		{
			return (ServiceType)(System.Runtime.Remoting.MetadataServices.ServiceType)_array.GetValue(index1, index2, index3);
		}

		/// <summary>
		/// Matches elements by Equals and returns -1 when none matches.
		/// </summary>
		[DispId(38)]
		public _int IndexOf(ServiceType value)
		{
			return _Array.IndexOf(_array, (System.Runtime.Remoting.MetadataServices.ServiceType)value);
		}

		[DispId(39)]
		public _int IndexOf(ServiceType value, _int startIndex)
		{
			return _Array.IndexOf(_array, (System.Runtime.Remoting.MetadataServices.ServiceType)value, startIndex);
		}

		[DispId(40)]
		public _int IndexOf(ServiceType value, _int startIndex, _int count)
		{
			return _Array.IndexOf(_array, (System.Runtime.Remoting.MetadataServices.ServiceType)value, startIndex, count);
		}

		/// <summary>
		/// Only runs constructors of value-type elements, so a reference-typed ServiceType array
		/// keeps its element values.
		/// </summary>
		[DispId(41)]
		public void Initialize()
		{
			_array.Initialize();
		}

		/// <summary>
		/// Scans backward from startIndex; count runs toward the start of the array.
		/// </summary>
		[DispId(42)]
		public _int LastIndexOf(ServiceType value)
		{
			return _Array.LastIndexOf(_array, (System.Runtime.Remoting.MetadataServices.ServiceType)value);
		}

		[DispId(43)]
		public _int LastIndexOf(ServiceType value, _int startIndex)
		{
			return _Array.LastIndexOf(_array, (System.Runtime.Remoting.MetadataServices.ServiceType)value, startIndex);
		}

		[DispId(44)]
		public _int LastIndexOf(ServiceType value, _int startIndex, _int count)
		{
			return _Array.LastIndexOf(_array, (System.Runtime.Remoting.MetadataServices.ServiceType)value, startIndex, count);
		}

		[DispId(45)]
		public void Reverse()
		{
			_Array.Reverse(_array);
		}

		[DispId(46)]
		public void Reverse(_int index, _int length)
		{
			_Array.Reverse(_array, index, length);
		}

		[DispId(47)]
		public void SetValue(ServiceType value, _int index)
		{
			_array.SetValue((System.Runtime.Remoting.MetadataServices.ServiceType)value, index);
		}

		[DispId(48)]
		public void SetValue(ServiceType value, _long index)
		{
			_array.SetValue((System.Runtime.Remoting.MetadataServices.ServiceType)value, index);
		}

		[DispId(49)]
		public void SetValue(ServiceType value, Int32Array indices)
		{
			_array.SetValue((System.Runtime.Remoting.MetadataServices.ServiceType)value, (_int[])indices);
		}

		[DispId(50)]
		public void SetValue(ServiceType value, Int64Array indices)
		{
			_array.SetValue((System.Runtime.Remoting.MetadataServices.ServiceType)value, (_long[])indices);
		}

		[DispId(51)]
		public void SetValue(ServiceType value, _int index1, _int index2)
		{
			_array.SetValue((System.Runtime.Remoting.MetadataServices.ServiceType)value, index1, index2);
		}

		[DispId(52)]
		public void SetValue(ServiceType value, _long index1, _long index2)
		{
			_array.SetValue((System.Runtime.Remoting.MetadataServices.ServiceType)value, index1, index2);
		}

		[DispId(53)]
		public void SetValue(ServiceType value, _int index1, _int index2, _int index3)
		{
			_array.SetValue((System.Runtime.Remoting.MetadataServices.ServiceType)value, index1, index2, index3);
		}

		[DispId(54)]
		public void SetValue(ServiceType value, _long index1, _long index2, _long index3)
		{
			_array.SetValue((System.Runtime.Remoting.MetadataServices.ServiceType)value, index1, index2, index3);
		}

		[DispId(55)]
		public void Sort()
		{
			_Array.Sort(_array);
		}

		/// <summary>
		/// Sorts the keys and items arrays passed in, reordering items to follow keys; _array is
		/// not touched by this overload or by the other overloads that take keys.
		/// </summary>
		[DispId(56)]
		public void Sort(Array keys, Array items)
		{
			_Array.Sort((_Array)keys, (_Array)items);
		}

		[DispId(57)]
		public void Sort(_IComparer comparer)
		{
			_Array.Sort((_Array)_array, comparer == null ? null : comparer.AsObject);
		}

		[DispId(58)]
		public void Sort(Array keys, Array items, _IComparer comparer)
		{
			_Array.Sort((_Array)keys, (_Array)items, comparer == null ? null : comparer.AsObject);
		}

		[DispId(59)]
		public void Sort(_int index, _int length)
		{
			_Array.Sort(_array, index, length);
		}

		[DispId(60)]
		public void Sort(Array keys, Array items, _int index, _int length)
		{
			_Array.Sort((_Array)keys, (_Array)items, index, length);
		}

		[DispId(61)]
		public void Sort(_int index, _int length, _IComparer comparer)
		{
			_Array.Sort((_Array)_array, index, length, comparer == null ? null : comparer.AsObject);
		}

		[DispId(62)]
		public void Sort(Array keys, Array items, _int index, _int length, _IComparer comparer)
		{
			_Array.Sort((_Array)keys, (_Array)items, index, length, comparer == null ? null : comparer.AsObject);
		}

		/// <summary>
		/// Reports the type of the backing array, while GetWrappedType reports the type of this
		/// wrapper.
		/// </summary>
		[DispId(63)]
		public Type GetType()
		{
			return (Type)_array.GetType();
		}

		/// <summary>
		/// Hands out the raw backing array, the same reference the ServiceType[] conversion
		/// returns.
		/// </summary>
		[DispId(64)]
		public _Object Unwrap()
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
			return (Array)(_Array)_array;
		}

		/// <summary>
		/// Array.Resize allocates a new array, copies min(old, new) elements and stores it into
		/// _array by ref. Growing 3 to 5 keeps slots 0 to 2 and adds two null slots. References
		/// taken earlier still point to the old array.
		/// </summary>
		[DispId(68)]
		public void Resize(_int newSize)
		{
			_Array.Resize(ref _array, newSize);
		}

		[DispId(69)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		/// <summary>
		/// The read-only view sees later element writes to the current array but not a Resize,
		/// which installs a different array.
		/// </summary>
		[DispId(70)]
		public GenericReadOnlyCollection AsReadOnly()
		{
			return ClrUtils.Wrap<GenericReadOnlyCollection>(_Array.AsReadOnly(_array));
		}

		[DispId(71)]
		public _bool Exists(GenericPredicate match)
		{
			// The predicate is unwrapped on every element and must unwrap to a Predicate of the
			// framework ServiceType, or the cast throws InvalidCastException at the first element.
			return _Array.Exists(_array, item => ((System.Predicate<System.Runtime.Remoting.MetadataServices.ServiceType>)ClrUtils.UnwrapObject(match))(item));
		}

		[DispId(72)]
		public ServiceType Find(GenericPredicate match)
		{
			// Returns the first match, or null when none matches.
			return (ServiceType)_Array.Find(_array, item => ((System.Predicate<System.Runtime.Remoting.MetadataServices.ServiceType>)ClrUtils.UnwrapObject(match))(item));
		}

		[DispId(73)]
		public ServiceTypeArray FindAll(GenericPredicate match)
		{
			// The ServiceType[] result becomes a new wrapper through the implicit conversion
			// above, and an empty array is returned when nothing matches.
			return (ServiceTypeArray)_Array.FindAll(_array, item => ((System.Predicate<System.Runtime.Remoting.MetadataServices.ServiceType>)ClrUtils.UnwrapObject(match))(item));
		}

		[DispId(74)]
		public _int FindIndex(GenericPredicate match)
		{
			// Returns -1 when no element matches.
			return _Array.FindIndex(_array, item => ((System.Predicate<System.Runtime.Remoting.MetadataServices.ServiceType>)ClrUtils.UnwrapObject(match))(item));
		}

		[DispId(75)]
		public _int FindIndex(_int startIndex, GenericPredicate match)
		{
			return _Array.FindIndex(_array, startIndex, item => ((System.Predicate<System.Runtime.Remoting.MetadataServices.ServiceType>)ClrUtils.UnwrapObject(match))(item));
		}

		[DispId(76)]
		public _int FindIndex(_int startIndex, _int count, GenericPredicate match)
		{
			// Searches count elements starting at startIndex; both must stay within Length.
			return _Array.FindIndex(_array, startIndex, count, item => ((System.Predicate<System.Runtime.Remoting.MetadataServices.ServiceType>)ClrUtils.UnwrapObject(match))(item));
		}

		[DispId(77)]
		public ServiceType FindLast(GenericPredicate match)
		{
			return (ServiceType)_Array.FindLast(_array, item => ((System.Predicate<System.Runtime.Remoting.MetadataServices.ServiceType>)ClrUtils.UnwrapObject(match))(item));
		}

		[DispId(78)]
		public _int FindLastIndex(GenericPredicate match)
		{
			return _Array.FindLastIndex(_array, item => ((System.Predicate<System.Runtime.Remoting.MetadataServices.ServiceType>)ClrUtils.UnwrapObject(match))(item));
		}

		[DispId(79)]
		public _int FindLastIndex(_int startIndex, GenericPredicate match)
		{
			return _Array.FindLastIndex(_array, startIndex, item => ((System.Predicate<System.Runtime.Remoting.MetadataServices.ServiceType>)ClrUtils.UnwrapObject(match))(item));
		}

		[DispId(80)]
		public _int FindLastIndex(_int startIndex, _int count, GenericPredicate match)
		{
			// Searches backward over count elements, ending at startIndex.
			return _Array.FindLastIndex(_array, startIndex, count, item => ((System.Predicate<System.Runtime.Remoting.MetadataServices.ServiceType>)ClrUtils.UnwrapObject(match))(item));
		}

		[DispId(81)]
		public void ForEach(GenericAction action)
		{
			// The action is unwrapped for each element, runs in index order and must be an Action
			// of the framework ServiceType.
			_Array.ForEach(_array, item => ((System.Action<System.Runtime.Remoting.MetadataServices.ServiceType>)ClrUtils.UnwrapObject(action))(item));
		}

		[DispId(82)]
		public _bool TrueForAll(GenericPredicate match)
		{
			// Stops at the first element that fails the test and returns true for an empty array.
			return _Array.TrueForAll(_array, item => ((System.Predicate<System.Runtime.Remoting.MetadataServices.ServiceType>)ClrUtils.UnwrapObject(match))(item));
		}


		#endregion
	}
}
