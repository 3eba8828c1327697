/*
 * Wraps a one-dimensional array of System.Web.UI.WebControls.Parameter in a COM-visible object so
 * late-bound callers can use System.Array operations on it. Every member works on the single
 * _array field, which holds the caller's array by reference rather than a copy. Reads and writes
 * cast between the web Parameter and this library's Parameter type. Comparer, predicate and action
 * arguments are unwrapped into delegates before System.Array is called. Implicit conversions let
 * .NET code pass raw arrays or ClrObject handles wherever a ParameterArray is expected, and
 * convert back.
 */
using System;
using System.Web.UI.WebControls;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Process = System.Diagnostics.Process;
using WebParameter = System.Web.UI.WebControls.Parameter;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.Runtime.CompilerServices;
using VallaRel.Diagnostics;
using VallaRel.Windows.Forms;
namespace VallaRel.Web.UI.WebControls
{
	/// <summary>
	/// The fixed GUID and the DispId on each member give late-bound callers stable identifiers, so
	/// renumbering a DispId changes which member an existing script invokes.
	/// </summary>
	[Guid("2EF4D036-3BF6-43F8-AA15-BF6827A168B9"),  ComVisible(true), ClassInterface(ClassInterfaceType.None)]
	public class ParameterArray : IClrObject
	{
		/// <summary>
		/// Resize is the only member that replaces this reference; every other member reads or
		/// mutates the array in place.
		/// </summary>
		WebParameter[] _array;

		/// <summary>
		/// The cast throws InvalidCastException unless the array is a WebParameter[] or an array of
		/// a derived type; a null argument is stored as is.
		/// </summary>
		public ParameterArray(System.Array array) { _array = (WebParameter[])array; }

		/// <summary>
		/// Edits made through this wrapper show up in the caller's array, and edits to the caller's
		/// array show up here.
		/// </summary>
		public ParameterArray(WebParameter[] array) { _array = array; }

		/// <summary>
		/// The new array holds Capacity null slots; a negative Capacity throws OverflowException.
		/// </summary>
		public ParameterArray(Int32 Capacity)
		{ _array = new WebParameter[Capacity]; }

		/// <summary>
		/// The cases are checked in order: a handle around another ParameterArray shares that
		/// wrapper's array, a handle flagged IsArray is unwrapped and cast, and anything else
		/// becomes a one-element array.
		/// </summary>
		public ParameterArray(ClrObject array)
		{
			if(array.Unwrap() is ParameterArray)
			{
				_array = (array.Unwrap() as ParameterArray)._array;
				return;
			}

			if(array.IsArray)
			{
				_array = (WebParameter[])ClrUtils.UnWrapArray(array);
				return;
			}

			// A wrapped object that is not a WebParameter throws InvalidCastException here.
			_array = new WebParameter[] { (WebParameter)array.Unwrap() };
		}

	    ~ParameterArray()
		{
			_array = null;
		}

		public static implicit operator ParameterArray(WebParameter[] array)
		{
			// Null maps to null in both directions, so these conversions don't throw on null
			// input.
			if(array == null) return (ParameterArray)null;
			return new ParameterArray(array);
		}

		public static implicit operator WebParameter[](ParameterArray array)
		{
			if(array == null) return (WebParameter[])null;
			// Returns the internal array itself, not a copy.
			return array._array;
		}

		public static implicit operator ParameterArray(ClrObject array)
		{
			if(array == (ClrObject) null) return (ParameterArray)null;
			return new ParameterArray(array);
		}

		public static implicit operator ClrObject(ParameterArray array)
		{
			if(array == null) return (ClrObject)null;
			// Wraps the wrapper object itself, whereas AsClrObject wraps the inner array.
			return new ClrObject(array);
		}

		/// <summary>
		/// A one-dimensional CLR array always reports a fixed size, is never read-only and is never
		/// synchronized.
		/// </summary>
		[DispId(0)]
		public Boolean IsFixedSize
		  { get { return _array.IsFixedSize; } }


		[DispId(1)]
		public Boolean IsReadOnly
		  { get { return _array.IsReadOnly; } }


		[DispId(2)]
		public Boolean IsSynchronized
		  { get { return _array.IsSynchronized; } }


		[DispId(3)]
		public Int32 Length
		  { get { return _array.Length; } }

		[DispId(4)]
		public Int64 LongLength
		  { get { return _array.Length; } }


		[DispId(5)]
		public Int32 Rank
		  { get { return _array.Rank; } }


		[DispId(6)]
		public Object SyncRoot
		  { get { return _array.SyncRoot; } }


		/// <summary>
		/// Returns the same lock object as SyncRoot, as a ClrObject handle.
		/// </summary>
		[DispId(7)]
		public ClrObject SyncRoot_
		  { get { return _array.SyncRoot.AsClrObject(); } }


		/// <summary>
		/// Delegates to the Int32 GetValue and SetValue overloads so the type conversions happen in
		/// one place; an index outside 0..Length-1 throws IndexOutOfRangeException.
		/// </summary>
		[DispId(8)]
		public Parameter this[Int32 Index]
		{
			get{ return GetValue(Index); }
			set{ SetValue(value, Index); }
		}


		/// <summary>
		/// The array must already be sorted under the same ordering. A miss returns the bitwise
		/// complement of the insertion point: -3 (~2) means the value belongs at index 2.
		/// </summary>
		[DispId(9)]
		public Int32 BinarySearch(Parameter value) { return System.Array.BinarySearch(_array, (WebParameter)value); }


		/// <summary>
		/// A null comparer is passed through as null, so System.Array uses its default comparer;
		/// otherwise AsObject supplies the underlying comparer.
		/// </summary>
		[DispId(10)]
		public Int32 BinarySearch(Parameter value, IComparer comparer) { return System.Array.BinarySearch((System.Array)_array, (WebParameter)value, comparer == null ? null : comparer.AsObject); }


		[DispId(11)]
		public Int32 BinarySearch(Int32 index, Int32 length , Parameter value) { return System.Array.BinarySearch(_array, index, length, (WebParameter)value); }


		[DispId(12)]
		public Int32 BinarySearch(Int32 index, Int32 length , Parameter value , IComparer comparer) { return System.Array.BinarySearch((System.Array)_array, index, length, (WebParameter)value , comparer == null ? null : comparer.AsObject); }


		/// <summary>
		/// Sets the slots to null without changing Length; on four elements, Clear(1, 2) nulls
		/// indices 1 and 2.
		/// </summary>
		[DispId(13)]
		public void Clear(Int32 index , Int32 length) { System.Array.Clear(_array, index, length); }


		/// <summary>
		/// The clone gets its own shallow copy of the array; the elements themselves are shared.
		/// </summary>
		[DispId(14)]
		public ParameterArray Clone() { return new ParameterArray((WebParameter[])_array?.Clone()); }


		/// <summary>
		/// If the copy fails, the destination is left unchanged.
		/// </summary>
		[DispId(15)]
		public void ConstrainedCopy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex , Int32 length) { System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); }


		/// <summary>
		/// Copies the first length elements to the start of the destination.
		/// </summary>
		[DispId(16)]
		public void Copy(Array destinationArray , Int32 length) { System.Array.Copy(_array, (System.Array)destinationArray, length); }

		[DispId(17)]
		public void Copy(Array destinationArray , Int64 length) { System.Array.Copy(_array, (System.Array)destinationArray, length); }


		[DispId(18)]
		public void Copy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex , Int32 length) { System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); }


		[DispId(19)]
		public void Copy(Int64 sourceIndex, Array destinationArray, Int64 destinationIndex , Int64 length) { System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); }


		/// <summary>
		/// Copies the whole array starting at index in the destination; three elements copied to
		/// index 2 need a destination of at least five slots.
		/// </summary>
		[DispId(20)]
		public void CopyTo(Array array, Int32 index) { _array.CopyTo((System.Array)array, index); }

		[DispId(21)]
		public void CopyTo(Array array, Int64 index) { _array.CopyTo((System.Array)array, index); }

		/// <summary>
		/// Exposes the array, or its enumerator, through the library's Wrap&lt;T&gt; adapter typed
		/// as the requested interface.
		/// </summary>
		[DispId(22)]
		public IEnumerator AsIEnumerator() { return _array.GetEnumerator().Wrap<IEnumerator>(); }

		[DispId(23)]
		public ICloneable AsICloneable() { return _array.Wrap<ICloneable>(); }

		[DispId(24)]
		public IList AsIList() { return _array.Wrap<IList>(); }

		[DispId(25)]
		public ICollection AsICollection() { return _array.Wrap<ICollection>(); }


		/// <summary>
		/// Only dimension 0 exists here, so any other dimension throws IndexOutOfRangeException.
		/// </summary>
		[DispId(26)]
		public Int32 GetLength(Int32 dimension) { return _array.GetLength(dimension); }


		[DispId(27)]
		public Int64 GetLongLength(Int32 dimension) { return _array.GetLongLength(dimension); }


		/// <summary>
		/// The lower bound is 0 and the upper bound is Length-1, which is -1 for an empty array.
		/// </summary>
		[DispId(28)]
		public Int32 GetLowerBound(Int32 dimension) {		return _array.GetLowerBound(dimension); }


		[DispId(29)]
		public Int32 GetUpperBound(Int32 dimension) {		return _array.GetUpperBound(dimension); }


		[DispId(30)]
		public Parameter GetValue(Int32 index) { return (Parameter)(WebParameter)_array.GetValue(index); }

		[DispId(31)]
		public Parameter GetValue(Int64 index) { return (Parameter)(WebParameter)_array.GetValue(index); }


		/// <summary>
		/// The number of indices must equal Rank, which is 1 here; a longer index list, or the two-
		/// and three-index overloads, throw ArgumentException.
		/// </summary>
		[DispId(32)]
		public Parameter GetValue(Int32Array indices){	return (Parameter)(WebParameter)_array.GetValue((Int32[])indices); }

		[DispId(33)]
		public Parameter GetValue(Int64Array indices) { return (Parameter)(WebParameter)_array.GetValue((Int64[])indices); }


		[DispId(34)]
		public Parameter GetValue(Int32 index1, Int32 index2) { return (Parameter)(WebParameter)_array.GetValue(index1, index2); }
		[DispId(35)]
		public Parameter GetValue(Int64 index1, Int64 index2) { return (Parameter)(WebParameter)_array.GetValue(index1, index2); }


		[DispId(36)]
		public Parameter GetValue(Int32 index1, Int32 index2, Int32 index3) { return (Parameter)(WebParameter)_array.GetValue(index1, index2, index3); }
		[DispId(37)]
		public Parameter GetValue(Int64 index1, Int64 index2, Int64 index3) { return (Parameter)(WebParameter)_array.GetValue(index1, index2, index3); }


		/// <summary>
		/// Matches with Equals and returns -1 when nothing matches.
		/// </summary>
		[DispId(38)]
		public Int32 IndexOf(Parameter value) { return System.Array.IndexOf(_array, (WebParameter)value); }


		[DispId(39)]
		public Int32 IndexOf(Parameter value, Int32 startIndex) { return System.Array.IndexOf(_array, (WebParameter)value, startIndex);	}


		[DispId(40)]
		public Int32 IndexOf(Parameter value, Int32 startIndex, Int32 count) {	return System.Array.IndexOf(_array, (WebParameter)value, startIndex, count); }


		/// <summary>
		/// Array.Initialize affects only value-type elements, so it leaves this reference-type
		/// array untouched.
		/// </summary>
		[DispId(41)]
		public void Initialize() { _array.Initialize(); }


		[DispId(42)]
		public Int32 LastIndexOf(Parameter value) { return System.Array.LastIndexOf(_array, (WebParameter)value); }


		[DispId(43)]
		public Int32 LastIndexOf(Parameter value, Int32 startIndex) { return System.Array.LastIndexOf(_array, (WebParameter)value, startIndex); }


		/// <summary>
		/// The search runs backward from startIndex: startIndex 5 with count 3 checks indices 5, 4
		/// and 3.
		/// </summary>
		[DispId(44)]
		public Int32 LastIndexOf(Parameter value, Int32 startIndex, Int32 count) {	return System.Array.LastIndexOf(_array, (WebParameter)value, startIndex, count); }


		/// <summary>
		/// Reverses the elements in place.
		/// </summary>
		[DispId(45)]
		public void Reverse() { System.Array.Reverse(_array); }


		[DispId(46)]
		public void Reverse(Int32 index, Int32 length) {	System.Array.Reverse(_array, index, length); }


		/// <summary>
		/// Converts the library Parameter to a WebParameter before storing it, so the stored
		/// element matches the array's element type.
		/// </summary>
		[DispId(47)]
		public void  SetValue(Parameter value, Int32 index) {	_array.SetValue((WebParameter)value, index); }

		[DispId(48)]
		public void SetValue(Parameter value, Int64 index) { _array.SetValue((WebParameter)value, index); }

		[DispId(49)]
		public void  SetValue(Parameter value, Int32Array indices) {	_array.SetValue((WebParameter)value, (Int32[])indices);	}

		[DispId(50)]
		public void SetValue(Parameter value, Int64Array indices) { _array.SetValue((WebParameter)value, (Int64[])indices); }

		[DispId(51)]
		public void  SetValue(Parameter value, Int32 index1, Int32 index2) {	_array.SetValue((WebParameter)value, index1, index2); }
		[DispId(52)]
		public void SetValue(Parameter value, Int64 index1, Int64 index2) { _array.SetValue((WebParameter)value, index1, index2); }

		[DispId(53)]
		public void  SetValue(Parameter value, Int32 index1, Int32 index2, Int32 index3) {	_array.SetValue((WebParameter)value, index1, index2, index3); }
		[DispId(54)]
		public void SetValue(Parameter value, Int64 index1, Int64 index2, Int64 index3) { _array.SetValue((WebParameter)value, index1, index2, index3); }

		/// <summary>
		/// Sorts with the default comparer, which throws InvalidOperationException if an element
		/// does not implement IComparable.
		/// </summary>
		[DispId(55)]
		public void Sort() {	System.Array.Sort(_array); }


		/// <summary>
		/// Works only on the two arrays passed in, reordering items so they follow the sorted keys.
		/// </summary>
		[DispId(56)]
		public void Sort(Array keys, Array items) {	System.Array.Sort((System.Array)keys, (System.Array)items); }


		[DispId(57)]
		public void Sort(IComparer comparer) {	System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject); }


		[DispId(58)]
		public void Sort(Array keys , Array items , IComparer comparer) { System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject); }


		[DispId(59)]
		public void Sort(Int32 index, Int32 length) {	System.Array.Sort(_array, index, length); }


		[DispId(60)]
		public void Sort(Array keys, Array items, Int32 index, Int32 length) { System.Array.Sort((System.Array)keys, (System.Array)items, index, length); }


		[DispId(61)]
		public void Sort(Int32 index, Int32 length , IComparer comparer) {	System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject); }


		[DispId(62)]
		public void Sort(Array keys , Array items , Int32 index , Int32 length , IComparer comparer) {	System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject); }

		/// <summary>
		/// Returns the inner array's runtime type; GetWrappedType returns the wrapper's own type
		/// instead.
		/// </summary>
		[DispId(63)]
		public Type GetType() { return _array.GetType(); }
		[DispId(64)]
		public object Unwrap() { return _array; }
		[DispId(65)]
		public IntPtr AsPointer() { return _array.AsPointer(); }
		[DispId(66)]
		public ClrObject AsClrObject() { return _array.AsClrObject(); }
		[DispId(67)]
		public Array AsArray() {	return (Array)_array; }
		/// <summary>
		/// Array.Resize allocates a new array and copies into it. Arrays obtained earlier through
		/// Unwrap or a conversion no longer track this wrapper. Growing from 3 to 5 adds two null
		/// slots; shrinking from 5 to 3 keeps indices 0 to 2.
		/// </summary>
		[DispId(68)]
		public void Resize(Int32 newSize) {	System.Array.Resize(ref _array, newSize); }

		[DispId(69)]
		public Type GetWrappedType() { return base.GetType(); }


		#region System.Array

		/// <summary>
		/// The read-only view sits over the live array, so it shows later writes made through this
		/// wrapper.
		/// </summary>
		[DispId(70)]
		public GenericReadOnlyCollection AsReadOnly() { return System.Array.AsReadOnly(_array).Wrap<GenericReadOnlyCollection>(); }

		/// <summary>
		/// The unwrapped match must be a Predicate&lt;WebParameter&gt;. It is unwrapped and cast on
		/// each element call, so a wrong delegate type throws on the first element; on an empty
		/// array Exists returns false without calling it.
		/// </summary>
		[DispId(71)]
		public Boolean Exists(GenericPredicate match) { return System.Array.Exists(_array, (Predicate<WebParameter>)(a => ((Predicate<WebParameter>)match.UnwrapObject()).Invoke(a))); }

		/// <summary>
		/// Returns the first match; when nothing matches, the WebParameter default of null is cast
		/// instead.
		/// </summary>
		[DispId(72)]
		public Parameter Find(GenericPredicate match) { return (Parameter)System.Array.Find(_array, (Predicate<WebParameter>)(a => ((Predicate<WebParameter>)match.UnwrapObject()).Invoke(a))); }

		/// <summary>
		/// The matches are copied into a new array, which is empty if nothing matches, and wrapped
		/// through the implicit conversion.
		/// </summary>
		[DispId(73)]
		public ParameterArray FindAll(GenericPredicate match) { return (ParameterArray)System.Array.FindAll(_array, (Predicate<WebParameter>)(a => ((Predicate<WebParameter>)match.UnwrapObject()).Invoke(a))); }

		[DispId(74)]
		public Int32 FindIndex(GenericPredicate match) { return System.Array.FindIndex(_array, (Predicate<WebParameter>)(a => ((Predicate<WebParameter>)match.UnwrapObject()).Invoke(a))); }
		[DispId(75)]
		public Int32 FindIndex(Int32 startIndex, GenericPredicate match) { return System.Array.FindIndex(_array, startIndex, (Predicate<WebParameter>)(a => ((Predicate<WebParameter>)match.UnwrapObject()).Invoke(a))); }
		[DispId(76)]
		public Int32 FindIndex(Int32 startIndex, Int32 count, GenericPredicate match) { return System.Array.FindIndex(_array, startIndex, count, (Predicate<WebParameter>)(a => ((Predicate<WebParameter>)match.UnwrapObject()).Invoke(a))); }

		[DispId(77)]
		public Parameter FindLast(GenericPredicate match) { return (Parameter)System.Array.FindLast(_array, (Predicate<WebParameter>)(a => ((Predicate<WebParameter>)match.UnwrapObject()).Invoke(a))); }

		[DispId(78)]
		public Int32 FindLastIndex(GenericPredicate match) { return System.Array.FindLastIndex(_array, (Predicate<WebParameter>)(a => ((Predicate<WebParameter>)match.UnwrapObject()).Invoke(a))); }
		[DispId(79)]
		public Int32 FindLastIndex(Int32 startIndex, GenericPredicate match) { return System.Array.FindLastIndex(_array, startIndex, (Predicate<WebParameter>)(a => ((Predicate<WebParameter>)match.UnwrapObject()).Invoke(a))); }
		[DispId(80)]
		public Int32 FindLastIndex(Int32 startIndex, Int32 count, GenericPredicate match) { return System.Array.FindLastIndex(_array, startIndex, count, (Predicate<WebParameter>)(a => ((Predicate<WebParameter>)match.UnwrapObject()).Invoke(a))); }

		/// <summary>
		/// The unwrapped action must be an Action&lt;WebParameter&gt;, and it runs once per element
		/// in index order.
		/// </summary>
		[DispId(81)]
		public void ForEach(GenericAction action) { System.Array.ForEach(_array, (Action<WebParameter>)(a => ((Action<WebParameter>)action.UnwrapObject()).Invoke(a))); }

		/// <summary>
		/// Returns true for an empty array because no element fails the predicate.
		/// </summary>
		[DispId(82)]
		public Boolean TrueForAll(GenericPredicate match) { return System.Array.TrueForAll(_array, (Predicate<WebParameter>)(a => ((Predicate<WebParameter>)match.UnwrapObject()).Invoke(a))); }
		#endregion
	}
}
