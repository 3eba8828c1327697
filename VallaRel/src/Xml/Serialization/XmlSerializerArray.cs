/*
 * Wraps a one-dimensional System.Xml.Serialization.XmlSerializer array behind IClrObject and
 * exposes the System.Array instance and static API as instance members with fixed DispId values.
 * Most members forward to the single _array field. The wrapper, the views it hands out and every
 * caller that converted to or from it therefore share one array. Element arguments are cast to the
 * System type on the way in, and results are converted back on the way out. GenericPredicate and
 * GenericAction arguments are unwrapped through ClrUtils each time the runtime calls them.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using VallaRel.Common;
using VallaRel.Collections;

namespace VallaRel.Xml.Serialization
{
	public class 
		XmlSerializerArray
		: IClrObject
	{
		/// <summary>
		/// This is the one array behind the members. It is null when a constructor was given null,
		/// and Resize can replace it with a different array.
		/// </summary>
		private System.Xml.Serialization.XmlSerializer[] _array;
		/// <summary>
		/// The untyped array is cast, not copied. An array whose elements are not
		/// XmlSerializer-compatible throws InvalidCastException.
		/// </summary>
		public XmlSerializerArray(System.Array array)
		{
			this._array = (System.Xml.Serialization.XmlSerializer[])array;
		}

		/// <summary>
		/// The caller's array is stored by reference, so later writes through either side are
		/// visible to the other.
		/// </summary>
		public XmlSerializerArray(System.Xml.Serialization.XmlSerializer[] array)
		{
			this._array = array;
		}

		/// <summary>
		/// Allocates Capacity null slots; for example, 3 gives Length 3 with every element null. A
		/// negative Capacity throws at allocation.
		/// </summary>
		public XmlSerializerArray(int Capacity)
		{
			_array = new System.Xml.Serialization.XmlSerializer[Capacity];
		}

		/// <summary>
		/// Takes one of three paths. If the ClrObject holds another XmlSerializerArray, that
		/// wrapper's array is shared rather than copied. If it holds an array, ClrUtils.UnWrapArray
		/// unwraps it. Otherwise the single serializer is placed in a new one-element array.
		/// </summary>
		public XmlSerializerArray(ClrObject array)
		{
			if (array.Unwrap() is XmlSerializerArray)
				this._array = (array.Unwrap() as XmlSerializerArray)._array;
			else if (array.IsArray)
				_array = (System.Xml.Serialization.XmlSerializer[])ClrUtils.UnWrapArray((object)array);
			else
				_array = new System.Xml.Serialization.XmlSerializer[] {(System.Xml.Serialization.XmlSerializer)array.Unwrap() };
		}


		~XmlSerializerArray()
		{
			_array = null;
		}

		/// <summary>
		/// A null array maps to null rather than to a wrapper around null.
		/// </summary>
		public static implicit operator XmlSerializerArray(System.Xml.Serialization.XmlSerializer[] array)
		{
			if (array == null)
				return null;
			return new XmlSerializerArray(array);
		}

		/// <summary>
		/// Hands out the wrapped array itself, not a copy.
		/// </summary>
		public static implicit operator System.Xml.Serialization.XmlSerializer[](XmlSerializerArray array)
		{
			if (array == null)
				return null;
			return array._array;
		}

		public static implicit operator XmlSerializerArray(ClrObject array)
		{
			if (array == (ClrObject)null)
				return null;
			return new XmlSerializerArray(array);
		}

		/// <summary>
		/// This wraps the wrapper object, not _array; AsClrObject wraps the inner array instead.
		/// </summary>
		public static implicit operator ClrObject(XmlSerializerArray array)
		{
			if (array == null)
				return null;
			return new ClrObject((object)array);
		}

		#region data members

		/// <summary>
		/// For a single-dimensional array this is true, while IsReadOnly and IsSynchronized are
		/// false.
		/// </summary>
		[DispId(0)]
		public bool IsFixedSize { get { return _array.IsFixedSize; } }

		[DispId(1)]
		public bool IsReadOnly { get { return _array.IsReadOnly; } }

		[DispId(2)]
		public bool IsSynchronized { get { return _array.IsSynchronized; } }

		[DispId(3)]
		public int Length { get { return _array.Length; } }

		/// <summary>
		/// Widens the int Length, so the value never exceeds int.MaxValue.
		/// </summary>
		[DispId(4)]
		public long LongLength { get { return _array.Length; } }

		/// <summary>
		/// Always 1, because the field is typed as a single-dimensional array.
		/// </summary>
		[DispId(5)]
		public int Rank { get { return _array.Rank; } }

		[DispId(6)]
		public object SyncRoot { get { return _array.SyncRoot; } }

		/// <summary>
		/// Same lock object as SyncRoot, returned through ClrUtils.AsClrObject.
		/// </summary>
		[DispId(7)]
		public ClrObject SyncRoot_ { get { return ClrUtils.AsClrObject(_array.SyncRoot); } }

		/// <summary>
		/// Routes to GetValue and SetValue; SetValue takes the value before the index.
		/// </summary>
		[DispId(8)]
		public XmlSerializer this[int Index]
		{
			get { return GetValue(Index); }
			set { SetValue(value, Index); }
		}

		#endregion

		#region static members of 'Array'

		/// <summary>
		/// _array must already be sorted by the default comparer. A hit returns its index; a miss
		/// returns the bitwise complement of the insertion point. For example, ~2 = -3 when the
		/// value belongs before element 2.
		/// </summary>
		[DispId(9)]
		public int BinarySearch(XmlSerializer value)
		{
			return System.Array.BinarySearch(_array, (System.Xml.Serialization.XmlSerializer)value);
		}

		/// <summary>
		/// A null comparer wrapper passes null on, so System.Array falls back to the default
		/// comparer. Otherwise the comparer's AsObject is used and must match the existing sort
		/// order.
		/// </summary>
		[DispId(10)]
		public int BinarySearch(XmlSerializer value, IComparer comparer)
		{
			return System.Array.BinarySearch((System.Array)_array, (object)(System.Xml.Serialization.XmlSerializer)value, comparer == null ? null : comparer.AsObject);
		}

		/// <summary>
		/// Searches only [index, index + length). The complement returned on a miss is still an
		/// absolute position in the whole array.
		/// </summary>
		[DispId(11)]
		public int BinarySearch(int index, int length, XmlSerializer value)
		{
			return System.Array.BinarySearch(_array, index, length, (System.Xml.Serialization.XmlSerializer)value);
		}

		[DispId(12)]
		public int BinarySearch(int index, int length, XmlSerializer value, IComparer comparer)
		{
			return System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.Xml.Serialization.XmlSerializer)value, comparer == null ? null : comparer.AsObject);
		}

		/// <summary>
		/// Sets length slots starting at index to null; Length does not change.
		/// </summary>
		[DispId(13)]
		public void Clear(int index, int length)
		{
			System.Array.Clear(_array, index, length);
		}

		/// <summary>
		/// With a null _array the ?. yields null, so the result is a wrapper around null rather
		/// than a null reference.
		/// </summary>
		[DispId(14)]
		public XmlSerializerArray Clone()
		{
			// The clone gets its own shallow copy of the array; the elements themselves are shared.
			return new XmlSerializerArray((System.Xml.Serialization.XmlSerializer[])_array?.Clone());

		}

		/// <summary>
		/// Either copies every element, or leaves destinationArray untouched if the copy fails
		/// partway.
		/// </summary>
		[DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}

		/// <summary>
		/// Copies the first length elements to the start of destinationArray.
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
		/// index is the first destination slot, and the destination must have room for all of
		/// _array from there.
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

		/// <summary>
		/// The enumerator and the interface views below wrap _array itself, so writes through them
		/// change this array.
		/// </summary>
		[DispId(22)]
		public IEnumerator AsIEnumerator() { return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator()); }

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

		/// <summary>
		/// The lower bound is 0 and the upper bound is Length - 1, so an empty array gives -1.
		/// </summary>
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
		/// The runtime returns object. The first cast restores the System type, and the second
		/// converts it to XmlSerializer.
		/// </summary>
		[DispId(30)]
		public XmlSerializer GetValue(int index)
		{
			return (XmlSerializer)(System.Xml.Serialization.XmlSerializer)_array.GetValue(index);
		}

		[DispId(31)]
		public XmlSerializer GetValue(long index)
		{
			return (XmlSerializer)(System.Xml.Serialization.XmlSerializer)_array.GetValue(index);
		}

		/// <summary>
		/// For a single-dimensional array, indices must hold exactly one entry.
		/// </summary>
		[DispId(32)]
		public XmlSerializer GetValue(Int32Array indices)
		{
			return (XmlSerializer)(System.Xml.Serialization.XmlSerializer)_array.GetValue((int[])indices);
		}

		[DispId(33)]
		public XmlSerializer GetValue(Int64Array indices)
		{
			return (XmlSerializer)(System.Xml.Serialization.XmlSerializer)_array.GetValue((long[])indices);
		}

		/// <summary>
		/// With a single-dimensional _array, the runtime rejects two or three indices with
		/// ArgumentException. The matching SetValue overloads behave the same way.
		/// </summary>
		[DispId(34)]
		public XmlSerializer GetValue(int index1, int index2)
		{
			return (XmlSerializer)(System.Xml.Serialization.XmlSerializer)_array.GetValue(index1, index2);
		}

		[DispId(35)]
		public XmlSerializer GetValue(long index1, long index2)
		{
			return (XmlSerializer)(System.Xml.Serialization.XmlSerializer)_array.GetValue(index1, index2);
		}

		[DispId(36)]
		public XmlSerializer GetValue(int index1, int index2, int index3)
		{
			return (XmlSerializer)(System.Xml.Serialization.XmlSerializer)_array.GetValue(index1, index2, index3);
		}

		[DispId(37)]
		public XmlSerializer GetValue(long index1, long index2, long index3)
		{
			return (XmlSerializer)(System.Xml.Serialization.XmlSerializer)_array.GetValue(index1, index2, index3);
		}

		/// <summary>
		/// Returns the first matching position, or -1 when none matches; matching uses the
		/// element's Equals.
		/// </summary>
		[DispId(38)]
		public int IndexOf(XmlSerializer value)
		{
			return System.Array.IndexOf(_array, (System.Xml.Serialization.XmlSerializer)value);
		}

		[DispId(39)]
		public int IndexOf(XmlSerializer value, int startIndex)
		{
			return System.Array.IndexOf(_array, (System.Xml.Serialization.XmlSerializer)value, startIndex);
		}

		/// <summary>
		/// Scans count elements from startIndex; for example, startIndex 2 and count 3 look at 2, 3
		/// and 4.
		/// </summary>
		[DispId(40)]
		public int IndexOf(XmlSerializer value, int startIndex, int count)
		{
			return System.Array.IndexOf(_array, (System.Xml.Serialization.XmlSerializer)value, startIndex, count);
		}

		/// <summary>
		/// For an array of reference types this changes nothing, and every slot keeps its value.
		/// </summary>
		[DispId(41)]
		public void Initialize()
		{
			_array.Initialize();
		}

		[DispId(42)]
		public int LastIndexOf(XmlSerializer value)
		{
			return System.Array.LastIndexOf(_array, (System.Xml.Serialization.XmlSerializer)value);
		}

		/// <summary>
		/// Searches backward from startIndex toward 0.
		/// </summary>
		[DispId(43)]
		public int LastIndexOf(XmlSerializer value, int startIndex)
		{
			return System.Array.LastIndexOf(_array, (System.Xml.Serialization.XmlSerializer)value, startIndex);
		}

		/// <summary>
		/// Covers count elements ending at startIndex; for example, startIndex 5 and count 3 look
		/// at 5, 4 and 3.
		/// </summary>
		[DispId(44)]
		public int LastIndexOf(XmlSerializer value, int startIndex, int count)
		{
			return System.Array.LastIndexOf(_array, (System.Xml.Serialization.XmlSerializer)value, startIndex, count);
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

		[DispId(47)]
		public void SetValue(XmlSerializer value, int index)
		{
			_array.SetValue((object)(System.Xml.Serialization.XmlSerializer)value, index);
		}

		[DispId(48)]
		public void SetValue(XmlSerializer value, long index)
		{
			_array.SetValue((object)(System.Xml.Serialization.XmlSerializer)value, index);
		}

		[DispId(49)]
		public void SetValue(XmlSerializer value, Int32Array indices)
		{
			_array.SetValue((object)(System.Xml.Serialization.XmlSerializer)value, (int[])indices);
		}

		[DispId(50)]
		public void SetValue(XmlSerializer value, Int64Array indices)
		{
			_array.SetValue((object)(System.Xml.Serialization.XmlSerializer)value, (long[])indices);
		}

		[DispId(51)]
		public void SetValue(XmlSerializer value, int index1, int index2)
		{
			_array.SetValue((object)(System.Xml.Serialization.XmlSerializer)value, index1, index2);
		}

		[DispId(52)]
		public void SetValue(XmlSerializer value, long index1, long index2)
		{
			_array.SetValue((object)(System.Xml.Serialization.XmlSerializer)value, index1, index2);
		}

		[DispId(53)]
		public void SetValue(XmlSerializer value, int index1, int index2, int index3)
		{
			_array.SetValue((object)(System.Xml.Serialization.XmlSerializer)value, index1, index2, index3);
		}

		[DispId(54)]
		public void SetValue(XmlSerializer value, long index1, long index2, long index3)
		{
			_array.SetValue((object)(System.Xml.Serialization.XmlSerializer)value, index1, index2, index3);
		}

		[DispId(55)]
		public void Sort()
		{
			System.Array.Sort(_array);
		}

		/// <summary>
		/// Sorts keys and reorders items to match. _array takes no part in this or the other
		/// keys/items overloads.
		/// </summary>
		[DispId(56)]
		public void Sort(Array keys, Array items)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items);
		}

		[DispId(57)]
		public void Sort(IComparer comparer)
		{
			System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject);
		}

		[DispId(58)]
		public void Sort(Array keys, Array items, IComparer comparer)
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
		public void Sort(int index, int length, IComparer comparer)
		{
			System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject);
		}

		[DispId(62)]
		public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
		}

		#endregion

		/// <summary>
		/// Hides object.GetType to report the inner array's type, while GetWrappedType reports this
		/// wrapper's own type.
		/// </summary>
		[DispId(63)]
		public new Type GetType()
		{
			return (Type)_array.GetType();
		}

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
		public Array AsArray()
		{
			return (Array)(System.Array)_array;
		}

		/// <summary>
		/// When newSize differs from Length, a new array is assigned to _array, holding the first
		/// min(old, new) elements. For example, going from 3 to 5 keeps elements 0 to 2 and adds
		/// two nulls. Views, conversions and wrappers made earlier still point at the old array.
		/// </summary>
		[DispId(68)]
		public void Resize(int newSize)
		{
			System.Array.Resize(ref _array, newSize);
		}

		[DispId(69)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		/// <summary>
		/// A read-only view over the current _array. Element changes show through, but after a
		/// Resize the view keeps the old array.
		/// </summary>
		[DispId(70)]
		public Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
		{
			return ClrUtils.Wrap<Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
		}

		/// <summary>
		/// Each predicate call unwraps match and casts it to
		/// Predicate&lt;System.Xml.Serialization.XmlSerializer&gt;. A wrong delegate type therefore
		/// fails at the first element, and never on an empty array, where Exists returns false.
		/// </summary>
		[DispId(71)]
		public bool Exists(GenericPredicate match)
		{
			return System.Array.Exists(_array, a => ((System.Predicate<System.Xml.Serialization.XmlSerializer>)ClrUtils.UnwrapObject(match))(a));
		}

		/// <summary>
		/// Returns null when no element matches.
		/// </summary>
		[DispId(72)]
		public XmlSerializer Find(GenericPredicate match)
		{
			return (XmlSerializer)System.Array.Find(_array, a => ((System.Predicate<System.Xml.Serialization.XmlSerializer>)ClrUtils.UnwrapObject(match))(a));
		}

		/// <summary>
		/// Matching elements go into a new System array, which the implicit operator turns into a
		/// new wrapper.
		/// </summary>
		[DispId(73)]
		public XmlSerializerArray FindAll(GenericPredicate match)
		{
			return System.Array.FindAll(_array, a => ((System.Predicate<System.Xml.Serialization.XmlSerializer>)ClrUtils.UnwrapObject(match))(a));
		}

		/// <summary>
		/// Returns -1 when nothing matches.
		/// </summary>
		[DispId(74)]
		public int FindIndex(GenericPredicate match)
		{
			return System.Array.FindIndex(_array, a => ((System.Predicate<System.Xml.Serialization.XmlSerializer>)ClrUtils.UnwrapObject(match))(a));
		}

		[DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match)
		{
			return System.Array.FindIndex(_array, startIndex, a => ((System.Predicate<System.Xml.Serialization.XmlSerializer>)ClrUtils.UnwrapObject(match))(a));
		}

		[DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match)
		{
			return System.Array.FindIndex(_array, startIndex, count, a => ((System.Predicate<System.Xml.Serialization.XmlSerializer>)ClrUtils.UnwrapObject(match))(a));
		}

		[DispId(77)]
		public XmlSerializer FindLast(GenericPredicate match)
		{
			return (XmlSerializer)System.Array.FindLast(_array, a => ((System.Predicate<System.Xml.Serialization.XmlSerializer>)ClrUtils.UnwrapObject(match))(a));
		}

		[DispId(78)]
		public int FindLastIndex(GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, a => ((System.Predicate<System.Xml.Serialization.XmlSerializer>)ClrUtils.UnwrapObject(match))(a));
		}

		[DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, startIndex, a => ((System.Predicate<System.Xml.Serialization.XmlSerializer>)ClrUtils.UnwrapObject(match))(a));
		}

		/// <summary>
		/// Searches count elements backward, ending at startIndex.
		/// </summary>
		[DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, startIndex, count, a => ((System.Predicate<System.Xml.Serialization.XmlSerializer>)ClrUtils.UnwrapObject(match))(a));
		}

		[DispId(81)]
		public void ForEach(GenericAction action)
		{
			System.Array.ForEach(_array, a => ((System.Action<System.Xml.Serialization.XmlSerializer>)ClrUtils.UnwrapObject(action))(a));
		}

		/// <summary>
		/// An empty array gives true, because the predicate is never called.
		/// </summary>
		[DispId(82)]
		public bool TrueForAll(GenericPredicate match)
		{
			return System.Array.TrueForAll(_array, a => ((System.Predicate<System.Xml.Serialization.XmlSerializer>)ClrUtils.UnwrapObject(match))(a));
		}
	}
}
