/*
 * Exposes one typed element array to COM-style late-bound callers through a wrapper whose members
 * pass each call on to System.Array and its static helpers. The wrapper can be built from a typed
 * array, an untyped System.Array, a capacity or a ClrObject, and the conversions to and from a
 * typed array hand over the same array instance. Comparer, predicate and action arguments arrive
 * as library wrapper objects and are unwrapped into framework interfaces or delegates just before
 * each call. All state is the one array field, so in-place operations such as Sort, Reverse, Clear
 * and SetValue are seen by every holder of that array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Collections.ObjectModel;

namespace VallaRel.ServiceModel.Configuration
{
	/// <summary>
	/// Wraps a one-dimensional element array so COM callers can reach it by DispId. Several
	/// wrappers and the implicit conversions can all point at the same array, so writes
	/// through one are seen by the others until Resize swaps in a new array.
	/// </summary>
	public class IssuedTokenClientBehaviorsElementArray 
	: IClrObject
	{
		/// <summary>
		/// Sole state of the wrapper; it is null when built from a null array, and then most
		/// members throw NullReferenceException, while Clone and Resize handle the null.
		/// </summary>
		private System.ServiceModel.Configuration.IssuedTokenClientBehaviorsElement[] _array;
		
    
    /// <summary>
    /// The cast accepts only an array whose runtime element type is this element type or one
    /// derived from it; any other array throws InvalidCastException, and a null array leaves the
    /// field null.
    /// </summary>
    public IssuedTokenClientBehaviorsElementArray(System.Array array)
    {
      _array = (System.ServiceModel.Configuration.IssuedTokenClientBehaviorsElement[])array;
    }
    
    public IssuedTokenClientBehaviorsElementArray(System.ServiceModel.Configuration.IssuedTokenClientBehaviorsElement[] array)
    {
      _array = array;
    }
    
    /// <summary>
    /// Every slot starts at the element type's default value; a negative Capacity throws
    /// OverflowException at array creation.
    /// </summary>
    public IssuedTokenClientBehaviorsElementArray(int Capacity)
    {
      _array = new System.ServiceModel.Configuration.IssuedTokenClientBehaviorsElement[Capacity];
    }

    /// <summary>
    /// Chooses one of three sources in order. If the ClrObject unwraps to another wrapper of this
    /// type, the new wrapper shares that wrapper's array. Otherwise, if it reports being an array,
    /// the unwrapped array is cast to the element array type. Failing both, the unwrapped value is
    /// treated as one element, so a ClrObject around a single element yields Length 1 with this[0]
    /// being that element.
    /// </summary>
    public IssuedTokenClientBehaviorsElementArray(ClrObject array) {
      if (array.Unwrap() is IssuedTokenClientBehaviorsElementArray) {
        _array = (array.Unwrap() as IssuedTokenClientBehaviorsElementArray)._array;
      } else if (array.IsArray) {
        _array = (System.ServiceModel.Configuration.IssuedTokenClientBehaviorsElement[])ClrUtils.UnWrapArray(array);
      } else {
        _array = new System.ServiceModel.Configuration.IssuedTokenClientBehaviorsElement[] { (System.ServiceModel.Configuration.IssuedTokenClientBehaviorsElement)array.Unwrap() };
      }
    }
    
    ~IssuedTokenClientBehaviorsElementArray()
    {
      _array = null;
    }
    
    /// <summary>
    /// A null array maps to a null wrapper rather than to a wrapper around null, so null survives a
    /// round trip through both conversions.
    /// </summary>
    public static implicit operator IssuedTokenClientBehaviorsElementArray(System.ServiceModel.Configuration.IssuedTokenClientBehaviorsElement[] array) {
      if (array == null) { return null; }
      return new IssuedTokenClientBehaviorsElementArray(array);
    }
    
    /// <summary>
    /// Returns the held instance itself, so writes made through the returned array and through this
    /// wrapper land in the same slots.
    /// </summary>
    public static implicit operator System.ServiceModel.Configuration.IssuedTokenClientBehaviorsElement[](IssuedTokenClientBehaviorsElementArray array) {
      if (array == null) { return null; }
      return array._array;
    }

    /// <summary>
    /// Null check first, then the ClrObject constructor's three-way choice decides whether the
    /// array is shared, cast or built from a single element.
    /// </summary>
    public static implicit operator IssuedTokenClientBehaviorsElementArray(ClrObject array) {
      if (array == (ClrObject)null) { return null; }
      return new IssuedTokenClientBehaviorsElementArray(array);
    }

    /// <summary>
    /// Wraps this wrapper object itself rather than its underlying array.
    /// </summary>
    public static implicit operator ClrObject(IssuedTokenClientBehaviorsElementArray array) {
      if (array == null) { return null; }
      return new ClrObject(array);
    }

    #region Properties

		/// <summary>
		/// For any System.Array the library reports fixed size as true and read-only and
		/// synchronized as false, so these properties describe the array type rather than this
		/// instance's contents.
		/// </summary>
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
		public int Length
		{
			get
			{
				return _array.Length;
			}
		}
		
		/// <summary>
		/// Reads the same int Length widened to long.
		/// </summary>
		[DispId(4)]
		public long LongLength
		{
			get
			{
				return _array.Length;
			}
		}
		
		/// <summary>
		/// For this one-dimensional array type Rank is 1, which makes 0 the only valid dimension
		/// argument for the bound and length methods below.
		/// </summary>
		[DispId(5)]
		public int Rank
		{
			get
			{
				return _array.Rank;
			}
		}
		
		/// <summary>
		/// For a System.Array, SyncRoot is the array itself, so locking on it serialises with any
		/// other code that locks the same array instance.
		/// </summary>
		[DispId(6)]
		public object SyncRoot
		{
			get
			{
				return _array.SyncRoot;
			}
		}
		
    /// <summary>
    /// Same object as SyncRoot, returned as a ClrObject for callers that need the wrapped form
    /// under its own DispId.
    /// </summary>
    [DispId(7)]
    public ClrObject SyncRoot_
    {
      get
      {
        return ClrUtils.AsClrObject(_array.SyncRoot);
      }
    }
    
    /// <summary>
    /// Reads and writes go through GetValue(int) and SetValue(value, int), so an index outside 0 to
    /// Length-1 throws IndexOutOfRangeException from the library.
    /// </summary>
    [DispId(8)]
    public IssuedTokenClientBehaviorsElement this[int Index] 
    {
			get
			{
        return this.GetValue(Index);
			}
			set
			{
        this.SetValue(value, Index);
			}
    }
   
    #endregion
    #region Methods
		
		/// <summary>
		/// The array must already be sorted by the same ordering. A hit returns its index; a miss
		/// returns the bitwise complement of the index where the value would go. Example: on sorted
		/// elements a, c, e, searching for d returns ~2, which is -3.
		/// </summary>
		[DispId(9)]
		public int BinarySearch(IssuedTokenClientBehaviorsElement value)
		{
			return System.Array.BinarySearch<System.ServiceModel.Configuration.IssuedTokenClientBehaviorsElement>(_array, (System.ServiceModel.Configuration.IssuedTokenClientBehaviorsElement)value);
		}
		
    /// <summary>
    /// The comparer wrapper's AsObject is cast with as, so a null wrapper or an object that is not
    /// a System.Collections.IComparer passes null, and the library then falls back to the elements'
    /// IComparable ordering.
    /// </summary>
    [DispId(10)]
		public int BinarySearch(IssuedTokenClientBehaviorsElement value, IComparer comparer)
		{
			return System.Array.BinarySearch((System.Array)_array, (object)(System.ServiceModel.Configuration.IssuedTokenClientBehaviorsElement)value, comparer == null ? null : comparer.AsObject as System.Collections.IComparer);
		}
		
		/// <summary>
		/// Searches only index through index+length-1; on a miss the complement still refers to an
		/// absolute position in the whole array.
		/// </summary>
		[DispId(11)]
		public int BinarySearch(int index, int length, IssuedTokenClientBehaviorsElement value)
		{
			return System.Array.BinarySearch<System.ServiceModel.Configuration.IssuedTokenClientBehaviorsElement>(_array, index, length, (System.ServiceModel.Configuration.IssuedTokenClientBehaviorsElement)value);
		}
		
		[DispId(12)]
		public int BinarySearch(int index, int length, IssuedTokenClientBehaviorsElement value, IComparer comparer)
		{
			return System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.ServiceModel.Configuration.IssuedTokenClientBehaviorsElement)value, comparer == null ? null : comparer.AsObject as System.Collections.IComparer);
		}
		
    /// <summary>
    /// Resets length slots starting at index to the default value; Length itself is unchanged, and
    /// a range past the end throws.
    /// </summary>
    [DispId(13)]
		public void Clear(int index, int length)
		{
      System.Array.Clear(_array, index, length);
		}

    [DispId(14)]
    public IssuedTokenClientBehaviorsElementArray Clone() {
      // The clone gets its own shallow copy of the array; the elements themselves are shared.
      return new IssuedTokenClientBehaviorsElementArray((System.ServiceModel.Configuration.IssuedTokenClientBehaviorsElement[])_array?.Clone());
    }

    /// <summary>
    /// Unlike Copy, ConstrainedCopy either copies every element or, on failure, leaves the
    /// destination as it was.
    /// </summary>
    [DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}
		
		/// <summary>
		/// Copies the first length elements starting at index 0 into the destination, also starting
		/// at its index 0.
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
		/// Copies the whole array into the destination starting at index, so the destination needs
		/// at least index + Length slots.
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
    /// Each call wraps a fresh enumerator positioned before the first element.
    /// </summary>
    [DispId(22)]
    public IEnumerator AsIEnumerator() {
      return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());
    }
    
    [DispId(23)]
    public ICloneable AsICloneable() {
      return ClrUtils.Wrap<ICloneable>(_array);
    }
    
    [DispId(24)]
    public IList AsIList() {
      return ClrUtils.Wrap<IList>(_array);
    }
    
    [DispId(25)]
    public ICollection AsICollection() {
      return ClrUtils.Wrap<ICollection>(_array);
    }
    
    /// <summary>
    /// Only dimension 0 is valid for this rank-one array; any other value throws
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
		/// GetLowerBound(0) is 0 and GetUpperBound(0) is Length-1, so a length-4 array gives 0 and
		/// 3.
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
    /// Reads through the untyped Array.GetValue and casts twice, first to the framework element
    /// type and then to the element type this class exposes.
    /// </summary>
    [DispId(30)]
    public IssuedTokenClientBehaviorsElement GetValue(int index)
    {
    return (IssuedTokenClientBehaviorsElement)(System.ServiceModel.Configuration.IssuedTokenClientBehaviorsElement)_array.GetValue(index);
    }
		
		[DispId(31)]
    public IssuedTokenClientBehaviorsElement GetValue(long index)
    {
    return (IssuedTokenClientBehaviorsElement)(System.ServiceModel.Configuration.IssuedTokenClientBehaviorsElement)_array.GetValue(index);
    }
		
		[DispId(32)]
    public IssuedTokenClientBehaviorsElement GetValue(Int32Array indices)
    {
    return (IssuedTokenClientBehaviorsElement)(System.ServiceModel.Configuration.IssuedTokenClientBehaviorsElement)_array.GetValue((int[])indices);
    }
		
		[DispId(33)]
    public IssuedTokenClientBehaviorsElement GetValue(Int64Array indices)
    {
    return (IssuedTokenClientBehaviorsElement)(System.ServiceModel.Configuration.IssuedTokenClientBehaviorsElement)_array.GetValue((long[])indices);
    }
		
		/// <summary>
		/// The indices are passed through unchanged; the library requires their count to match
		/// Rank, so on this one-dimensional array the two- and three-index forms throw
		/// ArgumentException.
		/// </summary>
		[DispId(34)]
    public IssuedTokenClientBehaviorsElement GetValue(int index1, int index2)
    {
    return (IssuedTokenClientBehaviorsElement)(System.ServiceModel.Configuration.IssuedTokenClientBehaviorsElement)_array.GetValue(index1, index2);
    }
		
		[DispId(35)]
    public IssuedTokenClientBehaviorsElement GetValue(long index1, long index2)
    {
    return (IssuedTokenClientBehaviorsElement)(System.ServiceModel.Configuration.IssuedTokenClientBehaviorsElement)_array.GetValue(index1, index2);
    }
		
		[DispId(36)]
    public IssuedTokenClientBehaviorsElement GetValue(int index1, int index2, int index3)
    {
    return (IssuedTokenClientBehaviorsElement)(System.ServiceModel.Configuration.IssuedTokenClientBehaviorsElement)_array.GetValue(index1, index2, index3);
    }
		
		[DispId(37)]
    public IssuedTokenClientBehaviorsElement GetValue(long index1, long index2, long index3)
    {
    return (IssuedTokenClientBehaviorsElement)(System.ServiceModel.Configuration.IssuedTokenClientBehaviorsElement)_array.GetValue(index1, index2, index3);
    }

    /// <summary>
    /// Compares with the element type's default equality and returns -1 when no element matches.
    /// </summary>
    [DispId(38)]
    public int IndexOf(IssuedTokenClientBehaviorsElement value)
    {
    return System.Array.IndexOf<System.ServiceModel.Configuration.IssuedTokenClientBehaviorsElement>(_array, (System.ServiceModel.Configuration.IssuedTokenClientBehaviorsElement)value);
    }
		
		[DispId(39)]
		public int IndexOf(IssuedTokenClientBehaviorsElement value, int startIndex)
		{
			return System.Array.IndexOf<System.ServiceModel.Configuration.IssuedTokenClientBehaviorsElement>(_array, (System.ServiceModel.Configuration.IssuedTokenClientBehaviorsElement)value, startIndex);
		}
		
		/// <summary>
		/// Checks count elements forward from startIndex: with startIndex 2 and count 3 it tests
		/// indices 2, 3 and 4.
		/// </summary>
		[DispId(40)]
		public int IndexOf(IssuedTokenClientBehaviorsElement value, int startIndex, int count)
		{
			return System.Array.IndexOf<System.ServiceModel.Configuration.IssuedTokenClientBehaviorsElement>(_array, (System.ServiceModel.Configuration.IssuedTokenClientBehaviorsElement)value, startIndex, count);
		}
		
    /// <summary>
    /// Array.Initialize runs a parameterless constructor only for value-type elements; otherwise
    /// the slots are left as they are.
    /// </summary>
    [DispId(41)]
		public void Initialize()
		{
			_array.Initialize();
    }
    
    [DispId(42)]
    public int LastIndexOf(IssuedTokenClientBehaviorsElement value) {
      return System.Array.LastIndexOf<System.ServiceModel.Configuration.IssuedTokenClientBehaviorsElement>(_array, (System.ServiceModel.Configuration.IssuedTokenClientBehaviorsElement)value);
    }

    /// <summary>
    /// Searches backward from startIndex toward index 0.
    /// </summary>
    [DispId(43)]
    public int LastIndexOf(IssuedTokenClientBehaviorsElement value, int startIndex) {
      return System.Array.LastIndexOf<System.ServiceModel.Configuration.IssuedTokenClientBehaviorsElement>(_array, (System.ServiceModel.Configuration.IssuedTokenClientBehaviorsElement)value, startIndex);
    }

    /// <summary>
    /// Checks count elements ending at startIndex and moving backward: with startIndex 5 and count
    /// 3 it tests indices 5, 4 and 3.
    /// </summary>
    [DispId(44)]
    public int LastIndexOf(IssuedTokenClientBehaviorsElement value, int startIndex, int count) {
      return System.Array.LastIndexOf<System.ServiceModel.Configuration.IssuedTokenClientBehaviorsElement>(_array, (System.ServiceModel.Configuration.IssuedTokenClientBehaviorsElement)value, startIndex, count);
    }

	  /// <summary>
	  /// Reverses in place on the shared array, so other holders of the same instance see the new
	  /// order.
	  /// </summary>
	  [DispId(45)]
		public void Reverse()
		{
      System.Array.Reverse((System.Array)_array);
    }
    
    /// <summary>
    /// Example: on a, b, c, d, e, Reverse(1, 3) gives a, d, c, b, e.
    /// </summary>
    [DispId(46)]
		public void Reverse(int index, int length)
		{
      System.Array.Reverse((System.Array)_array, index, length);
    }

    /// <summary>
    /// Writes through the untyped Array.SetValue after casting to the framework element type; an
    /// index out of range throws IndexOutOfRangeException.
    /// </summary>
    [DispId(47)]
    public void SetValue(IssuedTokenClientBehaviorsElement value, int index)
    {
      _array.SetValue((System.ServiceModel.Configuration.IssuedTokenClientBehaviorsElement)value, index);
    }
		
		[DispId(48)]
    public void SetValue(IssuedTokenClientBehaviorsElement value, long index)
    {
      _array.SetValue((System.ServiceModel.Configuration.IssuedTokenClientBehaviorsElement)value, index);
    }
		
		/// <summary>
		/// The converted index array must have exactly one entry to match Rank 1; the library
		/// rejects any other count.
		/// </summary>
		[DispId(49)]
    public void SetValue(IssuedTokenClientBehaviorsElement value, Int32Array indices)
    {
      _array.SetValue((System.ServiceModel.Configuration.IssuedTokenClientBehaviorsElement)value, (int[])indices);
    }
		
		[DispId(50)]
    public void SetValue(IssuedTokenClientBehaviorsElement value, Int64Array indices)
    {
      _array.SetValue((System.ServiceModel.Configuration.IssuedTokenClientBehaviorsElement)value, (long[])indices);
    }
		
		[DispId(51)]
    public void SetValue(IssuedTokenClientBehaviorsElement value, int index1, int index2)
    {
      _array.SetValue((System.ServiceModel.Configuration.IssuedTokenClientBehaviorsElement)value, index1, index2);
    }
		
		[DispId(52)]
    public void SetValue(IssuedTokenClientBehaviorsElement value, long index1, long index2)
    {
      _array.SetValue((System.ServiceModel.Configuration.IssuedTokenClientBehaviorsElement)value, index1, index2);
    }
		
		[DispId(53)]
    public void SetValue(IssuedTokenClientBehaviorsElement value, int index1, int index2, int index3)
    {
      _array.SetValue((System.ServiceModel.Configuration.IssuedTokenClientBehaviorsElement)value, index1, index2, index3);
    }
		
		[DispId(54)]
    public void SetValue(IssuedTokenClientBehaviorsElement value, long index1, long index2, long index3)
    {
      _array.SetValue((System.ServiceModel.Configuration.IssuedTokenClientBehaviorsElement)value, index1, index2, index3);
    }

    /// <summary>
    /// Uses the element type's default comparer, which needs elements that implement IComparable,
    /// else InvalidOperationException. The sort is unstable, so equal elements may change their
    /// relative order.
    /// </summary>
    [DispId(55)]
    public void Sort()
    {
      System.Array.Sort<System.ServiceModel.Configuration.IssuedTokenClientBehaviorsElement>(_array);
    }
    
    /// <summary>
    /// Works only on the two arrays passed in, not on the wrapped array: keys are sorted and items
    /// are moved so each item stays paired with its key.
    /// </summary>
    [DispId(56)]
    public void Sort(Array keys, Array items)
    {
        System.Array.Sort((System.Array)keys, (System.Array)items);
    }

    /// <summary>
    /// Unwraps the comparer the same way as BinarySearch; a null result falls back to default
    /// ordering.
    /// </summary>
    [DispId(57)]
    public void Sort(IComparer comparer)
    {
      System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject as System.Collections.IComparer);
    }
    
    [DispId(58)]
    public void Sort(Array keys, Array items, IComparer comparer)
    {
        System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject as System.Collections.IComparer);
    }

    /// <summary>
    /// Sorts only index through index+length-1 and leaves the other slots untouched.
    /// </summary>
    [DispId(59)]
    public void Sort(int index, int length)
    {
      System.Array.Sort<System.ServiceModel.Configuration.IssuedTokenClientBehaviorsElement>(_array, index, length);
    }
    
    [DispId(60)]
    public void Sort(Array keys, Array items, int index, int length)
    {
        System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
    }

    [DispId(61)]
    public void Sort(int index, int length, IComparer comparer)
    {
      System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject as System.Collections.IComparer);
    }
    
    [DispId(62)]
    public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
    {
        System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject as System.Collections.IComparer);
    }

    /// <summary>
    /// Returns the held array's runtime type, whereas GetWrappedType returns the wrapper class's
    /// own type.
    /// </summary>
    [DispId(63)]
    public Type GetType() { return _array.GetType(); }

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
    public ClrObject AsClrObject() {
      return ClrUtils.AsClrObject(_array);
    }

    [DispId(67)]
    public Array AsArray() {
      return (Array)(System.Array)_array;
    }

    /// <summary>
    /// Array.Resize allocates a new array, copies the smaller of the old and new lengths, and
    /// stores it in the field. Example: length 4 resized to 2 keeps slots 0 and 1; resized to 6 it
    /// keeps all four and adds two default slots. A negative size throws
    /// ArgumentOutOfRangeException, and a null field receives a fresh array of newSize.
    /// </summary>
    [DispId(68)]
    public void Resize(int newSize) {
      System.Array.Resize<System.ServiceModel.Configuration.IssuedTokenClientBehaviorsElement>(ref _array, newSize);
    }

    [DispId(69)]
    public Type GetWrappedType() { return base.GetType(); }

    /// <summary>
    /// The read-only collection is a view over the current array, so later SetValue calls show
    /// through it, but it stays bound to the old array after Resize.
    /// </summary>
    [DispId(70)]
    public GenericReadOnlyCollection AsReadOnly() {
      return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly<System.ServiceModel.Configuration.IssuedTokenClientBehaviorsElement>(_array));
    }

    #endregion

    /// <summary>
    /// The lambda unwraps match and casts it to a Predicate of the framework element type each time
    /// it tests an element, so a delegate of another type throws InvalidCastException at the first
    /// test. On an empty array the lambda never runs and Exists returns false.
    /// </summary>
    [DispId(71)]
    public bool Exists(GenericPredicate match)
    {
      return System.Array.Exists(_array, a => ((System.Predicate<System.ServiceModel.Configuration.IssuedTokenClientBehaviorsElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
    }
    
    /// <summary>
    /// Returns the first element the predicate accepts, or the element type's default when none
    /// does.
    /// </summary>
    [DispId(72)]
    public IssuedTokenClientBehaviorsElement Find(GenericPredicate match)
    {
      return (IssuedTokenClientBehaviorsElement)System.Array.Find(_array, a => ((System.Predicate<System.ServiceModel.Configuration.IssuedTokenClientBehaviorsElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
    }
    
    /// <summary>
    /// Array.FindAll builds a new array of the matches and the implicit conversion wraps it, so the
    /// result shares no storage with this wrapper; no matches gives a wrapper around an empty
    /// array.
    /// </summary>
    [DispId(73)]
    public IssuedTokenClientBehaviorsElementArray FindAll(GenericPredicate match)
    {
      return (IssuedTokenClientBehaviorsElementArray)System.Array.FindAll(_array, a => ((System.Predicate<System.ServiceModel.Configuration.IssuedTokenClientBehaviorsElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
    }
    
    [DispId(74)]
    public int FindIndex(GenericPredicate match)
    {
      return System.Array.FindIndex(_array, a => ((System.Predicate<System.ServiceModel.Configuration.IssuedTokenClientBehaviorsElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
    }
    
    /// <summary>
    /// Searches forward from startIndex to the end and returns -1 if nothing matches.
    /// </summary>
    [DispId(75)]
    public int FindIndex(int startIndex, GenericPredicate match)
    {
      return System.Array.FindIndex(_array, startIndex,  a => ((System.Predicate<System.ServiceModel.Configuration.IssuedTokenClientBehaviorsElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
    }
    
    [DispId(76)]
    public int FindIndex(int startIndex, int count, GenericPredicate match)
    {
      return System.Array.FindIndex(_array, startIndex, count, a => ((System.Predicate<System.ServiceModel.Configuration.IssuedTokenClientBehaviorsElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
    }
    
    [DispId(77)]
    public IssuedTokenClientBehaviorsElement FindLast(GenericPredicate match)
    {
      return (IssuedTokenClientBehaviorsElement)System.Array.FindLast(_array, a => ((System.Predicate<System.ServiceModel.Configuration.IssuedTokenClientBehaviorsElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
    }

    [DispId(78)]
    public int FindLastIndex(GenericPredicate match)
    {
      return System.Array.FindLastIndex(_array, a => ((System.Predicate<System.ServiceModel.Configuration.IssuedTokenClientBehaviorsElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
    }

    /// <summary>
    /// Searches backward from startIndex toward index 0.
    /// </summary>
    [DispId(79)]
    public int FindLastIndex(int startIndex, GenericPredicate match)
    {
      return System.Array.FindLastIndex(_array, startIndex, a => ((System.Predicate<System.ServiceModel.Configuration.IssuedTokenClientBehaviorsElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
    }

    /// <summary>
    /// Tests count elements ending at startIndex and moving backward: with startIndex 6 and count 2
    /// it tests indices 6 and 5.
    /// </summary>
    [DispId(80)]
    public int FindLastIndex(int startIndex, int count, GenericPredicate match)
    {
      return System.Array.FindLastIndex(_array, startIndex, count, a => ((System.Predicate<System.ServiceModel.Configuration.IssuedTokenClientBehaviorsElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
    }

    /// <summary>
    /// Runs the action on each element in index order; an exception thrown by the action stops the
    /// remaining calls.
    /// </summary>
    [DispId(81)]
    public void ForEach(GenericAction action)
    {
      System.Array.ForEach(_array, a => ((System.Action<System.ServiceModel.Configuration.IssuedTokenClientBehaviorsElement>)ClrUtils.UnwrapObject(action)).Invoke(a));
    }
    
    /// <summary>
    /// True when every element passes; an empty array gives true without the predicate ever being
    /// unwrapped.
    /// </summary>
    [DispId(82)]
    public bool TrueForAll(GenericPredicate match)
    {
      return System.Array.TrueForAll(_array, a => ((System.Predicate<System.ServiceModel.Configuration.IssuedTokenClientBehaviorsElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
    }
	
	}
}
