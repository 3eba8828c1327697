/*
 * Wraps a one-dimensional array of remoting tracking handlers so callers working through
 * IClrObject and ClrObject can use the full System.Array surface on it. All state lives in the
 * single _array field. Constructors and implicit conversions adopt a caller's array without
 * copying it, so the wrapper and the caller see the same elements. Members forward to
 * System.Array: VallaRel ITrackingHandler wrappers are unwrapped with Unwrap before values go in,
 * and elements come back out through ClrUtils.Wrap. Resize is the one member that swaps _array for
 * a different array instance, after which earlier holders of the old array no longer see this
 * wrapper's changes.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Runtime.Remoting.Services;
using VallaRel.Common;

namespace VallaRel.Runtime.Remoting.Services
{
	/// <summary>
	/// Each public member carries a consecutive DispId from 0 to 82, giving late-bound callers a
	/// fixed dispatch number per member; inserting or renumbering members changes which member a
	/// given number reaches.
	/// </summary>
	public class ITrackingHandlerArray : IClrObject
	{
		/// <summary>
		/// Every member reads or writes through this array, and it is shared with whoever supplied
		/// it rather than copied.
		/// </summary>
		System.Runtime.Remoting.Services.ITrackingHandler[] _array;

		/// <summary>
		/// The cast succeeds when the runtime array is ITrackingHandler[] or, through array
		/// covariance, an array of a reference type implementing it; any other array type throws
		/// InvalidCastException.
		/// </summary>
		public ITrackingHandlerArray(System.Array array) { this._array = (System.Runtime.Remoting.Services.ITrackingHandler[])array; }
		public ITrackingHandlerArray(System.Runtime.Remoting.Services.ITrackingHandler[] array) { this._array = array; }
		/// <summary>
		/// Starts with Capacity null slots; a negative Capacity makes the array creation throw
		/// OverflowException.
		/// </summary>
		public ITrackingHandlerArray(Int32 Capacity) { this._array = new System.Runtime.Remoting.Services.ITrackingHandler[Capacity]; }
		/// <summary>
		/// Three cases are checked in order: another ITrackingHandlerArray shares that wrapper's
		/// array, any other array is unwrapped by ClrUtils.UnWrapArray and cast, and a single
		/// object becomes a one-element array, so one handler yields Length 1 with it at index 0.
		/// </summary>
		public ITrackingHandlerArray(ClrObject array)
		{
			// The wrapper test comes first so a wrapped ITrackingHandlerArray reuses its inner
			// array directly instead of being treated as a lone element.
			if (array.Unwrap() is ITrackingHandlerArray)
				this._array = (array.Unwrap() as ITrackingHandlerArray)._array;
			else if (array.IsArray)
				this._array = (System.Runtime.Remoting.Services.ITrackingHandler[])ClrUtils.UnWrapArray(array);
			else
				this._array = new System.Runtime.Remoting.Services.ITrackingHandler[] { (System.Runtime.Remoting.Services.ITrackingHandler) array.Unwrap() };
		}

		~ITrackingHandlerArray() { this._array = null; }

		#region Implicit CHTL Script Operators

		/// <summary>
		/// Null maps to null rather than to a wrapper around a null array; a non-null array is
		/// adopted as is, so writes through the wrapper show up in the original array.
		/// </summary>
		public static implicit operator ITrackingHandlerArray(System.Runtime.Remoting.Services.ITrackingHandler[] array)
		{
			return array == null ? null : new ITrackingHandlerArray(array);
		}
		/// <summary>
		/// Hands back the internal array itself, so changes made through the result are visible
		/// through the wrapper until Resize replaces the field.
		/// </summary>
		public static implicit operator System.Runtime.Remoting.Services.ITrackingHandler[](ITrackingHandlerArray array)
		{
			return array == null ? null : array._array;
		}

		/// <summary>
		/// A null ClrObject yields null; otherwise the ClrObject constructor above decides how the
		/// content becomes an array.
		/// </summary>
		public static implicit operator ITrackingHandlerArray(ClrObject array)
		{
			return array == (ClrObject)null ? null : new ITrackingHandlerArray(array);
		}
		/// <summary>
		/// Puts this wrapper itself, not its inner array, into a new ClrObject; null stays null.
		/// </summary>
		public static implicit operator ClrObject(ITrackingHandlerArray array)
		{
			return array == null ? null : new ClrObject(array);
		}

		#endregion

		/// <summary>
		/// For any array IsFixedSize is true, while IsReadOnly and IsSynchronized are false.
		/// </summary>
		[DispId(0)] public Boolean IsFixedSize { get { return this._array.IsFixedSize; } }
		[DispId(1)] public Boolean IsReadOnly { get { return this._array.IsReadOnly; } }
		[DispId(2)] public Boolean IsSynchronized { get { return this._array.IsSynchronized; } }
		[DispId(3)] public Int32 Length { get { return this._array.Length; } }
		/// <summary>
		/// Returns the 32-bit Length widened to Int64, so it always equals Length.
		/// </summary>
		[DispId(4)] public Int64 LongLength { get { return this._array.Length; } }
		/// <summary>
		/// The field is a single-dimension array, so Rank is 1.
		/// </summary>
		[DispId(5)] public Int32 Rank { get { return this._array.Rank; } }
		[DispId(6)] public Object SyncRoot { get { return this._array.SyncRoot; } }
		[DispId(7)] public ClrObject SyncRoot_ { get { return this._array.SyncRoot.AsClrObject(); } }
		/// <summary>
		/// Routes through GetValue and SetValue so indexed access wraps and unwraps elements
		/// exactly like the explicit calls; an index outside 0 to Length-1 throws
		/// IndexOutOfRangeException.
		/// </summary>
		[DispId(8)] public ITrackingHandler this[Int32 Index]
		{
			get { return this.GetValue(Index); }
			set { this.SetValue(value, Index); }
		}

		/// <summary>
		/// The value is unwrapped so it compares against the raw handlers, and the array passes as
		/// Object[] through covariance. The range must already be sorted under the same ordering; a
		/// miss returns the bitwise complement of the insertion point, for example -1 when the
		/// value would go first.
		/// </summary>
		[DispId(9)] public Int32 BinarySearch(ITrackingHandler value) { return System.Array.BinarySearch<Object>(this._array, value == null ? null : value.Unwrap()); }
		[DispId(10)] public Int32 BinarySearch(ITrackingHandler value, IComparer comparer) { return System.Array.BinarySearch((System.Array)this._array, value == null ? null : value.Unwrap(), comparer == null ? null : comparer.AsObject); }
		[DispId(11)] public Int32 BinarySearch(Int32 index, Int32 length, ITrackingHandler value) { return System.Array.BinarySearch<Object>(this._array, index, length, value == null ? null : value.Unwrap()); }
		[DispId(12)] public Int32 BinarySearch(Int32 index, Int32 length, ITrackingHandler value, IComparer comparer) { return System.Array.BinarySearch((System.Array)this._array, index, length, value == null ? null : value.Unwrap(), comparer == null ? null : comparer.AsObject); }
		/// <summary>
		/// Sets length elements starting at index to null; Clear(2, 3) nulls slots 2, 3 and 4.
		/// </summary>
		[DispId(13)] public void Clear(Int32 index, Int32 length) { System.Array.Clear(this._array, index, length); }
		/// <summary>
		/// The clone gets its own shallow copy of the array; the elements themselves are shared.
		/// </summary>
		[DispId(14)] public ITrackingHandlerArray Clone() { return new ITrackingHandlerArray((System.Runtime.Remoting.Services.ITrackingHandler[])_array?.Clone()); }
		/// <summary>
		/// Unlike Copy, ConstrainedCopy either copies the whole range or leaves the destination
		/// unchanged when it fails.
		/// </summary>
		[DispId(15)] public void ConstrainedCopy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length) { System.Array.ConstrainedCopy(this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); }
		/// <summary>
		/// Copies from index 0 of this array to index 0 of the destination; a length of 3 copies
		/// slots 0 to 2.
		/// </summary>
		[DispId(16)] public void Copy(Array destinationArray, Int32 length) { System.Array.Copy(this._array, (System.Array)destinationArray, length); }
		[DispId(17)] public void Copy(Array destinationArray, Int64 length) { System.Array.Copy(this._array, (System.Array)destinationArray, length); }
		[DispId(18)] public void Copy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length) { System.Array.Copy(this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); }
		[DispId(19)] public void Copy(Int64 sourceIndex, Array destinationArray, Int64 destinationIndex, Int64 length) { System.Array.Copy(this._array, sourceIndex, (System.Array)destinationArray, destinationIndex, length); }
		[DispId(20)] public void CopyTo(Array array, Int32 index) { this._array.CopyTo((System.Array)array, index); }
		[DispId(21)] public void CopyTo(Array array, Int64 index) { this._array.CopyTo((System.Array)array, index); }
		[DispId(22)] public IEnumerator AsIEnumerator() { return ClrUtils.Wrap<IEnumerator>(this._array.GetEnumerator()); }
		[DispId(23)] public ICloneable AsICloneable() { return ClrUtils.Wrap<ICloneable>(this._array); }
		[DispId(24)] public IList AsIList() { return ClrUtils.Wrap<IList>(this._array); }
		[DispId(25)] public ICollection AsICollection() { return ClrUtils.Wrap<ICollection>(this._array); }
		/// <summary>
		/// The dimension must be 0 for this one-dimensional array; any other value throws
		/// IndexOutOfRangeException.
		/// </summary>
		[DispId(26)] public Int32 GetLength(Int32 dimension) { return this._array.GetLength(dimension); }
		[DispId(27)] public Int64 GetLongLength(Int32 dimension) { return this._array.GetLongLength(dimension); }
		[DispId(28)] public Int32 GetLowerBound(Int32 dimension) { return this._array.GetLowerBound(dimension); }
		[DispId(29)] public Int32 GetUpperBound(Int32 dimension) { return this._array.GetUpperBound(dimension); }
		/// <summary>
		/// Reads the raw element and passes it through ClrUtils.Wrap to return the VallaRel
		/// ITrackingHandler type.
		/// </summary>
		[DispId(30)] public ITrackingHandler GetValue(Int32 index) { return ClrUtils.Wrap<ITrackingHandler>(this._array.GetValue(index)); }
		[DispId(31)] public ITrackingHandler GetValue(Int64 index) { return ClrUtils.Wrap<ITrackingHandler>(this._array.GetValue(index)); }
		/// <summary>
		/// The indices arrive as Int32Array and rely on its conversion to Int32[]; for this
		/// one-dimensional array they must hold exactly one entry, otherwise ArgumentException is
		/// thrown.
		/// </summary>
		[DispId(32)] public ITrackingHandler GetValue(Int32Array indices) { return ClrUtils.Wrap<ITrackingHandler>(this._array.GetValue((Int32[])indices)); }
		[DispId(33)] public ITrackingHandler GetValue(Int64Array indices) { return ClrUtils.Wrap<ITrackingHandler>(this._array.GetValue((Int64[])indices)); }
		/// <summary>
		/// The two- and three-index overloads mirror System.Array; on this one-dimensional array
		/// they throw ArgumentException.
		/// </summary>
		[DispId(34)] public ITrackingHandler GetValue(Int32 index1, Int32 index2) { return ClrUtils.Wrap<ITrackingHandler>(this._array.GetValue(index1, index2)); }
		[DispId(35)] public ITrackingHandler GetValue(Int64 index1, Int64 index2) { return ClrUtils.Wrap<ITrackingHandler>(this._array.GetValue(index1, index2)); }
		[DispId(36)] public ITrackingHandler GetValue(Int32 index1, Int32 index2, Int32 index3) { return ClrUtils.Wrap<ITrackingHandler>(this._array.GetValue(index1, index2, index3)); }
		[DispId(37)] public ITrackingHandler GetValue(Int64 index1, Int64 index2, Int64 index3) { return ClrUtils.Wrap<ITrackingHandler>(this._array.GetValue(index1, index2, index3)); }
		/// <summary>
		/// Equality is tested on the unwrapped value, so a wrapper around a stored handler finds
		/// it; the result is -1 when absent.
		/// </summary>
		[DispId(38)] public Int32 IndexOf(ITrackingHandler value) { return System.Array.IndexOf<Object>(this._array, value == null ? null : value.Unwrap()); }
		[DispId(39)] public Int32 IndexOf(ITrackingHandler value, Int32 startIndex) { return System.Array.IndexOf<Object>(this._array, value == null ? null : value.Unwrap(), startIndex); }
		[DispId(40)] public Int32 IndexOf(ITrackingHandler value, Int32 startIndex, Int32 count) { return System.Array.IndexOf<Object>(this._array, value == null ? null : value.Unwrap(), startIndex, count); }
		/// <summary>
		/// Initialize only runs value-type constructors, so on this array of interface references
		/// it changes nothing.
		/// </summary>
		[DispId(41)] public void Initialize() { this._array.Initialize(); }
		/// <summary>
		/// The search runs backward, so LastIndexOf(value, 5) checks slots 5 down to 0.
		/// </summary>
		[DispId(42)] public Int32 LastIndexOf(ITrackingHandler value) { return System.Array.LastIndexOf<Object>(this._array, value == null ? null : value.Unwrap()); }
		[DispId(43)] public Int32 LastIndexOf(ITrackingHandler value, Int32 startIndex) { return System.Array.LastIndexOf<Object>(this._array, value == null ? null : value.Unwrap(), startIndex); }
		[DispId(44)] public Int32 LastIndexOf(ITrackingHandler value, Int32 startIndex, Int32 count) { return System.Array.LastIndexOf<Object>(this._array, value == null ? null : value.Unwrap(), startIndex, count); }
		/// <summary>
		/// Reverse(1, 3) on [a, b, c, d, e] gives [a, d, c, b, e].
		/// </summary>
		[DispId(45)] public void Reverse() { System.Array.Reverse(this._array); }
		[DispId(46)] public void Reverse(Int32 index, Int32 length) { System.Array.Reverse(this._array, index, length); }
		/// <summary>
		/// The value is unwrapped before storage; Array.SetValue throws InvalidCastException if the
		/// unwrapped object does not implement the remoting ITrackingHandler.
		/// </summary>
		[DispId(47)] public void SetValue(ITrackingHandler value, Int32 index) { this._array.SetValue(value == null ? null : value.Unwrap(), index); }
		[DispId(48)] public void SetValue(ITrackingHandler value, Int64 index) { this._array.SetValue(value == null ? null : value.Unwrap(), index); }
		[DispId(49)] public void SetValue(ITrackingHandler value, Int32Array indices) { this._array.SetValue(value == null ? null : value.Unwrap(), (Int32[])indices); }
		[DispId(50)] public void SetValue(ITrackingHandler value, Int64Array indices) { this._array.SetValue(value == null ? null : value.Unwrap(), (Int64[])indices); }
		[DispId(51)] public void SetValue(ITrackingHandler value, Int32 index1, Int32 index2) { this._array.SetValue(value == null ? null : value.Unwrap(), index1, index2); }
		[DispId(52)] public void SetValue(ITrackingHandler value, Int64 index1, Int64 index2) { this._array.SetValue(value == null ? null : value.Unwrap(), index1, index2); }
		[DispId(53)] public void SetValue(ITrackingHandler value, Int32 index1, Int32 index2, Int32 index3) { this._array.SetValue(value == null ? null : value.Unwrap(), index1, index2, index3); }
		[DispId(54)] public void SetValue(ITrackingHandler value, Int64 index1, Int64 index2, Int64 index3) { this._array.SetValue(value == null ? null : value.Unwrap(), index1, index2, index3); }
		/// <summary>
		/// Uses the default comparer for the element type, which needs the elements to implement
		/// IComparable, or InvalidOperationException is thrown.
		/// </summary>
		[DispId(55)] public void Sort() { System.Array.Sort<System.Runtime.Remoting.Services.ITrackingHandler>(this._array); }
		/// <summary>
		/// The keys and items overloads sort only the arrays passed in and never touch _array;
		/// items is reordered to follow its keys.
		/// </summary>
		[DispId(56)] public void Sort(Array keys, Array items) { System.Array.Sort((System.Array)keys, (System.Array)items); }
		[DispId(57)] public void Sort(IComparer comparer) { System.Array.Sort((System.Array)this._array, comparer == null ? null : comparer.AsObject); }
		[DispId(58)] public void Sort(Array keys, Array items, IComparer comparer) { System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject); }
		[DispId(59)] public void Sort(Int32 index, Int32 length) { System.Array.Sort<System.Runtime.Remoting.Services.ITrackingHandler>(this._array, index, length); }
		[DispId(60)] public void Sort(Array keys, Array items, Int32 index, Int32 length) { System.Array.Sort((System.Array)keys, (System.Array)items, index, length); }
		[DispId(61)] public void Sort(Int32 index, Int32 length, IComparer comparer) { System.Array.Sort((System.Array)this._array, index, length, comparer == null ? null : comparer.AsObject); }
		[DispId(62)] public void Sort(Array keys, Array items, Int32 index, Int32 length, IComparer comparer) { System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject); }
		/// <summary>
		/// Reports the inner array's type, while GetWrappedType below reports this wrapper's own
		/// runtime type.
		/// </summary>
		[DispId(63)] public Type GetType() { return (Type)this._array.GetType(); }
		/// <summary>
		/// Returns the live array, the same instance the implicit conversion hands out.
		/// </summary>
		[DispId(64)] public Object Unwrap() { return (this._array); }
		[DispId(65)] public IntPtr AsPointer() { return this._array.AsPointer(); }
		[DispId(66)] public ClrObject AsClrObject() { return this._array.AsClrObject(); }
		[DispId(67)] public Array AsArray() { return (Array)(System.Array)this._array; }
		/// <summary>
		/// Array.Resize allocates a new array, copies up to newSize elements and stores it in
		/// _array; growing from 2 to 4 keeps both and adds two nulls, while shrinking to 1 drops
		/// the last.
		/// </summary>
		[DispId(68)] public void Resize(Int32 newSize) { System.Array.Resize(ref this._array, newSize); }
		[DispId(69)] public Type GetWrappedType() { return (Type)base.GetType(); }
		/// <summary>
		/// The read-only view wraps the current array, so later element writes show through it, but
		/// after Resize it still holds the old array.
		/// </summary>
		[DispId(70)] public GenericReadOnlyCollection AsReadOnly() { return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(this._array)); }

		/// <summary>
		/// The GenericPredicate is unwrapped and cast to Predicate&lt;ITrackingHandler&gt; on each
		/// element visit; a wrong delegate type throws InvalidCastException at the first element,
		/// while an empty array never calls it and returns false.
		/// </summary>
		[DispId(71)] public Boolean Exists(GenericPredicate match) { return System.Array.Exists(this._array, delegate(System.Runtime.Remoting.Services.ITrackingHandler a) { return ((System.Predicate<System.Runtime.Remoting.Services.ITrackingHandler>)match.UnwrapObject()).Invoke(a); }); }
		/// <summary>
		/// System.Array.Find returns the first match, or null when nothing matches, before the
		/// result is wrapped.
		/// </summary>
		[DispId(72)] public ITrackingHandler Find(GenericPredicate match) { return ClrUtils.Wrap<ITrackingHandler>(System.Array.Find(this._array, delegate(System.Runtime.Remoting.Services.ITrackingHandler a) { return ((System.Predicate<System.Runtime.Remoting.Services.ITrackingHandler>)match.UnwrapObject()).Invoke(a); })); }
		/// <summary>
		/// The matches come back as a new array through the implicit operator, so the result has
		/// its own array while sharing the handler objects; no matches gives Length 0.
		/// </summary>
		[DispId(73)] public ITrackingHandlerArray FindAll(GenericPredicate match) { return (ITrackingHandlerArray)System.Array.FindAll(this._array, delegate(System.Runtime.Remoting.Services.ITrackingHandler a) { return ((System.Predicate<System.Runtime.Remoting.Services.ITrackingHandler>)match.UnwrapObject()).Invoke(a); }); }
		[DispId(74)] public Int32 FindIndex(GenericPredicate match) { return System.Array.FindIndex(this._array, delegate(System.Runtime.Remoting.Services.ITrackingHandler a) { return ((System.Predicate<System.Runtime.Remoting.Services.ITrackingHandler>)match.UnwrapObject()).Invoke(a); }); }
		/// <summary>
		/// The search runs from startIndex to the end, so on 5 elements FindIndex(2, m) checks
		/// slots 2 to 4 and returns -1 if none match.
		/// </summary>
		[DispId(75)] public Int32 FindIndex(Int32 startIndex, GenericPredicate match) { return System.Array.FindIndex(this._array, startIndex, delegate(System.Runtime.Remoting.Services.ITrackingHandler a) { return ((System.Predicate<System.Runtime.Remoting.Services.ITrackingHandler>)match.UnwrapObject()).Invoke(a); }); }
		[DispId(76)] public Int32 FindIndex(Int32 startIndex, Int32 count, GenericPredicate match) { return System.Array.FindIndex(this._array, startIndex, count, delegate(System.Runtime.Remoting.Services.ITrackingHandler a) { return ((System.Predicate<System.Runtime.Remoting.Services.ITrackingHandler>)match.UnwrapObject()).Invoke(a); }); }
		[DispId(77)] public ITrackingHandler FindLast(GenericPredicate match) { return ClrUtils.Wrap<ITrackingHandler>(System.Array.FindLast(this._array, delegate(System.Runtime.Remoting.Services.ITrackingHandler a) { return ((System.Predicate<System.Runtime.Remoting.Services.ITrackingHandler>)match.UnwrapObject()).Invoke(a); })); }
		[DispId(78)] public Int32 FindLastIndex(GenericPredicate match) { return System.Array.FindLastIndex(this._array, delegate(System.Runtime.Remoting.Services.ITrackingHandler a) { return ((System.Predicate<System.Runtime.Remoting.Services.ITrackingHandler>)match.UnwrapObject()).Invoke(a); }); }
		/// <summary>
		/// The search runs backward from startIndex down to slot 0.
		/// </summary>
		[DispId(79)] public Int32 FindLastIndex(Int32 startIndex, GenericPredicate match) { return System.Array.FindLastIndex(this._array, startIndex, delegate(System.Runtime.Remoting.Services.ITrackingHandler a) { return ((System.Predicate<System.Runtime.Remoting.Services.ITrackingHandler>)match.UnwrapObject()).Invoke(a); }); }
		[DispId(80)] public Int32 FindLastIndex(Int32 startIndex, Int32 count, GenericPredicate match) { return System.Array.FindLastIndex(this._array, startIndex, count, delegate(System.Runtime.Remoting.Services.ITrackingHandler a) { return ((System.Predicate<System.Runtime.Remoting.Services.ITrackingHandler>)match.UnwrapObject()).Invoke(a); }); }
		/// <summary>
		/// Runs the action on every element in index order, including null slots.
		/// </summary>
		[DispId(81)] public void ForEach(GenericAction action) { System.Array.ForEach(this._array, delegate(System.Runtime.Remoting.Services.ITrackingHandler a) { ((System.Action<System.Runtime.Remoting.Services.ITrackingHandler>)action.UnwrapObject()).Invoke(a); }); }
		/// <summary>
		/// An empty array returns true, because no element fails the predicate.
		/// </summary>
		[DispId(82)] public Boolean TrueForAll(GenericPredicate match) { return System.Array.TrueForAll(this._array, delegate(System.Runtime.Remoting.Services.ITrackingHandler a) { return ((System.Predicate<System.Runtime.Remoting.Services.ITrackingHandler>)match.UnwrapObject()).Invoke(a); }); }
	}
}
