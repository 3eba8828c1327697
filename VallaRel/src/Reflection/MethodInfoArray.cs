/*
 * Wraps a System.Reflection.MethodInfo[] in an IClrObject whose members carry fixed DispId
 * numbers, and forwards nearly every call to System.Array on the single field _array. Constructors
 * and implicit conversions build the wrapper from a raw array, a System.Array, a capacity or a
 * ClrObject, and turn it back into the raw array or a ClrObject. Wrapper-typed arguments are
 * converted before each call: MethodInfo and Array by casts, comparers through AsObject,
 * predicates and actions through ClrUtils.UnwrapObject. The wrapper holds the array it was given
 * rather than a copy, so Sort, Reverse, SetValue and Clear change it for every holder; only Resize
 * swaps in a new array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Xml.Schema;
using Microsoft.Win32;
using VallaRel.Common;

namespace VallaRel.Reflection
{
	/// <summary>
	/// DispIds run from 0 to 82 without gaps, and late-bound callers reach members by these
	/// numbers, so renumbering or reusing one changes which member such a caller invokes.
	/// </summary>
	public class MethodInfoArray : IClrObject
	{
		/// <summary>
		/// Can be null when a constructor is passed a null array, in which case members that
		/// dereference it throw NullReferenceException.
		/// </summary>
		private System.Reflection.MethodInfo[] _array;
		
		/// <summary>
		/// The cast accepts a MethodInfo[] or an array of a type derived from MethodInfo; any other
		/// array throws InvalidCastException, and null gives a null field.
		/// </summary>
		public MethodInfoArray (System.Array array)
		{
			_array = (System.Reflection.MethodInfo[])array;
		}
		/// <summary>
		/// Keeps the caller's array reference, so later writes by either side are visible to both.
		/// </summary>
		public MethodInfoArray (System.Reflection.MethodInfo[] array)
		{
			_array = array;
		}
		/// <summary>
		/// Every slot starts null; a negative capacity throws OverflowException from the array
		/// allocation.
		/// </summary>
		public MethodInfoArray (int Capacity)
		{
			_array = new System.Reflection.MethodInfo[Capacity];
		}
		/// <summary>
		/// Three cases are tried in order: another wrapper, any array, or a single value that
		/// becomes a one-element array.
		/// </summary>
		public MethodInfoArray (ClrObject array)
		{
			// Shares the other wrapper's array instead of copying it, so both wrappers see each
			// other's changes.
			if (array.Unwrap() is MethodInfoArray){_array = (array.Unwrap() as MethodInfoArray)._array; return;}
			// Elements are extracted by ClrUtils.UnWrapArray and the result must be castable to
			// MethodInfo[].
			if (array.IsArray){_array = (System.Reflection.MethodInfo[])ClrUtils.UnWrapArray((object)array); return;}
			// A lone MethodInfo, e.g. m, becomes new[] { m } with Length 1; a value of another
			// type throws InvalidCastException.
			_array = new System.Reflection.MethodInfo[] {(System.Reflection.MethodInfo)array.Unwrap()};
		}
		
		/// <summary>
		/// Only drops this wrapper's reference; the array and any other holder of it are untouched.
		/// </summary>
		~MethodInfoArray ()
		{
			_array = null;
		}
		
		/// <summary>
		/// Null maps to null rather than to a wrapper around a null array.
		/// </summary>
		public static implicit operator MethodInfoArray(System.Reflection.MethodInfo[] array){if (array == null) {return null;}return new MethodInfoArray(array);}
		public static implicit operator System.Reflection.MethodInfo[](MethodInfoArray array){if (array == null) {return null;}return array._array;}
		
		public static implicit operator MethodInfoArray(ClrObject array){if (array == (ClrObject)null) {return null;}return new MethodInfoArray(array);}
		/// <summary>
		/// Wraps the wrapper itself, unlike AsClrObject, which wraps the raw array.
		/// </summary>
		public static implicit operator ClrObject(MethodInfoArray array){if (array == null) {return null;}return new ClrObject((object)array);}
		
		[DispId(0)] public bool IsFixedSize {get{return _array.IsFixedSize;}}
		[DispId(1)] public bool IsReadOnly {get{return _array.IsReadOnly;}}
		[DispId(2)] public bool IsSynchronized {get{return _array.IsSynchronized;}}
		[DispId(3)] public int Length {get{return _array.Length;}}
		/// <summary>
		/// Returns Length widened to long, so it never exceeds int.MaxValue.
		/// </summary>
		[DispId(4)] public long LongLength {get{return _array.Length;}}
		[DispId(5)] public int Rank {get{return _array.Rank;}}
		[DispId(6)] public object SyncRoot {get{return _array.SyncRoot;}}
		/// <summary>
		/// Same object as SyncRoot, returned as a ClrObject for late-bound callers.
		/// </summary>
		[DispId(7)] public ClrObject SyncRoot_ {get{return ClrUtils.AsClrObject(_array.SyncRoot);}}
		/// <summary>
		/// Routes through GetValue and SetValue; note that SetValue takes the value before the
		/// index.
		/// </summary>
		[DispId(8)] public MethodInfo this[int Index] { get {return GetValue(Index);} set {SetValue(value,Index);}}
		
		/// <summary>
		/// The array must already be sorted by the ordering used here; a miss returns the bitwise
		/// complement of the insertion point, e.g. ~2 = -3 when the value belongs before index 2.
		/// </summary>
		[DispId(9)] public int BinarySearch (MethodInfo value){return System.Array.BinarySearch<System.Reflection.MethodInfo>(_array, (System.Reflection.MethodInfo)value);}
		/// <summary>
		/// A null comparer passes null, which makes System.Array fall back to its default comparer.
		/// </summary>
		[DispId(10)] public int BinarySearch (MethodInfo value, VallaRel.Collections.IComparer comparer){return System.Array.BinarySearch((System.Array)_array, (object)(System.Reflection.MethodInfo)value, comparer == null ? null : comparer.AsObject);}
		/// <summary>
		/// Searches only indices index through index + length - 1.
		/// </summary>
		[DispId(11)] public int BinarySearch (int index, int length, MethodInfo value){return System.Array.BinarySearch<System.Reflection.MethodInfo>(_array, index, length, (System.Reflection.MethodInfo)value);}
		[DispId(12)] public int BinarySearch (int index, int length, MethodInfo value, VallaRel.Collections.IComparer comparer){return System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.Reflection.MethodInfo)value, comparer == null ? null : comparer.AsObject);}
		/// <summary>
		/// Sets the given range of slots to null; Length does not change.
		/// </summary>
		[DispId(13)] public void Clear (int index, int length){System.Array.Clear(_array, index, length);}
		/// <summary>
		/// The clone gets its own shallow copy of the array; the elements themselves are shared.
		/// </summary>
		[DispId(14)] public MethodInfoArray Clone (){return new MethodInfoArray((System.Reflection.MethodInfo[])_array?.Clone());}
		/// <summary>
		/// Either copies every element or leaves the destination unchanged if an element cannot be
		/// stored.
		/// </summary>
		[DispId(15)] public void ConstrainedCopy (int sourceIndex, Array destinationArray, int destinationIndex, int length){System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);}
		/// <summary>
		/// Copies the first length elements into the start of destinationArray.
		/// </summary>
		[DispId(16)] public void Copy (Array destinationArray, int length){System.Array.Copy(_array, (System.Array)destinationArray, length);}
		[DispId(17)] public void Copy (Array destinationArray, long length){System.Array.Copy(_array, (System.Array)destinationArray, length);}
		[DispId(18)] public void Copy (int sourceIndex, Array destinationArray, int destinationIndex, int length){System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);}
		[DispId(19)] public void Copy (long sourceIndex, Array destinationArray, long destinationIndex, long length){System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);}
		/// <summary>
		/// index is the starting position in the destination array, not in this one.
		/// </summary>
		[DispId(20)] public void CopyTo (Array array, int index){_array.CopyTo((System.Array)array, index);}
		[DispId(21)] public void CopyTo (Array array, long index){_array.CopyTo((System.Array)array, index);}
		[DispId(22)]
		public VallaRel.Collections.IEnumerator AsIEnumerator ()
		{
			// Each call gives a new non-generic enumerator over the live array.
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
		}
		
		[DispId(23)]
		public ICloneable AsICloneable ()
		{
			// These As methods each wrap the same array under a different interface view, so
			// changes through a view reach _array.
			return ClrUtils.Wrap<ICloneable>(_array);
		}
		
		[DispId(24)]
		public VallaRel.Collections.IList AsIList ()
		{
			// As with any array, the IList view has a fixed size, so Add and Remove throw
			// NotSupportedException.
			return ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
		}
		
		[DispId(25)]
		public VallaRel.Collections.ICollection AsICollection ()
		{
			return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
		}
		
		/// <summary>
		/// The array has one dimension, so only dimension 0 is valid here and in the three bound
		/// methods that follow.
		/// </summary>
		[DispId(26)] public int GetLength (int dimension){return _array.GetLength(dimension);}
		[DispId(27)] public long GetLongLength (int dimension){return _array.GetLongLength(dimension);}
		[DispId(28)] public int GetLowerBound (int dimension){return _array.GetLowerBound(dimension);}
		/// <summary>
		/// Returns Length - 1, e.g. 4 for five elements and -1 for an empty array.
		/// </summary>
		[DispId(29)] public int GetUpperBound (int dimension){return _array.GetUpperBound(dimension);}
		/// <summary>
		/// A null slot comes back as null.
		/// </summary>
		[DispId(30)] public MethodInfo GetValue (int index){return (MethodInfo)(System.Reflection.MethodInfo)_array.GetValue(index);}
		[DispId(31)] public MethodInfo GetValue (long index){return (MethodInfo)(System.Reflection.MethodInfo)_array.GetValue(index);}
		/// <summary>
		/// The Int32Array is cast to int[], one index per dimension; on this one-dimensional array
		/// it must hold exactly one index.
		/// </summary>
		[DispId(32)] public MethodInfo GetValue (Int32Array indices){return (MethodInfo)(System.Reflection.MethodInfo)_array.GetValue((int[])indices);}
		[DispId(33)] public MethodInfo GetValue (Int64Array indices){return (MethodInfo)(System.Reflection.MethodInfo)_array.GetValue((long[])indices);}
		/// <summary>
		/// These two- and three-index overloads need a matching rank, so on this one-dimensional
		/// array they throw ArgumentException.
		/// </summary>
		[DispId(34)] public MethodInfo GetValue (int index1, int index2){return (MethodInfo)(System.Reflection.MethodInfo)_array.GetValue(index1, index2);}
		[DispId(35)] public MethodInfo GetValue (long index1, long index2){return (MethodInfo)(System.Reflection.MethodInfo)_array.GetValue(index1, index2);}
		[DispId(36)] public MethodInfo GetValue (int index1, int index2, int index3){return (MethodInfo)(System.Reflection.MethodInfo)_array.GetValue(index1, index2, index3);}
		[DispId(37)] public MethodInfo GetValue (long index1, long index2, long index3){return (MethodInfo)(System.Reflection.MethodInfo)_array.GetValue(index1, index2, index3);}
		/// <summary>
		/// Compares with Equals and returns -1 when the value is absent.
		/// </summary>
		[DispId(38)] public int IndexOf (MethodInfo value){return System.Array.IndexOf<System.Reflection.MethodInfo>(_array, (System.Reflection.MethodInfo)value);}
		[DispId(39)] public int IndexOf (MethodInfo value, int startIndex){return System.Array.IndexOf<System.Reflection.MethodInfo>(_array, (System.Reflection.MethodInfo)value, startIndex);}
		[DispId(40)] public int IndexOf (MethodInfo value, int startIndex, int count){return System.Array.IndexOf<System.Reflection.MethodInfo>(_array, (System.Reflection.MethodInfo)value, startIndex, count);}
		/// <summary>
		/// For a reference element type such as MethodInfo, this runs no constructors and leaves
		/// the slots as they are.
		/// </summary>
		[DispId(41)] public void Initialize (){_array.Initialize();}
		/// <summary>
		/// Searches backward from the end; the startIndex overloads search backward from
		/// startIndex.
		/// </summary>
		[DispId(42)] public int LastIndexOf (MethodInfo value){return System.Array.LastIndexOf<System.Reflection.MethodInfo>(_array, (System.Reflection.MethodInfo)value);}
		[DispId(43)] public int LastIndexOf (MethodInfo value, int startIndex){return System.Array.LastIndexOf<System.Reflection.MethodInfo>(_array, (System.Reflection.MethodInfo)value, startIndex);}
		[DispId(44)] public int LastIndexOf (MethodInfo value, int startIndex, int count){return System.Array.LastIndexOf<System.Reflection.MethodInfo>(_array, (System.Reflection.MethodInfo)value, startIndex, count);}
		/// <summary>
		/// Reverses in place, so other holders of the array see the new order.
		/// </summary>
		[DispId(45)] public void Reverse (){System.Array.Reverse(_array);}
		[DispId(46)] public void Reverse (int index, int length){System.Array.Reverse(_array, index, length);}
		/// <summary>
		/// Value comes first and index second, the reverse of GetValue.
		/// </summary>
		[DispId(47)] public void SetValue (MethodInfo value, int index){_array.SetValue((System.Reflection.MethodInfo)value, index);}
		[DispId(48)] public void SetValue (MethodInfo value, long index){_array.SetValue((System.Reflection.MethodInfo)value, index);}
		[DispId(49)] public void SetValue (MethodInfo value, Int32Array indices){_array.SetValue((System.Reflection.MethodInfo)value, (int[])indices);}
		[DispId(50)] public void SetValue (MethodInfo value, Int64Array indices){_array.SetValue((System.Reflection.MethodInfo)value, (long[])indices);}
		[DispId(51)] public void SetValue (MethodInfo value, int index1, int index2){_array.SetValue((System.Reflection.MethodInfo)value, index1, index2);}
		[DispId(52)] public void SetValue (MethodInfo value, long index1, long index2){_array.SetValue((System.Reflection.MethodInfo)value, index1, index2);}
		[DispId(53)] public void SetValue (MethodInfo value, int index1, int index2, int index3){_array.SetValue((System.Reflection.MethodInfo)value, index1, index2, index3);}
		[DispId(54)] public void SetValue (MethodInfo value, long index1, long index2, long index3){_array.SetValue((System.Reflection.MethodInfo)value, index1, index2, index3);}
		/// <summary>
		/// Sorts in place with the default comparer for MethodInfo.
		/// </summary>
		[DispId(55)] public void Sort (){System.Array.Sort<System.Reflection.MethodInfo>(_array);}
		/// <summary>
		/// Sorts the two passed arrays, using keys to order items; _array is not involved.
		/// </summary>
		[DispId(56)] public void Sort (Array keys, Array items){System.Array.Sort((System.Array)keys, (System.Array)items);}
		/// <summary>
		/// A null comparer becomes null, so the default comparer applies.
		/// </summary>
		[DispId(57)] public void Sort (VallaRel.Collections.IComparer comparer){System.Array.Sort((System.Array)_array, comparer == null ? null : comparer.AsObject);}
		[DispId(58)] public void Sort (Array keys, Array items, VallaRel.Collections.IComparer comparer){System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);}
		[DispId(59)] public void Sort (int index, int length){System.Array.Sort<System.Reflection.MethodInfo>(_array, index, length);}
		[DispId(60)] public void Sort (Array keys, Array items, int index, int length){System.Array.Sort((System.Array)keys, (System.Array)items, index, length);}
		[DispId(61)] public void Sort (int index, int length, VallaRel.Collections.IComparer comparer){System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject);}
		[DispId(62)] public void Sort (Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer){System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);}
		/// <summary>
		/// Hides object.GetType and returns the wrapped array's type, while GetWrappedType returns
		/// the wrapper's own type.
		/// </summary>
		[DispId(63)] public new Type GetType(){return (Type)_array.GetType();}
		/// <summary>
		/// Returns the stored array itself, not a copy.
		/// </summary>
		[DispId(64)] public Object Unwrap(){return _array;}
		[DispId(65)] public IntPtr AsPointer(){return ClrUtils.AsPointer(_array);}
		[DispId(66)] public ClrObject AsClrObject(){return ClrUtils.AsClrObject(_array);}
		[DispId(67)] public Array AsArray(){return (Array)(System.Array)_array;}
		/// <summary>
		/// Assigns a new array to _array, so earlier holders of the old array stop seeing changes;
		/// growing 3 to 5 adds two null slots, and shrinking drops trailing elements.
		/// </summary>
		[DispId(68)] public void Resize (int newSize){System.Array.Resize<System.Reflection.MethodInfo>(ref _array, newSize);}
		[DispId(69)] public Type GetWrappedType (){return (Type)base.GetType();}
		/// <summary>
		/// The read-only view still reflects later writes made through this wrapper.
		/// </summary>
		[DispId(70)] public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly (){return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly<System.Reflection.MethodInfo>(_array));}
		/// <summary>
		/// The match object is unwrapped and cast to Predicate&lt;System.Reflection.MethodInfo&gt;
		/// on each element call; any other delegate type throws InvalidCastException when the first
		/// element is tested.
		/// </summary>
		[DispId(71)] public bool Exists (GenericPredicate match){return System.Array.Exists<System.Reflection.MethodInfo>(_array, a => ((Predicate<System.Reflection.MethodInfo>)ClrUtils.UnwrapObject((object)match))(a));}
		[DispId(72)] public MethodInfo Find (GenericPredicate match){return (MethodInfo)System.Array.Find<System.Reflection.MethodInfo>(_array, a => ((Predicate<System.Reflection.MethodInfo>)ClrUtils.UnwrapObject((object)match))(a));}
		/// <summary>
		/// Matches are copied into a new array that is wrapped through the implicit conversion; no
		/// match gives an empty array.
		/// </summary>
		[DispId(73)] public MethodInfoArray FindAll (GenericPredicate match){return (MethodInfoArray)System.Array.FindAll<System.Reflection.MethodInfo>(_array, a => ((Predicate<System.Reflection.MethodInfo>)ClrUtils.UnwrapObject((object)match))(a));}
		[DispId(74)] public int FindIndex (GenericPredicate match){return System.Array.FindIndex<System.Reflection.MethodInfo>(_array, a => ((Predicate<System.Reflection.MethodInfo>)ClrUtils.UnwrapObject((object)match))(a));}
		[DispId(75)] public int FindIndex (int startIndex, GenericPredicate match){return System.Array.FindIndex<System.Reflection.MethodInfo>(_array, startIndex, a => ((Predicate<System.Reflection.MethodInfo>)ClrUtils.UnwrapObject((object)match))(a));}
		[DispId(76)] public int FindIndex (int startIndex, int count, GenericPredicate match){return System.Array.FindIndex<System.Reflection.MethodInfo>(_array, startIndex, count, a => ((Predicate<System.Reflection.MethodInfo>)ClrUtils.UnwrapObject((object)match))(a));}
		/// <summary>
		/// Returns null when no element matches.
		/// </summary>
		[DispId(77)] public MethodInfo FindLast (GenericPredicate match){return (MethodInfo)System.Array.FindLast<System.Reflection.MethodInfo>(_array, a => ((Predicate<System.Reflection.MethodInfo>)ClrUtils.UnwrapObject((object)match))(a));}
		[DispId(78)] public int FindLastIndex (GenericPredicate match){return System.Array.FindLastIndex<System.Reflection.MethodInfo>(_array, a => ((Predicate<System.Reflection.MethodInfo>)ClrUtils.UnwrapObject((object)match))(a));}
		[DispId(79)] public int FindLastIndex (int startIndex, GenericPredicate match){return System.Array.FindLastIndex<System.Reflection.MethodInfo>(_array, startIndex, a => ((Predicate<System.Reflection.MethodInfo>)ClrUtils.UnwrapObject((object)match))(a));}
		[DispId(80)] public int FindLastIndex (int startIndex, int count, GenericPredicate match){return System.Array.FindLastIndex<System.Reflection.MethodInfo>(_array, startIndex, count, a => ((Predicate<System.Reflection.MethodInfo>)ClrUtils.UnwrapObject((object)match))(a));}
		/// <summary>
		/// The action is unwrapped per element the same way, and must be an
		/// Action&lt;System.Reflection.MethodInfo&gt;.
		/// </summary>
		[DispId(81)] public void ForEach (GenericAction action){System.Array.ForEach<System.Reflection.MethodInfo>(_array, a => ((Action<System.Reflection.MethodInfo>)ClrUtils.UnwrapObject((object)action))(a));}
		/// <summary>
		/// An empty array returns true, since no element fails the predicate.
		/// </summary>
		[DispId(82)] public bool TrueForAll (GenericPredicate match){return System.Array.TrueForAll<System.Reflection.MethodInfo>(_array, a => ((Predicate<System.Reflection.MethodInfo>)ClrUtils.UnwrapObject((object)match))(a));}
	}
}
