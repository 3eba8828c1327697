/*
 * Wraps a one-dimensional XPathResultType[] so it can be passed around as an IClrObject,
 * forwarding almost every member to the static and instance methods of System.Array on the single
 * _array field. Values come in through the four constructors or the implicit conversions, and none
 * of them copy an existing array, so several wrappers and raw references can share one array and
 * see each other's writes. Resize is the one member that puts a new array into _array, after which
 * earlier raw references and sharing wrappers keep the old one. The predicate and action methods
 * take wrapped delegates and unwrap them for each element before calling them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Xml.XPath
{
	#region Class XPathResultTypeArray [System.Xml.XPath.XPathResultType[] ]
	
	/// <summary>
	/// XPathResultTypeArray, is extended type of System.Xml.XPath.XPathResultType[].
	/// </summary>
	public unsafe class XPathResultTypeArray : IClrObject
	{
		/// <summary>
		/// Every member reads or writes through this field, and only Resize replaces it; a null
		/// here makes the forwarding members throw NullReferenceException.
		/// </summary>
		private System.Xml.XPath.XPathResultType[] _array;
		
		/// <summary>
		/// The cast throws InvalidCastException unless the argument really is an XPathResultType[],
		/// and a null argument leaves _array null.
		/// </summary>
		public XPathResultTypeArray(System.Array array)
		{
			_array = (System.Xml.XPath.XPathResultType[])array;
		}
		
		/// <summary>
		/// Stores the caller's reference, so later writes through either side are visible to both.
		/// </summary>
		public XPathResultTypeArray(System.Xml.XPath.XPathResultType[] array)
		{
			_array = array;
		}

		/// <summary>
		/// Elements start at the enum's default (zero) value, and a negative Capacity throws
		/// OverflowException.
		/// </summary>
		public XPathResultTypeArray(int Capacity)
		{
			_array = new System.Xml.XPath.XPathResultType[Capacity];
		}

		/// <summary>
		/// Handles three cases in order: another wrapper shares its _array, an array is unwrapped
		/// and cast, and any other value is cast to a single XPathResultType and becomes a
		/// one-element array, so one boxed value gives Length 1.
		/// </summary>
		public XPathResultTypeArray(ClrObject array)
		{
			if (array.Unwrap() is XPathResultTypeArray)
				_array = (array.Unwrap() as XPathResultTypeArray)._array;
			else if (array.IsArray)
				_array = (System.Xml.XPath.XPathResultType[])ClrUtils.UnWrapArray(array);
			else
				_array = new System.Xml.XPath.XPathResultType[] {(System.Xml.XPath.XPathResultType)array.Unwrap()};
		}

		~XPathResultTypeArray()
		{
			_array = null;
		}

		/// <summary>
		/// Null maps to null in both directions, so a null array never becomes a wrapper around
		/// null.
		/// </summary>
		public static implicit operator XPathResultTypeArray(System.Xml.XPath.XPathResultType[] array) { return (array != null) ? new XPathResultTypeArray(array) : (XPathResultTypeArray)null; }
		/// <summary>
		/// Hands back the same array object the wrapper holds, not a copy.
		/// </summary>
		public static implicit operator System.Xml.XPath.XPathResultType[](XPathResultTypeArray array) { return (array != null) ? (System.Xml.XPath.XPathResultType[])array._array : null; }

		public static implicit operator XPathResultTypeArray(ClrObject array) { return (array != (ClrObject)null) ? new XPathResultTypeArray(array) : (XPathResultTypeArray)null; }
		/// <summary>
		/// Wraps the wrapper object itself, whereas AsClrObject wraps the inner array.
		/// </summary>
		public static implicit operator ClrObject(XPathResultTypeArray array) { return (array != null) ? new ClrObject(array) : (ClrObject)null; }

		/// <summary>
		/// For any array, IsFixedSize is true and IsReadOnly and IsSynchronized are false, so
		/// callers must use Resize rather than list-style add or remove.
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
		/// Always 1, because _array is a single-dimension XPathResultType[].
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
		/// Gives the same object as SyncRoot, passed through ClrUtils.AsClrObject for callers that
		/// expect a ClrObject.
		/// </summary>
		[DispId(7)]
		public ClrObject SyncRoot_
		{
			get { return ClrUtils.AsClrObject(_array.SyncRoot); }
			
		}
		

		/// <summary>
		/// Goes through GetValue and SetValue, which box the value, and an index outside
		/// 0..Length-1 throws IndexOutOfRangeException.
		/// </summary>
		[DispId(8)]
		public System.Xml.XPath.XPathResultType this[int Index]
		{
			get { return GetValue(Index); }
			set { SetValue(value,Index); }
		}
		

		/// <summary>
		/// The array must already be sorted by the same ordering; a miss returns the bitwise
		/// complement of the insertion point, e.g. a value belonging between positions 1 and 2
		/// gives ~2, which is -3.
		/// </summary>
		[DispId(9)]
		public int BinarySearch(System.Xml.XPath.XPathResultType value)
		{
			return System.Array.BinarySearch(_array, value);
		}

		/// <summary>
		/// A null comparer is passed as null, and Array.BinarySearch then uses the default
		/// comparer.
		/// </summary>
		[DispId(10)]
		public int BinarySearch(System.Xml.XPath.XPathResultType value, VallaRel.Collections.IComparer comparer)
		{
			return System.Array.BinarySearch(_array, value, (comparer != null)  ? comparer.AsObject : null);
		}

		/// <summary>
		/// Only searches positions index through index+length-1, and the result is still an index
		/// into the whole array.
		/// </summary>
		[DispId(11)]
		public int BinarySearch(int index, int length, System.Xml.XPath.XPathResultType value)
		{
			return System.Array.BinarySearch(_array, index, length, value);
		}

		[DispId(12)]
		public int BinarySearch(int index, int length, System.Xml.XPath.XPathResultType value, VallaRel.Collections.IComparer comparer)
		{
			return System.Array.BinarySearch(_array, index, length, value, (comparer != null)  ? comparer.AsObject : null);
		}

		/// <summary>
		/// Resets the range to the default (zero) value without changing Length.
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
		public XPathResultTypeArray Clone()
		{
			return new XPathResultTypeArray((System.Xml.XPath.XPathResultType[])_array?.Clone());
		}

		/// <summary>
		/// Either copies the whole range or leaves the destination unchanged when it throws.
		/// </summary>
		[DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
		}

		/// <summary>
		/// Copies the first length elements into the start of destinationArray.
		/// </summary>
		[DispId(16)]
		public void Copy(Array destinationArray, int length)
		{
			System.Array.Copy(_array, destinationArray, length);
		}

		[DispId(17)]
		public void Copy(Array destinationArray, long length)
		{
			System.Array.Copy(_array, destinationArray, length);
		}

		[DispId(18)]
		public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
		}

		[DispId(19)]
		public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
		{
			System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
		}

		/// <summary>
		/// index is the position in the destination array where the first element lands.
		/// </summary>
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

		/// <summary>
		/// The enumerator is taken from the current _array, so it keeps reading the old array after
		/// a Resize.
		/// </summary>
		[DispId(22)]
		public VallaRel.Collections.IEnumerator AsIEnumerator()
		{
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
		}

		[DispId(23)]
		public ICloneable AsICloneable()
		{
			return ClrUtils.Wrap<ICloneable>(_array);
		}

		/// <summary>
		/// Passes the wrapped array itself, not a copy, to ClrUtils.Wrap, so writes through the
		/// returned list reach this wrapper's elements.
		/// </summary>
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

		/// <summary>
		/// Dimension 0 is the only valid argument because Rank is 1, and any other value throws
		/// IndexOutOfRangeException.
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
		/// Array.GetValue returns a boxed object, which the cast turns back into the enum value.
		/// </summary>
		[DispId(30)]
		public System.Xml.XPath.XPathResultType GetValue(int index)
		{
			return (System.Xml.XPath.XPathResultType)_array.GetValue(index);
		}

		[DispId(31)]
		public System.Xml.XPath.XPathResultType GetValue(long index)
		{
			return (System.Xml.XPath.XPathResultType)_array.GetValue(index);
		}

		[DispId(32)]
		public System.Xml.XPath.XPathResultType GetValue(Int32Array indices)
		{
			return (System.Xml.XPath.XPathResultType)_array.GetValue((int[])indices);
		}

		[DispId(33)]
		public System.Xml.XPath.XPathResultType GetValue(Int64Array indices)
		{
			return (System.Xml.XPath.XPathResultType)_array.GetValue((long[])indices);
		}

		[DispId(34)]
		public System.Xml.XPath.XPathResultType GetValue(int index1, int index2)
		{
			return (System.Xml.XPath.XPathResultType)_array.GetValue(index1, index2);
		}

		[DispId(35)]
		public System.Xml.XPath.XPathResultType GetValue(long index1, long index2)
		{
			return (System.Xml.XPath.XPathResultType)_array.GetValue(index1, index2);
		}

		[DispId(36)]
		public System.Xml.XPath.XPathResultType GetValue(int index1, int index2, int index3)
		{
			return (System.Xml.XPath.XPathResultType)_array.GetValue(index1, index2, index3);
		}

		[DispId(37)]
		public System.Xml.XPath.XPathResultType GetValue(long index1, long index2, long index3)
		{
			return (System.Xml.XPath.XPathResultType)_array.GetValue(index1, index2, index3);
		}

		/// <summary>
		/// Returns -1 when the value is absent.
		/// </summary>
		[DispId(38)]
		public int IndexOf(System.Xml.XPath.XPathResultType value)
		{
			return System.Array.IndexOf(_array, value);
		}

		[DispId(39)]
		public int IndexOf(System.Xml.XPath.XPathResultType value, int startIndex)
		{
			return System.Array.IndexOf(_array, value, startIndex);
		}

		[DispId(40)]
		public int IndexOf(System.Xml.XPath.XPathResultType value, int startIndex, int count)
		{
			return System.Array.IndexOf(_array, value, startIndex, count);
		}

		[DispId(41)]
		public void Initialize()
		{
			_array.Initialize();
		}

		[DispId(42)]
		public int LastIndexOf(System.Xml.XPath.XPathResultType value)
		{
			return System.Array.LastIndexOf(_array, value);
		}

		/// <summary>
		/// Searches backward from startIndex towards 0, and with count it only looks at count
		/// elements ending at startIndex.
		/// </summary>
		[DispId(43)]
		public int LastIndexOf(System.Xml.XPath.XPathResultType value, int startIndex)
		{
			return System.Array.LastIndexOf(_array, value, startIndex);
		}

		[DispId(44)]
		public int LastIndexOf(System.Xml.XPath.XPathResultType value, int startIndex, int count)
		{
			return System.Array.LastIndexOf(_array, value, startIndex, count);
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
		/// The value comes before the index, which is the reverse of Array.SetValue's usual reading
		/// order.
		/// </summary>
		[DispId(47)]
		public void SetValue(System.Xml.XPath.XPathResultType value, int index)
		{
			_array.SetValue(value, index);
		}

		[DispId(48)]
		public void SetValue(System.Xml.XPath.XPathResultType value, long index)
		{
			_array.SetValue(value, index);
		}

		[DispId(49)]
		public void SetValue(System.Xml.XPath.XPathResultType value, Int32Array indices)
		{
			_array.SetValue(value, (int[])indices);
		}

		[DispId(50)]
		public void SetValue(System.Xml.XPath.XPathResultType value, Int64Array indices)
		{
			_array.SetValue(value, (long[])indices);
		}

		[DispId(51)]
		public void SetValue(System.Xml.XPath.XPathResultType value, int index1, int index2)
		{
			_array.SetValue(value, index1, index2);
		}

		[DispId(52)]
		public void SetValue(System.Xml.XPath.XPathResultType value, long index1, long index2)
		{
			_array.SetValue(value, index1, index2);
		}

		[DispId(53)]
		public void SetValue(System.Xml.XPath.XPathResultType value, int index1, int index2, int index3)
		{
			_array.SetValue(value, index1, index2, index3);
		}

		[DispId(54)]
		public void SetValue(System.Xml.XPath.XPathResultType value, long index1, long index2, long index3)
		{
			_array.SetValue(value, index1, index2, index3);
		}

		/// <summary>
		/// Orders the elements by the enum's underlying numeric value, in place, and every wrapper
		/// sharing this array sees the new order.
		/// </summary>
		[DispId(55)]
		public void Sort()
		{
			System.Array.Sort(_array);
		}

		[DispId(56)]
		public void Sort(Array keys, Array items)
		{
			System.Array.Sort(keys, items);
		}

		/// <summary>
		/// A null comparer falls back to the default ordering.
		/// </summary>
		[DispId(57)]
		public void Sort(VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort(_array, (comparer != null)  ? comparer.AsObject : null);
		}

		[DispId(58)]
		public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort(keys, items, (comparer != null)  ? comparer.AsObject : null);
		}

		[DispId(59)]
		public void Sort(int index, int length)
		{
			System.Array.Sort(_array, index, length);
		}

		[DispId(60)]
		public void Sort(Array keys, Array items, int index, int length)
		{
			System.Array.Sort(keys, items, index, length);
		}

		[DispId(61)]
		public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort(_array, index, length, (comparer != null)  ? comparer.AsObject : null);
		}

		[DispId(62)]
		public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort(keys, items, index, length, (comparer != null)  ? comparer.AsObject : null);
		}

		
		/// <summary>
		/// Hides object.GetType, so callers get the wrapped array's type XPathResultType[], not
		/// this wrapper class.
		/// </summary>
		[DispId(63)]
		public new Type GetType()
		{
			return _array.GetType();

		} 
		
		/// <summary>
		/// Returns the live array, so writes through it change this wrapper's contents.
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
		public System.Array AsArray()
		{
			return (Array)_array;

		}
		
		/// <summary>
		/// Puts a new array of newSize into _array, copying elements up to the smaller length and
		/// filling any new slots with zero; arrays previously returned by Unwrap or the conversions
		/// keep the old contents, and a negative size throws ArgumentOutOfRangeException.
		/// </summary>
		[DispId(68)]
		public void Resize(int newSize)
		{
			System.Array.Resize(ref _array, newSize);

		} 
		
		/// <summary>
		/// base.GetType() reports this wrapper class, the opposite of the hiding GetType above.
		/// </summary>
		[DispId(69)]
		public Type GetWrappedType()
		{
			return base.GetType();

		}

		/// <summary>
		/// The read-only view wraps the current array, so it shows later SetValue writes but not a
		/// Resize.
		/// </summary>
		[DispId(70)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
		{
			return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly( _array));

		}

		/// <summary>
		/// The cast of the unwrapped delegate happens inside the lambda for each element, so a
		/// delegate of the wrong type throws InvalidCastException on the first element, while on an
		/// empty array it is never checked and Exists returns false.
		/// </summary>
		[DispId(71)]
		public bool Exists(GenericPredicate match)
		{
			return System.Array.Exists( _array, a => { return ((System.Predicate<System.Xml.XPath.XPathResultType>)ClrUtils.UnwrapObject(match)).Invoke(a); });

		}

		/// <summary>
		/// When nothing matches, the result is the default (zero) value, which looks the same as a
		/// real match on that value; FindIndex gives -1 in that case instead.
		/// </summary>
		[DispId(72)]
		public System.Xml.XPath.XPathResultType Find(GenericPredicate match)
		{
			return System.Array.Find( _array, a => { return ((System.Predicate<System.Xml.XPath.XPathResultType>)ClrUtils.UnwrapObject(match)).Invoke(a); });

		}

		/// <summary>
		/// Array.FindAll builds a new array, and the implicit conversion wraps it, so the result
		/// does not share storage with this wrapper.
		/// </summary>
		[DispId(73)]
		public XPathResultTypeArray FindAll(GenericPredicate match)
		{
			return (XPathResultTypeArray)System.Array.FindAll( _array, a => { return ((System.Predicate<System.Xml.XPath.XPathResultType>)ClrUtils.UnwrapObject(match)).Invoke(a); });

		}

		[DispId(74)]
		public int FindIndex(GenericPredicate match)
		{
			return System.Array.FindIndex( _array, a => { return ((System.Predicate<System.Xml.XPath.XPathResultType>)ClrUtils.UnwrapObject(match)).Invoke(a); });

		}

		/// <summary>
		/// Searches forward from startIndex, and the result is an index into the whole array, or
		/// -1.
		/// </summary>
		[DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match)
		{
			return System.Array.FindIndex( _array, startIndex, a => { return ((System.Predicate<System.Xml.XPath.XPathResultType>)ClrUtils.UnwrapObject(match)).Invoke(a); });

		}

		[DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match)
		{
			return System.Array.FindIndex( _array, startIndex, count, a => { return ((System.Predicate<System.Xml.XPath.XPathResultType>)ClrUtils.UnwrapObject(match)).Invoke(a); });

		}

		[DispId(77)]
		public System.Xml.XPath.XPathResultType FindLast(GenericPredicate match)
		{
			return System.Array.FindLast( _array, a => { return ((System.Predicate<System.Xml.XPath.XPathResultType>)ClrUtils.UnwrapObject(match)).Invoke(a); });

		}

		[DispId(78)]
		public int FindLastIndex(GenericPredicate match)
		{
			return System.Array.FindLastIndex( _array, a => { return ((System.Predicate<System.Xml.XPath.XPathResultType>)ClrUtils.UnwrapObject(match)).Invoke(a); });

		}

		[DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match)
		{
			return System.Array.FindLastIndex( _array, startIndex, a => { return ((System.Predicate<System.Xml.XPath.XPathResultType>)ClrUtils.UnwrapObject(match)).Invoke(a); });

		}

		[DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match)
		{
			return System.Array.FindLastIndex( _array, startIndex, count, a => { return ((System.Predicate<System.Xml.XPath.XPathResultType>)ClrUtils.UnwrapObject(match)).Invoke(a); });

		}

		/// <summary>
		/// The action runs once per element in index order, and an empty array never unwraps or
		/// casts it.
		/// </summary>
		[DispId(81)]
		public void ForEach(GenericAction action)
		{
			System.Array.ForEach( _array, a => { ((System.Action<System.Xml.XPath.XPathResultType>)ClrUtils.UnwrapObject(action)).Invoke(a); });

		}

		/// <summary>
		/// An empty array returns true without calling the predicate.
		/// </summary>
		[DispId(82)]
		public bool TrueForAll(GenericPredicate match)
		{
			return System.Array.TrueForAll( _array, a => { return ((System.Predicate<System.Xml.XPath.XPathResultType>)ClrUtils.UnwrapObject(match)).Invoke(a); });

		}
	}

	
	#endregion
}
