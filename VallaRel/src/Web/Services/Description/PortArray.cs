/*
 * Wraps a one-dimensional Port[] for COM late binding and forwards search, copy, sort and
 * predicate calls to System.Array methods on the field _array. The array is held by reference: the
 * Port[] constructor, the conversion back to Port[] and the ClrObject constructor's PortArray case
 * all share one array, so a write through any of them shows in the others. Elements go in and out
 * as Port wrappers, converted through Port's implicit operators. Apart from the constructors and
 * the finalizer, Resize is the only member that replaces _array, and that detaches the wrapper
 * from arrays handed out earlier.
 */
using System;

using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Xml.Serialization;

using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Xml.Serialization;

using System.Security;
using System.Diagnostics.CodeAnalysis;
using VallaRel.Collections.Generic;

namespace VallaRel.Web.Services.Description
{
	[Guid("8BD21240-09B6-11d3-B20F-00C04F8EF6E3")]
	[ClassInterface(ClassInterfaceType.AutoDispatch)]
	[ProgId("ClrLibrary.Web.Services.Description.PortArray")]
	public class PortArray : IClrObject
	{
		/// <summary>
		/// Throws InvalidCastException when the argument cannot be cast to Port[]; the array is
		/// kept as is, and a null argument is stored as null.
		/// </summary>
		public PortArray (System.Array array) { _array = (System.Web.Services.Description.Port[]) array; }
        public PortArray(System.Web.Services.Description.Port[] array) { _array = array; }
        /// <summary>
        /// All Capacity slots start as null; a negative Capacity throws OverflowException.
        /// </summary>
        public PortArray(int Capacity) { _array = new System.Web.Services.Description.Port[Capacity]; }
		[SuppressMessage("Microsoft.Portability", "CA1903:UseOnlyApiFromTargetedFramework", MessageId = "System.Web.Services.Description.Port")]
        public PortArray (ClrObject array)
		{
			// Three cases are tested in order. A ClrObject holding another PortArray shares that
			// wrapper's array. One marked IsArray is passed through ClrUtils.UnWrapArray and cast
			// to Port[]. Anything else becomes a one-element array, so a single port P yields [P],
			// and that cast throws InvalidCastException when the held object is not a port.
			if (array.Unwrap() is PortArray) _array = (array.Unwrap() as PortArray)._array;
			else if (array.IsArray) 
                _array = (System.Web.Services.Description.Port[]) ClrUtils.UnWrapArray((object) array);
			else _array = new System.Web.Services.Description.Port[] {(System.Web.Services.Description.Port) array.Unwrap()};
		}
		~PortArray() { _array = null; }

		public static implicit operator PortArray (System.Web.Services.Description.Port[] array)
            => (array == null ? default(PortArray) : new PortArray(array));
		/// <summary>
		/// Returns the wrapped array itself, not a copy, or null for a null wrapper.
		/// </summary>
		public static implicit operator System.Web.Services.Description.Port[] (PortArray array) => array?._array;
		public static implicit operator PortArray (ClrObject array)
            => (array == null ? default(PortArray) : new PortArray(array));
		/// <summary>
		/// Unlike AsClrObject, which hands over the inner array, this builds the ClrObject around
		/// the PortArray wrapper itself.
		/// </summary>
		public static implicit operator ClrObject (PortArray array)
            => (array == null ? default(ClrObject) : new ClrObject(array));

		[DispId(0)]
		public bool IsFixedSize => _array.IsFixedSize;
		[DispId(1)]
		public bool IsReadOnly => _array.IsReadOnly;
		[DispId(2)]
		public bool IsSynchronized => _array.IsSynchronized;
		[DispId(3)]
		public int Length => _array.Length;
		/// <summary>
		/// Returns the int Length widened to long, so it never exceeds int.MaxValue.
		/// </summary>
		[DispId(4)]
		public long LongLength => _array.Length;
		/// <summary>
		/// Always 1 for Port[], so the two- and three-index GetValue and SetValue overloads throw
		/// ArgumentException.
		/// </summary>
		[DispId(5)]
		public int Rank => _array.Rank;
		[DispId(6)]
		public object SyncRoot => _array.SyncRoot;
		[DispId(7)]
		public ClrObject SyncRoot_ => ClrUtils.AsClrObject(_array.SyncRoot);
		/// <summary>
		/// Goes through GetValue and SetValue, so an out-of-range index throws
		/// IndexOutOfRangeException and each element is converted between wrapper and inner port.
		/// </summary>
		[DispId(8)]
		public Port this[int Index] { get => GetValue(Index); set => SetValue(value, Index); }

		/// <summary>
		/// The array must already be sorted in the same order. A match returns its index; otherwise
		/// the bitwise complement of the insertion point is returned, so a value that belongs
		/// between elements 0 and 1 returns ~1, which is -2.
		/// </summary>
		[DispId(9)]
		public int BinarySearch (Port value) => System.Array.BinarySearch(_array, (System.Web.Services.Description.Port) value);
		/// <summary>
		/// A null comparer passes null to Array.BinarySearch, which then uses the default
		/// comparison.
		/// </summary>
		[DispId(10)]
		public int BinarySearch (Port value, IComparer comparer) => System.Array.BinarySearch(_array, (System.Web.Services.Description.Port) value, comparer?.AsObject);
		/// <summary>
		/// Searches only elements index through index + length - 1, so index 2 with length 3 covers
		/// elements 2, 3 and 4.
		/// </summary>
		[DispId(11)]
		public int BinarySearch (int index, int length, Port value) => System.Array.BinarySearch(_array, index, length, (System.Web.Services.Description.Port) value);
		[DispId(12)]
		public int BinarySearch (int index, int length, Port value, IComparer comparer) => System.Array.BinarySearch(_array, index, length, (System.Web.Services.Description.Port) value, comparer?.AsObject);
		[DispId(13)]
		public void Clear (int index, int length) => System.Array.Clear(_array, index, length);
		/// <summary>
		/// Array.Clone is shallow: the new wrapper gets a new array holding the same port
		/// references, so SetValue on one array leaves the other unchanged, while a change to a
		/// port object shows in both. A null inner array gives a wrapper around null.
		/// </summary>
		[DispId(14), SuppressMessage("Microsoft.Usage", "CA2231:OverloadOperatorEqualsOnOverridingValueTypeEquals")]
		public PortArray Clone() => new PortArray((System.Web.Services.Description.Port[])_array?.Clone());
		/// <summary>
		/// Either all length elements are copied or, on failure, the destination is left unchanged.
		/// </summary>
		[DispId(15)]
		public void ConstrainedCopy (int sourceIndex, Array destinationArray, int destinationIndex, int length) => System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array) destinationArray, destinationIndex, length);
		/// <summary>
		/// Copies the first length elements of _array to the start of the destination.
		/// </summary>
		[DispId(16)]
		public void Copy (Array destinationArray, int length) => System.Array.Copy(_array, (System.Array) destinationArray, length);
		[DispId(17)]
		public void Copy (Array destinationArray, long length) => System.Array.Copy(_array, (System.Array) destinationArray, length);
		[DispId(18)]
		public void Copy (int sourceIndex, Array destinationArray, int destinationIndex, int length) => System.Array.Copy(_array, sourceIndex, (System.Array) destinationArray, destinationIndex, length);
		[DispId(19)]
		public void Copy (long sourceIndex, Array destinationArray, long destinationIndex, long length) => System.Array.Copy(_array, sourceIndex, (System.Array) destinationArray, destinationIndex, length);
		[DispId(20)]
		public void CopyTo (Array array, int index) => _array.CopyTo((System.Array) array, index);
		[DispId(21)]
		public void CopyTo (Array array, long index) => _array.CopyTo((System.Array) array, index);
        [SuppressMessage("Microsoft.Portability", "CA1903:UseOnlyApiFromTargetedFramework", MessageId = "GetEnumerator")]
        [DispId(22)]
		public IEnumerator AsIEnumerator() => ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());
		[DispId(23)]
		public ICloneable AsICloneable() => ClrUtils.Wrap<ICloneable>(_array);
		[DispId(24)]
		public IList AsIList() => ClrUtils.Wrap<IList>(_array);
		[DispId(25)]
        [SuppressMessage("Microsoft.Portability", "CA1903:UseOnlyApiFromTargetedFramework", MessageId = "System.Collections.ICollection")]
        public ICollection AsICollection() => ClrUtils.Wrap<ICollection>(_array);
		[DispId(26)]
		public int GetLength (int dimension) => _array.GetLength(dimension);
		[DispId(27)]
		public long GetLongLength (int dimension) => _array.GetLongLength(dimension);
		[DispId(28)]
		public int GetLowerBound (int dimension) => _array.GetLowerBound(dimension);
		[DispId(29)]
		public int GetUpperBound (int dimension) => _array.GetUpperBound(dimension);
		/// <summary>
		/// Casts the slot to the inner port type, and the return then goes through Port's implicit
		/// operator, so a null slot gives null and any other slot gives a new wrapper.
		/// </summary>
		[DispId(30)]
		public Port GetValue (int index) => (System.Web.Services.Description.Port) _array.GetValue(index);
		[DispId(31)]
		public Port GetValue (long index) => (System.Web.Services.Description.Port) _array.GetValue(index);
		/// <summary>
		/// The converted int[] must hold exactly one index, matching the rank of 1, or
		/// ArgumentException is thrown.
		/// </summary>
		[DispId(32)]
		public Port GetValue (Int32Array indices) => (System.Web.Services.Description.Port) _array.GetValue((int[]) indices);
		[DispId(33)]
		public Port GetValue (Int64Array indices) => (System.Web.Services.Description.Port) _array.GetValue((long[]) indices);
		[DispId(34)]
		public Port GetValue (int index1, int index2) => (System.Web.Services.Description.Port) _array.GetValue(index1, index2);
		[DispId(35)]
		public Port GetValue (long index1, long index2) => (System.Web.Services.Description.Port) _array.GetValue(index1, index2);
		[DispId(36)]
		public Port GetValue (int index1, int index2, int index3) => (System.Web.Services.Description.Port) _array.GetValue(index1, index2, index3);
		[DispId(37)]
		public Port GetValue (long index1, long index2, long index3) => (System.Web.Services.Description.Port) _array.GetValue(index1, index2, index3);
		/// <summary>
		/// Compares elements against the inner port of value, so a wrapper made from an element
		/// finds that element; the result is -1 when nothing matches.
		/// </summary>
		[DispId(38)]
		public int IndexOf (Port value) => System.Array.IndexOf(_array, (System.Web.Services.Description.Port) value);
		[DispId(39)]
		public int IndexOf (Port value, int startIndex) => System.Array.IndexOf(_array, (System.Web.Services.Description.Port) value, startIndex);
		[DispId(40)]
		public int IndexOf (Port value, int startIndex, int count) => System.Array.IndexOf(_array, (System.Web.Services.Description.Port) value, startIndex, count);
		[DispId(41)]
		public void Initialize() => _array.Initialize();
		[DispId(42)]
		public int LastIndexOf (Port value) => System.Array.LastIndexOf(_array, (System.Web.Services.Description.Port) value);
		/// <summary>
		/// Searches backwards from startIndex down to element 0.
		/// </summary>
		[DispId(43)]
		public int LastIndexOf (Port value, int startIndex) => System.Array.LastIndexOf(_array, (System.Web.Services.Description.Port) value, startIndex);
		[DispId(44)]
		public int LastIndexOf (Port value, int startIndex, int count) => System.Array.LastIndexOf(_array, (System.Web.Services.Description.Port) value, startIndex, count);
		[DispId(45)]
		public void Reverse() => System.Array.Reverse(_array);
		/// <summary>
		/// Reverses elements index through index + length - 1 in place, so index 1 with length 3 on
		/// [a,b,c,d] gives [a,d,c,b].
		/// </summary>
		[DispId(46)]
		public void Reverse (int index, int length) => System.Array.Reverse(_array, index, length);
		/// <summary>
		/// Takes the value before the index, which is the order the indexer setter passes them in.
		/// </summary>
		[DispId(47)]
		public void SetValue (Port value, int index) => _array.SetValue((System.Web.Services.Description.Port) value, index);
		[DispId(48)]
		public void SetValue (Port value, long index) => _array.SetValue((System.Web.Services.Description.Port) value, index);
		[DispId(49)]
		public void SetValue (Port value, Int32Array indices) => _array.SetValue((System.Web.Services.Description.Port) value, (int[]) indices);
		[DispId(50)]
		public void SetValue (Port value, Int64Array indices) => _array.SetValue((System.Web.Services.Description.Port) value, (long[]) indices);
		[DispId(51)]
		public void SetValue (Port value, int index1, int index2) => _array.SetValue((System.Web.Services.Description.Port) value, index1, index2);
		[DispId(52)]
		public void SetValue (Port value, long index1, long index2) => _array.SetValue((System.Web.Services.Description.Port) value, index1, index2);
		[DispId(53)]
		public void SetValue (Port value, int index1, int index2, int index3) => _array.SetValue((System.Web.Services.Description.Port) value, index1, index2, index3);
		[DispId(54)]
		public void SetValue (Port value, long index1, long index2, long index3) => _array.SetValue((System.Web.Services.Description.Port) value, index1, index2, index3);
		/// <summary>
		/// Uses the default comparer, so the elements need a default ordering or Array.Sort throws
		/// InvalidOperationException. An array of zero or one element sorts without comparing
		/// anything.
		/// </summary>
		[DispId(55)]
		public void Sort() => System.Array.Sort(_array);
		/// <summary>
		/// This overload and the other keys/items overloads sort keys and reorder items to match;
		/// _array is neither read nor changed.
		/// </summary>
		[DispId(56)]
		public void Sort (Array keys, Array items) => System.Array.Sort((System.Array) keys, (System.Array) items);
		[DispId(57)]
		public void Sort (IComparer comparer) => System.Array.Sort(_array, comparer?.AsObject);
		[DispId(58)]
		public void Sort (Array keys, Array items, IComparer comparer) => System.Array.Sort((System.Array) keys, (System.Array) items, comparer?.AsObject);
		[DispId(59)]
		public void Sort (int index, int length) => System.Array.Sort(_array, index, length);
		[DispId(60)]
		public void Sort (Array keys, Array items, int index, int length) => System.Array.Sort((System.Array) keys, (System.Array) items, index, length);
		[DispId(61)]
		public void Sort (int index, int length, IComparer comparer) => System.Array.Sort(_array, index, length, comparer?.AsObject);
		[DispId(62)]
		public void Sort (Array keys, Array items, int index, int length, IComparer comparer) => System.Array.Sort((System.Array) keys, (System.Array) items, index, length, comparer?.AsObject);
		[DispId(63)]
        [SuppressMessage("Microsoft.Portability", "CA1903:UseOnlyApiFromTargetedFramework", MessageId = "System.Web.Services.Description.Port")]
		public new Type GetType() => _array.GetType();
		[DispId(64)]
		public object Unwrap() => _array;
		[DispId(65)]
		public IntPtr AsPointer() => ClrUtils.AsPointer(_array);
		[DispId(66)]
		public ClrObject AsClrObject() => ClrUtils.AsClrObject(_array);
		[DispId(67), SuppressMessage("Microsoft.Usage", "CA2231:OverloadOperatorEqualsOnOverridingValueTypeEquals")]
		public Array AsArray() => (Array) _array;
        [DispId(68)]
        public void Resize(int newSize) => System.Array.Resize(ref _array, newSize);
        [DispId(69)]
        public new Type GetWrappedType() => base.GetType();
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
		[DispId(70)]
		public GenericReadOnlyCollection AsReadOnly() =>
			ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(
				global::System.Array.AsReadOnly(_array));
		[DispId(71)]
		public bool Exists (GenericPredicate match) =>
			global::System.Array.Exists(_array, a => ((System.Predicate<System.Web.Services.Description.Port>) ClrUtils.UnwrapObject(match)).Invoke(a));
		[DispId(72)]
		public Port Find (GenericPredicate match) =>
			(Port) global::System.Array.Find(_array, a => ((System.Predicate<System.Web.Services.Description.Port>) ClrUtils.UnwrapObject(match)).Invoke(a));
		[DispId(73)]
		public PortArray FindAll (GenericPredicate match) =>
			(PortArray) global::System.Array.FindAll(_array, a => ((System.Predicate<System.Web.Services.Description.Port>) ClrUtils.UnwrapObject(match)).Invoke(a));
		[DispId(74)]
		public int FindIndex (GenericPredicate match) =>
			global::System.Array.FindIndex(_array, a => ((System.Predicate<System.Web.Services.Description.Port>) ClrUtils.UnwrapObject(match)).Invoke(a));
		[DispId(75)]
		public int FindIndex (int startIndex, GenericPredicate match) =>
			global::System.Array.FindIndex(_array, startIndex, a => ((System.Predicate<System.Web.Services.Description.Port>) ClrUtils.UnwrapObject(match)).Invoke(a));
		[DispId(76)]
		public int FindIndex (int startIndex, int count, GenericPredicate match) =>
			global::System.Array.FindIndex(_array, startIndex, count, a => ((System.Predicate<System.Web.Services.Description.Port>) ClrUtils.UnwrapObject(match)).Invoke(a));
		[DispId(77)]
		public Port FindLast (GenericPredicate match) =>
			(Port) global::System.Array.FindLast(_array, a => ((System.Predicate<System.Web.Services.Description.Port>) ClrUtils.UnwrapObject(match)).Invoke(a));
		[DispId(78)]
		public int FindLastIndex (GenericPredicate match) =>
			global::System.Array.FindLastIndex(_array, a => ((System.Predicate<System.Web.Services.Description.Port>) ClrUtils.UnwrapObject(match)).Invoke(a));
		[DispId(79)]
		public int FindLastIndex (int startIndex, GenericPredicate match) =>
			global::System.Array.FindLastIndex(_array, startIndex, a => ((System.Predicate<System.Web.Services.Description.Port>) ClrUtils.UnwrapObject(match)).Invoke(a));
		[DispId(80)]
		public int FindLastIndex (int startIndex, int count, GenericPredicate match) =>
			global::System.Array.FindLastIndex(_array, startIndex, count, a => ((System.Predicate<System.Web.Services.Description.Port>) ClrUtils.UnwrapObject(match)).Invoke(a));
		[DispId(81)]
		public void ForEach (GenericAction action) =>
			global::System.Array.ForEach(_array, a => ((System.Action<System.Web.Services.Description.Port>) ClrUtils.UnwrapObject(action)).Invoke(a));
		[DispId(82)]
		public bool TrueForAll (GenericPredicate match) =>
			global::System.Array.TrueForAll(_array, a => ((System.Predicate<System.Web.Services.Description.Port>) ClrUtils.UnwrapObject(match)).Invoke(a));

        /// <summary>
        /// The wrapped array, shared by reference with whoever supplied it; only the constructors,
        /// the finalizer and Resize assign it.
        /// </summary>
        System.Web.Services.Description.Port[] _array;
	}
}
