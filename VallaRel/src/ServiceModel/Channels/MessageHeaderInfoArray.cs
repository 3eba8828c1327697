/*
 * Wraps a one-dimensional System.ServiceModel.Channels.MessageHeaderInfo[] so COM clients can use
 * it through fixed DispIds, and forwards nearly every System.Array operation to that single array.
 * The constructors and implicit conversions accept a raw array, a ClrObject or a capacity. All
 * other members then read or write the one _array field. Apart from the constructors, only Resize
 * ever points that field at a different array. Values cross the boundary as MessageHeaderInfo and
 * are cast to the framework type on the way in and back on the way out. Comparers, predicates and
 * actions arrive as wrappers and are unwrapped at each call.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using System.Runtime.InteropServices;
using System.ServiceModel.Channels;

namespace VallaRel.ServiceModel.Channels
{
	/// <summary>
	/// ClassInterfaceType.None suppresses the generated class interface, so IClrObject becomes the
	/// default COM interface. The DispId values keep each member's dispatch identifier stable.
	/// </summary>
	[ComDefaultInterface(typeof(IClrObject))]
	[ClrType(typeof(System.ServiceModel.Channels.MessageHeaderInfo[]))]
	[ClassInterface(ClassInterfaceType.None)]
	public class MessageHeaderInfoArray : IClrObject
	{
    /// <summary>
    /// The only state; every member goes through it, and Resize is the only method that replaces it
    /// after construction.
    /// </summary>
    private System.ServiceModel.Channels.MessageHeaderInfo[] _array;
		/// <summary>
		/// The cast throws InvalidCastException unless the argument is a MessageHeaderInfo[] or,
		/// through array covariance, an array of a derived reference type; a null argument leaves
		/// _array null.
		/// </summary>
		public MessageHeaderInfoArray(System.Array array)
		{
      _array = (System.ServiceModel.Channels.MessageHeaderInfo[])array;
		}
    /// <summary>
    /// Stores the caller's reference without copying, so writes through this wrapper show up in the
    /// caller's array and the other way round.
    /// </summary>
    public MessageHeaderInfoArray(System.ServiceModel.Channels.MessageHeaderInfo[] array)
    {
      _array = array;
    }
    /// <summary>
    /// Capacity becomes the fixed Length and every slot starts as null; a negative value makes the
    /// array creation throw OverflowException.
    /// </summary>
    public MessageHeaderInfoArray(Int32 Capacity)
    {
      _array = new System.ServiceModel.Channels.MessageHeaderInfo[Capacity];
    }
    /// <summary>
    /// Checked in order: another wrapper shares that wrapper's array without copying, an array is
    /// unwrapped through ClrUtils and cast, and anything else becomes a one-element array, so a
    /// single header gives Length 1.
    /// </summary>
    public MessageHeaderInfoArray(ClrObject array)
    {
      if (array.Unwrap() is MessageHeaderInfoArray)
        _array = (array.Unwrap() as MessageHeaderInfoArray)._array;
      else if (array.IsArray)
        _array = (System.ServiceModel.Channels.MessageHeaderInfo[])ClrUtils.UnWrapArray(array);
      else
        _array = new System.ServiceModel.Channels.MessageHeaderInfo[] { (System.ServiceModel.Channels.MessageHeaderInfo)array.Unwrap() };
    }
		~MessageHeaderInfoArray()
		{
      _array = null;
		}

    #region Conversions
    /// <summary>
    /// Null maps to null rather than to a wrapper around null; a non-null array is wrapped as it
    /// is, with no copy.
    /// </summary>
    public static implicit operator MessageHeaderInfoArray(System.ServiceModel.Channels.MessageHeaderInfo[] array)
    {
      if (array == null)
        return null;
      return new MessageHeaderInfoArray(array);
    }
    /// <summary>
    /// Hands back the wrapped array itself, so both sides keep modifying the same storage.
    /// </summary>
    public static implicit operator System.ServiceModel.Channels.MessageHeaderInfo[](MessageHeaderInfoArray array)
    {
      if (array == null)
        return null;
      return array._array;
    }
    /// <summary>
    /// Non-null values go through the three-way dispatch in the ClrObject constructor.
    /// </summary>
    public static implicit operator MessageHeaderInfoArray(ClrObject array)
    {
      if (array == null)
        return null;
      return new MessageHeaderInfoArray(array);
    }
    /// <summary>
    /// Wraps this wrapper object, unlike AsClrObject, which passes the inner array to ClrUtils.
    /// </summary>
    public static implicit operator ClrObject(MessageHeaderInfoArray array)
    {
      if (array == null)
        return null;
      return new ClrObject(array);
    }
    #endregion

    #region Properties
		[DispId(0)]
		public bool IsFixedSize { get { return this._array.IsFixedSize; } }
		[DispId(1)]
		public bool IsReadOnly { get { return this._array.IsReadOnly; } }
		[DispId(2)]
		public bool IsSynchronized { get { return this._array.IsSynchronized; } }
		[DispId(3)]
		public int Length { get { return this._array.Length; } }
		/// <summary>
		/// Widened from the int Length.
		/// </summary>
		[DispId(4)]
		public long LongLength { get { return this._array.Length; } }
		[DispId(5)]
		public int Rank { get { return this._array.Rank; } }
		[DispId(6)]
		public Object SyncRoot { get { return this._array.SyncRoot; } }
		[DispId(7)]
		public ClrObject SyncRoot_ { get { return ClrUtils.AsClrObject(this._array.SyncRoot); } }
		/// <summary>
		/// Routes through GetValue(int) and SetValue(value, int), so the indexer and those methods
		/// apply the same casts.
		/// </summary>
		[DispId(8)]
		public MessageHeaderInfo this[int Index] { get { return this.GetValue(Index); } set { this.SetValue((MessageHeaderInfo)value, Index); } }
		#endregion

    #region Methods
    /// <summary>
    /// The array must already be sorted by the default comparer. The result is the element's index,
    /// or the bitwise complement of the insertion point, e.g. ~2 = -3 when the value belongs before
    /// element 2.
    /// </summary>
    [DispId(9)]
    public int BinarySearch(MessageHeaderInfo value)
    {
      return System.Array.BinarySearch(_array, (System.ServiceModel.Channels.MessageHeaderInfo)value);
    }
    /// <summary>
    /// A null comparer stays null, which Array.BinarySearch treats as the default comparer;
    /// otherwise the wrapper's AsObject must hold a System.Collections.IComparer, or the cast
    /// throws.
    /// </summary>
    [DispId(10)]
    public int BinarySearch(MessageHeaderInfo value, IComparer comparer)
    {
      return System.Array.BinarySearch((System.Array)_array, (System.ServiceModel.Channels.MessageHeaderInfo)value, comparer == null ? null : (System.Collections.IComparer)comparer.AsObject);
    }
    /// <summary>
    /// Searches only the range [index, index + length), and that range must already be sorted.
    /// </summary>
    [DispId(11)]
    public int BinarySearch(Int32 index, Int32 length, MessageHeaderInfo value)
    {
      return System.Array.BinarySearch(_array, index, length, (System.ServiceModel.Channels.MessageHeaderInfo)value);
    }
    [DispId(12)]
    public int BinarySearch(Int32 index, Int32 length, MessageHeaderInfo value, IComparer comparer)
    {
      return System.Array.BinarySearch((System.Array)_array, index, length, (System.ServiceModel.Channels.MessageHeaderInfo)value, comparer == null ? null : (System.Collections.IComparer)comparer.AsObject);
    }
    /// <summary>
    /// Sets the range to null without changing Length; e.g. Clear(1, 2) on four elements nulls
    /// elements 1 and 2.
    /// </summary>
    [DispId(13)]
    public void Clear(Int32 index, Int32 length)
    {
      System.Array.Clear(this._array, index, length);
    }
    /// <summary>
    /// A null inner array gives a wrapper around null here instead of an exception.
    /// </summary>
    [DispId(14)]
    public MessageHeaderInfoArray Clone()
    {
      // The clone gets its own shallow copy of the array; the elements themselves are shared.
      return new MessageHeaderInfoArray((System.ServiceModel.Channels.MessageHeaderInfo[])_array?.Clone());
    }
    /// <summary>
    /// Either the whole range is copied or the destination is left unchanged; element types that
    /// would need a downcast are rejected instead of being copied partway.
    /// </summary>
    [DispId(15)]
    public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
    {
      System.Array.ConstrainedCopy((System.Array)this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
    }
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
    /// <summary>
    /// If destinationArray is this same array, Array.Copy handles overlapping ranges as if through
    /// a temporary buffer.
    /// </summary>
    [DispId(18)]
    public void Copy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
    {
      System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
    }
    [DispId(19)]
    public void Copy(Int64 sourceIndex, Array destinationArray, Int64 destinationIndex, Int64 length)
    {
      System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
    }
    /// <summary>
    /// The destination needs room for all Length elements starting at index, or nothing is copied
    /// and an exception is thrown.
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
    /// These methods pass the inner array itself, or its enumerator, to ClrUtils.Wrap.
    /// </summary>
    [DispId(22)]
    public IEnumerator AsIEnumerator() { return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator()); }
    [DispId(23)]
		public ICloneable AsICloneable() { return ClrUtils.Wrap<ICloneable>(_array); }
    [DispId(24)]
		public IList AsIList() { return ClrUtils.Wrap<IList>(_array); }
    [DispId(25)]
		public ICollection AsICollection() { return ClrUtils.Wrap<ICollection>(_array); }
    /// <summary>
    /// Only dimension 0 exists for this array; any other dimension throws IndexOutOfRangeException.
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
      // Gives Length - 1, so an empty array returns -1.
      return _array.GetUpperBound(dimension);
    }
    [DispId(30)]
    public MessageHeaderInfo GetValue(int index)
    {
      return (MessageHeaderInfo)(System.ServiceModel.Channels.MessageHeaderInfo)_array.GetValue(index);
    }
    [DispId(31)]
    public MessageHeaderInfo GetValue(long index)
    {
      return (MessageHeaderInfo)(System.ServiceModel.Channels.MessageHeaderInfo)_array.GetValue(index);
    }
    /// <summary>
    /// The indices must contain exactly Rank (one) entries; the wrapper is cast to int[] first.
    /// </summary>
    [DispId(32)]
    public MessageHeaderInfo GetValue(Int32Array indices)
    {
      return (MessageHeaderInfo)(System.ServiceModel.Channels.MessageHeaderInfo)_array.GetValue((int[])indices);
    }
    [DispId(33)]
    public MessageHeaderInfo GetValue(Int64Array indices)
    {
      return (MessageHeaderInfo)(System.ServiceModel.Channels.MessageHeaderInfo)_array.GetValue((long[])indices);
    }
    /// <summary>
    /// On this one-dimensional array the two- and three-index overloads throw ArgumentException
    /// because the rank does not match; the same holds for the matching SetValue overloads.
    /// </summary>
    [DispId(34)]
    public MessageHeaderInfo GetValue(int index1, int index2)
    {
      return (MessageHeaderInfo)(System.ServiceModel.Channels.MessageHeaderInfo)_array.GetValue(index1, index2);
    }
    [DispId(35)]
    public MessageHeaderInfo GetValue(long index1, long index2)
    {
      return (MessageHeaderInfo)(System.ServiceModel.Channels.MessageHeaderInfo)_array.GetValue(index1, index2);
    }
    [DispId(36)]
    public MessageHeaderInfo GetValue(int index1, int index2, int index3)
    {
      return (MessageHeaderInfo)(System.ServiceModel.Channels.MessageHeaderInfo)_array.GetValue(index1, index2, index3);
    }
    [DispId(37)]
    public MessageHeaderInfo GetValue(long index1, long index2, long index3)
    {
      return (MessageHeaderInfo)(System.ServiceModel.Channels.MessageHeaderInfo)_array.GetValue(index1, index2, index3);
    }
    /// <summary>
    /// Returns -1 when no element equals value.
    /// </summary>
    [DispId(38)]
    public int IndexOf(MessageHeaderInfo value)
    {
      return System.Array.IndexOf(_array, (System.ServiceModel.Channels.MessageHeaderInfo)value);
    }
    [DispId(39)]
    public int IndexOf(MessageHeaderInfo value, int startIndex)
    {
      return System.Array.IndexOf(_array, (System.ServiceModel.Channels.MessageHeaderInfo)value, startIndex);
    }
    [DispId(40)]
    public int IndexOf(MessageHeaderInfo value, int startIndex, int count)
    {
      return System.Array.IndexOf(_array, (System.ServiceModel.Channels.MessageHeaderInfo)value, startIndex, count);
    }
    /// <summary>
    /// Array.Initialize only runs constructors for value-type elements, so on this reference-type
    /// array it leaves every element unchanged.
    /// </summary>
    [DispId(41)]
    public void Initialize()
    {
      _array.Initialize();
    }
    /// <summary>
    /// Searches backward; with startIndex 5 and count 3 it checks elements 5, 4 and 3.
    /// </summary>
    [DispId(42)]
    public int LastIndexOf(MessageHeaderInfo value)
    {
      return System.Array.LastIndexOf(_array, (System.ServiceModel.Channels.MessageHeaderInfo)value);
    }
    [DispId(43)]
    public int LastIndexOf(MessageHeaderInfo value, int startIndex)
    {
      return System.Array.LastIndexOf(_array, (System.ServiceModel.Channels.MessageHeaderInfo)value, startIndex);
    }
    [DispId(44)]
    public int LastIndexOf(MessageHeaderInfo value, int startIndex, int count)
    {
      return System.Array.LastIndexOf(_array, (System.ServiceModel.Channels.MessageHeaderInfo)value, startIndex, count);
    }
    /// <summary>
    /// Reverses in place, so anyone sharing this array sees the new order.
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
    [DispId(47)]
    public void SetValue(MessageHeaderInfo value, Int32 index)
    {
      _array.SetValue((System.ServiceModel.Channels.MessageHeaderInfo)value, index);
    }
    [DispId(48)]
    public void SetValue(MessageHeaderInfo value, Int64 index)
    {
      _array.SetValue((System.ServiceModel.Channels.MessageHeaderInfo)value, index);
    }
    [DispId(49)]
    public void SetValue(MessageHeaderInfo value, Int32Array indices)
    {
      _array.SetValue((System.ServiceModel.Channels.MessageHeaderInfo)value, (int[])indices);
    }
    [DispId(50)]
    public void SetValue(MessageHeaderInfo value, Int64Array indices)
    {
      _array.SetValue((System.ServiceModel.Channels.MessageHeaderInfo)value, (long[])indices);
    }
    [DispId(51)]
    public void SetValue(MessageHeaderInfo value, int index1, int index2)
    {
      _array.SetValue((System.ServiceModel.Channels.MessageHeaderInfo)value, index1, index2);
    }
    [DispId(52)]
    public void SetValue(MessageHeaderInfo value, long index1, long index2)
    {
      _array.SetValue((System.ServiceModel.Channels.MessageHeaderInfo)value, index1, index2);
    }
    [DispId(53)]
    public void SetValue(MessageHeaderInfo value, int index1, int index2, int index3)
    {
      _array.SetValue((System.ServiceModel.Channels.MessageHeaderInfo)value, index1, index2, index3);
    }
    [DispId(54)]
    public void SetValue(MessageHeaderInfo value, long index1, long index2, long index3)
    {
      _array.SetValue((System.ServiceModel.Channels.MessageHeaderInfo)value, index1, index2, index3);
    }
    /// <summary>
    /// Uses the default comparer; if an element comparison fails, Array.Sort throws
    /// InvalidOperationException.
    /// </summary>
    [DispId(55)]
    public void Sort()
    {
      System.Array.Sort(_array);
    }
    /// <summary>
    /// The overloads that take keys and items never touch _array: they sort the caller's keys and
    /// reorder items to match.
    /// </summary>
    [DispId(56)]
    public void Sort(Array keys, Array items)
    {
      System.Array.Sort((System.Array)keys, (System.Array)items);
    }
    [DispId(57)]
    public void Sort(IComparer comparer)
    {
      System.Array.Sort((System.Array)_array, (comparer == null ? null : (System.Collections.IComparer)comparer.AsObject));
    }
    [DispId(58)]
    public void Sort(Array keys, Array items, IComparer comparer)
    {
      System.Array.Sort((System.Array)keys, (System.Array)items, (comparer == null ? null : (System.Collections.IComparer)comparer.AsObject));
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
      System.Array.Sort((System.Array)_array, index, length, (comparer == null ? null : (System.Collections.IComparer)comparer.AsObject));
    }
    [DispId(62)]
    public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
    {
      System.Array.Sort((System.Array)keys, (System.Array)items, index, length, (comparer == null ? null : (System.Collections.IComparer)comparer.AsObject));
    }
    #endregion

    #region IClrObject Implementation
    /// <summary>
    /// Declared with new instead of override, so a call through an object reference still returns
    /// the wrapper's type; here it returns the inner array's type.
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
    #endregion

    #region GenericClrObject Implementation
    [DispId(67)]
    public Array AsArray()
    {
      return (Array)(System.Array)_array;
    }
    /// <summary>
    /// Array.Resize gives _array a new array of newSize that keeps min(old, new) elements; e.g.
    /// going from 3 to 5 copies 3 and adds 2 nulls. Holders of the old array, whether from a
    /// constructor, a conversion or Unwrap, keep the old one. A negative size throws
    /// ArgumentOutOfRangeException.
    /// </summary>
    [DispId(68)]
    public void Resize(int newSize)
    {
      System.Array.Resize(ref this._array, newSize);
    }
    /// <summary>
    /// Unlike GetType above, base.GetType() reports the wrapper's own runtime type.
    /// </summary>
    [DispId(69)]
    public Type GetWrappedType()
    {
      return (Type)base.GetType();
    }
    #endregion

    #region GenericArray Implementation
    /// <summary>
    /// A read-only view over the same storage, so writes made through this wrapper still show
    /// through it.
    /// </summary>
    [DispId(70)]
    public GenericReadOnlyCollection AsReadOnly()
    {
      return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
    }
    /// <summary>
    /// Each predicate call unwraps match again and casts it to Predicate&lt;MessageHeaderInfo&gt;;
    /// a mismatched delegate throws InvalidCastException at the first element. On an empty array
    /// nothing is called and the result is false.
    /// </summary>
    [DispId(71)]
    public Boolean Exists(GenericPredicate match)
    {
      return System.Array.Exists(_array, delegate(System.ServiceModel.Channels.MessageHeaderInfo a) { return ((Predicate<System.ServiceModel.Channels.MessageHeaderInfo>)ClrUtils.UnwrapObject(match))(a); });
    }
    /// <summary>
    /// Returns the first match, or null when nothing matches.
    /// </summary>
    [DispId(72)]
    public MessageHeaderInfo Find(GenericPredicate match)
    {
      return (MessageHeaderInfo)System.Array.Find(_array, delegate(System.ServiceModel.Channels.MessageHeaderInfo a) { return ((Predicate<System.ServiceModel.Channels.MessageHeaderInfo>)ClrUtils.UnwrapObject(match))(a); });
    }
    /// <summary>
    /// Array.FindAll builds a new array of the matches in order, empty when there are none, which
    /// is wrapped through the implicit conversion and does not share storage with this one.
    /// </summary>
    [DispId(73)]
    public MessageHeaderInfoArray FindAll(GenericPredicate match)
    {
      return (MessageHeaderInfoArray)System.Array.FindAll(_array, delegate(System.ServiceModel.Channels.MessageHeaderInfo a) { return ((Predicate<System.ServiceModel.Channels.MessageHeaderInfo>)ClrUtils.UnwrapObject(match))(a); });
    }
    [DispId(74)]
    public int FindIndex(GenericPredicate match)
    {
      return System.Array.FindIndex(_array, delegate(System.ServiceModel.Channels.MessageHeaderInfo a) { return ((Predicate<System.ServiceModel.Channels.MessageHeaderInfo>)ClrUtils.UnwrapObject(match))(a); });
    }
    /// <summary>
    /// Searches forward from startIndex to the end; -1 when nothing matches.
    /// </summary>
    [DispId(75)]
    public int FindIndex(Int32 startIndex, GenericPredicate match)
    {
      return System.Array.FindIndex(_array, startIndex, delegate(System.ServiceModel.Channels.MessageHeaderInfo a) { return ((Predicate<System.ServiceModel.Channels.MessageHeaderInfo>)ClrUtils.UnwrapObject(match))(a); });
    }
    [DispId(76)]
    public int FindIndex(Int32 startIndex, Int32 count, GenericPredicate match)
    {
      return System.Array.FindIndex(_array, startIndex, count, delegate(System.ServiceModel.Channels.MessageHeaderInfo a) { return ((Predicate<System.ServiceModel.Channels.MessageHeaderInfo>)ClrUtils.UnwrapObject(match))(a); });
    }
    [DispId(77)]
    public MessageHeaderInfo FindLast(GenericPredicate match)
    {
      return (MessageHeaderInfo)System.Array.FindLast(_array, delegate(System.ServiceModel.Channels.MessageHeaderInfo a) { return ((Predicate<System.ServiceModel.Channels.MessageHeaderInfo>)ClrUtils.UnwrapObject(match))(a); });
    }
    [DispId(78)]
    public int FindLastIndex(GenericPredicate match)
    {
      return System.Array.FindLastIndex(_array, delegate(System.ServiceModel.Channels.MessageHeaderInfo a) { return ((Predicate<System.ServiceModel.Channels.MessageHeaderInfo>)ClrUtils.UnwrapObject(match))(a); });
    }
    /// <summary>
    /// Searches backward from startIndex down to element 0.
    /// </summary>
    [DispId(79)]
    public int FindLastIndex(Int32 startIndex, GenericPredicate match)
    {
      return System.Array.FindLastIndex(_array, startIndex, delegate(System.ServiceModel.Channels.MessageHeaderInfo a) { return ((Predicate<System.ServiceModel.Channels.MessageHeaderInfo>)ClrUtils.UnwrapObject(match))(a); });
    }
    [DispId(80)]
    public int FindLastIndex(Int32 startIndex, Int32 count, GenericPredicate match)
    {
      return System.Array.FindLastIndex(_array, startIndex, count, delegate(System.ServiceModel.Channels.MessageHeaderInfo a) { return ((Predicate<System.ServiceModel.Channels.MessageHeaderInfo>)ClrUtils.UnwrapObject(match))(a); });
    }
    /// <summary>
    /// Calls the action on each element in index order; the unwrapped delegate must be an
    /// Action&lt;MessageHeaderInfo&gt;.
    /// </summary>
    [DispId(81)]
    public void ForEach(GenericAction action)
    {
      System.Array.ForEach(_array, delegate(System.ServiceModel.Channels.MessageHeaderInfo a) { ((Action<System.ServiceModel.Channels.MessageHeaderInfo>)ClrUtils.UnwrapObject(action))(a); });
    }
    /// <summary>
    /// Returns true for an empty array, because no element fails the predicate.
    /// </summary>
    [DispId(82)]
    public Boolean TrueForAll(GenericPredicate match)
    {
      return System.Array.TrueForAll(_array, delegate(System.ServiceModel.Channels.MessageHeaderInfo a) { return ((Predicate<System.ServiceModel.Channels.MessageHeaderInfo>)ClrUtils.UnwrapObject(match))(a); });
    }
    #endregion
	}
}
