/*
 * Wraps a NetworkInterface[] so it can be passed through the VallaRel object layer. It exposes the
 * members of System.Array as instance methods, and each one forwards to the static or instance
 * Array API over the single field _array. The implicit conversions move between the wrapper, the
 * raw array and ClrObject without copying elements, so the wrapper and any raw reference taken
 * from it share the same storage until Resize puts a new array in place. Elements cross the
 * boundary by casting between System.Net.NetworkInformation.NetworkInterface and the
 * NetworkInterface type used by the indexer. Predicate and action arguments are unwrapped into
 * typed delegates for each element visited.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Net.NetworkInformation;
using System.Net.Mail;
using System.Net.Sockets;

using VallaRel;
using VallaRel.Net;
using VallaRel.IO;
using VallaRel.Collections;
using VallaRel.Data;
using VallaRel.Collections.Generic;
using VallaRel.Common;


namespace VallaRel.Net.NetworkInformation
{
    public class NetworkInterfaceArray : IClrObject
	{
        /// <summary>
        /// The only state; every member forwards to it. The array constructors store the reference
        /// they receive, so writes through this wrapper are seen by anyone else holding that array.
        /// </summary>
        private System.Net.NetworkInformation.NetworkInterface[] _array;
		/// <summary>
		/// The cast accepts only a NetworkInterface[] (array covariance also admits an array of a
		/// derived element type). Any other array throws InvalidCastException here rather than at
		/// first use.
		/// </summary>
		public NetworkInterfaceArray(global::System.Array array) { _array = (System.Net.NetworkInformation.NetworkInterface[])array; }
		public NetworkInterfaceArray(System.Net.NetworkInformation.NetworkInterface[] array) { _array = array; }
		/// <summary>
		/// All Capacity slots start as null; a negative Capacity throws OverflowException from the
		/// array allocation.
		/// </summary>
		public NetworkInterfaceArray(int Capacity) {_array = new System.Net.NetworkInformation.NetworkInterface[Capacity];}
		/// <summary>
		/// Handles three shapes of input, with the wrapper check first. A ClrObject whose Unwrap
		/// yields another NetworkInterfaceArray shares that wrapper's array rather than copying it.
		/// One that reports IsArray is converted by ClrUtils.UnWrapArray and cast. Anything else is
		/// taken as a single interface and placed in a one-element array.
		/// </summary>
		public NetworkInterfaceArray(ClrObject array)
  		{
    	    if (array.Unwrap() is NetworkInterfaceArray) _array = ((NetworkInterfaceArray)(array.Unwrap()))._array;
    	    else if (array.IsArray)_array = (System.Net.NetworkInformation.NetworkInterface[])ClrUtils.UnWrapArray((object)array);
    	    else _array = new System.Net.NetworkInformation.NetworkInterface[] { (System.Net.NetworkInformation.NetworkInterface)array.Unwrap() };
  		}
  		~NetworkInterfaceArray() { _array = null; }
        /// <summary>
        /// Wraps without copying. Null stays null, so no wrapper is ever built around a null array
        /// by this path.
        /// </summary>
        public static implicit operator NetworkInterfaceArray(System.Net.NetworkInformation.NetworkInterface[] array)
        {
            if (array == null) return null;
            return new NetworkInterfaceArray(array);
        }
        /// <summary>
        /// Hands back the live array rather than a copy, so edits made by the receiver show through
        /// this wrapper.
        /// </summary>
        public static implicit operator System.Net.NetworkInformation.NetworkInterface[](NetworkInterfaceArray array)
        {
            if (array == null) return null;
            return array._array;
        }
  		/// <summary>
  		/// Returns null for null input, so the ClrObject constructor never receives null through
  		/// this conversion.
  		/// </summary>
  		public static implicit operator NetworkInterfaceArray(ClrObject array)
  		{
    		if (array == null) return null;
    		return new NetworkInterfaceArray(array);
  		}
  		/// <summary>
  		/// Wraps the wrapper object itself, whereas AsClrObject passes the inner array to ClrUtils;
  		/// the two produce ClrObjects around different objects.
  		/// </summary>
  		public static implicit operator ClrObject(NetworkInterfaceArray array)
  		{
    		if (array == null) return null;
    		return new ClrObject((object)array);
  		}

		/// <summary>
		/// For the one-dimensional array held here, Array reports fixed size true, read-only false
		/// and synchronized false. Resize is the only member that changes the length, and it does
		/// so by replacing the array.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(0)]
		public bool IsFixedSize
		{
			get
			{
				return _array.IsFixedSize;
			}
		}
		[System.Runtime.InteropServices.DispIdAttribute(1)]
		public bool IsReadOnly
		{
			get
			{
				return _array.IsReadOnly;
			}
		}
		[System.Runtime.InteropServices.DispIdAttribute(2)]
		public bool IsSynchronized
		{
			get
			{
				return _array.IsSynchronized;
			}
		}
		[System.Runtime.InteropServices.DispIdAttribute(3)]
		public int Length
		{
			get
			{
				return _array.Length;
			}
		}
		[System.Runtime.InteropServices.DispIdAttribute(4)]
		public long LongLength
		{
			get
			{
				return _array.Length;
			}
		}
		[System.Runtime.InteropServices.DispIdAttribute(5)]
		public int Rank
		{
			get
			{
				return _array.Rank;
			}
		}
		/// <summary>
		/// An array's SyncRoot is the array itself, so locking on it locks the same object that any
		/// holder of the raw array can lock.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(6)]
		public object SyncRoot
		{
			get
			{
				return _array.SyncRoot;
			}
		}
		/// <summary>
		/// The same object as SyncRoot, passed through ClrUtils.AsClrObject for callers that need a
		/// ClrObject.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(7)]
		public ClrObject SyncRoot_
		{
			get
			{
				return ClrUtils.AsClrObject(_array.SyncRoot);
			}
		}

		/// <summary>
		/// Routes through GetValue and SetValue, so reads convert each element to NetworkInterface
		/// and writes convert it back. An index outside 0 to Length - 1 throws from the underlying
		/// Array call.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(8)]
		public NetworkInterface this[int Index]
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
		/// Requires the array to be sorted in the order the search uses. Returns the index of the
		/// match, or the bitwise complement of the insertion point when the value is absent: in a
		/// sorted four-element array where the value belongs before index 2, the result is ~2,
		/// which is -3.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(9)]
		public int BinarySearch(NetworkInterface value)
		{
			return global::System.Array.BinarySearch(_array, (System.Net.NetworkInformation.NetworkInterface)value);
		}
		/// <summary>
		/// A null comparer is passed on as null, so Array falls back to the elements' default
		/// comparison. Otherwise Array receives the comparer's AsObject.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(10)]
		public int BinarySearch(NetworkInterface value, VallaRel.Collections.IComparer comparer)
		{
			return global::System.Array.BinarySearch((global::System.Array)_array, (object)(System.Net.NetworkInformation.NetworkInterface)value, comparer == null ? null : comparer.AsObject);
		}
		/// <summary>
		/// Searches only slots index through index + length - 1: with index 1 and length 2 that is
		/// slots 1 and 2. A missing value returns the complement of an insertion point inside that
		/// range.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(11)]
		public int BinarySearch(int index, int length, NetworkInterface value)
		{
			return global::System.Array.BinarySearch(_array, index, length, (System.Net.NetworkInformation.NetworkInterface)value);
		}
		[System.Runtime.InteropServices.DispIdAttribute(12)]
		public int BinarySearch(int index, int length, NetworkInterface value, VallaRel.Collections.IComparer comparer)
		{
			return global::System.Array.BinarySearch((global::System.Array)_array, index, length, (object)(System.Net.NetworkInformation.NetworkInterface)value, comparer == null ? null : comparer.AsObject);
		}
		/// <summary>
		/// Sets length slots starting at index to null without changing Length.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(13)]
		public void Clear(int index, int length)
		{
			global::System.Array.Clear(_array, index, length);
		}
		[System.Runtime.InteropServices.DispIdAttribute(14)]
		public NetworkInterfaceArray Clone()
		{
			// The clone gets its own shallow copy of the array; the elements themselves are shared.
			return new NetworkInterfaceArray((System.Net.NetworkInformation.NetworkInterface[])_array?.Clone());
		}
		/// <summary>
		/// Unlike Copy, ConstrainedCopy either copies all length elements or leaves the destination
		/// unchanged. It also rejects element types that would need a cast or boxing.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			global::System.Array.ConstrainedCopy(_array, sourceIndex, (global::System.Array)destinationArray, destinationIndex, length);
		}
		/// <summary>
		/// Copies the first length elements, starting at index 0 of both arrays, so the destination
		/// must hold at least length slots.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(16)]
		public void Copy(Array destinationArray, int length)
		{
			global::System.Array.Copy(_array, (global::System.Array)destinationArray, length);
		}
		[System.Runtime.InteropServices.DispIdAttribute(17)]
		public void Copy(Array destinationArray, long length)
		{
			global::System.Array.Copy(_array, (global::System.Array)destinationArray, length);
		}
		/// <summary>
		/// Copies slots sourceIndex through sourceIndex + length - 1 into the destination, starting
		/// at destinationIndex. With sourceIndex 2, destinationIndex 0 and length 3, slots 2, 3 and
		/// 4 land in 0, 1 and 2.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(18)]
		public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			global::System.Array.Copy(_array, sourceIndex, (global::System.Array)destinationArray, destinationIndex, length);
		}
		[System.Runtime.InteropServices.DispIdAttribute(19)]
		public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
		{
			global::System.Array.Copy(_array, sourceIndex, (global::System.Array)destinationArray, destinationIndex, length);
		}
		/// <summary>
		/// Copies every element into array starting at index, so the destination needs index +
		/// Length slots.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(20)]
		public void CopyTo(Array array, int index)
		{
			_array.CopyTo((global::System.Array)array, index);
		}
		[System.Runtime.InteropServices.DispIdAttribute(21)]
		public void CopyTo(Array array, long index)
		{
			_array.CopyTo((global::System.Array)array, index);
		}
		/// <summary>
		/// The array enumerator reads the live array as it advances, not a snapshot.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(22)]
		public VallaRel.Collections.IEnumerator AsIEnumerator()
		{
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
		}
		[System.Runtime.InteropServices.DispIdAttribute(23)]
		public ICloneable AsICloneable()
		{
			return ClrUtils.Wrap<ICloneable>(_array);
		}
		/// <summary>
		/// This view and the two around it pass _array itself to ClrUtils.Wrap, not a copy.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(24)]
		public VallaRel.Collections.IList AsIList()
		{
			return ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
		}
		[System.Runtime.InteropServices.DispIdAttribute(25)]
		public VallaRel.Collections.ICollection AsICollection()
		{
			return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
		}
		/// <summary>
		/// Only dimension 0 exists for this one-dimensional array; any other value throws
		/// IndexOutOfRangeException.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(26)]
		public int GetLength(int dimension)
		{
			return _array.GetLength(dimension);
		}
		[System.Runtime.InteropServices.DispIdAttribute(27)]
		public long GetLongLength(int dimension)
		{
			return _array.GetLongLength(dimension);
		}
		[System.Runtime.InteropServices.DispIdAttribute(28)]
		public int GetLowerBound(int dimension)
		{
			return _array.GetLowerBound(dimension);
		}
		/// <summary>
		/// With a lower bound of 0, the upper bound is Length - 1: 3 for four interfaces and -1 for
		/// an empty array.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(29)]
		public int GetUpperBound(int dimension)
		{
			return _array.GetUpperBound(dimension);
		}
		/// <summary>
		/// Array.GetValue returns object, so the result is first cast to the System.Net type and
		/// then converted to NetworkInterface.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(30)]
		public NetworkInterface GetValue(int index)
		{
			return (NetworkInterface)(System.Net.NetworkInformation.NetworkInterface)_array.GetValue(index);
		}
		[System.Runtime.InteropServices.DispIdAttribute(31)]
		public NetworkInterface GetValue(long index)
		{
			return (NetworkInterface)(System.Net.NetworkInformation.NetworkInterface)_array.GetValue(index);
		}
		/// <summary>
		/// indices is converted to int[]. For this one-dimensional array it must hold exactly one
		/// index.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(32)]
		public NetworkInterface GetValue(Int32Array indices)
		{
			return (NetworkInterface)(System.Net.NetworkInformation.NetworkInterface)_array.GetValue((int[])indices);
		}
		[System.Runtime.InteropServices.DispIdAttribute(33)]
		public NetworkInterface GetValue(Int64Array indices)
		{
			return (NetworkInterface)(System.Net.NetworkInformation.NetworkInterface)_array.GetValue((long[])indices);
		}
		[System.Runtime.InteropServices.DispIdAttribute(34)]
		public NetworkInterface GetValue(int index1, int index2)
		{
			return (NetworkInterface)(System.Net.NetworkInformation.NetworkInterface)_array.GetValue(index1, index2);
		}
		[System.Runtime.InteropServices.DispIdAttribute(35)]
		public NetworkInterface GetValue(long index1, long index2)
		{
			return (NetworkInterface)(System.Net.NetworkInformation.NetworkInterface)_array.GetValue(index1, index2);
		}
		[System.Runtime.InteropServices.DispIdAttribute(36)]
		public NetworkInterface GetValue(int index1, int index2, int index3)
		{
			return (NetworkInterface)(System.Net.NetworkInformation.NetworkInterface)_array.GetValue(index1, index2, index3);
		}
		[System.Runtime.InteropServices.DispIdAttribute(37)]
		public NetworkInterface GetValue(long index1, long index2, long index3)
		{
			return (NetworkInterface)(System.Net.NetworkInformation.NetworkInterface)_array.GetValue(index1, index2, index3);
		}
		/// <summary>
		/// Matches using the elements' Equals and returns -1 when no element matches.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(38)]
		public int IndexOf(NetworkInterface value)
		{
			return global::System.Array.IndexOf(_array, (System.Net.NetworkInformation.NetworkInterface)value);
		}
		[System.Runtime.InteropServices.DispIdAttribute(39)]
		public int IndexOf(NetworkInterface value, int startIndex)
		{
			return global::System.Array.IndexOf(_array, (System.Net.NetworkInformation.NetworkInterface)value, startIndex);
		}
		/// <summary>
		/// Searches count slots forward from startIndex, so startIndex + count must not pass
		/// Length.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(40)]
		public int IndexOf(NetworkInterface value, int startIndex, int count)
		{
			return global::System.Array.IndexOf(_array, (System.Net.NetworkInformation.NetworkInterface)value, startIndex, count);
		}
		/// <summary>
		/// For an array of reference-type elements Array.Initialize has no effect, and the elements
		/// are left as they are.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(41)]
		public void Initialize()
		{
			_array.Initialize();
		}
		[System.Runtime.InteropServices.DispIdAttribute(42)]
		public int LastIndexOf(NetworkInterface value)
		{
			return global::System.Array.LastIndexOf(_array, (System.Net.NetworkInformation.NetworkInterface)value);
		}
		/// <summary>
		/// Searches backward from startIndex toward 0: a startIndex of 5 checks slots 5, 4 and so
		/// on down to 0.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(43)]
		public int LastIndexOf(NetworkInterface value, int startIndex)
		{
			return global::System.Array.LastIndexOf(_array, (System.Net.NetworkInformation.NetworkInterface)value, startIndex);
		}
		/// <summary>
		/// Checks count slots ending at startIndex, so startIndex 5 with count 3 examines slots 5,
		/// 4 and 3.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(44)]
		public int LastIndexOf(NetworkInterface value, int startIndex, int count)
		{
			return global::System.Array.LastIndexOf(_array, (System.Net.NetworkInformation.NetworkInterface)value, startIndex, count);
		}
		[System.Runtime.InteropServices.DispIdAttribute(45)]
		public void Reverse()
		{
			global::System.Array.Reverse(_array);
		}
		/// <summary>
		/// Reverses only slots index through index + length - 1, in place.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(46)]
		public void Reverse(int index, int length)
		{
			global::System.Array.Reverse(_array, index, length);
		}
		/// <summary>
		/// The value comes before the index, matching Array.SetValue, and the indexer setter passes
		/// its arguments in that order.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(47)]
		public void SetValue(NetworkInterface value, int index)
		{
			_array.SetValue((System.Net.NetworkInformation.NetworkInterface)value, index);
		}
		[System.Runtime.InteropServices.DispIdAttribute(48)]
		public void SetValue(NetworkInterface value, long index)
		{
			_array.SetValue((System.Net.NetworkInformation.NetworkInterface)value, index);
		}
		[System.Runtime.InteropServices.DispIdAttribute(49)]
		public void SetValue(NetworkInterface value, Int32Array indices)
		{
			_array.SetValue((System.Net.NetworkInformation.NetworkInterface)value, (int[])indices);
		}
		[System.Runtime.InteropServices.DispIdAttribute(50)]
		public void SetValue(NetworkInterface value, Int64Array indices)
		{
			_array.SetValue((System.Net.NetworkInformation.NetworkInterface)value, (long[])indices);
		}
		[System.Runtime.InteropServices.DispIdAttribute(51)]
		public void SetValue(NetworkInterface value, int index1, int index2)
		{
			_array.SetValue((System.Net.NetworkInformation.NetworkInterface)value, index1, index2);
		}
		[System.Runtime.InteropServices.DispIdAttribute(52)]
		public void SetValue(NetworkInterface value, long index1, long index2)
		{
			_array.SetValue((System.Net.NetworkInformation.NetworkInterface)value, index1, index2);
		}
		[System.Runtime.InteropServices.DispIdAttribute(53)]
		public void SetValue(NetworkInterface value, int index1, int index2, int index3)
		{
			_array.SetValue((System.Net.NetworkInformation.NetworkInterface)value, index1, index2, index3);
		}
		[System.Runtime.InteropServices.DispIdAttribute(54)]
		public void SetValue(NetworkInterface value, long index1, long index2, long index3)
		{
			_array.SetValue((System.Net.NetworkInformation.NetworkInterface)value, index1, index2, index3);
		}
		/// <summary>
		/// Sorts in place using the elements' default comparison.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(55)]
		public void Sort()
		{
			global::System.Array.Sort(_array);
		}
		/// <summary>
		/// The keys and items overloads sort the two arrays passed in and never read or change
		/// _array.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(56)]
		public void Sort(Array keys, Array items)
		{
			global::System.Array.Sort((global::System.Array)keys, (global::System.Array)items);
		}
		[System.Runtime.InteropServices.DispIdAttribute(57)]
		public void Sort(VallaRel.Collections.IComparer comparer)
		{
			global::System.Array.Sort((global::System.Array)_array, comparer == null ? null : comparer.AsObject);
		}
		[System.Runtime.InteropServices.DispIdAttribute(58)]
		public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
		{
			global::System.Array.Sort((global::System.Array)keys, (global::System.Array)items, comparer == null ? null : comparer.AsObject);
		}
		/// <summary>
		/// Sorts slots index through index + length - 1 and leaves the rest where they are.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(59)]
		public void Sort(int index, int length)
		{
			global::System.Array.Sort(_array, index, length);
		}
		[System.Runtime.InteropServices.DispIdAttribute(60)]
		public void Sort(Array keys, Array items, int index, int length)
		{
			global::System.Array.Sort((global::System.Array)keys, (global::System.Array)items, index, length);
		}
		[System.Runtime.InteropServices.DispIdAttribute(61)]
		public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
		{
			global::System.Array.Sort((global::System.Array)_array, index, length, comparer == null ? null : comparer.AsObject);
		}
		[System.Runtime.InteropServices.DispIdAttribute(62)]
		public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
		{
			global::System.Array.Sort((global::System.Array)keys, (global::System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
		}

		/// <summary>
		/// Hides object.GetType to report the wrapped array's type. GetWrappedType reports the
		/// wrapper's own class instead.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(63)]
		public new Type GetType()
		{
			return _array.GetType();
		}
		/// <summary>
		/// Returns the live array reference, the same one the NetworkInterface[] conversion gives.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(64)]
		public object Unwrap()
		{
			return (object)_array;
		}
		[System.Runtime.InteropServices.DispIdAttribute(65)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_array);
		}
		[System.Runtime.InteropServices.DispIdAttribute(66)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_array);
		}
		[System.Runtime.InteropServices.DispIdAttribute(67)]
		public Array AsArray()
		{
			return (Array)(global::System.Array)_array;
		}
		/// <summary>
		/// Array.Resize allocates a new array, copies the smaller of the old and new lengths, and
		/// assigns the result to _array. Anyone who kept the old array (from a conversion, from
		/// Unwrap or through a shared wrapper) stops seeing this wrapper's changes. Growing from 2
		/// to 4 leaves slots 2 and 3 null, and a negative size throws ArgumentOutOfRangeException.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(68)]
		public void Resize(int newSize)
		{
			global::System.Array.Resize(ref _array, newSize);
		}

		[System.Runtime.InteropServices.DispIdAttribute(69)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		/// <summary>
		/// The read-only collection is a view over the current array, so later SetValue calls show
		/// through it. After Resize it still refers to the old array.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(70)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
		{
			return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(global::System.Array.AsReadOnly(_array));
		}
		/// <summary>
		/// match is unwrapped and cast to Predicate&lt;NetworkInterface&gt; inside the lambda, once
		/// for each element visited. A delegate of the wrong type therefore fails only at the first
		/// element. On an empty array match is never touched, and the result is false.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(71)]
		public bool Exists(GenericPredicate match)
		{
			return global::System.Array.Exists(_array, (a) => ((global::System.Predicate<System.Net.NetworkInformation.NetworkInterface>)ClrUtils.UnwrapObject(match))( a));
		}
		[System.Runtime.InteropServices.DispIdAttribute(72)]
		public NetworkInterface Find(GenericPredicate match)
		{
			return (NetworkInterface)global::System.Array.Find(_array, (a) => ((global::System.Predicate<System.Net.NetworkInformation.NetworkInterface>)ClrUtils.UnwrapObject(match))(
				a));
		}
		/// <summary>
		/// Builds a new array of the matching elements and wraps it through the implicit
		/// conversion. The result shares no storage with _array and is empty, not null, when
		/// nothing matches.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(73)]
		public NetworkInterfaceArray FindAll(GenericPredicate match)
		{
			return (NetworkInterfaceArray)global::System.Array.FindAll(_array, (a) => ((global::System.Predicate<System.Net.NetworkInformation.NetworkInterface>)ClrUtils.UnwrapObject(match))(
				a));
		}
		/// <summary>
		/// Returns -1 when no element matches.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(74)]
		public int FindIndex(GenericPredicate match)
		{
			return global::System.Array.FindIndex(_array, (a) => ((global::System.Predicate<System.Net.NetworkInformation.NetworkInterface>)ClrUtils.UnwrapObject(match))(
				a));
		}
		[System.Runtime.InteropServices.DispIdAttribute(75)]
		public int FindIndex(int startIndex, GenericPredicate match)
		{
			return global::System.Array.FindIndex(_array, startIndex, (a) => ((global::System.Predicate<System.Net.NetworkInformation.NetworkInterface>)ClrUtils.UnwrapObject(match))(
				a));
		}
		[System.Runtime.InteropServices.DispIdAttribute(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match)
		{
			return global::System.Array.FindIndex(_array, startIndex, count, (a) => ((global::System.Predicate<System.Net.NetworkInformation.NetworkInterface>)ClrUtils.UnwrapObject(match))(
				a));
		}
		[System.Runtime.InteropServices.DispIdAttribute(77)]
		public NetworkInterface FindLast(GenericPredicate match)
		{
			return (NetworkInterface)global::System.Array.FindLast(_array, (a) => ((global::System.Predicate<System.Net.NetworkInformation.NetworkInterface>)ClrUtils.UnwrapObject(match))(
 			a));
		}
		[System.Runtime.InteropServices.DispIdAttribute(78)]
		public int FindLastIndex(GenericPredicate match)
		{
			return global::System.Array.FindLastIndex(_array, (a) => ((global::System.Predicate<System.Net.NetworkInformation.NetworkInterface>)ClrUtils.UnwrapObject(match))(
				a));
		}
		/// <summary>
		/// Searches backward from startIndex toward 0.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match)
		{
			return global::System.Array.FindLastIndex(_array, startIndex, (a) => ((global::System.Predicate<System.Net.NetworkInformation.NetworkInterface>)ClrUtils.UnwrapObject(match))(
				a));
		}
		[System.Runtime.InteropServices.DispIdAttribute(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match)
		{
			return global::System.Array.FindLastIndex(_array, startIndex, count, (a) => ((global::System.Predicate<System.Net.NetworkInformation.NetworkInterface>)ClrUtils.UnwrapObject(match))(
				a));
		}
		/// <summary>
		/// Calls action on each element in index order, unwrapping and casting it to
		/// Action&lt;NetworkInterface&gt; for every call.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(81)]
		public void ForEach(GenericAction action)
		{
			global::System.Array.ForEach(_array, (a) => ((global::System.Action<System.Net.NetworkInformation.NetworkInterface>)ClrUtils.UnwrapObject(action))(
				a));
		}
		/// <summary>
		/// Returns true for an empty array without invoking match.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(82)]
		public bool TrueForAll(GenericPredicate match)
		{
			return global::System.Array.TrueForAll(_array, (a) => ((global::System.Predicate<System.Net.NetworkInformation.NetworkInterface>)ClrUtils.UnwrapObject(match))(
				a));
		}
	}
}
