/*
 * Wraps a one-dimensional array of framework binding elements and exposes it through members with
 * fixed DispId numbers for dispatch-based callers, forwarding almost every call to System.Array or
 * to the inner array. Constructors and implicit conversions accept a raw array, a System.Array, a
 * capacity or a ClrObject, and in the raw-array cases they share the given array instead of
 * copying it. Element values cross the boundary by casting between the BindingElement type in the
 * signatures and the framework element type. Wrapped comparers, predicates and actions are
 * unwrapped before System.Array sees them. Apart from construction and finalization, only Resize
 * replaces the inner array, so views and references taken earlier stop tracking it after a resize.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.ServiceModel.Channels;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;

namespace VallaRel.ServiceModel.Channels
{
    public class
    BindingElementArray : IClrObject
    {
        /// <summary>
        /// Held by reference rather than copied, so writes made here show in every other holder of
        /// the same array until Resize swaps in a new one.
        /// </summary>
        System.ServiceModel.Channels.BindingElement[] _array;

        /// <summary>
        /// The cast throws InvalidCastException unless the array is one-dimensional with
        /// BindingElement or derived elements; a null array passes through as null.
        /// </summary>
        public
        BindingElementArray(System.Array array)
        {
            _array = (System.ServiceModel.Channels.BindingElement[])array;
        }

        public
        BindingElementArray(System.ServiceModel.Channels.BindingElement[] array)
        {
            _array = array;
        }

        /// <summary>
        /// Every slot starts as null: a capacity of 3 gives Length 3 with three null elements, and
        /// a negative capacity throws OverflowException.
        /// </summary>
        public
        BindingElementArray(int Capacity)
        {
            _array = new System.ServiceModel.Channels.BindingElement[Capacity];
        }

        /// <summary>
        /// Three cases: an unwrapped value that is already a BindingElementArray shares that
        /// wrapper's inner array, an array value goes through ClrUtils.UnWrapArray and must cast to
        /// the element array type, and any other value becomes the only element of a new
        /// one-element array.
        /// </summary>
        public
        BindingElementArray(ClrObject array)
        {
            if (array.Unwrap() is BindingElementArray)
            {
                _array = (array.Unwrap() as BindingElementArray)._array;
                return;
            }
            
            if (array.IsArray)
                _array = (System.ServiceModel.Channels.BindingElement[])ClrUtils.UnWrapArray(array);
            else
                _array = new System.ServiceModel.Channels.BindingElement[] { (System.ServiceModel.Channels.BindingElement)array.Unwrap() };
        }

        ~
        BindingElementArray()
        {
            _array = null;
        }

        #region operators

        /// <summary>
        /// A null array maps to null rather than to a wrapper around null, and a non-null array is
        /// wrapped without copying.
        /// </summary>
        public static
        implicit operator BindingElementArray(System.ServiceModel.Channels.BindingElement[] array)
        {
            if (array == null)
                return null;
            return new BindingElementArray(array);
        }

        /// <summary>
        /// Hands out the inner array itself, so the caller and this wrapper edit the same elements.
        /// </summary>
        public static
        implicit operator System.ServiceModel.Channels.BindingElement[](BindingElementArray array)
        {
            if (array == null)
                return null;
            return array._array;
        }
		
		/// <summary>
		/// The null test compares against a null ClrObject, so ClrObject's own equality decides;
		/// anything else goes through the ClrObject constructor's three cases.
		/// </summary>
		public static
        implicit operator BindingElementArray(ClrObject array)
        {
            if (array == (ClrObject)null)
                return null;
            return new BindingElementArray(array);
        }

        /// <summary>
        /// The ClrObject built here holds this wrapper, whereas AsClrObject wraps the inner array
        /// instead.
        /// </summary>
        public static
        implicit operator ClrObject(BindingElementArray array)
        {
            if (array == null)
                return null;
            return new ClrObject(array);
        }

        #endregion

        #region Properties

        [DispId(0)]
        public bool
        IsFixedSize { get { return _array.IsFixedSize; } }

        [DispId(1)]
        public bool
        IsReadOnly { get { return _array.IsReadOnly; } }

        [DispId(2)]
        public bool
        IsSynchronized { get { return _array.IsSynchronized; } }

        [DispId(3)]
        public int
        Length { get { return _array.Length; } }

        [DispId(4)]
        public long
        LongLength { get { return _array.Length; } }

        /// <summary>
        /// Always 1, since the field's type is a one-dimensional array.
        /// </summary>
        [DispId(5)]
        public int
        Rank { get { return _array.Rank; } }

        [DispId(6)]
        public object
        SyncRoot { get { return _array.SyncRoot; } }

        [DispId(7)]
        public ClrObject
        SyncRoot_ { get { return ClrUtils.AsClrObject(_array.SyncRoot); } }

        /// <summary>
        /// Both accessors route through GetValue and SetValue with an int index, so an out-of-range
        /// index throws IndexOutOfRangeException from System.Array.
        /// </summary>
        [DispId(8)]
        public BindingElement 
        this[int Index] { 
            get { return GetValue(Index); }
            set { SetValue(value, Index); }
        }

        #endregion

        #region Methods

        #region Static

        /// <summary>
        /// The array must already be sorted by the default comparer, so its elements must be
        /// comparable. A hit returns its index, and a miss returns the bitwise complement of the
        /// insertion point, e.g. a value belonging before index 2 gives ~2 = -3.
        /// </summary>
        [DispId(9)]
        public int
        BinarySearch(BindingElement value)
        {
            return System.Array.BinarySearch<System.ServiceModel.Channels.BindingElement>(_array, (System.ServiceModel.Channels.BindingElement)value);
        }

        /// <summary>
        /// A null comparer is passed on as null, which makes System.Array fall back to the default
        /// comparer; otherwise the comparer's AsObject value is used.
        /// </summary>
        [DispId(10)]
        public int
        BinarySearch(BindingElement value, IComparer comparer)
        {
            return System.Array.BinarySearch(_array, (System.ServiceModel.Channels.BindingElement)value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Searches only from index through index + length - 1, yet a hit still reports its
        /// position in the whole array: index 4 with length 3 scans 4 to 6.
        /// </summary>
        [DispId(11)]
        public int
        BinarySearch(int index, int length, BindingElement value)
        {
            return System.Array.BinarySearch<System.ServiceModel.Channels.BindingElement>(_array, index, length, (System.ServiceModel.Channels.BindingElement)value);
        }

        [DispId(12)]
        public int
        BinarySearch(int index, int length, BindingElement value, IComparer comparer)
        {
            return System.Array.BinarySearch(_array, index, length, (System.ServiceModel.Channels.BindingElement)value, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Sets the range to null without changing Length: Clear(1, 2) on [a, b, c, d] gives [a,
        /// null, null, d].
        /// </summary>
        [DispId(13)]
        public void
        Clear(int index, int length)
        {
            System.Array.Clear(_array, index, length);
        }

        #endregion

        /// <summary>
        /// Because of the null-conditional Clone call, a null inner array gives a clone that also
        /// wraps null instead of throwing.
        /// </summary>
        [DispId(14)]
        public BindingElementArray
        Clone()
        {
            // The clone gets its own shallow copy of the array; the elements themselves are shared.
            return new BindingElementArray((System.ServiceModel.Channels.BindingElement[])_array?.Clone());
        }

        /// <summary>
        /// Unlike Copy, either every element is copied or the destination is left unchanged, and
        /// the element types must be compatible without any downcast.
        /// </summary>
        [DispId(15)]
        public void
        ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// Copies the first length elements from index 0 of the inner array to index 0 of the
        /// destination.
        /// </summary>
        [DispId(16)]
        public void
        Copy(Array destinationArray, int length)
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        [DispId(17)]
        public void
        Copy(Array destinationArray, long length)
        {
            System.Array.Copy(_array, (System.Array)destinationArray, length);
        }

        /// <summary>
        /// Copy(1, dest, 0, 2) puts elements 1 and 2 into dest[0] and dest[1].
        /// </summary>
        [DispId(18)]
        public void
        Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        [DispId(19)]
        public void
        Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
        {
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
        }

        /// <summary>
        /// The destination needs room from index onward: three elements copied at index 2 need a
        /// destination length of at least 5.
        /// </summary>
        [DispId(20)]
        public void
        CopyTo(Array array, int index)
        {
            _array.CopyTo((System.Array)array, index);
        }

        [DispId(21)]
        public void
        CopyTo(Array array, long index)
        {
            _array.CopyTo((System.Array)array, index);
        }

        [DispId(22)]
        public IEnumerator
        AsIEnumerator()
        {
            return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());
        }
	
	[DispId(23)]
        public ICloneable
        AsICloneable()
        {
            // Wraps the inner array, so Clone through this interface copies the array.
            return ClrUtils.Wrap<ICloneable>(_array);
        }

        /// <summary>
        /// System.Array's IList implementation is fixed size: indexed writes reach the elements,
        /// while Add, Insert and Remove throw NotSupportedException.
        /// </summary>
        [DispId(24)]
        public IList
        AsIList()
        {
            return ClrUtils.Wrap<IList>(_array);
        }

        [DispId(25)]
        public ICollection
        AsICollection()
        {
            return ClrUtils.Wrap<ICollection>(_array);
        }


        /// <summary>
        /// Only dimension 0 is valid for this one-dimensional array; any other value throws
        /// IndexOutOfRangeException.
        /// </summary>
        [DispId(26)]
        public int
        GetLength(int dimension)
        {
            return _array.GetLength(dimension);
        }

        [DispId(27)]
        public long 
        GetLongLength(int dimension)
        {
            return _array.GetLongLength(dimension);
        }

        [DispId(28)]
        public int
        GetLowerBound(int dimension)
        {
            return _array.GetLowerBound(dimension);
        }

        /// <summary>
        /// For dimension 0 this is Length - 1, e.g. 3 for four elements and -1 for an empty array,
        /// while GetLowerBound gives 0.
        /// </summary>
        [DispId(29)]
        public int
        GetUpperBound(int dimension)
        {
            return _array.GetUpperBound(dimension);
        }

        /// <summary>
        /// The boxed element is first cast to the framework element type and then converted to the
        /// BindingElement type in the signature.
        /// </summary>
        [DispId(30)]
        public BindingElement
        GetValue(int index)
        {
            return (BindingElement)(System.ServiceModel.Channels.BindingElement)_array.GetValue(index);
        }

        [DispId(31)]
        public BindingElement
        GetValue(long index)
        {
            return (BindingElement)(System.ServiceModel.Channels.BindingElement)_array.GetValue(index);
        }

        /// <summary>
        /// The indices wrapper is converted to int[], and System.Array requires its length to equal
        /// Rank, which is 1 here.
        /// </summary>
        [DispId(32)]
        public BindingElement
        GetValue(Int32Array indices)
        {
            return (BindingElement)(System.ServiceModel.Channels.BindingElement)_array.GetValue((int[])indices);
        }

        [DispId(33)]
        public BindingElement
        GetValue(Int64Array indices)
        {
            return (BindingElement)(System.ServiceModel.Channels.BindingElement)_array.GetValue((long[])indices);
        }

        /// <summary>
        /// System.Array requires as many indices as the array has dimensions, and Rank here is 1.
        /// </summary>
        [DispId(34)]
        public BindingElement
        GetValue(int index1, int index2)
        {
            return (BindingElement)(System.ServiceModel.Channels.BindingElement)_array.GetValue(index1, index2);
        }

        [DispId(35)]
        public BindingElement
        GetValue(long index1, long index2)
        {
            return (BindingElement)(System.ServiceModel.Channels.BindingElement)_array.GetValue(index1, index2);
        }

        [DispId(36)]
        public BindingElement
        GetValue(int index1, int index2, int index3)
        {
            return (BindingElement)(System.ServiceModel.Channels.BindingElement)_array.GetValue(index1, index2, index3);
        }

        [DispId(37)]
        public BindingElement
        GetValue(long index1, long index2, long index3)
        {
            return (BindingElement)(System.ServiceModel.Channels.BindingElement)_array.GetValue(index1, index2, index3);
        }

        #region Static

        /// <summary>
        /// Uses the default equality comparer for the element type after converting the value to
        /// the framework type, and returns -1 when nothing matches.
        /// </summary>
        [DispId(38)]
        public int
        IndexOf(BindingElement value)
        {
            return System.Array.IndexOf<System.ServiceModel.Channels.BindingElement>(_array, (System.ServiceModel.Channels.BindingElement)value);
        }

        /// <summary>
        /// Searches from startIndex to the end; a startIndex equal to Length is allowed and returns
        /// -1.
        /// </summary>
        [DispId(39)]
        public int
        IndexOf(BindingElement value, int startIndex)
        {
            return System.Array.IndexOf<System.ServiceModel.Channels.BindingElement>(_array, (System.ServiceModel.Channels.BindingElement)value, startIndex);
        }

        /// <summary>
        /// Scans count elements from startIndex: startIndex 2 with count 3 checks indices 2, 3 and
        /// 4.
        /// </summary>
        [DispId(40)]
        public int
        IndexOf(BindingElement value, int startIndex, int count)
        {
            return System.Array.IndexOf<System.ServiceModel.Channels.BindingElement>(_array, (System.ServiceModel.Channels.BindingElement)value, startIndex, count);
        }

        #endregion

        /// <summary>
        /// Has no effect on an array of reference types, because Array.Initialize only runs
        /// value-type constructors.
        /// </summary>
        [DispId(41)]
        public void Initialize()
        {
            _array.Initialize();
        }

        #region Static

        [DispId(42)]
        public int
        LastIndexOf(BindingElement value)
        {
            return System.Array.LastIndexOf<System.ServiceModel.Channels.BindingElement>(_array, (System.ServiceModel.Channels.BindingElement)value);
        }

        /// <summary>
        /// Searches backward from startIndex down to 0: startIndex 4 checks 4, 3, 2, 1, 0.
        /// </summary>
        [DispId(43)]
        public int
        LastIndexOf(BindingElement value, int startIndex)
        {
            return System.Array.LastIndexOf<System.ServiceModel.Channels.BindingElement>(_array, (System.ServiceModel.Channels.BindingElement)value, startIndex);
        }

        /// <summary>
        /// Scans count elements backward, ending at startIndex: startIndex 5 with count 3 checks 5,
        /// 4 and 3.
        /// </summary>
        [DispId(44)]
        public int
        LastIndexOf(BindingElement value, int startIndex, int count)
        {
            return System.Array.LastIndexOf<System.ServiceModel.Channels.BindingElement>(_array, (System.ServiceModel.Channels.BindingElement)value, startIndex, count);
        }

        [DispId(45)]
        public void
        Reverse()
        {
            System.Array.Reverse(_array);
        }

        /// <summary>
        /// Reverses only the given range in place: Reverse(1, 2) on [a, b, c, d] gives [a, c, b,
        /// d].
        /// </summary>
        [DispId(46)]
        public void
        Reverse(int index, int length)
        {
            System.Array.Reverse(_array, index, length);
        }

        #endregion

        /// <summary>
        /// The value comes first and the index second, and the indexer setter follows that order;
        /// the value is converted back to the framework element type before it is stored.
        /// </summary>
        [DispId(47)]
        public void
        SetValue(BindingElement value, int index)
        {
            _array.SetValue((System.ServiceModel.Channels.BindingElement)value, index);
        }

        [DispId(48)]
        public void
        SetValue(BindingElement value, long index)
        {
            _array.SetValue((System.ServiceModel.Channels.BindingElement)value, index);
        }

        [DispId(49)]
        public void
        SetValue(BindingElement value, Int32Array indices)
        {
            _array.SetValue((System.ServiceModel.Channels.BindingElement)value, (int[])indices);
        }

        [DispId(50)]
        public void
        SetValue(BindingElement value, Int64Array indices)
        {
            _array.SetValue((System.ServiceModel.Channels.BindingElement)value, (long[])indices);
        }

        [DispId(51)]
        public void
        SetValue(BindingElement value, int index1, int index2)
        {
            _array.SetValue((System.ServiceModel.Channels.BindingElement)value, index1, index2);
        }

        [DispId(52)]
        public void
        SetValue(BindingElement value, long index1, long index2)
        {
            _array.SetValue((System.ServiceModel.Channels.BindingElement)value, index1, index2);
        }
        
        [DispId(53)]
        public void
        SetValue(BindingElement value, int index1, int index2, int index3)
        {
            _array.SetValue((System.ServiceModel.Channels.BindingElement)value, index1, index2, index3);
        }

        [DispId(54)]
        public void
        SetValue(BindingElement value, long index1,long index2, long index3)
        {
            _array.SetValue((System.ServiceModel.Channels.BindingElement)value, index1, index2, index3);
        }

        #region Static

        /// <summary>
        /// Sorts in place with the default comparer, so every element must be comparable, and equal
        /// elements may change order.
        /// </summary>
        [DispId(55)]
        public void Sort()
        {
            System.Array.Sort<System.ServiceModel.Channels.BindingElement>(_array);
        }

        /// <summary>
        /// Leaves the inner array alone: it sorts keys and moves items in step, e.g. keys [3, 1, 2]
        /// with items [x, y, z] become [1, 2, 3] and [y, z, x].
        /// </summary>
        [DispId(56)]
        public void
        Sort(Array keys, Array items)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items);
        }

        [DispId(57)]
        public void
        Sort(IComparer comparer)
        {
            System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
        }

        [DispId(58)]
        public void
        Sort(Array keys, Array items, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
        }

        /// <summary>
        /// Only index through index + length - 1 is sorted: Sort(1, 3) leaves element 0 and
        /// everything from 4 on in place.
        /// </summary>
        [DispId(59)]
        public void
        Sort(int index, int length)
        {
            System.Array.Sort<System.ServiceModel.Channels.BindingElement>(_array, index, length);
        }

        [DispId(60)]
        public void
        Sort(Array keys, Array items, int index, int length)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
        }

        [DispId(61)]
        public void
        Sort(int index, int length, IComparer comparer)
        {
            System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
        }

        [DispId(62)]
        public void
        Sort(Array keys, Array items, int index, int length, IComparer comparer)
        {
            System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
        }

        #endregion

        /// <summary>
        /// Hides object.GetType so that callers see the inner array's type; GetWrappedType reports
        /// the wrapper's own type.
        /// </summary>
        [DispId(63)]
        new
        public Type
        GetType()
        {
            return _array.GetType();
        }

        /// <summary>
        /// Returns the inner array itself, not a copy.
        /// </summary>
        [DispId(64)]
        public object
        Unwrap()
        {
            return _array;
        }

        #region IClrObject

        [DispId(65)]
        public IntPtr
        AsPointer()
        {
            return ClrUtils.AsPointer(_array);
        }

        [DispId(66)]
        public ClrObject
        AsClrObject()
        {
            return ClrUtils.AsClrObject(_array);
        }

        #endregion
	
	[DispId(67)]
        public Array
        AsArray()
        {
            return (Array)(System.Array)_array;
        }
	
	/// <summary>
	/// Allocates an array of newSize, copies the first min(old, new) elements into it and stores it
	/// in the field: length 3 resized to 5 keeps 0 to 2 and adds two nulls, while resized to 2 it
	/// drops the last element. Arrays obtained earlier through Unwrap, the conversions, AsReadOnly
	/// or a sharing constructor keep pointing at the old array.
	/// </summary>
	[DispId(68)]
        public void
        Resize(int newSize)
        {
            System.Array.Resize(ref _array, newSize);
        }
	
	/// <summary>
	/// base.GetType is object.GetType, so this reports BindingElementArray or a subclass.
	/// </summary>
	[DispId(69)]
        public Type GetWrappedType()
        {
	    return base.GetType();
	}
	
	/// <summary>
	/// The read-only view sits over the current inner array, so later element writes show through
	/// it, but a later Resize does not.
	/// </summary>
	[DispId(70)]
	    public GenericReadOnlyCollection
	    AsReadOnly()
	{
	    return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
	}
	
	/// <summary>
	/// Every element test unwraps match again and casts it to a Predicate over the framework
	/// element type, so a different delegate type throws InvalidCastException at the first element.
	/// For an empty array match is never unwrapped and the result is false.
	/// </summary>
	[DispId(71)]
	public bool
	    Exists(GenericPredicate match)
	{
	    return System.Array.Exists(_array, a => ((Predicate<System.ServiceModel.Channels.BindingElement>)ClrUtils.UnwrapObject(match))(a));
	}
	
	/// <summary>
	/// Returns the first match, or null converted to the result type when nothing matches.
	/// </summary>
	[DispId(72)]
	public BindingElement
	    Find(GenericPredicate match)
	{
	    return (BindingElement)System.Array.Find(_array, a => ((Predicate<System.ServiceModel.Channels.BindingElement>)ClrUtils.UnwrapObject(match))(a));
	}
	
	/// <summary>
	/// The matches are copied into a new array that the implicit conversion wraps, so the result
	/// shares no storage with this wrapper.
	/// </summary>
	[DispId(73)]
	public BindingElementArray
	    FindAll(GenericPredicate match)
	{
	    return System.Array.FindAll(_array, a => ((Predicate<System.ServiceModel.Channels.BindingElement>)ClrUtils.UnwrapObject(match))(a));
	}
	
	[DispId(74)]
	public int
	    FindIndex(GenericPredicate match)
	{
	    return System.Array.FindIndex(_array, a => ((Predicate<System.ServiceModel.Channels.BindingElement>)ClrUtils.UnwrapObject(match))(a));
	}
	
	[DispId(75)]
	public int
	    FindIndex(int startIndex, GenericPredicate match)
	{
	    return System.Array.FindIndex(_array, startIndex, a => ((Predicate<System.ServiceModel.Channels.BindingElement>)ClrUtils.UnwrapObject(match))(a));
	}
	
	/// <summary>
	/// Tests count elements from startIndex, returning -1 on no match: startIndex 1 with count 2
	/// tests 1 and 2.
	/// </summary>
	[DispId(76)]
	public int
	    FindIndex(int startIndex, int count, GenericPredicate match)
	{
	    return System.Array.FindIndex(_array, startIndex, count, a => ((Predicate<System.ServiceModel.Channels.BindingElement>)ClrUtils.UnwrapObject(match))(a));
	}
	
	/// <summary>
	/// Searches from the end, so when two elements match, the one at the higher index is returned.
	/// </summary>
	[DispId(77)]
	public BindingElement
	    FindLast(GenericPredicate match)
	{
	    return (BindingElement)System.Array.FindLast(_array, a => ((Predicate<System.ServiceModel.Channels.BindingElement>)ClrUtils.UnwrapObject(match))(a));
	}
	
	[DispId(78)]
	public int
	    FindLastIndex(GenericPredicate match)
	{
	    return System.Array.FindLastIndex(_array, a => ((Predicate<System.ServiceModel.Channels.BindingElement>)ClrUtils.UnwrapObject(match))(a));
	}

	[DispId(79)]
	public int
	    FindLastIndex(int startIndex, GenericPredicate match)
	{
	    return System.Array.FindLastIndex(_array, startIndex, a => ((Predicate<System.ServiceModel.Channels.BindingElement>)ClrUtils.UnwrapObject(match))(a));
	}
	
	/// <summary>
	/// Tests count elements backward, ending at startIndex: startIndex 4 with count 2 tests 4 and
	/// then 3.
	/// </summary>
	[DispId(80)]
	public int
	    FindLastIndex(int startIndex, int count, GenericPredicate match)
	{
	    return System.Array.FindLastIndex(_array, startIndex, count, a => ((Predicate<System.ServiceModel.Channels.BindingElement>)ClrUtils.UnwrapObject(match))(a));
	}
	
	/// <summary>
	/// The action must unwrap to an Action over the framework element type, and it runs once per
	/// element in index order.
	/// </summary>
	[DispId(81)]
	public void
	    ForEach(GenericAction action)
	{
	    System.Array.ForEach(_array, a => ((Action<System.ServiceModel.Channels.BindingElement>)ClrUtils.UnwrapObject(action))(a));
	}
	
	/// <summary>
	/// Returns true for an empty array and stops at the first element that fails the test.
	/// </summary>
	[DispId(82)]
	public bool
	    TrueForAll(GenericPredicate match)
	{
	    return System.Array.TrueForAll(_array, a => ((Predicate<System.ServiceModel.Channels.BindingElement>)ClrUtils.UnwrapObject(match))(a));
	}
	
        #endregion
    }
}
