/*
 * Wraps a typed array of System.DirectoryServices.AccountManagement.Principal so it can be reached
 * through numbered dispatch members. Every member forwards to System.Array on the single field
 * _array, casting this library's Principal to the framework Principal on the way in and back on
 * the way out. Constructors and implicit operators move between raw arrays, ClrObject and this
 * wrapper, and several of them share the backing array instead of copying it, so a write through
 * one reference is seen through the others. The predicate and action members unwrap the supplied
 * delegate wrapper on every element call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.AccessControl;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Windows.Forms;
using VallaRel.Collections;
using VallaRel.Data;
using VallaRel.Collections.ObjectModel;
using VallaRel.Configuration;

namespace VallaRel.DirectoryServices.AccountManagement
{
	public class PrincipalArray : IClrObject
	{
		/// <summary>
		/// The only state; every member reads or writes it. Resize swaps in a new array, so any
		/// reference handed out earlier by Unwrap or the implicit operator keeps pointing at the
		/// old one.
		/// </summary>
		private System.DirectoryServices.AccountManagement.Principal[] _array;
		/// <summary>
		/// The cast throws InvalidCastException unless the argument is a Principal[] or, through
		/// array covariance, an array of a derived element type; in that case SetValue with a
		/// different subtype throws ArrayTypeMismatchException. A null argument passes the cast and
		/// leaves _array null.
		/// </summary>
		public PrincipalArray(System.Array array)
		{
			_array = (System.DirectoryServices.AccountManagement.Principal[]) array;
		}
		public PrincipalArray(System.DirectoryServices.AccountManagement.Principal[] array)
		{
			_array = array;
		}
		/// <summary>
		/// Elements start as null. A negative Capacity makes the array creation throw
		/// OverflowException.
		/// </summary>
		public PrincipalArray(Int32 Capacity)
		{
			_array = new System.DirectoryServices.AccountManagement.Principal[Capacity];
		}
		/// <summary>
		/// The cases are tried in order. Another wrapper shares its array, an array ClrObject goes
		/// through UnWrapArray, and anything else is cast to a single Principal and boxed into a
		/// one-element array. A ClrObject holding one Principal therefore gives Length 1.
		/// </summary>
		public PrincipalArray(ClrObject array)
		{
			if (array.Unwrap() is PrincipalArray)
			{
				_array = (array.Unwrap() as PrincipalArray)._array;
				return;
			}
			if (array.IsArray)
			{
				_array = (System.DirectoryServices.AccountManagement.Principal[])VallaRel.Common.ClrUtils.UnWrapArray(array);
				return;
			}
			_array = new System.DirectoryServices.AccountManagement.Principal[]
			{
				(System.DirectoryServices.AccountManagement.Principal)array.Unwrap()
			};
		}
		/// <summary>
		/// Clears only this wrapper's reference; the array and any other holders of it are
		/// untouched.
		/// </summary>
		~PrincipalArray()
		{
			_array = null;
		}
		public static implicit operator PrincipalArray(System.DirectoryServices.AccountManagement.Principal[] array)
		{
			if (array == null)
			{
				return null;
			}
			return new PrincipalArray(array);
		}
		/// <summary>
		/// Returns the live backing array, not a copy, so writes through the result change this
		/// wrapper.
		/// </summary>
		public static implicit operator System.DirectoryServices.AccountManagement.Principal[](PrincipalArray array)
		{
			if (array == null)
			{
				return null;
			}
			return array._array;
		}
		public static implicit operator PrincipalArray(ClrObject array)
		{
			if (array == null)
			{
				return null;
			}
			return new PrincipalArray(array);
		}
		public static implicit operator ClrObject(PrincipalArray array)
		{
			if (array == null)
			{
				return null;
			}
			// Wraps this wrapper itself, unlike AsClrObject, which wraps the raw array.
			return new ClrObject((object)array);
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
		public Int32 Length
		{
			get
			{
				return _array.Length;
			}
		}
		[DispId(4)]
		public System.Int64 LongLength
		{
			get
			{
				// The length is widened to Int64.
				return _array.Length;
			}
		}
		[DispId(5)]
		public Int32 Rank
		{
			get
			{
				return _array.Rank;
			}
		}
		[DispId(6)]
		public System.Object SyncRoot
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
				return VallaRel.Common.ClrUtils.AsClrObject(_array.SyncRoot);
			}
		}
		/// <summary>
		/// Forwards to the Int32 overloads of GetValue and SetValue. SetValue takes the value first
		/// and the index second.
		/// </summary>
		[DispId(8)]
		public Principal this[Int32 Index]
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
		[DispId(9)]
		public Int32 BinarySearch(Principal value)
		{
			// The array must already be sorted in the order the default comparer gives, and the
			// elements must support that comparison. A miss returns the bitwise complement of the
			// insertion point; for example, a value that belongs at index 1 returns ~1 = -2.
			return System.Array.BinarySearch(_array, (System.DirectoryServices.AccountManagement.Principal)value);
		}
		[DispId(10)]
		public Int32 BinarySearch(Principal value, VallaRel.Collections.IComparer comparer)
		{
			// A null comparer is passed on as null, which Array.BinarySearch treats as the default
			// comparer.
			return System.Array.BinarySearch((System.Array)_array, (object)(System.DirectoryServices.AccountManagement.Principal)value, (comparer == null ? null : comparer.AsObject));
		}
		[DispId(11)]
		public Int32 BinarySearch(Int32 index, Int32 length, Principal value)
		{
			return System.Array.BinarySearch(_array, index, length, (System.DirectoryServices.AccountManagement.Principal)value);
		}
		[DispId(12)]
		public Int32 BinarySearch(Int32 index, Int32 length, Principal value, VallaRel.Collections.IComparer comparer)
		{
			return System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.DirectoryServices.AccountManagement.Principal)value, (comparer == null ? null : comparer.AsObject));
		}
		[DispId(13)]
		public void Clear(Int32 index, Int32 length)
		{
			// Sets the range to null and leaves Length unchanged.
			System.Array.Clear(_array, index, length);
		}
		[DispId(14)]
		public PrincipalArray Clone()
		{
			// The clone gets its own shallow copy of the array; the elements themselves are shared.
			return new PrincipalArray((System.DirectoryServices.AccountManagement.Principal[])_array?.Clone());
		}
		[DispId(15)]
		public void ConstrainedCopy(Int32 sourceIndex, VallaRel.Array destinationArray, Int32 destinationIndex, Int32 length)
		{
			// Either the whole range is copied or nothing is. Element types must be compatible
			// without a downcast.
			System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}
		[DispId(16)]
		public void Copy(VallaRel.Array destinationArray, Int32 length)
		{
			// Copies the first length elements into the destination, starting at its index 0.
			System.Array.Copy(_array, (System.Array)destinationArray, length);
		}
		[DispId(17)]
		public void Copy(VallaRel.Array destinationArray, System.Int64 length)
		{
			System.Array.Copy(_array, (System.Array)destinationArray, length);
		}
		[DispId(18)]
		public void Copy(Int32 sourceIndex, VallaRel.Array destinationArray, Int32 destinationIndex, Int32 length)
		{
			System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}
		[DispId(19)]
		public void Copy(System.Int64 sourceIndex, VallaRel.Array destinationArray, System.Int64 destinationIndex, System.Int64 length)
		{
			System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}
		[DispId(20)]
		public void CopyTo(VallaRel.Array array, Int32 index)
		{
			_array.CopyTo((System.Array)array, index);
		}
		[DispId(21)]
		public void CopyTo(VallaRel.Array array, System.Int64 index)
		{
			_array.CopyTo((System.Array)array, index);
		}
		[DispId(22)]
		public VallaRel.Collections.IEnumerator AsIEnumerator()
		{
			// The enumerator runs over the live array, not a snapshot.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
		}
		[DispId(23)]
		public ICloneable AsICloneable()
		{
			return VallaRel.Common.ClrUtils.Wrap<ICloneable>(_array);
		}
		[DispId(24)]
		public VallaRel.Collections.IList AsIList()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
		}
		[DispId(25)]
		public VallaRel.Collections.ICollection AsICollection()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
		}
		[DispId(26)]
		public Int32 GetLength(Int32 dimension)
		{
			// _array is one-dimensional, so only dimension 0 is valid; any other value throws
			// IndexOutOfRangeException.
			return _array.GetLength(dimension);
		}
		[DispId(27)]
		public System.Int64 GetLongLength(Int32 dimension)
		{
			return _array.GetLongLength(dimension);
		}
		[DispId(28)]
		public Int32 GetLowerBound(Int32 dimension)
		{
			return _array.GetLowerBound(dimension);
		}
		[DispId(29)]
		public Int32 GetUpperBound(Int32 dimension)
		{
			return _array.GetUpperBound(dimension);
		}
		[DispId(30)]
		public Principal GetValue(Int32 index)
		{
			// The element is cast to the framework type first and then converted to this library's
			// Principal.
			return (Principal)(System.DirectoryServices.AccountManagement.Principal)_array.GetValue(index);
		}
		[DispId(31)]
		public Principal GetValue(System.Int64 index)
		{
			return (Principal)(System.DirectoryServices.AccountManagement.Principal)_array.GetValue(index);
		}
		[DispId(32)]
		public Principal GetValue(Int32Array indices)
		{
			return (Principal)(System.DirectoryServices.AccountManagement.Principal)_array.GetValue((Int32[])indices);
		}
		[DispId(33)]
		public Principal GetValue(Int64Array indices)
		{
			return (Principal)(System.DirectoryServices.AccountManagement.Principal)_array.GetValue((System.Int64[])indices);
		}
		[DispId(34)]
		public Principal GetValue(Int32 index1, Int32 index2)
		{
			// The two- and three-index overloads, and the index-array overloads, throw
			// ArgumentException on this one-dimensional array unless the index count is one.
			return (Principal)(System.DirectoryServices.AccountManagement.Principal)_array.GetValue(index1, index2);
		}
		[DispId(35)]
		public Principal GetValue(System.Int64 index1, System.Int64 index2)
		{
			return (Principal)(System.DirectoryServices.AccountManagement.Principal)_array.GetValue(index1, index2);
		}
		[DispId(36)]
		public Principal GetValue(Int32 index1, Int32 index2, Int32 index3)
		{
			return (Principal)(System.DirectoryServices.AccountManagement.Principal)_array.GetValue(index1, index2, index3);
		}
		[DispId(37)]
		public Principal GetValue(System.Int64 index1, System.Int64 index2, System.Int64 index3)
		{
			return (Principal)(System.DirectoryServices.AccountManagement.Principal)_array.GetValue(index1, index2, index3);
		}
		[DispId(38)]
		public Int32 IndexOf(Principal value)
		{
			// Matches by Equals and returns -1 when the value is absent.
			return System.Array.IndexOf(_array, (System.DirectoryServices.AccountManagement.Principal)value);
		}
		[DispId(39)]
		public Int32 IndexOf(Principal value, Int32 startIndex)
		{
			return System.Array.IndexOf(_array, (System.DirectoryServices.AccountManagement.Principal)value, startIndex);
		}
		[DispId(40)]
		public Int32 IndexOf(Principal value, Int32 startIndex, Int32 count)
		{
			return System.Array.IndexOf(_array, (System.DirectoryServices.AccountManagement.Principal)value, startIndex, count);
		}
		[DispId(41)]
		public void Initialize()
		{
			_array.Initialize();
		}
		[DispId(42)]
		public Int32 LastIndexOf(Principal value)
		{
			return System.Array.LastIndexOf(_array, (System.DirectoryServices.AccountManagement.Principal)value);
		}
		[DispId(43)]
		public Int32 LastIndexOf(Principal value, Int32 startIndex)
		{
			// Searches backward from startIndex. LastIndexOf(v, 5, 3) inspects indexes 5, 4 and 3.
			return System.Array.LastIndexOf(_array, (System.DirectoryServices.AccountManagement.Principal)value, startIndex);
		}
		[DispId(44)]
		public Int32 LastIndexOf(Principal value, Int32 startIndex, Int32 count)
		{
			return System.Array.LastIndexOf(_array, (System.DirectoryServices.AccountManagement.Principal)value, startIndex, count);
		}
		[DispId(45)]
		public void Reverse()
		{
			// Reverses in place, so wrappers sharing the array see the new order.
			System.Array.Reverse(_array);
		}
		[DispId(46)]
		public void Reverse(Int32 index, Int32 length)
		{
			System.Array.Reverse(_array, index, length);
		}
		[DispId(47)]
		public void SetValue(Principal value, Int32 index)
		{
			_array.SetValue((System.DirectoryServices.AccountManagement.Principal)value, index);
		}
		[DispId(48)]
		public void SetValue(Principal value, System.Int64 index)
		{
			_array.SetValue((System.DirectoryServices.AccountManagement.Principal)value, index);
		}
		[DispId(49)]
		public void SetValue(Principal value, Int32Array indices)
		{
			_array.SetValue((System.DirectoryServices.AccountManagement.Principal)value, (Int32[])indices);
		}
		[DispId(50)]
		public void SetValue(Principal value, Int64Array indices)
		{
			_array.SetValue((System.DirectoryServices.AccountManagement.Principal)value, (System.Int64[])indices);
		}
		[DispId(51)]
		public void SetValue(Principal value, Int32 index1, Int32 index2)
		{
			_array.SetValue((System.DirectoryServices.AccountManagement.Principal)value, index1, index2);
		}
		[DispId(52)]
		public void SetValue(Principal value, System.Int64 index1, System.Int64 index2)
		{
			_array.SetValue((System.DirectoryServices.AccountManagement.Principal)value, index1, index2);
		}
		[DispId(53)]
		public void SetValue(Principal value, Int32 index1, Int32 index2, Int32 index3)
		{
			_array.SetValue((System.DirectoryServices.AccountManagement.Principal)value, index1, index2, index3);
		}
		[DispId(54)]
		public void SetValue(Principal value, System.Int64 index1, System.Int64 index2, System.Int64 index3)
		{
			_array.SetValue((System.DirectoryServices.AccountManagement.Principal)value, index1, index2, index3);
		}
		[DispId(55)]
		public void Sort()
		{
			System.Array.Sort(_array);
		}
		[DispId(56)]
		public void Sort(VallaRel.Array keys, VallaRel.Array items)
		{
			// Sorts the keys and items arrays passed in, not _array, and reorders items in step
			// with keys. Keys {3,1,2} with items {a,b,c} give items {b,c,a}.
			System.Array.Sort((System.Array)keys, (System.Array)items);
		}
		[DispId(57)]
		public void Sort(VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)_array, (comparer == null ? null : comparer.AsObject));
		}
		[DispId(58)]
		public void Sort(VallaRel.Array keys, VallaRel.Array items, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, (comparer == null ? null : comparer.AsObject));
		}
		[DispId(59)]
		public void Sort(Int32 index, Int32 length)
		{
			// Sorts only the elements from index to index+length-1; the rest stay where they are.
			System.Array.Sort(_array, index, length);
		}
		[DispId(60)]
		public void Sort(VallaRel.Array keys, VallaRel.Array items, Int32 index, Int32 length)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
		}
		[DispId(61)]
		public void Sort(Int32 index, Int32 length, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)_array, index, length, (comparer == null ? null : comparer.AsObject));
		}
		[DispId(62)]
		public void Sort(VallaRel.Array keys, VallaRel.Array items, Int32 index, Int32 length, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length, (comparer == null ? null : comparer.AsObject));
		}
		[DispId(63)]
		public new Type GetType()
		{
			// Hides object.GetType and reports the runtime type of the backing array rather than
			// of this wrapper.
			return (Type)_array.GetType();
		}
		[DispId(64)]
		public object Unwrap()
		{
			// Returns the live array. The ClrObject constructor checks Unwrap for a PrincipalArray
			// to decide whether to share one.
			return _array;
		}
		[DispId(65)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_array);
		}
		[DispId(66)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_array);
		}
		[DispId(67)]
		public VallaRel.Array AsArray()
		{
			return (VallaRel.Array)(System.Array)_array;
		}
		[DispId(68)]
		public void Resize(Int32 newSize)
		{
			// Replaces _array with a new array of newSize and copies the overlapping elements into
			// it. Going from 5 to 3 keeps the first three; going from 3 to 5 adds two nulls. A
			// null _array becomes a fresh array of newSize, and a negative size throws
			// ArgumentOutOfRangeException.
			System.Array.Resize(ref _array, newSize);
		}
		[DispId(69)]
		public Type GetWrappedType()
		{
			// base.GetType reaches object.GetType and so returns this wrapper's type, which the
			// hiding GetType above does not.
			return (Type)base.GetType();
		}
		[DispId(70)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
		{
			// The read-only view wraps the live array, so later SetValue calls show through it.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
		}
		[DispId(71)]
		public System.Boolean Exists(VallaRel.GenericPredicate match)
		{
			// match is unwrapped and cast to a framework Principal predicate inside every element
			// call. On an empty array the predicate never runs, so no cast happens and the result
			// is false.
			return System.Array.Exists(_array, (a) => ((System.Predicate<System.DirectoryServices.AccountManagement.Principal>) VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
		}
		[DispId(72)]
		public Principal Find(VallaRel.GenericPredicate match)
		{
			// Returns null when no element matches.
			return (Principal)System.Array.Find(_array, (a) => ((System.Predicate<System.DirectoryServices.AccountManagement.Principal>) VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
		}
		[DispId(73)]
		public PrincipalArray FindAll(VallaRel.GenericPredicate match)
		{
			// The matches come back as a new array and become a new wrapper through the implicit
			// operator. No match gives a wrapper over a zero-length array, not null.
			return System.Array.FindAll(_array, (a) => ((System.Predicate<System.DirectoryServices.AccountManagement.Principal>) VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
		}
		[DispId(74)]
		public Int32 FindIndex(VallaRel.GenericPredicate match)
		{
			// Returns -1 when no element matches.
			return System.Array.FindIndex(_array, (a) => ((System.Predicate<System.DirectoryServices.AccountManagement.Principal>) VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
		}
		[DispId(75)]
		public Int32 FindIndex(Int32 startIndex, VallaRel.GenericPredicate match)
		{
			return System.Array.FindIndex(_array, startIndex, (a) => ((System.Predicate<System.DirectoryServices.AccountManagement.Principal>) VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
		}
		[DispId(76)]
		public Int32 FindIndex(Int32 startIndex, Int32 count, VallaRel.GenericPredicate match)
		{
			return System.Array.FindIndex(_array, startIndex, count, (a) => ((System.Predicate<System.DirectoryServices.AccountManagement.Principal>) VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
		}
		[DispId(77)]
		public Principal FindLast(VallaRel.GenericPredicate match)
		{
			return (Principal)System.Array.FindLast(_array, (a) => ((System.Predicate<System.DirectoryServices.AccountManagement.Principal>) VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
		}
		[DispId(78)]
		public Int32 FindLastIndex(VallaRel.GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, (a) => ((System.Predicate<System.DirectoryServices.AccountManagement.Principal>) VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
		}
		[DispId(79)]
		public Int32 FindLastIndex(Int32 startIndex, VallaRel.GenericPredicate match)
		{
			// Searches backward from startIndex toward index 0.
			return System.Array.FindLastIndex(_array, startIndex, (a) => ((System.Predicate<System.DirectoryServices.AccountManagement.Principal>) VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
		}
		[DispId(80)]
		public Int32 FindLastIndex(Int32 startIndex, Int32 count, VallaRel.GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, startIndex, count, (a) => ((System.Predicate<System.DirectoryServices.AccountManagement.Principal>) VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
		}
		[DispId(81)]
		public void ForEach(VallaRel.GenericAction action)
		{
			// Runs the unwrapped action once per element, in index order.
			System.Array.ForEach(_array, (a) => ((System.Action<System.DirectoryServices.AccountManagement.Principal>) VallaRel.Common.ClrUtils.UnwrapObject(action))(a));
		}
		[DispId(82)]
		public System.Boolean TrueForAll(VallaRel.GenericPredicate match)
		{
			// Returns true on an empty array, because the predicate is never called.
			return System.Array.TrueForAll(_array, (a) => ((System.Predicate<System.DirectoryServices.AccountManagement.Principal>) VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
		}
	}
}
