/*
 * Wraps a one-dimensional System.Xml.Serialization.XmlReflectionMember array in an IClrObject so
 * it can be passed around as a ClrObject and called through fixed dispatch IDs. Each member
 * forwards to System.Array or to the array instance held in the single field _array. Arguments and
 * results are cast between the VallaRel XmlReflectionMember type and its System.Xml.Serialization
 * counterpart. Implicit conversions let the wrapper, the raw array and ClrObject stand in for one
 * another. Apart from construction and finalization, only Resize reassigns the field, so every
 * other mutating call writes into the shared array in place.
 */
using System;
using System.Collections;
using System.Linq;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;

using VallaRel;
using VallaRel.Common;

namespace VallaRel.Xml.Serialization
{
	public class XmlReflectionMemberArray : IClrObject
	{
		#region Self
		/// <summary>
		/// When the array comes from the caller it is stored by reference, not copied, so caller
		/// and wrapper see each other's element writes. Its static type keeps it one-dimensional
		/// and zero-based.
		/// </summary>
		private System.Xml.Serialization.XmlReflectionMember[] _array;
		#region constructors/destructor
		/// <summary>
		/// Throws InvalidCastException unless the runtime array is compatible with
		/// XmlReflectionMember[], so a multi-dimensional or differently typed array is rejected
		/// here rather than on first use.
		/// </summary>
		public XmlReflectionMemberArray(System.Array array)
		{
			_array = (System.Xml.Serialization.XmlReflectionMember[])array;
		}
		public XmlReflectionMemberArray(System.Xml.Serialization.XmlReflectionMember[] array)
		{
			_array = array;
		}
		/// <summary>
		/// Every slot starts as null and zero gives an empty array; a negative Capacity throws
		/// OverflowException.
		/// </summary>
		public XmlReflectionMemberArray(int Capacity)
		{
			_array = new System.Xml.Serialization.XmlReflectionMember[Capacity];
		}
		/// <summary>
		/// Picks one of three cases. If the ClrObject unwraps to another wrapper of this type, both
		/// wrappers share one array. If it holds an array, that array is unwrapped and cast.
		/// Otherwise the single unwrapped object becomes a one-element array, so a ClrObject around
		/// one member yields Length 1.
		/// </summary>
		public XmlReflectionMemberArray(ClrObject array)
		{
			if (array.Unwrap() is VallaRel.Xml.Serialization.XmlReflectionMemberArray)
			{
				_array = (array.Unwrap() as VallaRel.Xml.Serialization.XmlReflectionMemberArray)._array;
			}
			else if (array.IsArray)
			{
				_array = (System.Xml.Serialization.XmlReflectionMember[])ClrUtils.UnWrapArray((object)array);
			}
			else
			{
				_array = new System.Xml.Serialization.XmlReflectionMember[] { (System.Xml.Serialization.XmlReflectionMember)array.Unwrap() };
			}
		}
		~XmlReflectionMemberArray()
		{
			_array = null;
		}
		#endregion
		#region operators
		/// <summary>
		/// A null array gives null rather than a wrapper around null; a non-null array is shared,
		/// not copied.
		/// </summary>
		public static implicit operator VallaRel.Xml.Serialization.XmlReflectionMemberArray(System.Xml.Serialization.XmlReflectionMember[] array)
		{
			if (array == null)
				return null;
			return new VallaRel.Xml.Serialization.XmlReflectionMemberArray(array);
		}

		/// <summary>
		/// Hands back the live backing array, so writes through the result reach this wrapper until
		/// Resize swaps the field.
		/// </summary>
		public static implicit operator System.Xml.Serialization.XmlReflectionMember[](VallaRel.Xml.Serialization.XmlReflectionMemberArray array)
		{
			if (array == null)
				return null;
			return array._array;
		}

		/// <summary>
		/// Null in gives null out; anything else goes through the three-way ClrObject constructor.
		/// </summary>
		public static implicit operator VallaRel.Xml.Serialization.XmlReflectionMemberArray(ClrObject array)
		{
			if (array == (ClrObject)null)
				return null;
			return new VallaRel.Xml.Serialization.XmlReflectionMemberArray(array);
		}

		/// <summary>
		/// The ClrObject is built around the wrapper itself, not the backing array, which is the
		/// case the first branch of the ClrObject constructor looks for.
		/// </summary>
		public static implicit operator ClrObject(VallaRel.Xml.Serialization.XmlReflectionMemberArray array)
		{
			if (array == null)
				return null;
			return new ClrObject((object)array);
		}
		#endregion
		#region properties
		/// <summary>
		/// DispId gives each member a fixed dispatch identifier for IDispatch callers, so
		/// renumbering changes what late-bound callers reach by ID. An array reports true here.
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

		/// <summary>
		/// Widened from Length, which equals the element count for a one-dimensional array.
		/// </summary>
		[DispId(4)]
		public long LongLength
		{
			get { return (long)_array.Length; }
		}

		/// <summary>
		/// Always 1, since the field's type is a single-dimensional array.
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
		/// Same object as SyncRoot, wrapped as a ClrObject through ClrUtils.
		/// </summary>
		[DispId(7)]
		public ClrObject SyncRoot_
		{
			get { return ClrUtils.AsClrObject(_array.SyncRoot); }
		}
		#endregion
		#region item
		/// <summary>
		/// Both accessors route through the int overloads of GetValue and SetValue, so an index
		/// outside 0 to Length-1 throws IndexOutOfRangeException.
		/// </summary>
		[DispId(8)]
		public VallaRel.Xml.Serialization.XmlReflectionMember this[int Index]
		{
			get	{ return GetValue(Index); }
			set	{ SetValue(value, Index); }
		}
		#endregion
		#region methods
		/// <summary>
		/// Needs the array already sorted by the same ordering. When the value is absent the result
		/// is negative, the bitwise complement of the insertion point, so -3 means it belongs at
		/// index 2.
		/// </summary>
		[DispId(9)]
		public int BinarySearch(VallaRel.Xml.Serialization.XmlReflectionMember value)
		{
			return System.Array.BinarySearch(_array, (System.Xml.Serialization.XmlReflectionMember)value);
		}
		
		/// <summary>
		/// A null comparer is passed on as null, which System.Array treats as the default comparer;
		/// otherwise the comparer's AsObject is used.
		/// </summary>
		[DispId(10)]
		public int BinarySearch(VallaRel.Xml.Serialization.XmlReflectionMember value, VallaRel.Collections.IComparer comparer)
		{
			return System.Array.BinarySearch((System.Array)_array, (object)(System.Xml.Serialization.XmlReflectionMember)value, comparer == null ? null : comparer.AsObject);
		}
		
		/// <summary>
		/// Searches only index to index+length-1, so index 2 and length 3 cover slots 2, 3 and 4.
		/// </summary>
		[DispId(11)]
		public int BinarySearch(int index, int length, VallaRel.Xml.Serialization.XmlReflectionMember value)
		{
			return System.Array.BinarySearch(_array, index, length, (System.Xml.Serialization.XmlReflectionMember)value);
		}
		
		[DispId(12)]
		public int BinarySearch(int index, int length, VallaRel.Xml.Serialization.XmlReflectionMember value, VallaRel.Collections.IComparer comparer)
		{
			return System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.Xml.Serialization.XmlReflectionMember)value, comparer == null ? null : comparer.AsObject);
		}
		
		/// <summary>
		/// Sets the elements in the range to null without changing Length.
		/// </summary>
		[DispId(13)]
		public void Clear(int index, int length)
		{
			System.Array.Clear(_array, index, length);
		}
		
		[DispId(14)]
		public VallaRel.Xml.Serialization.XmlReflectionMemberArray Clone()
		{
			// The clone gets its own shallow copy of the array; the elements themselves are shared.
			return new XmlReflectionMemberArray((System.Xml.Serialization.XmlReflectionMember[])_array?.Clone());
		}
		
		/// <summary>
		/// Either all elements are copied or, on failure, the destination is left unchanged, unlike
		/// the Copy overloads.
		/// </summary>
		[DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}
		
		/// <summary>
		/// Copies from index 0 of this array into index 0 of the destination. A length beyond
		/// either array throws ArgumentException.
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
		/// Writes starting at index of the destination, which needs room for Length elements from
		/// there.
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
		/// Wraps the array's own enumerator, which walks the elements in index order.
		/// </summary>
		[DispId(22)]
		public VallaRel.Collections.IEnumerator AsIEnumerator()
		{
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
		}
		
		/// <summary>
		/// These As methods wrap the same backing array, not a copy, under different interface
		/// views.
		/// </summary>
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
		
		/// <summary>
		/// Only dimension 0 is valid for this one-dimensional array; any other value throws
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
		
		/// <summary>
		/// Dimension 0 gives 0 here because the array is zero-based. GetUpperBound(0) is Length-1,
		/// which is -1 for an empty array.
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
		/// Reads through the untyped Array.GetValue and casts twice, first to the System type and
		/// then to the VallaRel type.
		/// </summary>
		[DispId(30)]
		public VallaRel.Xml.Serialization.XmlReflectionMember GetValue(int index)
		{
			return (VallaRel.Xml.Serialization.XmlReflectionMember)(System.Xml.Serialization.XmlReflectionMember)_array.GetValue(index);
		}
		
		[DispId(31)]
		public VallaRel.Xml.Serialization.XmlReflectionMember GetValue(long index)
		{
			return (VallaRel.Xml.Serialization.XmlReflectionMember)(System.Xml.Serialization.XmlReflectionMember)_array.GetValue(index);
		}
		
		[DispId(32)]
		public VallaRel.Xml.Serialization.XmlReflectionMember GetValue(VallaRel.Int32Array indices)
		{
			return (VallaRel.Xml.Serialization.XmlReflectionMember)(System.Xml.Serialization.XmlReflectionMember)_array.GetValue((int[])indices);
		}

		[DispId(33)]
		public VallaRel.Xml.Serialization.XmlReflectionMember GetValue(VallaRel.Int64Array indices)
		{
			return (VallaRel.Xml.Serialization.XmlReflectionMember)(System.Xml.Serialization.XmlReflectionMember)_array.GetValue((long[])indices);
		}
		
		/// <summary>
		/// These two- and three-index overloads require an array of that rank; on this
		/// one-dimensional field they throw ArgumentException.
		/// </summary>
		[DispId(34)]
		public VallaRel.Xml.Serialization.XmlReflectionMember GetValue(int index1, int index2)
		{
			return (VallaRel.Xml.Serialization.XmlReflectionMember)(System.Xml.Serialization.XmlReflectionMember)_array.GetValue(index1, index2);
		}
		
		[DispId(35)]
		public VallaRel.Xml.Serialization.XmlReflectionMember GetValue(long index1, long index2)
		{
			return (VallaRel.Xml.Serialization.XmlReflectionMember)(System.Xml.Serialization.XmlReflectionMember)_array.GetValue(index1, index2);
		}
		
		[DispId(36)]
		public VallaRel.Xml.Serialization.XmlReflectionMember GetValue(int index1, int index2, int index3)
		{
			return (VallaRel.Xml.Serialization.XmlReflectionMember)(System.Xml.Serialization.XmlReflectionMember)_array.GetValue(index1, index2, index3);
		}
		
		[DispId(37)]
		public VallaRel.Xml.Serialization.XmlReflectionMember GetValue(long index1, long index2, long index3)
		{
			return (VallaRel.Xml.Serialization.XmlReflectionMember)(System.Xml.Serialization.XmlReflectionMember)_array.GetValue(index1, index2, index3);
		}
		
		/// <summary>
		/// Compares with the element type's default equality and returns -1 when nothing matches.
		/// </summary>
		[DispId(38)]
		public int IndexOf(VallaRel.Xml.Serialization.XmlReflectionMember value)
		{
			return System.Array.IndexOf(_array, (System.Xml.Serialization.XmlReflectionMember)value);
		}
		
		[DispId(39)]
		public int IndexOf(VallaRel.Xml.Serialization.XmlReflectionMember value, int startIndex)
		{
			return System.Array.IndexOf(_array, (System.Xml.Serialization.XmlReflectionMember)value, startIndex);
		}
		
		/// <summary>
		/// Checks count slots forward from startIndex, so startIndex 2 and count 3 look at slots 2,
		/// 3 and 4.
		/// </summary>
		[DispId(40)]
		public int IndexOf(VallaRel.Xml.Serialization.XmlReflectionMember value, int startIndex, int count)
		{
			return System.Array.IndexOf(_array, (System.Xml.Serialization.XmlReflectionMember)value, startIndex, count);
		}
		
		/// <summary>
		/// For an array of a reference type this changes nothing, since Array.Initialize only runs
		/// value-type constructors.
		/// </summary>
		[DispId(41)]
		public void Initialize()
		{
			_array.Initialize();
		}
		
		[DispId(42)]
		public int LastIndexOf(VallaRel.Xml.Serialization.XmlReflectionMember value)
		{
			return System.Array.LastIndexOf(_array, (System.Xml.Serialization.XmlReflectionMember)value);
		}
		
		[DispId(43)]
		public int LastIndexOf(VallaRel.Xml.Serialization.XmlReflectionMember value, int startIndex)
		{
			return System.Array.LastIndexOf(_array, (System.Xml.Serialization.XmlReflectionMember)value, startIndex);
		}
		
		/// <summary>
		/// Walks backward, so startIndex 5 and count 3 check slots 5, 4 and 3.
		/// </summary>
		[DispId(44)]
		public int LastIndexOf(VallaRel.Xml.Serialization.XmlReflectionMember value, int startIndex, int count)
		{
			return System.Array.LastIndexOf(_array, (System.Xml.Serialization.XmlReflectionMember)value, startIndex, count);
		}
		
		[DispId(45)]
		public void Reverse()
		{
			System.Array.Reverse(_array);
		}
		
		/// <summary>
		/// Reverses only the given range, so a, b, c, d, e with Reverse(1, 3) becomes a, d, c, b,
		/// e.
		/// </summary>
		[DispId(46)]
		public void Reverse(int index, int length)
		{
			System.Array.Reverse(_array, index, length);
		}
		
		[DispId(47)]
		public void SetValue(VallaRel.Xml.Serialization.XmlReflectionMember value, int index)
		{
			_array.SetValue((object)(System.Xml.Serialization.XmlReflectionMember)value, index);
		}
		
		[DispId(48)]
		public void SetValue(VallaRel.Xml.Serialization.XmlReflectionMember value, long index)
		{
			_array.SetValue((object)(System.Xml.Serialization.XmlReflectionMember)value, index);
		}
		
		[DispId(49)]
		public void SetValue(VallaRel.Xml.Serialization.XmlReflectionMember value, VallaRel.Int32Array indices)
		{
			_array.SetValue((object)(System.Xml.Serialization.XmlReflectionMember)value, (int[])indices);
		}
		
		[DispId(50)]
		public void SetValue(VallaRel.Xml.Serialization.XmlReflectionMember value, VallaRel.Int64Array indices)
		{
			_array.SetValue((object)(System.Xml.Serialization.XmlReflectionMember)value, (long[])indices);
		}
		
		[DispId(51)]
		public void SetValue(VallaRel.Xml.Serialization.XmlReflectionMember value, int index1, int index2)
		{
			_array.SetValue((object)(System.Xml.Serialization.XmlReflectionMember)value, index1, index2);
		}
		
		[DispId(52)]
		public void SetValue(VallaRel.Xml.Serialization.XmlReflectionMember value, long index1, long index2)
		{
			_array.SetValue((object)(System.Xml.Serialization.XmlReflectionMember)value, index1, index2);
		}
		
		[DispId(53)]
		public void SetValue(VallaRel.Xml.Serialization.XmlReflectionMember value, int index1, int index2, int index3)
		{
			_array.SetValue((object)(System.Xml.Serialization.XmlReflectionMember)value, index1, index2, index3);
		}
		
		[DispId(54)]
		public void SetValue(VallaRel.Xml.Serialization.XmlReflectionMember value, long index1, long index2, long index3)
		{
			_array.SetValue((object)(System.Xml.Serialization.XmlReflectionMember)value, index1, index2, index3);
		}
		
		/// <summary>
		/// Without a comparer, each element is compared through its IComparable implementation.
		/// </summary>
		[DispId(55)]
		public void Sort()
		{
			System.Array.Sort(_array);
		}
		
		[DispId(56)]
		public void Sort(Array keys, Array items)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items);
		}
		
		[DispId(57)]
		public void Sort(VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject);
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
			System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject);
		}
		
		[DispId(62)]
		public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
		}
		#endregion
		#region interface methods
		/// <summary>
		/// The new modifier hides object.GetType. A caller typed as this wrapper gets the array's
		/// type, while one holding it as object gets the wrapper's type, which is what
		/// GetWrappedType returns.
		/// </summary>
		[DispId(63)]
		public new Type GetType()
		{
			return (Type)_array.GetType();
		}

		/// <summary>
		/// Returns the live array, not a copy.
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
		public Array AsArray()
		{
			return (Array)(System.Array)_array;
		}

		/// <summary>
		/// When the size differs, the field is replaced by ref with a new array that keeps the
		/// leading elements and pads with null. Length 5 resized to 3 keeps slots 0 to 2, and to 7
		/// adds two nulls. Anyone holding the old array through Unwrap, a conversion or a sharing
		/// wrapper stops seeing this wrapper's changes. A negative size throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		[DispId(68)]
		public void Resize(int newSize)
		{
			System.Array.Resize(ref _array, newSize);
		}
		[DispId(69)]
		public Type GetWrappedType()
		{
			return (Type)(base.GetType());
		}

		/// <summary>
		/// The read-only view tracks later writes to the current array but stays on the old array
		/// after a Resize.
		/// </summary>
		[DispId(70)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
		{
			return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
		}
		#endregion

		#region Delegated Methods
		/// <summary>
		/// The predicate is unwrapped and cast inside the lambda for every element tested. A match
		/// that is not a Predicate of the System member type throws InvalidCastException, but only
		/// once an element is tested, so an empty array returns false without touching it.
		/// </summary>
		[DispId(71)]
		public bool Exists(VallaRel.GenericPredicate match)
		{
			return System.Array.Exists(_array, (System.Xml.Serialization.XmlReflectionMember a) => { return ((Predicate<System.Xml.Serialization.XmlReflectionMember>)ClrUtils.UnwrapObject(match))(a); });
		}
		/// <summary>
		/// Returns null, the element default, when nothing matches.
		/// </summary>
		[DispId(72)]
		public VallaRel.Xml.Serialization.XmlReflectionMember Find(VallaRel.GenericPredicate match)
		{
			return (VallaRel.Xml.Serialization.XmlReflectionMember)System.Array.Find(_array, (System.Xml.Serialization.XmlReflectionMember a) => { return ((Predicate<System.Xml.Serialization.XmlReflectionMember>)ClrUtils.UnwrapObject(match))(a); });
		}
		/// <summary>
		/// The filtered array passes through the implicit conversion into a new wrapper of its own.
		/// No matches give an empty array, not null.
		/// </summary>
		[DispId(73)]
		public VallaRel.Xml.Serialization.XmlReflectionMemberArray FindAll(VallaRel.GenericPredicate match)
		{
			return (VallaRel.Xml.Serialization.XmlReflectionMemberArray)System.Array.FindAll(_array, (System.Xml.Serialization.XmlReflectionMember a) => { return ((Predicate<System.Xml.Serialization.XmlReflectionMember>)ClrUtils.UnwrapObject(match))(a); });
		}
		/// <summary>
		/// Returns -1 when nothing matches; the start-index overloads begin their forward scan at
		/// startIndex.
		/// </summary>
		[DispId(74)]
		public int FindIndex(VallaRel.GenericPredicate match)
		{
			return System.Array.FindIndex(_array, (System.Xml.Serialization.XmlReflectionMember a) => { return ((Predicate<System.Xml.Serialization.XmlReflectionMember>)ClrUtils.UnwrapObject(match))(a); });
		}
		[DispId(75)]
		public int FindIndex(int startIndex, VallaRel.GenericPredicate match)
		{
			return System.Array.FindIndex(_array, startIndex, (System.Xml.Serialization.XmlReflectionMember a) => { return ((Predicate<System.Xml.Serialization.XmlReflectionMember>)ClrUtils.UnwrapObject(match))(a); });
		}
		[DispId(76)]
		public int FindIndex(int startIndex, int count, VallaRel.GenericPredicate match)
		{
			return System.Array.FindIndex(_array, startIndex, count, (System.Xml.Serialization.XmlReflectionMember a) => { return ((Predicate<System.Xml.Serialization.XmlReflectionMember>)ClrUtils.UnwrapObject(match))(a); });
		}
		[DispId(77)]
		public VallaRel.Xml.Serialization.XmlReflectionMember FindLast(VallaRel.GenericPredicate match)
		{
			return (VallaRel.Xml.Serialization.XmlReflectionMember)System.Array.FindLast(_array, (System.Xml.Serialization.XmlReflectionMember a) => { return ((Predicate<System.Xml.Serialization.XmlReflectionMember>)ClrUtils.UnwrapObject(match))(a); });
		}
		[DispId(78)]
		public int FindLastIndex(VallaRel.GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, (System.Xml.Serialization.XmlReflectionMember a) => { return ((Predicate<System.Xml.Serialization.XmlReflectionMember>)ClrUtils.UnwrapObject(match))(a); });
		}
		[DispId(79)]
		public int FindLastIndex(int startIndex, VallaRel.GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, startIndex, (System.Xml.Serialization.XmlReflectionMember a) => { return ((Predicate<System.Xml.Serialization.XmlReflectionMember>)ClrUtils.UnwrapObject(match))(a); });
		}
		/// <summary>
		/// Scans backward from startIndex, so startIndex 5 and count 3 test slots 5, 4 and 3.
		/// </summary>
		[DispId(80)]
		public int FindLastIndex(int startIndex, int count, VallaRel.GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, startIndex, count, (System.Xml.Serialization.XmlReflectionMember a) => { return ((Predicate<System.Xml.Serialization.XmlReflectionMember>)ClrUtils.UnwrapObject(match))(a); });
		}
		/// <summary>
		/// Runs the action on each element in index order, unwrapping it per element as the
		/// predicates are.
		/// </summary>
		[DispId(81)]
		public void ForEach(VallaRel.GenericAction action)
		{
			System.Array.ForEach(_array, (System.Xml.Serialization.XmlReflectionMember a) => { ((Action<System.Xml.Serialization.XmlReflectionMember>)ClrUtils.UnwrapObject(action))(a); });
		}
		/// <summary>
		/// Returns true for an empty array, since no element is tested and the predicate is never
		/// unwrapped.
		/// </summary>
		[DispId(82)]
		public bool TrueForAll(VallaRel.GenericPredicate match)
		{
			return System.Array.TrueForAll(_array, (System.Xml.Serialization.XmlReflectionMember a) => { return ((Predicate<System.Xml.Serialization.XmlReflectionMember>)ClrUtils.UnwrapObject(match))(a); });
		}
		#endregion
		#endregion
	}
}
