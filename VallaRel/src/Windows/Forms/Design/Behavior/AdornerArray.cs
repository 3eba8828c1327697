using VallaRel.Collections.ObjectModel;
using VallaRel.Collections;
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms.Design.Behavior;


namespace VallaRel.Windows.Forms.Design.Behavior
{
	/// <summary>
	/// Provides methods for creating, manipulating, searching, and sorting an array of <see cref="System.Windows.Forms.Design.Behavior.Adorner" /> objects.
	/// </summary>
	[Guid("6199FE2E-407E-4d20-A978-213C7DEFBB83")]
	[ComVisible(true)]
	[ClassInterface(ClassInterfaceType.None)]
	public class AdornerArray:IClrObject
	{

		/// <summary>
		/// Every member reads this field without a null check, so a wrapper built around a null
		/// array throws NullReferenceException on first use.
		/// </summary>
		private System.Windows.Forms.Design.Behavior.Adorner[] _array = null;

		public AdornerArray(Array array)
		{
			// The cast only succeeds when the wrapped array is an Adorner array at run time; any
			// other array type throws InvalidCastException here rather than later.
			_array = (System.Windows.Forms.Design.Behavior.Adorner[])(System.Array)array;
		}

		public AdornerArray(System.Windows.Forms.Design.Behavior.Adorner[] array)
		{
			// Stores the caller's reference without copying, so writes through this wrapper and
			// through the original array are seen by both.
			_array = array;
		}

		public AdornerArray(int Capacity)
		{
			// Every slot starts as null; a negative Capacity throws OverflowException.
			_array = new System.Windows.Forms.Design.Behavior.Adorner[Capacity];
		}

		public AdornerArray(ClrObject array)
		{

			// The wrapper check must run before the IsArray check: another AdornerArray is
			// unwrapped to its array and shared, not copied, so both wrappers see the same
			// elements until one of them is resized.
			if (array.Unwrap() is AdornerArray)
			{
				_array = (array.Unwrap() as AdornerArray)._array;
				return;
			}

			if (array.IsArray)
			{
				// A wrapped array whose element type is not Adorner fails this cast with
				// InvalidCastException.
				_array = (System.Windows.Forms.Design.Behavior.Adorner[])ClrUtils.UnWrapArray(array);
				return;
			}

			// object... comne on...
			_array = new System.Windows.Forms.Design.Behavior.Adorner[] {(System.Windows.Forms.Design.Behavior.Adorner)array.Unwrap()};
			return;

		}

		~AdornerArray()
		{
			_array = null;
		}

		#region Implicit Object Converters

		public static implicit operator AdornerArray(System.Windows.Forms.Design.Behavior.Adorner[] array)
		{

			// Null maps to null, so converting a null array never builds a wrapper around a null
			// field.
			if (array == null)
			{
				return null;
			}


			return new AdornerArray(array);
		}

		public static implicit operator System.Windows.Forms.Design.Behavior.Adorner[](AdornerArray array)
		{

			if (array == null)
			{
				return null;
			}

			return array._array;

		}

		/// <summary>
		/// Null maps to null; a non-null ClrObject goes through the constructor's wrapper, array,
		/// single-object order.
		/// </summary>
		public static implicit operator AdornerArray(ClrObject array)
		{

			if (array == null)
			{
				return null;
			}


			return new AdornerArray(array);
		}

		public static implicit operator ClrObject(AdornerArray array)
		{

			if (array == null)
			{
				return null;
			}

			// Wraps this wrapper itself, whereas AsClrObject wraps the inner array.
			return new ClrObject(array);
		}

		#endregion

		[DispId(0)]
		public bool IsFixedSize
		{
			// Always true for a CLR array: the length can only change through Resize, which swaps
			// in a new array.
			get { return _array.IsFixedSize; }
		}

		/// <summary>
		/// Gets a value indicating whether the Array is read-only.
		/// </summary>
		[DispId(1)]
		public bool IsReadOnly
		{
			get { return _array.IsReadOnly; }
		}

		/// <summary>
		/// This property gets a value indicating whether the access to the property is synchronized (thread safe).
		/// </summary>
		[DispId(2)]
		public bool IsSynchronized
		{
			get { return _array.IsSynchronized; }
		}

		/// <summary>
		/// Gets a 32-bit integer that represents the total number of elements in all the dimensions of the <see cref="Array" />.
		/// </summary>
		[DispId(3)]
		public int Length
		{
			get { return _array.Length ; }
		}

		/// <summary>
		/// Gets a 64-bit integer that represents the total number of elements in all the dimensions of the <see cref="Array" />.
		/// </summary>
		[DispId(4)]
		public long LongLength
		{
			// Returns Length widened to long, so values never exceed int.MaxValue.
			get { return _array.Length; }
		}

		[DispId(5)]
		public int Rank
		{
			// Always 1, because the field is a one-dimensional Adorner array.
			get { return _array.Rank ; }
		}

		/// <summary>
		/// This property gets an object that can be used to synchronize access to the Array (thread safety).
		/// </summary>
		[DispId(6)]
		public object SyncRoot
		{
			get { return _array.SyncRoot; }
		}

		/// <summary>
		/// This property gets an object that can be used to synchronize access to the Array (thread safety).
		/// </summary>
		[DispId(7)]
		public ClrObject SyncRoot_
		{
			get { return ClrUtils.AsClrObject(_array.SyncRoot) ; }
		}

		/// <summary>
		/// Single-index access only; it goes through the int overloads of GetValue and SetValue.
		/// </summary>
		[DispId(8)]
		public Adorner this[int Index] {
			get { return GetValue(Index); }
			set { SetValue(value,Index); }
		}

		[DispId(9)]
		public int BinarySearch(Adorner value)
		{
			// The array must already be sorted in the same order or the result is undefined. A
			// miss returns the bitwise complement of the insertion point: on a miss that would
			// insert at index 2, the result is ~2 = -3.
			return System.Array.BinarySearch(_array, (System.Windows.Forms.Design.Behavior.Adorner)value);
		}

		[DispId(10)]
		public int BinarySearch(Adorner value, VallaRel.Collections.IComparer comparer)
		{
			// A null comparer falls back to each element's IComparable implementation.
			return System.Array.BinarySearch((System.Array)_array, (object)(System.Windows.Forms.Design.Behavior.Adorner)value, comparer != null ? comparer.AsObject : null);
		}

		[DispId(11)]
		public int BinarySearch(int index, int length, Adorner value)
		{
			// The range index..index+length-1 must lie inside the array and be sorted on its own.
			return System.Array.BinarySearch(_array, index, length, (System.Windows.Forms.Design.Behavior.Adorner)value);
		}

		[DispId(12)]
		public int BinarySearch(int index, int length, Adorner value, VallaRel.Collections.IComparer comparer)
		{
			return System.Array.BinarySearch((System.Array)_array,index,length, (object)(System.Windows.Forms.Design.Behavior.Adorner)value, comparer != null ? comparer.AsObject : null);
		}

		[DispId(13)]
		public void Clear(int index, int length)
		{
			// Sets the range to null without shrinking the array; Length stays the same.
			System.Array.Clear(_array, index, length);
		}

		[DispId(14)]
		public AdornerArray Clone()
		{
			// The clone gets its own shallow copy of the array; the elements themselves are shared.
			return new AdornerArray((System.Windows.Forms.Design.Behavior.Adorner[])_array?.Clone());
		}

		[DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			// Unlike Copy, either the whole range is copied or nothing is, so a failed copy never
			// leaves the destination half-written.
			System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}

		[DispId(16)]
		public void Copy(Array destinationArray, int length)
		{
			// Copies from index 0 of both arrays.
			System.Array.Copy(_array,(System.Array)destinationArray, length);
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

		[DispId(22)]
		public VallaRel.Collections.IEnumerator AsIEnumerator()
		{
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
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
			return _array.GetUpperBound(dimension);
		}

		[DispId(30)]
		public Adorner GetValue(int index)
		{
			// The two- and three-index overloads below throw ArgumentException, because the
			// wrapped array always has rank 1.
			return (Adorner)(System.Windows.Forms.Design.Behavior.Adorner)_array.GetValue(index);
		}

		[DispId(31)]
		public Adorner GetValue(long index)
		{
			return (Adorner)(System.Windows.Forms.Design.Behavior.Adorner)_array.GetValue(index);
		}

		[DispId(32)]
		public Adorner GetValue(Int32Array indices)
		{
			return (Adorner)(System.Windows.Forms.Design.Behavior.Adorner)_array.GetValue((int[])indices);
		}

		[DispId(33)]
		public Adorner GetValue(Int64Array indices)
		{
			return (Adorner)(System.Windows.Forms.Design.Behavior.Adorner)_array.GetValue((long[])indices);
		}

		[DispId(34)]
		public Adorner GetValue(int index1, int index2)
		{
			return (Adorner)(System.Windows.Forms.Design.Behavior.Adorner)_array.GetValue(index1, index2);
		}

		[DispId(35)]
		public Adorner GetValue(long index1, long index2)
		{
			return (Adorner)(System.Windows.Forms.Design.Behavior.Adorner)_array.GetValue(index1, index2);
		}

		[DispId(36)]
		public Adorner GetValue(int index1, int index2, int index3)
		{
			return (Adorner)(System.Windows.Forms.Design.Behavior.Adorner)_array.GetValue(index1, index2,index3);
		}

		[DispId(37)]
		public Adorner GetValue(long index1, long index2, long index3)
		{
			return (Adorner)(System.Windows.Forms.Design.Behavior.Adorner)_array.GetValue(index1, index2, index3);
		}

		[DispId(38)]
		public int IndexOf(Adorner value)
		{
			return System.Array.IndexOf(_array, (System.Windows.Forms.Design.Behavior.Adorner)value);
		}

		[DispId(39)]
		public int IndexOf(Adorner value, int startIndex)
		{
			return System.Array.IndexOf(_array, (System.Windows.Forms.Design.Behavior.Adorner)value,startIndex);
		}

		[DispId(40)]
		public int IndexOf(Adorner value, int startIndex, int count)
		{
			return System.Array.IndexOf(_array, (System.Windows.Forms.Design.Behavior.Adorner)value,startIndex,count);
		}

		[DispId(41)]
		public void Initialize()
		{
			// Does nothing useful for an array of reference types; elements keep their values.
			_array.Initialize();
		}

		[DispId(42)]
		public int LastIndexOf(Adorner value)
		{
			return System.Array.LastIndexOf(_array, (System.Windows.Forms.Design.Behavior.Adorner)value);
		}

		[DispId(43)]
		public int LastIndexOf(Adorner value, int startIndex)
		{
			// Searches backward from startIndex toward index 0.
			return System.Array.LastIndexOf(_array, (System.Windows.Forms.Design.Behavior.Adorner)value,startIndex);
		}

		[DispId(44)]
		public int LastIndexOf(Adorner value, int startIndex, int count)
		{
			return System.Array.LastIndexOf(_array, (System.Windows.Forms.Design.Behavior.Adorner)value,startIndex,count);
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
		public void SetValue(Adorner value, int index)
		{
			_array.SetValue((System.Windows.Forms.Design.Behavior.Adorner)value, index);
		}

		[DispId(48)]
		public void SetValue(Adorner value, long index)
		{
			_array.SetValue((System.Windows.Forms.Design.Behavior.Adorner)value, index);
		}

		[DispId(49)]
		public void SetValue(Adorner value, Int32Array indices)
		{
			_array.SetValue((System.Windows.Forms.Design.Behavior.Adorner)value, (int[])indices);
		}

		[DispId(50)]
		public void SetValue(Adorner value, Int64Array indices)
		{
			_array.SetValue((System.Windows.Forms.Design.Behavior.Adorner)value, (long[])indices);
		}

		[DispId(51)]
		public void SetValue(Adorner value, int index1, int index2)
		{
			_array.SetValue((System.Windows.Forms.Design.Behavior.Adorner)value, index1, index2);
		}

		[DispId(52)]
		public void SetValue(Adorner value, long index1, long index2)
		{
			_array.SetValue((System.Windows.Forms.Design.Behavior.Adorner)value, index1, index2 );
		}

		[DispId(53)]
		public void SetValue(Adorner value, int index1, int index2, int index3)
		{
			_array.SetValue((System.Windows.Forms.Design.Behavior.Adorner)value, index1, index2, index3);
		}

		[DispId(54)]
		public void SetValue(Adorner value, long index1, long index2, long index3)
		{
			_array.SetValue((System.Windows.Forms.Design.Behavior.Adorner)value, index1, index2, index3);
		}

		[DispId(55)]
		public void Sort()
		{
			System.Array.Sort(_array);
		}

		[DispId(56)]
		public void Sort(Array keys, Array items)
		{
			// Sorts only the passed arrays, ordering items by keys; the wrapped array is not
			// touched.
			System.Array.Sort((System.Array)keys,(System.Array)items);
		}

		[DispId(57)]
		public void Sort(IComparer comparer)
		{
			System.Array.Sort((System.Array)_array, comparer != null ? comparer.AsObject : null);
		}

		[DispId(58)]
		public void Sort(Array keys, Array items, IComparer comparer)
		{
			System.Array.Sort((System.Array)keys,(System.Array)items, comparer != null ? comparer.AsObject : null);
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
			System.Array.Sort((System.Array)_array, index,length, comparer != null ? comparer.AsObject : null);
		}

		[DispId(62)]
		public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer != null ? comparer.AsObject : null);
		}

		[DispId(63)]
		public new Type GetType()
		{
			// Returns the type of the wrapped array; GetWrappedType below returns the wrapper's
			// own type.
			return (Type)_array.GetType();
		}

		// Custom Wrapper Methods...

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
		/// Changes the number of elements of a one-dimensional array to the specified new size.
		/// </summary>
		[DispId(68)]
		public void Resize(int newSize)
		{
			// Replaces the field with a new array: growing from 3 to 5 keeps the 3 elements and
			// adds 2 nulls, while shrinking to 2 drops the last element. Wrappers or callers still
			// holding the old array no longer see changes made here.
			System.Array.Resize<System.Windows.Forms.Design.Behavior.Adorner>(ref _array,newSize);
		}

		/// <summary>
		/// Gets the type for this instance.
		/// </summary>
		[DispId(69)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
  
		/// <summary>
		/// Returns a read-only wrapper for the current collection.
		/// </summary>
		[DispId(70)]
		public GenericReadOnlyCollection AsReadOnly()
		{
			// The read-only view is built over the current array, so a later Resize is not
			// reflected in it.
			return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
		}

		/// <summary>
		/// Determines whether this instance contains elements that match the conditions defined by the specified predicate.
		/// </summary>
		[DispId(71)]
		public bool Exists(GenericPredicate match)
		{
			// The predicate is unwrapped on every element call. If it is not a Predicate of
			// Adorner, InvalidCastException is thrown at the first element. An empty array never
			// calls it and returns false without error.
			return System.Array.Exists(_array, a => ((System.Predicate<System.Windows.Forms.Design.Behavior.Adorner>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		/// <summary>
		/// Searches for an element that matches the conditions defined by the specified predicate, and returns the first occurrence within this instance.
		/// </summary>
		[DispId(72)]
		public Adorner Find(GenericPredicate match)
		{
			// Returns null when no element matches.
			return (Adorner)System.Array.Find(_array, a => ((System.Predicate<System.Windows.Forms.Design.Behavior.Adorner>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		/// <summary>
		/// Retrieves all the elements that match the conditions defined by the specified predicate.
		/// </summary>
		[DispId(73)]
		public AdornerArray FindAll(GenericPredicate match)
		{
			// Always returns a new array, which is empty when nothing matches; it is never shared
			// with this wrapper.
			return (AdornerArray)System.Array.FindAll(_array, a => ((System.Predicate<System.Windows.Forms.Design.Behavior.Adorner>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		/// <summary>
		/// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the first occurrence within this instance.
		/// </summary>
		[DispId(74)]
		public int FindIndex(GenericPredicate match)
		{
			// Returns -1 when no element matches, as do the other FindIndex and FindLastIndex
			// overloads.
			return System.Array.FindIndex(_array, a => ((System.Predicate<System.Windows.Forms.Design.Behavior.Adorner>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		/// <summary>
		/// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the first occurrence within this instance.
		/// </summary>
		[DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match)
		{
			return System.Array.FindIndex(_array, startIndex,a => ((System.Predicate<System.Windows.Forms.Design.Behavior.Adorner>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		/// <summary>
		/// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the first occurrence within the range of elements in this instance which extends from the specified index to the last element.
		/// </summary>
		[DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match)
		{
			return System.Array.FindIndex(_array, startIndex, count, a => ((System.Predicate<System.Windows.Forms.Design.Behavior.Adorner>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		/// <summary>
		/// Searches for an element that matches the conditions defined by the specified predicate, and returns the last occurrence within this instance.
		/// </summary>
		[DispId(77)]
		public Adorner FindLast(GenericPredicate match)
		{
			return (Adorner)System.Array.FindLast(_array, a => ((System.Predicate<System.Windows.Forms.Design.Behavior.Adorner>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		/// <summary>
		/// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the last occurrence within this instance.
		/// </summary>
		[DispId(78)]
		public int FindLastIndex(GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, a => ((System.Predicate<System.Windows.Forms.Design.Behavior.Adorner>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		/// <summary>
		/// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the last occurrence within the range of elements in this instance which extends from the first element to the specified index.
		/// </summary>
		[DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match)
		{
			// Searches backward from startIndex to index 0.
			return System.Array.FindLastIndex(_array, startIndex,a => ((System.Predicate<System.Windows.Forms.Design.Behavior.Adorner>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		/// <summary>
		/// Searches for an element that matches the conditions defined by the specified predicate, and returns the zero-based index of the last occurrence within the range of elements in this instance which contains the specified number of elements and ends at the specified index.
		/// </summary>
		[DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match)
		{
			// The range is the count elements that end at startIndex, searched backward.
			return System.Array.FindLastIndex(_array, startIndex, count, a => ((System.Predicate<System.Windows.Forms.Design.Behavior.Adorner>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		/// <summary>
		/// Performs the specified action on each element of the current collection.
		/// </summary>
		[DispId(81)]
		public void ForEach(GenericAction action)
		{
			// The action runs in index order; an exception from it stops the loop at that element.
			System.Array.ForEach(_array, a => ((System.Action<System.Windows.Forms.Design.Behavior.Adorner>)ClrUtils.UnwrapObject(action)).Invoke(a));
		}

		/// <summary>
		/// Determines whether every element in the current collection matches the conditions defined by the specified predicate.
		/// </summary>
		[DispId(82)]
		public bool TrueForAll(GenericPredicate match)
		{
			// An empty array returns true without calling the predicate.
			return System.Array.TrueForAll(_array, a => ((System.Predicate<System.Windows.Forms.Design.Behavior.Adorner>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}


	}
}
