/*
 * Wraps a one-dimensional array of WCF MessagePropertyDescription objects behind a
 * dispatch-numbered surface, so callers can size, index, copy, search, sort and filter it. Members
 * forward to System.Array or to the inner array in _array. On the way in and out, elements are
 * converted between the framework type and this namespace's own MessagePropertyDescription
 * wrapper. The inner array is shared by reference: the array constructor, Unwrap, AsArray and the
 * implicit conversion to the framework array all take in or hand out the same storage. Writes
 * through any of them are visible through the others until Resize swaps in a new array.
 */
namespace VallaRel.ServiceModel.Description
{
	#region CLASS: MessagePropertyDescriptionArray
	public class MessagePropertyDescriptionArray : VallaRel.IClrObject
	{
		#region FIELDS
		/// <summary>
		/// This is the single storage for all members, and Resize may replace it. It is null if a
		/// null array reached a constructor, and members that read it then fail.
		/// </summary>
		private System.ServiceModel.Description.MessagePropertyDescription[] _array;
		#endregion
		#region CONSTRUCTORS
		/// <summary>
		/// The cast succeeds only when the runtime array is assignable to
		/// MessagePropertyDescription[]; any other array type throws InvalidCastException, while
		/// null is stored as null. No copy is made.
		/// </summary>
		public MessagePropertyDescriptionArray(System.Array array)
		{
			_array = (System.ServiceModel.Description.MessagePropertyDescription[])array;
		}
		/// <summary>
		/// Keeps the caller's array itself, so later element writes on either side are shared.
		/// </summary>
		public MessagePropertyDescriptionArray(System.ServiceModel.Description.MessagePropertyDescription[] array)
		{
			_array = array;
		}
		/// <summary>
		/// All slots start as null, and a negative Capacity throws OverflowException.
		/// </summary>
		public MessagePropertyDescriptionArray(int Capacity)
		{
			_array = new System.ServiceModel.Description.MessagePropertyDescription[Capacity];
		}
		/// <summary>
		/// Handles three kinds of input. An object that already is this wrapper shares that
		/// wrapper's array. An array is unwrapped by ClrUtils.UnWrapArray and cast. Anything else
		/// is taken as a single element, so passing one wrapped description yields Length 1 with
		/// that item at index 0.
		/// </summary>
		public MessagePropertyDescriptionArray(VallaRel.ClrObject array)
		{
			if(array.Unwrap() is MessagePropertyDescriptionArray)
				_array = (array.Unwrap() as MessagePropertyDescriptionArray)._array;
			else if(array.IsArray)
				_array = (System.ServiceModel.Description.MessagePropertyDescription[])VallaRel.Common.ClrUtils.UnWrapArray((object)array);
			else _array = new System.ServiceModel.Description.MessagePropertyDescription[]{(System.ServiceModel.Description.MessagePropertyDescription)array.Unwrap()};
		}
		~MessagePropertyDescriptionArray() 
		{
			_array = null;
		}
		#endregion
		#region OPERATORS
		/// <summary>
		/// Both directions map null to null.
		/// </summary>
		public static implicit operator MessagePropertyDescriptionArray(System.ServiceModel.Description.MessagePropertyDescription[] array)
		{ return array == null? null : new MessagePropertyDescriptionArray(array); }
		/// <summary>
		/// Returns the same inner array, not a copy.
		/// </summary>
		public static implicit operator System.ServiceModel.Description.MessagePropertyDescription[](MessagePropertyDescriptionArray array)
		{ return array == null? null : (System.ServiceModel.Description.MessagePropertyDescription[])array._array; }
		public static implicit operator MessagePropertyDescriptionArray(VallaRel.ClrObject array)
		{ return array == null? null : new MessagePropertyDescriptionArray(array); }
		/// <summary>
		/// Wraps this wrapper object itself in a new ClrObject, unlike AsClrObject, which passes
		/// the inner array.
		/// </summary>
		public static implicit operator VallaRel.ClrObject(MessagePropertyDescriptionArray array)
		{ return array == null? null : new VallaRel.ClrObject((object)array); }
		#endregion
		#region PROPERTIES
		/// <summary>
		/// An array always reports fixed size and not read-only, so elements can be replaced but
		/// the length changes only through Resize.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public bool IsFixedSize
		{ get{ return _array.IsFixedSize; } }
		[System.Runtime.InteropServices.DispId(1)]
		public bool IsReadOnly
		{ get{ return _array.IsReadOnly; } }
		[System.Runtime.InteropServices.DispId(2)]
		public bool IsSynchronized
		{ get{ return _array.IsSynchronized; } }
		[System.Runtime.InteropServices.DispId(3)]
		public int Length
		{ get{ return _array.Length; } }
		[System.Runtime.InteropServices.DispId(4)]
		public long LongLength
		{ get{ return _array.Length; } }
		/// <summary>
		/// The field type is a one-dimensional array, so Rank is 1 and only dimension 0 is valid
		/// for GetLength, GetLongLength, GetLowerBound and GetUpperBound.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public int Rank
		{ get{ return _array.Rank; } }
		/// <summary>
		/// An array's SyncRoot is the array itself; SyncRoot_ returns that same object wrapped as a
		/// ClrObject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public object SyncRoot
		{ get{ return _array.SyncRoot; } }
		[System.Runtime.InteropServices.DispId(7)]
		public VallaRel.ClrObject SyncRoot_
		{ get{ return VallaRel.Common.ClrUtils.AsClrObject(_array.SyncRoot); } }

		/// <summary>
		/// Reads and writes go through GetValue and SetValue, so element conversions happen in one
		/// place. An index outside 0..Length-1 throws IndexOutOfRangeException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public MessagePropertyDescription this[int Index]
		{
			get{ return GetValue(Index); }
			set{ SetValue(value, Index); }
		}
		#endregion
		#region METHODS
		/// <summary>
		/// The array must already be sorted by the same ordering. A hit returns its index; a miss
		/// returns the bitwise complement of the insertion point. For example, with three sorted
		/// items where the value belongs before index 2, the result is ~2 = -3. Without a comparer
		/// the default comparer is used, which throws InvalidOperationException if the elements are
		/// not comparable.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public int BinarySearch(MessagePropertyDescription value)
		{ return System.Array.BinarySearch<System.ServiceModel.Description.MessagePropertyDescription>(_array, value); }
		/// <summary>
		/// A null comparer is passed on as null, which makes System.Array fall back to the default
		/// comparison; otherwise the comparer's AsObject is handed over.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public int BinarySearch(MessagePropertyDescription value, VallaRel.Collections.IComparer comparer)
		{ return System.Array.BinarySearch(_array, (System.ServiceModel.Description.MessagePropertyDescription)value, comparer == null? null : comparer.AsObject); }
		/// <summary>
		/// Searches only index..index+length-1. Negative values throw ArgumentOutOfRangeException,
		/// and a range running past the end throws ArgumentException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public int BinarySearch(int index, int length, MessagePropertyDescription value)
		{ return System.Array.BinarySearch<System.ServiceModel.Description.MessagePropertyDescription>(_array, index, length, value); }
		[System.Runtime.InteropServices.DispId(12)]
		public int BinarySearch(int index, int length, MessagePropertyDescription value, VallaRel.Collections.IComparer comparer)
		{ return System.Array.BinarySearch(_array, index, length, (System.ServiceModel.Description.MessagePropertyDescription)value, comparer == null? null : comparer.AsObject); }
		/// <summary>
		/// Sets the slots in the range to null without changing Length.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public void Clear(int index, int length)
		{ System.Array.Clear(_array, index, length); }
		/// <summary>
		/// The clone gets its own shallow copy of the array; the elements themselves are shared.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public MessagePropertyDescriptionArray Clone()
		{ return new MessagePropertyDescriptionArray((System.ServiceModel.Description.MessagePropertyDescription[])_array?.Clone()); }
		/// <summary>
		/// Either every element is copied or the destination is left unchanged. The destination
		/// element type must be the same as, or a base of, the source type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public void ConstrainedCopy(int sourceIndex, System.Array destinationArray, int destinationIndex, int length)
		{ System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length); }
		/// <summary>
		/// These copy overloads start at index 0 of both arrays, and length must not exceed either
		/// array's length.
		/// </summary>
		[System.Runtime.InteropServices.DispId(16)]
		public void Copy(System.Array destinationArray, int length)
		{ System.Array.Copy(_array, destinationArray, length); }
		[System.Runtime.InteropServices.DispId(17)]
		public void Copy(System.Array destinationArray, long length)
		{ System.Array.Copy(_array, destinationArray, length); }
		[System.Runtime.InteropServices.DispId(18)]
		public void Copy(int sourceIndex, System.Array destinationArray, int destinationIndex, int length)
		{ System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length); }
		[System.Runtime.InteropServices.DispId(19)]
		public void Copy(long sourceIndex, System.Array destinationArray, long destinationIndex, long length)
		{ System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length); }
		/// <summary>
		/// Writes the whole inner array into the destination starting at index. The destination
		/// therefore needs at least index + Length slots; for example, 3 items at index 2 need 5.
		/// </summary>
		[System.Runtime.InteropServices.DispId(20)]
		public void CopyTo(System.Array array, int index)
		{ _array.CopyTo(array, index); }
		[System.Runtime.InteropServices.DispId(21)]
		public void CopyTo(System.Array array, long index)
		{ _array.CopyTo(array, index); }
		/// <summary>
		/// These views hand the inner array itself, or its enumerator, to ClrUtils.Wrap, so they
		/// act on the current storage rather than on a copy made by this class.
		/// </summary>
		[System.Runtime.InteropServices.DispId(22)]
		public VallaRel.Collections.IEnumerator AsIEnumerator()
		{ return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator()); }
		[System.Runtime.InteropServices.DispId(23)]
		public System.ICloneable AsICloneable()
		{ return VallaRel.Common.ClrUtils.Wrap<System.ICloneable>(_array); }
		[System.Runtime.InteropServices.DispId(24)]
		public VallaRel.Collections.IList AsIList()
		{ return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_array); }
		[System.Runtime.InteropServices.DispId(25)]
		public VallaRel.Collections.ICollection AsICollection()
		{ return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array); }
		[System.Runtime.InteropServices.DispId(26)]
		public int GetLength(int dimension)
		{ return _array.GetLength(dimension); }
		[System.Runtime.InteropServices.DispId(27)]
		public long GetLongLength(int dimension)
		{ return _array.GetLongLength(dimension); }
		[System.Runtime.InteropServices.DispId(28)]
		public int GetLowerBound(int dimension)
		{ return _array.GetLowerBound(dimension); }
		[System.Runtime.InteropServices.DispId(29)]
		public int GetUpperBound(int dimension)
		{ return _array.GetUpperBound(dimension); }
		/// <summary>
		/// Reads the slot as the framework type, then casts it to this namespace's
		/// MessagePropertyDescription. The other GetValue overloads follow the same path with other
		/// index forms.
		/// </summary>
		[System.Runtime.InteropServices.DispId(30)]
		public MessagePropertyDescription GetValue(int index)
		{ return (MessagePropertyDescription)(System.ServiceModel.Description.MessagePropertyDescription)_array.GetValue(index); }
		[System.Runtime.InteropServices.DispId(31)]
		public MessagePropertyDescription GetValue(long index)
		{ return (MessagePropertyDescription)(System.ServiceModel.Description.MessagePropertyDescription)_array.GetValue(index); }
		/// <summary>
		/// The Int32Array is cast to int[] to supply one index per dimension, so it must hold
		/// exactly Rank entries, here one.
		/// </summary>
		[System.Runtime.InteropServices.DispId(32)]
		public MessagePropertyDescription GetValue(Int32Array indices)
		{ return (MessagePropertyDescription)(System.ServiceModel.Description.MessagePropertyDescription)_array.GetValue((int[])indices); }
		[System.Runtime.InteropServices.DispId(33)]
		public MessagePropertyDescription GetValue(Int64Array indices)
		{ return (MessagePropertyDescription)(System.ServiceModel.Description.MessagePropertyDescription)_array.GetValue((long[])indices); }
		[System.Runtime.InteropServices.DispId(34)]
		public MessagePropertyDescription GetValue(int index1, int index2)
		{ return (MessagePropertyDescription)(System.ServiceModel.Description.MessagePropertyDescription)_array.GetValue(index1, index2); }
		[System.Runtime.InteropServices.DispId(35)]
		public MessagePropertyDescription GetValue(long index1, long index2)
		{ return (MessagePropertyDescription)(System.ServiceModel.Description.MessagePropertyDescription)_array.GetValue(index1, index2); }
		[System.Runtime.InteropServices.DispId(36)]
		public MessagePropertyDescription GetValue(int index1, int index2, int index3)
		{ return (MessagePropertyDescription)(System.ServiceModel.Description.MessagePropertyDescription)_array.GetValue(index1, index2, index3); }
		[System.Runtime.InteropServices.DispId(37)]
		public MessagePropertyDescription GetValue(long index1, long index2, long index3)
		{ return (MessagePropertyDescription)(System.ServiceModel.Description.MessagePropertyDescription)_array.GetValue(index1, index2, index3); }
		/// <summary>
		/// Equality uses the framework type's default equality comparer; the result is -1 when
		/// nothing matches or the array is empty.
		/// </summary>
		[System.Runtime.InteropServices.DispId(38)]
		public int IndexOf(MessagePropertyDescription value)
		{ return System.Array.IndexOf<System.ServiceModel.Description.MessagePropertyDescription>(_array, value); }
		[System.Runtime.InteropServices.DispId(39)]
		public int IndexOf(MessagePropertyDescription value, int startIndex)
		{ return System.Array.IndexOf<System.ServiceModel.Description.MessagePropertyDescription>(_array, value, startIndex); }
		/// <summary>
		/// Searches forward from startIndex across count elements; startIndex 2 and count 3 check
		/// indices 2, 3 and 4.
		/// </summary>
		[System.Runtime.InteropServices.DispId(40)]
		public int IndexOf(MessagePropertyDescription value, int startIndex, int count)
		{ return System.Array.IndexOf<System.ServiceModel.Description.MessagePropertyDescription>(_array, value, startIndex, count); }
		/// <summary>
		/// Array.Initialize runs constructors only for value-type elements, so this reference-type
		/// array keeps every slot as it is.
		/// </summary>
		[System.Runtime.InteropServices.DispId(41)]
		public void Initialize()
		{ _array.Initialize(); }
		[System.Runtime.InteropServices.DispId(42)]
		public int LastIndexOf(MessagePropertyDescription value)
		{ return System.Array.LastIndexOf<System.ServiceModel.Description.MessagePropertyDescription>(_array, value); }
		[System.Runtime.InteropServices.DispId(43)]
		public int LastIndexOf(MessagePropertyDescription value, int startIndex)
		{ return System.Array.LastIndexOf<System.ServiceModel.Description.MessagePropertyDescription>(_array, value, startIndex); }
		/// <summary>
		/// Searches backward from startIndex: LastIndexOf(v, 5, 3) checks indices 5, 4 and 3, and
		/// returns -1 if none match.
		/// </summary>
		[System.Runtime.InteropServices.DispId(44)]
		public int LastIndexOf(MessagePropertyDescription value, int startIndex, int count)
		{ return System.Array.LastIndexOf<System.ServiceModel.Description.MessagePropertyDescription>(_array, value, startIndex, count); }
		/// <summary>
		/// Reverses in place; the range overload reverses only index..index+length-1.
		/// </summary>
		[System.Runtime.InteropServices.DispId(45)]
		public void Reverse()
		{ System.Array.Reverse(_array); }
		[System.Runtime.InteropServices.DispId(46)]
		public void Reverse(int index, int length)
		{ System.Array.Reverse(_array, index, length); }
		/// <summary>
		/// Casts the wrapper back to the framework type before storing it. The other SetValue
		/// overloads follow the same path with other index forms.
		/// </summary>
		[System.Runtime.InteropServices.DispId(47)]
		public void SetValue(MessagePropertyDescription value, int index)
		{ _array.SetValue((System.ServiceModel.Description.MessagePropertyDescription)value, index); }
		[System.Runtime.InteropServices.DispId(48)]
		public void SetValue(MessagePropertyDescription value, long index)
		{ _array.SetValue((System.ServiceModel.Description.MessagePropertyDescription)value, index); }
		[System.Runtime.InteropServices.DispId(49)]
		public void SetValue(MessagePropertyDescription value, Int32Array indices)
		{ _array.SetValue((System.ServiceModel.Description.MessagePropertyDescription)value, (int[])indices); }
		[System.Runtime.InteropServices.DispId(50)]
		public void SetValue(MessagePropertyDescription value, Int64Array indices)
		{ _array.SetValue((System.ServiceModel.Description.MessagePropertyDescription)value, (long[])indices); }
		[System.Runtime.InteropServices.DispId(51)]
		public void SetValue(MessagePropertyDescription value, int index1, int index2)
		{ _array.SetValue((System.ServiceModel.Description.MessagePropertyDescription)value, index1, index2); }
		[System.Runtime.InteropServices.DispId(52)]
		public void SetValue(MessagePropertyDescription value, long index1, long index2)
		{ _array.SetValue((System.ServiceModel.Description.MessagePropertyDescription)value, index1, index2); }
		[System.Runtime.InteropServices.DispId(53)]
		public void SetValue(MessagePropertyDescription value, int index1, int index2, int index3)
		{ _array.SetValue((System.ServiceModel.Description.MessagePropertyDescription)value, index1, index2, index3); }
		[System.Runtime.InteropServices.DispId(54)]
		public void SetValue(MessagePropertyDescription value, long index1, long index2, long index3)
		{ _array.SetValue((System.ServiceModel.Description.MessagePropertyDescription)value, index1, index2, index3); }

		/// <summary>
		/// Sorts in place with the default comparer, which needs comparable elements. The sort is
		/// not stable, so equal items may change order.
		/// </summary>
		[System.Runtime.InteropServices.DispId(55)]
		public void Sort()
		{ System.Array.Sort<System.ServiceModel.Description.MessagePropertyDescription>(_array); }
		[System.Runtime.InteropServices.DispId(56)]
		public void Sort(System.Array keys, System.Array items)
		{ System.Array.Sort(keys, items); }
		/// <summary>
		/// As in BinarySearch, a null comparer is forwarded as null and means the default
		/// comparison.
		/// </summary>
		[System.Runtime.InteropServices.DispId(57)]
		public void Sort(VallaRel.Collections.IComparer comparer)
		{ System.Array.Sort(_array, comparer == null? null : comparer.AsObject); }
		[System.Runtime.InteropServices.DispId(58)]
		public void Sort(System.Array keys, System.Array items, VallaRel.Collections.IComparer comparer)
		{ System.Array.Sort(keys, items, comparer == null? null : comparer.AsObject); }
		[System.Runtime.InteropServices.DispId(59)]
		public void Sort(int index, int length)
		{ System.Array.Sort<System.ServiceModel.Description.MessagePropertyDescription>(_array, index, length); }
		[System.Runtime.InteropServices.DispId(60)]
		public void Sort(System.Array keys, System.Array items, int index, int length)
		{ System.Array.Sort(keys, items, index, length); }
		[System.Runtime.InteropServices.DispId(61)]
		public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
		{ System.Array.Sort(_array, index, length, comparer == null? null : comparer.AsObject); }
		[System.Runtime.InteropServices.DispId(62)]
		public void Sort(System.Array keys, System.Array items, int index, int length, VallaRel.Collections.IComparer comparer)
		{ System.Array.Sort(keys, items, index, length, comparer == null? null : comparer.AsObject); }
	
		/// <summary>
		/// Returns the inner array's runtime type, converted to VallaRel.Type; GetWrappedType
		/// returns the wrapper's own type instead.
		/// </summary>
		[System.Runtime.InteropServices.DispId(63)]
		public VallaRel.Type GetType()
		{ return _array.GetType(); }
		/// <summary>
		/// Hands out the same reference as AsArray, so outside writes change this wrapper's
		/// contents.
		/// </summary>
		[System.Runtime.InteropServices.DispId(64)]
		public object Unwrap()
		{ return _array; }
		[System.Runtime.InteropServices.DispId(65)]
		public VallaRel.IntPtr AsPointer()
		{ return VallaRel.Common.ClrUtils.AsPointer(_array); }
		[System.Runtime.InteropServices.DispId(66)]
		public VallaRel.ClrObject AsClrObject()
		{ return VallaRel.Common.ClrUtils.AsClrObject(_array); }
		[System.Runtime.InteropServices.DispId(67)]
		public System.Array AsArray()
		{ return _array; }

		/// <summary>
		/// Array.Resize allocates a new array, copies min(old, new) elements and replaces _array.
		/// For example, resizing 3 items to 5 keeps the 3 and adds 2 nulls. References obtained
		/// earlier from Unwrap, AsArray, AsReadOnly or the implicit conversion still point at the
		/// old array. A null _array becomes a fresh array of newSize, and a negative size throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(68)]
		public void Resize(int newSize)
		{ System.Array.Resize<System.ServiceModel.Description.MessagePropertyDescription>(ref _array, newSize); }
		/// <summary>
		/// base.GetType() reports the wrapper class itself, not the array type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(69)]
		public System.Type GetWrappedType()
		{ return base.GetType(); }

		/// <summary>
		/// The read-only collection views the current inner array, so later element writes show
		/// through it, but a later Resize does not.
		/// </summary>
		[System.Runtime.InteropServices.DispId(70)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
		{ return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly<System.ServiceModel.Description.MessagePropertyDescription>(_array)); }

		/// <summary>
		/// The predicate is unwrapped and cast to Predicate of the framework type inside the
		/// lambda, so this repeats for each element tested. An object of another delegate type
		/// throws InvalidCastException at the first element. An empty array never invokes it and
		/// returns false. The predicate methods below use the same pattern.
		/// </summary>
		[System.Runtime.InteropServices.DispId(71)]
		public bool Exists(GenericPredicate match)
		{ return System.Array.Exists<System.ServiceModel.Description.MessagePropertyDescription>(_array,a=>((System.Predicate<System.ServiceModel.Description.MessagePropertyDescription>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a)); }
		/// <summary>
		/// Returns the first match, or null when nothing matches.
		/// </summary>
		[System.Runtime.InteropServices.DispId(72)]
		public MessagePropertyDescription Find(GenericPredicate match)
		{ return (MessagePropertyDescription)System.Array.Find<System.ServiceModel.Description.MessagePropertyDescription>(_array,a=>((System.Predicate<System.ServiceModel.Description.MessagePropertyDescription>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a)); }
		/// <summary>
		/// System.Array.FindAll returns a new array of the matches, which the cast wraps through
		/// the implicit conversion. No matches gives a wrapper around an empty array, not null.
		/// </summary>
		[System.Runtime.InteropServices.DispId(73)]
		public MessagePropertyDescriptionArray FindAll(GenericPredicate match)
		{ return (MessagePropertyDescriptionArray)System.Array.FindAll<System.ServiceModel.Description.MessagePropertyDescription>(_array,a=>((System.Predicate<System.ServiceModel.Description.MessagePropertyDescription>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a)); }
		/// <summary>
		/// Returns the index of the first match, or -1; the startIndex and count overloads limit
		/// the forward search as IndexOf does.
		/// </summary>
		[System.Runtime.InteropServices.DispId(74)]
		public int FindIndex(GenericPredicate match)
		{ return System.Array.FindIndex<System.ServiceModel.Description.MessagePropertyDescription>(_array,a=>((System.Predicate<System.ServiceModel.Description.MessagePropertyDescription>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a)); }
		[System.Runtime.InteropServices.DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match)
		{ return System.Array.FindIndex<System.ServiceModel.Description.MessagePropertyDescription>(_array,startIndex,a=>((System.Predicate<System.ServiceModel.Description.MessagePropertyDescription>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a)); }
		[System.Runtime.InteropServices.DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match)
		{ return System.Array.FindIndex<System.ServiceModel.Description.MessagePropertyDescription>(_array,startIndex,count,a=>((System.Predicate<System.ServiceModel.Description.MessagePropertyDescription>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a)); }
		/// <summary>
		/// Scans from the end and returns the last match, or null when nothing matches.
		/// </summary>
		[System.Runtime.InteropServices.DispId(77)]
		public MessagePropertyDescription FindLast(GenericPredicate match)
		{ return (MessagePropertyDescription)System.Array.FindLast<System.ServiceModel.Description.MessagePropertyDescription>(_array,a=>((System.Predicate<System.ServiceModel.Description.MessagePropertyDescription>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a)); }
		[System.Runtime.InteropServices.DispId(78)]
		public int FindLastIndex(GenericPredicate match)
		{ return System.Array.FindLastIndex<System.ServiceModel.Description.MessagePropertyDescription>(_array,a=>((System.Predicate<System.ServiceModel.Description.MessagePropertyDescription>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a)); }
		/// <summary>
		/// Searches backward from startIndex; with count, it covers count elements ending at
		/// startIndex.
		/// </summary>
		[System.Runtime.InteropServices.DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match)
		{ return System.Array.FindLastIndex<System.ServiceModel.Description.MessagePropertyDescription>(_array,startIndex,a=>((System.Predicate<System.ServiceModel.Description.MessagePropertyDescription>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a)); }
		[System.Runtime.InteropServices.DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match)
		{ return System.Array.FindLastIndex<System.ServiceModel.Description.MessagePropertyDescription>(_array,startIndex,count,a=>((System.Predicate<System.ServiceModel.Description.MessagePropertyDescription>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a)); }
		/// <summary>
		/// Invokes the unwrapped action once per element in index order, null slots included.
		/// </summary>
		[System.Runtime.InteropServices.DispId(81)]
		public void ForEach(GenericAction action)
		{ System.Array.ForEach<System.ServiceModel.Description.MessagePropertyDescription>(_array,a=>((System.Action<System.ServiceModel.Description.MessagePropertyDescription>)VallaRel.Common.ClrUtils.UnwrapObject(action)).Invoke(a)); }
		/// <summary>
		/// Returns true only when every element matches, and true for an empty array, since nothing
		/// can fail.
		/// </summary>
		[System.Runtime.InteropServices.DispId(82)]
		public bool TrueForAll(GenericPredicate match)
		{ return System.Array.TrueForAll<System.ServiceModel.Description.MessagePropertyDescription>(_array,a=>((System.Predicate<System.ServiceModel.Description.MessagePropertyDescription>)VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a)); }
		#endregion
	}
	#endregion
}
