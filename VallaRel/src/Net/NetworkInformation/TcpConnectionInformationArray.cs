/*
 * Wraps a System.Net.NetworkInformation.TcpConnectionInformation[] so it can be passed around as
 * an IClrObject. Nearly every System.Array member is forwarded to that one stored array under a
 * fixed DispId. Instances are built from a raw array, a capacity or a ClrObject, and implicit
 * operators convert between the wrapper, the raw array and ClrObject. Element parameters arrive as
 * the wrapper type TcpConnectionInformation and are cast to the framework type before each call.
 * IComparer, GenericPredicate and GenericAction arguments are unwrapped into a comparer or
 * delegate. All state is the single _array reference, which after construction only Resize and the
 * finalizer reassign.
 */
#pragma warning disable 0169 // remove unused field, usefull as it generates a warning.
using System;
using System.ComponentModel.Design;
using System.Data;
using System.Data.Linq;
using System.Data.OleDb;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Reflection; // for reflection.
using System.Reflection.Emit; // for code generation at run-time, generating IL.
using System.Speech;
using System.Speech.Recognition;
using System.Speech.Recognition.SrgsGrammar;
using System.Runtime.InteropServices; // used for 'DispId'.
using System.Runtime.Serialization.Formatters.Binary;
using System.ServiceModel;
using System.ServiceProcess;
using System.Text;           // StringBuilder
using System.Timers;
using System.Xml.Serialization;
using System.Xml.Schema;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Net.NetworkInformation;
namespace VallaRel.Net.NetworkInformation
{
	public class TcpConnectionInformationArray : IClrObject
	{
		/// <summary>
		/// The wrapped array is one-dimensional, so Rank is 1 and only dimension 0 is valid for
		/// GetLength and the bound methods.
		/// </summary>
		System.Net.NetworkInformation.TcpConnectionInformation[] _array;
		/// <summary>
		/// Casts without copying, and throws InvalidCastException when the array's element type
		/// cannot be treated as TcpConnectionInformation, for example an int[].
		/// </summary>
		public TcpConnectionInformationArray(System.Array array)
		{
			_array = (System.Net.NetworkInformation.TcpConnectionInformation[])array;
		}
		/// <summary>
		/// Keeps the caller's reference rather than a copy, so writes through either side are
		/// shared.
		/// </summary>
		public TcpConnectionInformationArray(System.Net.NetworkInformation.TcpConnectionInformation[] array)
		{
			_array = array;
		}
		/// <summary>
		/// Allocates Capacity slots, all null; a Capacity of 0 gives an empty array, and a negative
		/// one throws OverflowException.
		/// </summary>
		public TcpConnectionInformationArray(int Capacity)
		{
			_array = new System.Net.NetworkInformation.TcpConnectionInformation[Capacity];
		}
		/// <summary>
		/// Chooses among three cases: the ClrObject already holds this wrapper type, it holds some
		/// array, or it holds a single element.
		/// </summary>
		public TcpConnectionInformationArray(ClrObject array)
		{
			if (array.Unwrap() is TcpConnectionInformationArray)
			{
				// Shares the other wrapper's array, so both wrappers see the same elements until
				// either one calls Resize.
				_array = (array.Unwrap() as TcpConnectionInformationArray)._array;
			}
			else if (array.IsArray)
			{
				// The unwrapped array must have TcpConnectionInformation elements, or the cast
				// throws.
				_array = (System.Net.NetworkInformation.TcpConnectionInformation[])ClrUtils.UnWrapArray(array);
			}
			else
			{
				// A lone element becomes a one-element array, so a caller can pass one connection
				// where an array is expected.
				_array = new System.Net.NetworkInformation.TcpConnectionInformation[] { (System.Net.NetworkInformation.TcpConnectionInformation)array.Unwrap() };
			}
		}
		/// <summary>
		/// Only drops the reference; the elements are left to the garbage collector.
		/// </summary>
		~TcpConnectionInformationArray()
		{
			_array = null;
		}
		/// <summary>
		/// A null array converts to a null wrapper rather than to a wrapper around null.
		/// </summary>
		public static implicit operator TcpConnectionInformationArray(System.Net.NetworkInformation.TcpConnectionInformation[] array)
		{
			if (array == null)
				return null;
			return new TcpConnectionInformationArray(array);
		}
		/// <summary>
		/// Returns the stored array itself, not a copy.
		/// </summary>
		public static implicit operator System.Net.NetworkInformation.TcpConnectionInformation[](TcpConnectionInformationArray array)
		{
			if (array == null)
				return null;
			return array._array;
		}
		public static implicit operator TcpConnectionInformationArray(ClrObject array)
		{
			if (array == null)
				return null;
			return new TcpConnectionInformationArray(array);
		}
		/// <summary>
		/// Wraps this wrapper object, not _array, unlike AsClrObject; the ClrObject constructor's
		/// first case turns such a value back into a wrapper sharing the same array.
		/// </summary>
		public static implicit operator ClrObject(TcpConnectionInformationArray array)
		{
			if (array == null)
				return null;
			return new ClrObject(array);
		}
		/// <summary>
		/// Always true for an array: its length changes only through Resize, which swaps in a new
		/// array.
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
		/// This is the int Length widened to long, so it equals Length.
		/// </summary>
		[DispId(4)]
		public long LongLength
		{
			get { return _array.Length; }
		}
		[DispId(5)]
		public int Rank
		{
			get { return _array.Rank; }
		}
		/// <summary>
		/// For an array this is the array itself, so locking on it locks on the shared _array.
		/// </summary>
		[DispId(6)]
		public object SyncRoot
		{
			get { return _array.SyncRoot; }
		}
		/// <summary>
		/// This is the same object as SyncRoot, but handed out as a ClrObject.
		/// </summary>
		[DispId(7)]
		public ClrObject SyncRoot_
		{
			get { return ClrUtils.AsClrObject(_array.SyncRoot); }
		}
		/// <summary>
		/// Delegates to the int overloads of GetValue and SetValue, so an index outside 0 to Length
		/// - 1 throws IndexOutOfRangeException.
		/// </summary>
		[DispId(8)]
		public TcpConnectionInformation this[int Index]
		{
			get { return this.GetValue(Index); }
			set { this.SetValue(value, Index); }
		}
		/// <summary>
		/// _array must already be sorted in the order the search compares in; with no comparer,
		/// elements must be IComparable. A miss returns the bitwise complement of the insertion
		/// point, so -3 means the value belongs at index 2.
		/// </summary>
		[DispId(9)]
		public int BinarySearch(TcpConnectionInformation value)
		{
			return System.Array.BinarySearch(_array, (System.Net.NetworkInformation.TcpConnectionInformation)value);
		}
		/// <summary>
		/// A null comparer is passed on as null, which makes Array use its default comparison.
		/// </summary>
		[DispId(10)]
		public int BinarySearch(TcpConnectionInformation value, IComparer comparer)
		{
			return System.Array.BinarySearch(_array, (System.Net.NetworkInformation.TcpConnectionInformation)value, comparer == null ? null : comparer.AsObject);
		}
		/// <summary>
		/// Searches only from index through index + length - 1; for index 2 and length 3 that is
		/// elements 2, 3 and 4, and the result is still an index into the whole array.
		/// </summary>
		[DispId(11)]
		public int BinarySearch(int index, int length, TcpConnectionInformation value)
		{
			return System.Array.BinarySearch(_array, index, length, (System.Net.NetworkInformation.TcpConnectionInformation)value);
		}
		[DispId(12)]
		public int BinarySearch(int index, int length, TcpConnectionInformation value, IComparer comparer)
		{
			return System.Array.BinarySearch(_array, index, length, (System.Net.NetworkInformation.TcpConnectionInformation)value, comparer == null ? null : comparer.AsObject);
		}
		/// <summary>
		/// Sets length elements starting at index to null; the array's length is unchanged.
		/// </summary>
		[DispId(13)]
		public void Clear(int index, int length)
		{
			System.Array.Clear(_array, index, length);
		}
		[DispId(14)]
		public TcpConnectionInformationArray Clone()
		{
			// The clone gets its own shallow copy of the array; the elements themselves are shared.
			return new TcpConnectionInformationArray((System.Net.NetworkInformation.TcpConnectionInformation[])_array?.Clone());
		}
		/// <summary>
		/// Unlike Copy, either every element is copied or the destination is left unchanged.
		/// </summary>
		[DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}
		/// <summary>
		/// Copies the first length elements of _array to the start of destinationArray.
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
		/// destination needs room for all Length elements from index onward; for example, index 2
		/// with 5 elements needs at least 7 slots.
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
		/// The enumerator and the wrapped interfaces below read the same array, so they reflect
		/// later SetValue calls but not a later Resize.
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
		/// <summary>
		/// Only dimension 0 is valid; any other value throws IndexOutOfRangeException.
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
		/// <summary>
		/// Returns Length - 1, so an empty array gives -1.
		/// </summary>
		[DispId(29)]
		public int GetUpperBound(int dimension)
		{
			return _array.GetUpperBound(dimension);
		}
		/// <summary>
		/// Casts twice: first from object to the framework type, then into the wrapper type
		/// returned to callers.
		/// </summary>
		[DispId(30)]
		public TcpConnectionInformation GetValue(int index)
		{
			return (TcpConnectionInformation)(System.Net.NetworkInformation.TcpConnectionInformation)_array.GetValue(index);
		}
		[DispId(31)]
		public TcpConnectionInformation GetValue(long index)
		{
			return (TcpConnectionInformation)(System.Net.NetworkInformation.TcpConnectionInformation)_array.GetValue(index);
		}
		/// <summary>
		/// The Int32Array is converted to int[] and must hold one index per dimension.
		/// </summary>
		[DispId(32)]
		public TcpConnectionInformation GetValue(Int32Array indices)
		{
			return (TcpConnectionInformation)(System.Net.NetworkInformation.TcpConnectionInformation)_array.GetValue((int[])indices);
		}
		[DispId(33)]
		public TcpConnectionInformation GetValue(Int64Array indices)
		{
			return (TcpConnectionInformation)(System.Net.NetworkInformation.TcpConnectionInformation)_array.GetValue((long[])indices);
		}
		[DispId(34)]
		public TcpConnectionInformation GetValue(int index1, int index2)
		{
			return (TcpConnectionInformation)(System.Net.NetworkInformation.TcpConnectionInformation)_array.GetValue(index1, index2);
		}
		[DispId(35)]
		public TcpConnectionInformation GetValue(long index1, long index2)
		{
			return (TcpConnectionInformation)(System.Net.NetworkInformation.TcpConnectionInformation)_array.GetValue(index1, index2);
		}
		[DispId(36)]
		public TcpConnectionInformation GetValue(int index1, int index2, int index3)
		{
			return (TcpConnectionInformation)(System.Net.NetworkInformation.TcpConnectionInformation)_array.GetValue(index1, index2, index3);
		}
		[DispId(37)]
		public TcpConnectionInformation GetValue(long index1, long index2, long index3)
		{
			return (TcpConnectionInformation)(System.Net.NetworkInformation.TcpConnectionInformation)_array.GetValue(index1, index2, index3);
		}
		/// <summary>
		/// Matches with Equals and returns -1 when nothing matches.
		/// </summary>
		[DispId(38)]
		public int IndexOf(TcpConnectionInformation value)
		{
			return System.Array.IndexOf(_array, (System.Net.NetworkInformation.TcpConnectionInformation)value);
		}
		/// <summary>
		/// Searches from startIndex to the end of the array.
		/// </summary>
		[DispId(39)]
		public int IndexOf(TcpConnectionInformation value, int startIndex)
		{
			return System.Array.IndexOf(_array, (System.Net.NetworkInformation.TcpConnectionInformation)value, startIndex);
		}
		[DispId(40)]
		public int IndexOf(TcpConnectionInformation value, int startIndex, int count)
		{
			return System.Array.IndexOf(_array, (System.Net.NetworkInformation.TcpConnectionInformation)value, startIndex, count);
		}
		/// <summary>
		/// Array.Initialize only runs value-type constructors, so on this array of references it
		/// leaves every element as it is.
		/// </summary>
		[DispId(41)]
		public void Initialize()
		{
			_array.Initialize();
		}
		/// <summary>
		/// Searches backward; with startIndex 4 and count 3 (next overloads) it looks at 4, 3 and
		/// 2.
		/// </summary>
		[DispId(42)]
		public int LastIndexOf(TcpConnectionInformation value)
		{
			return System.Array.LastIndexOf(_array, (System.Net.NetworkInformation.TcpConnectionInformation)value);
		}
		[DispId(43)]
		public int LastIndexOf(TcpConnectionInformation value, int startIndex)
		{
			return System.Array.LastIndexOf(_array, (System.Net.NetworkInformation.TcpConnectionInformation)value, startIndex);
		}
		[DispId(44)]
		public int LastIndexOf(TcpConnectionInformation value, int startIndex, int count)
		{
			return System.Array.LastIndexOf(_array, (System.Net.NetworkInformation.TcpConnectionInformation)value, startIndex, count);
		}
		/// <summary>
		/// Reverses in place, so other holders of the same array see the new order.
		/// </summary>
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
		/// Stores value after the cast to the framework element type; an index outside the array
		/// throws IndexOutOfRangeException.
		/// </summary>
		[DispId(47)]
		public void SetValue(TcpConnectionInformation value, int index)
		{
			_array.SetValue((System.Net.NetworkInformation.TcpConnectionInformation)value, index);
		}
		[DispId(48)]
		public void SetValue(TcpConnectionInformation value, long index)
		{
			_array.SetValue((System.Net.NetworkInformation.TcpConnectionInformation)value, index);
		}
		[DispId(49)]
		public void SetValue(TcpConnectionInformation value, Int32Array indices)
		{
			_array.SetValue((System.Net.NetworkInformation.TcpConnectionInformation)value, (int[])indices);
		}
		[DispId(50)]
		public void SetValue(TcpConnectionInformation value, Int64Array indices)
		{
			_array.SetValue((System.Net.NetworkInformation.TcpConnectionInformation)value, (long[])indices);
		}
		[DispId(51)]
		public void SetValue(TcpConnectionInformation value, int index1, int index2)
		{
			_array.SetValue((System.Net.NetworkInformation.TcpConnectionInformation)value, index1, index2);
		}
		[DispId(52)]
		public void SetValue(TcpConnectionInformation value, long index1, long index2)
		{
			_array.SetValue((System.Net.NetworkInformation.TcpConnectionInformation)value, index1, index2);
		}
		[DispId(53)]
		public void SetValue(TcpConnectionInformation value, int index1, int index2, int index3)
		{
			_array.SetValue((System.Net.NetworkInformation.TcpConnectionInformation)value, index1, index2, index3);
		}
		[DispId(54)]
		public void SetValue(TcpConnectionInformation value, long index1, long index2, long index3)
		{
			_array.SetValue((System.Net.NetworkInformation.TcpConnectionInformation)value, index1, index2, index3);
		}
		/// <summary>
		/// With no comparer, Array's default comparison needs elements to be IComparable.
		/// </summary>
		[DispId(55)]
		public void Sort()
		{
			System.Array.Sort(_array);
		}
		/// <summary>
		/// Sorts the two given arrays together by keys and leaves _array untouched; items may be
		/// null to sort keys alone.
		/// </summary>
		[DispId(56)]
		public void Sort(Array keys, Array items)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items);
		}
		[DispId(57)]
		public void Sort(IComparer comparer)
		{
			System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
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
			System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
		}
		[DispId(62)]
		public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
		}
		/// <summary>
		/// Hides object.GetType and reports the wrapped array's type; GetWrappedType gives this
		/// wrapper's own type.
		/// </summary>
		[DispId(63)]
		public new Type GetType()
		{
			return (Type)_array.GetType();
		}
		/// <summary>
		/// Returns the live array, so changes made through it reach this wrapper.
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
			return (Array)_array;
		}
		/// <summary>
		/// Replaces _array with a new array unless newSize equals the current length. A length-3
		/// array resized to 5 keeps elements 0 to 2 and adds two nulls; resized to 2, it drops
		/// element 2. Holders of the old array from Unwrap or the implicit conversion no longer
		/// share state with this wrapper. A negative newSize throws ArgumentOutOfRangeException.
		/// </summary>
		[DispId(68)]
		public void Resize(int newSize)
		{
			System.Array.Resize(ref _array, newSize);
		}
		[DispId(69)]
		public new Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		/// <summary>
		/// The read-only view is over the current array, so later SetValue calls show through it.
		/// </summary>
		[DispId(70)]
		public GenericReadOnlyCollection AsReadOnly()
		{
			return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
		}
		/// <summary>
		/// Each lambda below unwraps match again for every element and casts it to a Predicate of
		/// the framework type, so match must wrap such a delegate or the cast throws
		/// InvalidCastException. Exists returns false on an empty array.
		/// </summary>
		[DispId(71)]
		public bool Exists(GenericPredicate match)
		{
			return System.Array.Exists(_array, a => ((Predicate<System.Net.NetworkInformation.TcpConnectionInformation>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		/// <summary>
		/// Returns the first match, or null when none matches.
		/// </summary>
		[DispId(72)]
		public TcpConnectionInformation Find(GenericPredicate match)
		{
			return (TcpConnectionInformation)System.Array.Find(_array, a => ((Predicate<System.Net.NetworkInformation.TcpConnectionInformation>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		/// <summary>
		/// The matches go into a new array, so the returned wrapper does not share storage with
		/// this one; no matches gives an empty array.
		/// </summary>
		[DispId(73)]
		public TcpConnectionInformationArray FindAll(GenericPredicate match)
		{
			return (TcpConnectionInformationArray)System.Array.FindAll(_array, a => ((Predicate<System.Net.NetworkInformation.TcpConnectionInformation>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		/// <summary>
		/// Returns -1 when no element matches.
		/// </summary>
		[DispId(74)]
		public int FindIndex(GenericPredicate match)
		{
			return System.Array.FindIndex(_array, a => ((Predicate<System.Net.NetworkInformation.TcpConnectionInformation>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		[DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match)
		{
			return System.Array.FindIndex(_array, startIndex, a => ((Predicate<System.Net.NetworkInformation.TcpConnectionInformation>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		[DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match)
		{
			return System.Array.FindIndex(_array, startIndex, count, a => ((Predicate<System.Net.NetworkInformation.TcpConnectionInformation>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		/// <summary>
		/// Scans from the end and returns null when nothing matches.
		/// </summary>
		[DispId(77)]
		public TcpConnectionInformation FindLast(GenericPredicate match)
		{
			return (TcpConnectionInformation)System.Array.FindLast(_array, a => ((Predicate<System.Net.NetworkInformation.TcpConnectionInformation>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		[DispId(78)]
		public int FindLastIndex(GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, a => ((Predicate<System.Net.NetworkInformation.TcpConnectionInformation>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		[DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, startIndex, a => ((Predicate<System.Net.NetworkInformation.TcpConnectionInformation>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		[DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, startIndex, count, a => ((Predicate<System.Net.NetworkInformation.TcpConnectionInformation>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
		/// <summary>
		/// action must unwrap to an Action of the framework type; it runs once per element in index
		/// order.
		/// </summary>
		[DispId(81)]
		public void ForEach(GenericAction action)
		{
			System.Array.ForEach(_array, a => ((Action<System.Net.NetworkInformation.TcpConnectionInformation>)ClrUtils.UnwrapObject(action)).Invoke(a));
		}
		/// <summary>
		/// Returns true for an empty array, since no element fails the predicate.
		/// </summary>
		[DispId(82)]
		public bool TrueForAll(GenericPredicate match)
		{
			return System.Array.TrueForAll(_array, a => ((Predicate<System.Net.NetworkInformation.TcpConnectionInformation>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
	}
}
