/*
 * Wraps a framework MemberBinding[] so callers working through the IClrObject and ClrObject layer
 * can use the operations of System.Array on it. Every member works on the single private field
 * _array. Constructors and implicit operators build the wrapper from a raw array, a capacity or a
 * ClrObject, and the wrapper-to-array operator hands back that same field. Elements arrive as the
 * wrapper MemberBinding type and are cast to the framework binding type before reaching
 * System.Array, and results are converted back on the way out. Members that take callbacks unwrap
 * GenericPredicate or GenericAction into framework delegates inside a lambda.
 */
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Reflection;
using System.Linq.Expressions;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Linq.Expressions
{
	/// <summary>
	/// All state sits in _array, so Length, bounds and contents always reflect whatever array that
	/// field currently references.
	/// </summary>
	public class MemberBindingArray : IClrObject
	{
		/// <summary>
		/// Shared, not copied: the array constructors and implicit operators store the caller's
		/// reference, so writes through either side are seen by the other until Resize replaces it.
		/// </summary>
		private System.Linq.Expressions.MemberBinding[] _array;

		/// <summary>
		/// Throws InvalidCastException unless the runtime array is a MemberBinding[] or, through
		/// array covariance, an array of a derived binding type; in that second case, storing a
		/// binding of another derived type throws ArrayTypeMismatchException.
		/// </summary>
		public MemberBindingArray(System.Array array)
		{
			_array = (System.Linq.Expressions.MemberBinding[])array;
		}

		public MemberBindingArray(System.Linq.Expressions.MemberBinding[] array)
		{
			_array = array;
		}

		/// <summary>
		/// Elements start as null, and a negative Capacity throws OverflowException.
		/// </summary>
		public MemberBindingArray(int Capacity)
		{
			_array = new System.Linq.Expressions.MemberBinding[Capacity];
		}

		/// <summary>
		/// Handles three cases. If the ClrObject unwraps to another MemberBindingArray, this
		/// wrapper shares that wrapper's field. If it is an array, it goes through
		/// ClrUtils.UnWrapArray and must then be a MemberBinding[]. Anything else is taken as a
		/// single binding and becomes a one-element array, throwing InvalidCastException if it is
		/// not one.
		/// </summary>
		public MemberBindingArray(ClrObject array)
		{
			if (array.Unwrap() is MemberBindingArray)
				_array = (array.Unwrap() as MemberBindingArray)._array;
			else if (array.IsArray)
				_array = (System.Linq.Expressions.MemberBinding[])ClrUtils.UnWrapArray((object)array);
			else
				_array = new System.Linq.Expressions.MemberBinding[] { (System.Linq.Expressions.MemberBinding)array.Unwrap() };
		}
		~MemberBindingArray() { _array = null; }

		/// <summary>
		/// Null maps to null rather than to a wrapper around a null array, so members never see a
		/// null _array through this route.
		/// </summary>
		public static implicit operator MemberBindingArray(System.Linq.Expressions.MemberBinding[] array)
		{
			if (array == null)
				return null;
			else
				return new MemberBindingArray(array);
		}

		/// <summary>
		/// Returns the wrapped field itself, so the caller ends up holding the same array the
		/// wrapper uses.
		/// </summary>
		public static implicit operator System.Linq.Expressions.MemberBinding[](MemberBindingArray array)
		{
			if (array == null)
				return null;
			else
				return array._array;
		}

		public static implicit operator MemberBindingArray(ClrObject array)
		{
			if (array == (ClrObject)null)
				return null;
			else
				return new MemberBindingArray(array);
		}

		/// <summary>
		/// Unlike AsClrObject, which passes _array to ClrUtils, this builds a ClrObject around the
		/// wrapper object itself.
		/// </summary>
		public static implicit operator ClrObject(MemberBindingArray array)
		{
			if (array == null)
				return null;
			else
				return new ClrObject((object)array);
		}

		/// <summary>
		/// DispId values are the dispatch identifiers that late-bound callers use; changing or
		/// reusing one changes which member such a caller reaches.
		/// </summary>
		[DispId(0)]
		public bool IsFixedSize { get { return _array.IsFixedSize; } }

		[DispId(1)]
		public bool IsReadOnly { get { return _array.IsReadOnly; } }

		[DispId(2)]
		public bool IsSynchronized { get { return _array.IsSynchronized; } }

		[DispId(3)]
		public int Length { get { return _array.Length; } }

		[DispId(4)]
		public long LongLength { get { return _array.Length; } }

		/// <summary>
		/// A MemberBinding[] is one-dimensional, so Rank is 1 and the dimension argument of
		/// GetLength, GetLowerBound and similar members must be 0.
		/// </summary>
		[DispId(5)]
		public int Rank { get { return _array.Rank; } }

		[DispId(6)]
		public object SyncRoot { get { return _array.SyncRoot; } }

		[DispId(7)]
		public ClrObject SyncRoot_ { get { return ClrUtils.AsClrObject(_array.SyncRoot); } }

		/// <summary>
		/// Routes through the int GetValue and SetValue overloads, so an index outside 0 to Length
		/// - 1 throws IndexOutOfRangeException, and values go through the conversions described
		/// there.
		/// </summary>
		[DispId(8)]
		public MemberBinding this[int Index] { get { return GetValue(Index); } set { SetValue(value, Index); } }

		/// <summary>
		/// Only meaningful on an array that is already sorted by the same ordering; with no
		/// comparer, the default comparer is used. A miss returns the bitwise complement of the
		/// insertion point: searching [a, c, d] for b returns ~1, which is -2.
		/// </summary>
		[DispId(9)]
		public int BinarySearch(MemberBinding value)
		{
			return System.Array.BinarySearch(_array, (System.Linq.Expressions.MemberBinding)value);
		}

		[DispId(10)]
		public int BinarySearch(MemberBinding value, IComparer comparer)
		{
			// A null comparer wrapper becomes null, which makes System.Array use the default
			// comparer; otherwise the comparer's underlying object is passed.
			return System.Array.BinarySearch((System.Array)_array, (System.Linq.Expressions.MemberBinding)value, comparer == null ? null : comparer.AsObject);
		}

		[DispId(11)]
		public int BinarySearch(int index, int length, MemberBinding value)
		{
			// Searches only from index to index + length - 1, but a returned position or insertion
			// point still counts from the start of the whole array.
			return System.Array.BinarySearch(_array, index, length, (System.Linq.Expressions.MemberBinding)value);
		}

		[DispId(12)]
		public int BinarySearch(int index, int length, MemberBinding value, IComparer comparer)
		{
			return System.Array.BinarySearch((System.Array)_array, index, length, (System.Linq.Expressions.MemberBinding)value, comparer == null ? null : comparer.AsObject);
		}

		[DispId(13)]
		public void Clear(int index, int length)
		{
			// Sets length elements starting at index to null: index 1 and length 2 turn [a, b, c,
			// d] into [a, null, null, d].
			System.Array.Clear((System.Array)_array, index, length);
		}

		[DispId(14)]
		public MemberBindingArray Clone()
		{
			// The copy is shallow: the new wrapper owns a new array, but its elements are the same
			// binding objects.
			return new MemberBindingArray((System.Linq.Expressions.MemberBinding[])_array?.Clone());
		}

		[DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			// Either every element is copied or, on failure, the destination is left unchanged.
			System.Array.ConstrainedCopy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}

		[DispId(16)]
		public void Copy(Array destinationArray, int length)
		{
			// Copies from index 0 of this array to index 0 of destinationArray, so length must fit
			// within both.
			System.Array.Copy((System.Array)_array, (System.Array)destinationArray, length);
		}

		[DispId(17)]
		public void Copy(Array destinationArray, long length)
		{
			System.Array.Copy((System.Array)_array, (System.Array)destinationArray, length);
		}

		[DispId(18)]
		public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			System.Array.Copy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}

		[DispId(19)]
		public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
		{
			System.Array.Copy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}

		[DispId(20)]
		public void CopyTo(Array array, int index)
		{
			// Copies the whole array into array starting at index, so the destination needs at
			// least index + Length slots.
			_array.CopyTo((System.Array)array, index);
		}

		[DispId(21)]
		public void CopyTo(Array array, long index)
		{
			_array.CopyTo((System.Array)array, index);
		}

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
			return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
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
			// Returns Length - 1, so an empty array gives -1.
			return _array.GetUpperBound(dimension);
		}
		[DispId(30)]
		public MemberBinding GetValue(int index)
		{
			// The element is cast to the framework binding type and then converted to the wrapper
			// MemberBinding; the SetValue overloads do the reverse before storing.
			return (MemberBinding)(System.Linq.Expressions.MemberBinding)_array.GetValue(index);
		}

		[DispId(31)]
		public MemberBinding GetValue(long index)
		{
			return (MemberBinding)(System.Linq.Expressions.MemberBinding)_array.GetValue(index);
		}

		[DispId(32)]
		public MemberBinding GetValue(Int32Array indices)
		{
			return (MemberBinding)(System.Linq.Expressions.MemberBinding)_array.GetValue((int[])indices);
		}

		[DispId(33)]
		public MemberBinding GetValue(Int64Array indices)
		{
			return (MemberBinding)(System.Linq.Expressions.MemberBinding)_array.GetValue((long[])indices);
		}

		[DispId(34)]
		public MemberBinding GetValue(int index1, int index2)
		{
			return (MemberBinding)(System.Linq.Expressions.MemberBinding)_array.GetValue(index1, index2);
		}

		[DispId(35)]
		public MemberBinding GetValue(long index1, long index2)
		{
			return (MemberBinding)(System.Linq.Expressions.MemberBinding)_array.GetValue(index1, index2);
		}

		[DispId(36)]
		public MemberBinding GetValue(int index1, int index2, int index3)
		{
			return (MemberBinding)(System.Linq.Expressions.MemberBinding)_array.GetValue(index1, index2, index3);
		}

		[DispId(37)]
		public MemberBinding GetValue(long index1, long index2, long index3)
		{
			return (MemberBinding)(System.Linq.Expressions.MemberBinding)_array.GetValue(index1, index2, index3);
		}

		[DispId(38)]
		public int IndexOf(MemberBinding value)
		{
			// Returns -1 when value is absent.
			return System.Array.IndexOf(_array, (System.Linq.Expressions.MemberBinding)value);
		}

		[DispId(39)]
		public int IndexOf(MemberBinding value, int startIndex)
		{
			return System.Array.IndexOf(_array, (System.Linq.Expressions.MemberBinding)value, startIndex);
		}

		[DispId(40)]
		public int IndexOf(MemberBinding value, int startIndex, int count)
		{
			return System.Array.IndexOf(_array, (System.Linq.Expressions.MemberBinding)value, startIndex, count);
		}

		[DispId(41)]
		public void Initialize()
		{
			_array.Initialize();
		}

		[DispId(42)]
		public int LastIndexOf(MemberBinding value)
		{
			return System.Array.LastIndexOf(_array, (System.Linq.Expressions.MemberBinding)value);
		}

		[DispId(43)]
		public int LastIndexOf(MemberBinding value, int startIndex)
		{
			// Searches backwards from startIndex towards 0.
			return System.Array.LastIndexOf(_array, (System.Linq.Expressions.MemberBinding)value, startIndex);
		}

		[DispId(44)]
		public int LastIndexOf(MemberBinding value, int startIndex, int count)
		{
			// Examines count elements ending at startIndex, moving backwards: startIndex 5 with
			// count 3 checks indices 5, 4 and 3.
			return System.Array.LastIndexOf(_array, (System.Linq.Expressions.MemberBinding)value, startIndex, count);
		}

		[DispId(45)]
		public void Reverse()
		{
			System.Array.Reverse((System.Array)_array);
		}

		[DispId(46)]
		public void Reverse(int index, int length)
		{
			// Reverses only the given range: index 1 and length 2 turn [a, b, c, d] into [a, c, b,
			// d].
			System.Array.Reverse((System.Array)_array, index, length);
		}

		[DispId(47)]
		public void SetValue(MemberBinding value, int index)
		{
			_array.SetValue((System.Linq.Expressions.MemberBinding)value, index);
		}

		[DispId(48)]
		public void SetValue(MemberBinding value, long index)
		{
			_array.SetValue((System.Linq.Expressions.MemberBinding)value, index);
		}

		[DispId(49)]
		public void SetValue(MemberBinding value, Int32Array indices)
		{
			_array.SetValue((System.Linq.Expressions.MemberBinding)value, (int[])indices);
		}

		[DispId(50)]
		public void SetValue(MemberBinding value, Int64Array indices)
		{
			_array.SetValue((System.Linq.Expressions.MemberBinding)value, (long[])indices);
		}

		[DispId(51)]
		public void SetValue(MemberBinding value, int index1, int index2)
		{
			_array.SetValue((System.Linq.Expressions.MemberBinding)value, index1, index2);
		}

		[DispId(52)]
		public void SetValue(MemberBinding value, long index1, long index2)
		{
			_array.SetValue((System.Linq.Expressions.MemberBinding)value, index1, index2);
		}

		[DispId(53)]
		public void SetValue(MemberBinding value, int index1, int index2, int index3)
		{
			_array.SetValue((System.Linq.Expressions.MemberBinding)value, index1, index2, index3);
		}

		[DispId(54)]
		public void SetValue(MemberBinding value, long index1, long index2, long index3)
		{
			_array.SetValue((System.Linq.Expressions.MemberBinding)value, index1, index2, index3);
		}

		[DispId(55)]
		public void Sort()
		{
			// Sorts in place with the default comparer, so the elements must support that
			// comparison.
			System.Array.Sort(_array);
		}

		[DispId(56)]
		public void Sort(Array keys, Array items)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items);
		}

		[DispId(57)]
		public void Sort(IComparer comparer)
		{
			System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject);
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
			System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject);
		}

		[DispId(62)]
		public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
		}

		[DispId(63)]
		public Type GetType()
		{
			return _array.GetType();
		}
		
		[DispId(64)]
		public object Unwrap()
		{
			// Returns the live array, not a copy; changes made through it show up in this wrapper
			// until Resize replaces the field.
			return _array;
		}

		[DispId(65)]
		public VallaRel.IntPtr AsPointer()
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

		[DispId(68)]
		public void Resize(int newSize)
		{
			// When newSize differs from Length, System.Array allocates a new array, copies the
			// elements across and points _array at it. Resizing a length-3 array to 5 keeps the
			// three bindings and adds two nulls; resizing it to 2 drops the last one. Arrays
			// obtained earlier through Unwrap, AsArray or the implicit operator still refer to the
			// old array. A negative size throws ArgumentOutOfRangeException.
			System.Array.Resize(ref _array, newSize);
		}

		[DispId(69)]
		public Type GetWrappedType()
		{
			// Returns the wrapper's own type, whereas GetType reports the type of the wrapped
			// array.
			return base.GetType();
		}

		[DispId(70)]
		public GenericReadOnlyCollection AsReadOnly()
		{
			// Gives a read-only view over the current array, not a copy: later element writes show
			// through it, but after Resize it still refers to the old array.
			return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
		}

		[DispId(71)]
		public bool Exists(GenericPredicate match)
		{
			// match is unwrapped inside the lambda, so ClrUtils.UnwrapObject runs once for each
			// element visited, and the cast throws InvalidCastException if the result is not a
			// Predicate of the framework binding type. An empty array gives false.
			return System.Array.Exists<System.Linq.Expressions.MemberBinding>(_array, a => {
				return ((System.Predicate<System.Linq.Expressions.MemberBinding>)ClrUtils.UnwrapObject(match)).Invoke(a);
			});
		}

		[DispId(72)]
		public MemberBinding Find(GenericPredicate match)
		{
			// Returns the first match in index order, or null when nothing matches.
			return (MemberBinding)System.Array.Find<System.Linq.Expressions.MemberBinding>(_array, a => {
				return ((System.Predicate<System.Linq.Expressions.MemberBinding>)ClrUtils.UnwrapObject(match)).Invoke(a);
			});
		}

		[DispId(73)]
		public MemberBindingArray FindAll(GenericPredicate match)
		{
			// Always returns a new array, empty rather than null when nothing matches, wrapped
			// through the implicit operator above.
			return System.Array.FindAll<System.Linq.Expressions.MemberBinding>(_array, a => {
				return ((System.Predicate<System.Linq.Expressions.MemberBinding>)ClrUtils.UnwrapObject(match)).Invoke(a);
			});
		}

		[DispId(74)]
		public int FindIndex(GenericPredicate match)
		{
			// Returns -1 when nothing matches.
			return System.Array.FindIndex<System.Linq.Expressions.MemberBinding>(_array, a => {
				return ((System.Predicate<System.Linq.Expressions.MemberBinding>)ClrUtils.UnwrapObject(match)).Invoke(a);
			});
		}

		[DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match)
		{
			return System.Array.FindIndex<System.Linq.Expressions.MemberBinding>(_array, startIndex, a => {
				return ((System.Predicate<System.Linq.Expressions.MemberBinding>)ClrUtils.UnwrapObject(match)).Invoke(a);
			});
		}

		[DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match)
		{
			// Checks indices startIndex through startIndex + count - 1.
			return System.Array.FindIndex<System.Linq.Expressions.MemberBinding>(_array, startIndex, count, a => {
				return ((System.Predicate<System.Linq.Expressions.MemberBinding>)ClrUtils.UnwrapObject(match)).Invoke(a);
			});
		}

		[DispId(77)]
		public MemberBinding FindLast(GenericPredicate match)
		{
			// Returns the last match in index order, or null.
			return (MemberBinding)System.Array.FindLast<System.Linq.Expressions.MemberBinding>(_array, a => {
				return ((System.Predicate<System.Linq.Expressions.MemberBinding>)ClrUtils.UnwrapObject(match)).Invoke(a);
			});
		}

		[DispId(78)]
		public int FindLastIndex(GenericPredicate match)
		{
			return System.Array.FindLastIndex<System.Linq.Expressions.MemberBinding>(_array, a => {
				return ((System.Predicate<System.Linq.Expressions.MemberBinding>)ClrUtils.UnwrapObject(match)).Invoke(a);
			});
		}

		[DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match)
		{
			return System.Array.FindLastIndex<System.Linq.Expressions.MemberBinding>(_array, startIndex, a => {
				return ((System.Predicate<System.Linq.Expressions.MemberBinding>)ClrUtils.UnwrapObject(match)).Invoke(a);
			});
		}

		[DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match)
		{
			// Searches backwards through count elements ending at startIndex.
			return System.Array.FindLastIndex<System.Linq.Expressions.MemberBinding>(_array, startIndex, count, a => {
				return ((System.Predicate<System.Linq.Expressions.MemberBinding>)ClrUtils.UnwrapObject(match)).Invoke(a);
			});
		}

		[DispId(81)]
		public void ForEach(GenericAction action)
		{
			// Visits elements from index 0 upward, unwrapping the action once for each element.
			System.Array.ForEach(_array, a => { ((System.Action<System.Linq.Expressions.MemberBinding>)ClrUtils.UnwrapObject(action)).Invoke(a); });
		}

		[DispId(82)]
		public bool TrueForAll(GenericPredicate match)
		{
			// Stops at the first element that fails; an empty array gives true.
			return System.Array.TrueForAll<System.Linq.Expressions.MemberBinding>(_array, a => {
				return ((System.Predicate<System.Linq.Expressions.MemberBinding>)ClrUtils.UnwrapObject(match)).Invoke(a);
			});
		}
	}
}
