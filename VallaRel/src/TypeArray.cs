/*
 * Wraps a one-dimensional System.Type[] so that late-bound callers can reach the members of
 * System.Array through fixed dispatch ids. Most members forward to a static System.Array method or
 * to an instance member of the single field _array. Before each call they convert between the
 * library's Type and System.Type with casts, and unwrap comparers, arrays and delegates. Implicit
 * conversions let the wrapper stand in for the raw array and for ClrObject. The raw array they
 * hand out is the field itself, so changes made through either side are seen by both until Resize
 * swaps in a new array.
 */
using VallaRel.Common;
using System;
using System.Runtime.InteropServices;

namespace VallaRel
{
	public class TypeArray : IClrObject
	{
		/// <summary>
		/// This is the only state. The conversion to System.Type[] and Unwrap hand it out directly,
		/// so callers may share it, and Resize replaces it with a new array.
		/// </summary>
		private System.Type[] _array;
		
		/// <summary>
		/// The cast takes the wrapped System.Array. It fails at run time unless the wrapped
		/// array really is a System.Type[].
		/// </summary>
		public TypeArray(Array array) { _array = (System.Type[])(System.Array)array; }

		/// <summary>
		/// Keeps the given array itself rather than a copy, so the caller and this wrapper see the
		/// same elements.
		/// </summary>
		public TypeArray(System.Type[] array) { _array = array; }

		/// <summary>
		/// Allocates Capacity slots, each starting as null; a negative Capacity throws during
		/// allocation.
		/// </summary>
		public TypeArray(Int32 Capacity) { _array = new System.Type[Capacity]; }

		/// <summary>
		/// Handles three cases. A ClrObject holding another TypeArray shares that wrapper's array
		/// without copying. An array-valued ClrObject is unwrapped and cast to System.Type[]. Any
		/// other value is cast to System.Type and placed in a new one-element array, so wrapping a
		/// single type gives Length 1.
		/// </summary>
		public TypeArray (ClrObject array)
		{
			if (array.Unwrap() is TypeArray)
				_array = (array.Unwrap() as TypeArray)._array;
			else if (array.IsArray)
				_array = (System.Type[])array.UnWrapArray();
			else
				_array = new[] { (System.Type)array.Unwrap() };
		}

		/// <summary>
		/// The finalizer only drops this object's reference. Arrays shared with callers
		/// stay alive while they are referenced.
		/// </summary>
		~TypeArray()
		{
			_array = null;
		}

		/// <summary>
		/// Maps null to null instead of building a wrapper around a null array.
		/// </summary>
		public static implicit operator TypeArray(System.Type[] array)
		{
			if (array == null)
				return null;
			return new TypeArray(array);
		}
		
		/// <summary>
		/// Returns the internal field, not a copy, so writes through the result show up in this
		/// wrapper.
		/// </summary>
		public static implicit operator System.Type[](TypeArray array)
		{
			if (array == null)
				return null;
			return array._array;
		}

		/// <summary>
		/// A null ClrObject gives null; otherwise the ClrObject constructor above picks how the
		/// array is taken.
		/// </summary>
		public static implicit operator TypeArray (ClrObject array)
		{
			if (array == null)
				return null;
			return new TypeArray(array);
		}

		/// <summary>
		/// Wraps this TypeArray object itself, whereas AsClrObject wraps the inner array.
		/// </summary>
		public static implicit operator ClrObject (TypeArray array)
		{
			if (array == null)
				return null;
			return new ClrObject(array);
		}

		/// <summary>
		/// Late-bound callers pick members by these DispId numbers, so changing or reusing a number
		/// changes which member an existing caller reaches.
		/// </summary>
		[DispId(0)]
		public Boolean IsFixedSize { get { return _array.IsFixedSize; } }
		
		[DispId(1)]
		public Boolean IsReadOnly { get { return _array.IsReadOnly; } }
		
		[DispId(2)]
		public Boolean IsSynchronized { get { return _array.IsSynchronized; } }
		
		[DispId(3)]
		public Int32 Length { get { return _array.Length; } }
		
		[DispId(4)]
		public Int64 LongLength { get { return _array.Length; } }
		
		/// <summary>
		/// The field is a one-dimensional System.Type[], so this is 1.
		/// </summary>
		[DispId(5)]
		public Int32 Rank { get { return _array.Rank; } }
		
		[DispId(6)]
		public Object SyncRoot { get { return _array.SyncRoot; }  }

		/// <summary>
		/// Returns the same object as SyncRoot, passed through AsClrObject.
		/// </summary>
		[DispId(7)]
		public ClrObject SyncRoot_ { get { return _array.SyncRoot.AsClrObject(); }  }

		/// <summary>
		/// The getter goes through GetValue(Int32) and the setter through SetValue, which takes the
		/// value first and the index second.
		/// </summary>
		[DispId(8)]
		public Type this [Int32 Index]
		{
			get { return GetValue(Index); }
			set { SetValue(value, Index); }
		}

		/// <summary>
		/// Needs the array to be sorted. When the value is missing, the result is negative, the
		/// bitwise complement of the insertion point; for example, ~2 means the value would go at
		/// index 2.
		/// </summary>
		[DispId(9)]
		public Int32 BinarySearch(Type value)
		{
			return System.Array.BinarySearch(_array, (System.Type)value);
		}

		/// <summary>
		/// A null wrapper passes null, so System.Array falls back to its default comparer;
		/// otherwise the comparer's underlying object is used.
		/// </summary>
		[DispId(10)]
		public Int32 BinarySearch(Type value, Collections.IComparer comparer)
		{
			return System.Array.BinarySearch(_array, (System.Type)value, comparer == null ? null : comparer.AsObject);
		}

		[DispId(11)]
		public Int32 BinarySearch(Int32 index, Int32 length, Type value)
		{
			return System.Array.BinarySearch(_array, index, length, (System.Type)value);
		}

		[DispId(12)]
		public Int32 BinarySearch(Int32 index, Int32 length, Type value, Collections.IComparer comparer)
		{
			return System.Array.BinarySearch(_array, index, length, (System.Type)value, comparer == null ? null : comparer.AsObject);
		}

		/// <summary>
		/// Sets the range to null; on a length-4 array, Clear(1, 2) nulls indices 1 and 2 and
		/// leaves the length unchanged.
		/// </summary>
		[DispId(13)]
		public void Clear(Int32 index, Int32 length)
		{
			System.Array.Clear(_array, index, length);
		}

		[DispId(14)]
		public TypeArray Clone()
		{
			// The clone gets its own shallow copy of the array; the elements themselves are shared.
			return new TypeArray((System.Type[])_array?.Clone());
		}

		/// <summary>
		/// Unlike Copy, if the copy cannot complete, the destination is left unchanged.
		/// </summary>
		[DispId(15)]
		public void ConstrainedCopy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
		{
			System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}
		
		/// <summary>
		/// Copies the first length elements into the start of the destination.
		/// </summary>
		[DispId(16)]
		public void Copy(Array destinationArray, Int32 length)
		{
			System.Array.Copy(_array, (System.Array)destinationArray, length);
		}

		[DispId(17)]
		public void Copy(Array destinationArray, Int64 length)
		{
			System.Array.Copy(_array, (System.Array)destinationArray, length);
		}
		
		[DispId(18)]
		public void Copy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
		{
			System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}
		
		[DispId(19)]
		public void Copy (Int64 sourceIndex, Array destinationArray, Int64 destinationIndex, Int64 length)
		{
			System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}
		
		/// <summary>
		/// The destination needs room for Length elements starting at index.
		/// </summary>
		[DispId(20)]
		public void CopyTo(Array array, Int32 index)
		{
			_array.CopyTo((System.Array)array, index);
		}

		[DispId(21)]
		public void CopyTo(Array array, Int64 index)
		{
			_array.CopyTo((System.Array)array, index);
		}

		/// <summary>
		/// Hands the raw array, not this wrapper, to Wrap.
		/// </summary>
		[DispId(22)]
		public Collections.IEnumerator AsIEnumerator ()
		{
			return _array.GetEnumerator().Wrap<Collections.IEnumerator>();
		}

		[DispId(23)]
		public ICloneable AsICloneable ()
		{
			return _array.Wrap<ICloneable>();
		}

		[DispId(24)]
		public Collections.IList AsIList ()
		{
			return _array.Wrap<Collections.IList>();
		}

		[DispId(25)]
		public Collections.ICollection AsICollection ()
		{
			return _array.Wrap<Collections.ICollection>();
		}
		
		[DispId(26)]
		public Int32 GetLength(Int32 dimension)
		{
			return _array.GetLength(dimension);
		}

		[DispId(27)]
		public Int64 GetLongLength(Int32 dimension)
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
		public Type GetValue(Int32 index)
		{
			return (Type)(System.Type)_array.GetValue(index);
		}

		[DispId(31)]
		public Type GetValue(Int64 index)
		{
			return (Type)(System.Type)_array.GetValue(index);
		}

		[DispId(32)]
		public Type GetValue(Int32Array indices)
		{
			return (Type)(System.Type)_array.GetValue((int[])indices);
		}

		[DispId(33)]
		public Type GetValue(Int64Array indices)
		{
			return (Type)(System.Type)_array.GetValue((long[])indices);
		}

		/// <summary>
		/// With a rank of 1, the two- and three-index overloads of GetValue and SetValue throw
		/// ArgumentException from the runtime.
		/// </summary>
		[DispId(34)]
		public Type GetValue(Int32 index1, Int32 index2)
		{
			return (Type)(System.Type)_array.GetValue(index1, index2);
		}

		[DispId(35)]
		public Type GetValue(Int64 index1, Int64 index2)
		{
			return (Type)(System.Type)_array.GetValue(index1, index2);
		}

		[DispId(36)]
		public Type GetValue(Int32 index1, Int32 index2, Int32 index3)
		{
			return (Type)(System.Type)_array.GetValue(index1, index2, index3);
		}

		[DispId(37)]
		public Type GetValue(Int64 index1, Int64 index2, Int64 index3)
		{
			return (Type)(System.Type)_array.GetValue(index1, index2, index3);
		}
		
		/// <summary>
		/// Returns -1 when the value is not found, since the lower bound is 0.
		/// </summary>
		[DispId(38)]
		public Int32 IndexOf(Type value)
		{
			return System.Array.IndexOf(_array, (System.Type)value);
		}

		[DispId(39)]
		public Int32 IndexOf(Type value, Int32 startIndex)
		{
			return System.Array.IndexOf(_array, (System.Type)value, startIndex);
		}

		[DispId(40)]
		public Int32 IndexOf(Type value, Int32 startIndex, Int32 count)
		{
			return System.Array.IndexOf(_array, (System.Type)value, startIndex, count);
		}

		[DispId(41)]
		public void Initialize()
		{
			_array.Initialize();
		}

		[DispId(42)]
		public Int32 LastIndexOf(Type value)
		{
			return System.Array.LastIndexOf(_array, (System.Type)value);
		}

		/// <summary>
		/// Searches backward from startIndex toward 0; for the array [A, B, A], LastIndexOf(A, 1)
		/// gives 0.
		/// </summary>
		[DispId(43)]
		public Int32 LastIndexOf(Type value, Int32 startIndex)
		{
			return System.Array.LastIndexOf(_array, (System.Type)value, startIndex);
		}

		[DispId(44)]
		public Int32 LastIndexOf(Type value, Int32 startIndex, Int32 count)
		{
			return System.Array.LastIndexOf(_array, (System.Type)value, startIndex, count);
		}

		[DispId(45)]
		public void Reverse()
		{
			System.Array.Reverse(_array);
		}

		[DispId(46)]
		public void Reverse(Int32 index, Int32 length)
		{
			System.Array.Reverse(_array, index, length);
		}

		[DispId(47)]
		public void SetValue(Type value, Int32 index)
		{
			_array.SetValue((System.Type)value, index);
		}

		[DispId(48)]
		public void SetValue(Type value, Int64 index)
		{
			_array.SetValue((System.Type)value, index);
		}

		[DispId(49)]
		public void SetValue(Type value, Int32Array indices)
		{
			_array.SetValue((System.Type)value, (int[])indices);
		}

		[DispId(50)]
		public void SetValue(Type value, Int64Array indices)
		{
			_array.SetValue((System.Type)value, (long[])indices);
		}

		[DispId(51)]
		public void SetValue(Type value, Int32 index1, Int32 index2)
		{
			_array.SetValue((System.Type)value, index1, index2);
		}

		[DispId(52)]
		public void SetValue(Type value, Int64 index1, Int64 index2)
		{
			_array.SetValue((System.Type)value, index1, index2);
		}

		[DispId(53)]
		public void SetValue(Type value, Int32 index1, Int32 index2, Int32 index3)
		{
			_array.SetValue((System.Type)value, index1, index2, index3);
		}

		[DispId(54)]
		public void SetValue(Type value, Int64 index1, Int64 index2, Int64 index3)
		{
			_array.SetValue((System.Type)value, index1, index2, index3);
		}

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
		public void Sort(Collections.IComparer comparer)
		{
			System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
		}

		[DispId(58)]
		public void Sort(Array keys, Array items, Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
		}

		[DispId(59)]
		public void Sort(Int32 index, Int32 length)
		{
			System.Array.Sort(_array, index, length);
		}

		[DispId(60)]
		public void Sort(Array keys, Array items, Int32 index, Int32 length)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length);
		}

		[DispId(61)]
		public void Sort(Int32 index, Int32 length, Collections.IComparer comparer)
		{
			System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
		}

		[DispId(62)]
		public void Sort(Array keys, Array items, Int32 index, Int32 length, Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
		}

		/// <summary>
		/// Hides object.GetType only for calls typed as TypeArray or made by dispatch id. It
		/// returns the type of the inner array, System.Type[], not of this wrapper.
		/// </summary>
		[DispId(63)]
		public new Type GetType()
		{
			return (Type)_array.GetType();
		}

		[DispId(64)]
		public Object Unwrap()
		{
			return _array;
		}
		
		[DispId(65)]
		public IntPtr AsPointer()
		{
			return _array.AsPointer();
		}

		/// <summary>
		/// Wraps the inner array, unlike the implicit conversion to ClrObject, which wraps this
		/// object.
		/// </summary>
		[DispId(66)]
		public ClrObject AsClrObject ()
		{
			return _array.AsClrObject();
		}

		[DispId(67)]
		public Array AsArray()
		{
			return (Array)_array;
		}

		/// <summary>
		/// Replaces the field with a new array and copies the old elements across; going from 3 to
		/// 5 keeps the 3 entries and adds 2 nulls. Anyone holding the old System.Type[] keeps the
		/// old array.
		/// </summary>
		[DispId(68)]
		public void Resize(int newSize)
		{
			System.Array.Resize(ref _array, newSize);
		}

		/// <summary>
		/// Returns the runtime type of this wrapper object, as opposed to GetType, which reports
		/// the inner array's type.
		/// </summary>
		[DispId(69)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		/// <summary>
		/// The read-only collection is a view over the current array, so later SetValue calls show
		/// through it. After Resize it still views the old array.
		/// </summary>
		[DispId(70)]
		public Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly() {
			return System.Array.AsReadOnly(_array).Wrap<Collections.ObjectModel.GenericReadOnlyCollection>();
		}

		/// <summary>
		/// The lambda unwraps the predicate and casts it to Predicate&lt;System.Type&gt; on every
		/// element. With an empty array it is never invoked, so a null match returns false without
		/// error.
		/// </summary>
		[DispId(71)]
		public Boolean Exists(GenericPredicate match) {
			return System.Array.Exists(_array, a => ((System.Predicate<System.Type>)match.UnwrapObject()).Invoke(a));
		}

		[DispId(72)]
		public Type Find(GenericPredicate match) {
			return (Type)System.Array.Find(_array, a => ((System.Predicate<System.Type>)match.UnwrapObject()).Invoke(a));
		}

		/// <summary>
		/// Array.FindAll returns a new array, empty when nothing matches. The implicit conversion
		/// then wraps it, so the result is a fresh TypeArray that shares nothing with this one.
		/// </summary>
		[DispId(73)]
		public TypeArray FindAll(GenericPredicate match) {
			return System.Array.FindAll(_array, a => ((System.Predicate<System.Type>)match.UnwrapObject()).Invoke(a));
		}

		[DispId(74)]
		public Int32 FindIndex(GenericPredicate match) {
			return System.Array.FindIndex(_array, a => ((System.Predicate<System.Type>)match.UnwrapObject()).Invoke(a));
		}

		[DispId(75)]
		public Int32 FindIndex(Int32 startIndex, GenericPredicate match) {
			return System.Array.FindIndex(_array, startIndex, a => ((System.Predicate<System.Type>)match.UnwrapObject()).Invoke(a));
		}

		[DispId(76)]
		public Int32 FindIndex(Int32 startIndex, Int32 count, GenericPredicate match) {
			return System.Array.FindIndex(_array, startIndex, count, a => ((System.Predicate<System.Type>)match.UnwrapObject()).Invoke(a));
		}

		[DispId(77)]
		public Type FindLast(GenericPredicate match) {
			return (Type)System.Array.FindLast(_array, a => ((System.Predicate<System.Type>)match.UnwrapObject()).Invoke(a));
		}

		[DispId(78)]
		public Int32 FindLastIndex(GenericPredicate match) {
			return System.Array.FindLastIndex(_array, a => ((System.Predicate<System.Type>)match.UnwrapObject()).Invoke(a));
		}

		[DispId(79)]
		public Int32 FindLastIndex(Int32 startIndex, GenericPredicate match) {
			return System.Array.FindLastIndex(_array, startIndex, a => ((System.Predicate<System.Type>)match.UnwrapObject()).Invoke(a));
		}

		[DispId(80)]
		public Int32 FindLastIndex(Int32 startIndex, Int32 count, GenericPredicate match) {
			return System.Array.FindLastIndex(_array, startIndex, count, a => ((System.Predicate<System.Type>)match.UnwrapObject()).Invoke(a));
		}

		/// <summary>
		/// Unwraps the action per element and casts it to Action&lt;System.Type&gt; before invoking
		/// it.
		/// </summary>
		[DispId(81)]
		public void ForEach(GenericAction action) {
			System.Array.ForEach(_array, a => ((System.Action<System.Type>)action.UnwrapObject()).Invoke(a));
		}

		/// <summary>
		/// Returns true for an empty array without calling the predicate.
		/// </summary>
		[DispId(82)]
		public Boolean TrueForAll(GenericPredicate match) {
			return System.Array.TrueForAll(_array, a => ((System.Predicate<System.Type>)match.UnwrapObject()).Invoke(a));
		}

	}
}
