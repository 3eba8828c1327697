/*
 * Wraps a one-dimensional array of
 * System.ServiceModel.Configuration.BaseAddressPrefixFilterElement behind a class that mirrors the
 * System.Array API, with each member tagged by a DispId. Every member works on the single private
 * field _array. It can come from a typed array, an untyped System.Array, a capacity, or a
 * ClrObject that holds an array, another wrapper or a lone element. Implicit operators convert
 * between the wrapper, the raw array and ClrObject without copying, so all of these views share
 * one array. Element values and comparer, predicate and action arguments are converted between the
 * VallaRel types and the System types at each call.
 */
using System;
using System.Collections.Generic;
using System.Reflection.Emit;
using System.Security;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Diagnostics;
using VallaRel.Text;
using System.Runtime.InteropServices;
using VallaRel.Collections.ObjectModel;
using System.ServiceModel.Configuration;

namespace VallaRel.ServiceModel.Configuration
{
	public class BaseAddressPrefixFilterElementArray : IClrObject
	{
		/// <summary>
		/// The one piece of state. Every member reads or writes it in place, and only Resize
		/// replaces it with a different array instance.
		/// </summary>
		private System.ServiceModel.Configuration.BaseAddressPrefixFilterElement[] _array;

		/// <summary>
		/// The cast throws InvalidCastException unless the array's element type is
		/// BaseAddressPrefixFilterElement or, through array covariance, a type derived from it; a
		/// null array passes through as null.
		/// </summary>
		public BaseAddressPrefixFilterElementArray(System.Array array)
		{
			_array = (System.ServiceModel.Configuration.BaseAddressPrefixFilterElement[])array;
		}
		/// <summary>
		/// No copy is made: the caller's array and this wrapper share storage, so a write through
		/// either is seen by both.
		/// </summary>
		public BaseAddressPrefixFilterElementArray(System.ServiceModel.Configuration.BaseAddressPrefixFilterElement[] array)
		{
			_array = (System.ServiceModel.Configuration.BaseAddressPrefixFilterElement[])(array);
		}
		/// <summary>
		/// All slots start as null, and a negative capacity makes the array creation throw
		/// OverflowException.
		/// </summary>
		public BaseAddressPrefixFilterElementArray(int Capacity)
		{
			_array = (System.ServiceModel.Configuration.BaseAddressPrefixFilterElement[])new System.ServiceModel.Configuration.BaseAddressPrefixFilterElement[Capacity];
		}
		/// <summary>
		/// The cases are tried in order. An existing wrapper hands over its own array, so both
		/// wrappers then share it. Any other array is unwrapped through ClrUtils. Anything else
		/// must be a single element and becomes a one-element array, and the cast throws if it is
		/// not.
		/// </summary>
		public BaseAddressPrefixFilterElementArray(ClrObject array)
		{
			if (array.Unwrap() is BaseAddressPrefixFilterElementArray)
				_array = (array.Unwrap() as BaseAddressPrefixFilterElementArray)._array;
			else if (array.IsArray)
				_array = (System.ServiceModel.Configuration.BaseAddressPrefixFilterElement[])ClrUtils.UnWrapArray(array);
			else
				_array = new System.ServiceModel.Configuration.BaseAddressPrefixFilterElement[] { (System.ServiceModel.Configuration.BaseAddressPrefixFilterElement)array.Unwrap() };
		}
		/// <summary>
		/// Only clears the reference to the array; no other resource is held.
		/// </summary>
		~BaseAddressPrefixFilterElementArray()
		{
			_array = null;
		}

		/// <summary>
		/// Null maps to null in both directions, so converting a null array never produces a
		/// wrapper around null.
		/// </summary>
		public static implicit operator BaseAddressPrefixFilterElementArray(System.ServiceModel.Configuration.BaseAddressPrefixFilterElement[] array)
		{
			if (array == null)
				return (BaseAddressPrefixFilterElementArray)null;
			else
				return new BaseAddressPrefixFilterElementArray(array);
		}
		/// <summary>
		/// Returns the live array itself, not a copy.
		/// </summary>
		public static implicit operator System.ServiceModel.Configuration.BaseAddressPrefixFilterElement[](BaseAddressPrefixFilterElementArray array)
		{
			if (array == null)
				return (System.ServiceModel.Configuration.BaseAddressPrefixFilterElement[]) null;
			else
				return array._array;
		}
		public static implicit operator BaseAddressPrefixFilterElementArray(ClrObject array)
		{
			if (array == (ClrObject)null)
				return (BaseAddressPrefixFilterElementArray)null;
			else
				return new BaseAddressPrefixFilterElementArray(array);
		}
		/// <summary>
		/// Wraps this wrapper object in a ClrObject, not the raw array; the ClrObject constructor
		/// above unwraps it again by sharing _array.
		/// </summary>
		public static implicit operator ClrObject(BaseAddressPrefixFilterElementArray array)
		{
			if (array == null)
				return (ClrObject) null;
			else
				return new ClrObject(array);
		}
		
		/// <summary>
		/// DispId values run from 0 through 82 with no repeats, and they give the IDs that
		/// late-bound callers see, so renumbering or reusing one changes which member such a caller
		/// reaches.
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
		[DispId(4)]
		public long LongLength
		{
			get
			{
				return _array.LongLength;
			}
		}
		[DispId(5)]
		public int Rank
		{
			get
			{
				return _array.Rank;
			}
		}
		[DispId(6)]
		public object SyncRoot
		{
			get
			{
				return _array.SyncRoot;
			}
		}
		/// <summary>
		/// Same object as SyncRoot, passed through ClrUtils.AsClrObject so callers that expect a
		/// ClrObject can use it.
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
		/// Routes through GetValue and SetValue; note that SetValue takes the value first and the
		/// index second.
		/// </summary>
		[DispId(8)]
		public BaseAddressPrefixFilterElement this[int Index]
		{
			get
			{
				return GetValue(Index);
			}
			set
			{
				SetValue(value, Index);
			}
		}
		
		/// <summary>
		/// The array must already be sorted by the element's default ordering, otherwise the result
		/// is undefined. On a miss the result is the bitwise complement of the insertion point:
		/// searching b in sorted [a, c] returns ~1, which is -2.
		/// </summary>
		[DispId(9)]
		public int BinarySearch(BaseAddressPrefixFilterElement value)
		{
			return System.Array.BinarySearch(_array, (System.ServiceModel.Configuration.BaseAddressPrefixFilterElement)value);
		}

		[DispId(10)]
		public int BinarySearch(BaseAddressPrefixFilterElement value, IComparer comparer)
		{
			// A null comparer is passed on as null, which makes Array.BinarySearch use the default
			// comparer; otherwise the wrapped comparer object is unwrapped through AsObject.
			return System.Array.BinarySearch((System.Array)_array, (object)(System.ServiceModel.Configuration.BaseAddressPrefixFilterElement)value, (comparer == null)?(null):(comparer.AsObject));
		}

		[DispId(11)]
		public int BinarySearch(int index, int length, BaseAddressPrefixFilterElement value)
		{
			return System.Array.BinarySearch(_array, index, length, (System.ServiceModel.Configuration.BaseAddressPrefixFilterElement)value);
		}

		[DispId(12)]
		public int BinarySearch(int index, int length, BaseAddressPrefixFilterElement value, IComparer comparer)
		{
			return System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.ServiceModel.Configuration.BaseAddressPrefixFilterElement)value, (comparer == null)?(null):(comparer.AsObject));
		}

		/// <summary>
		/// Sets length slots starting at index to null without changing the array's size; for
		/// example Clear(1, 2) on [a, b, c, d] gives [a, null, null, d].
		/// </summary>
		[DispId(13)]
		public void Clear(int index, int length)
		{
			System.Array.Clear((System.Array)_array, index, length);
		}

		/// <summary>
		/// The clone gets its own shallow copy of the array; the elements themselves are shared.
		/// </summary>
		[DispId(14)]
		public BaseAddressPrefixFilterElementArray Clone()
		{
			// If _array is null, the ?. yields null and the new wrapper also holds null.
			return new BaseAddressPrefixFilterElementArray((System.ServiceModel.Configuration.BaseAddressPrefixFilterElement[])_array?.Clone());
		}

		/// <summary>
		/// Either every element is copied or the destination is left unchanged, and the call throws
		/// instead of converting element types.
		/// </summary>
		[DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			System.Array.ConstrainedCopy((System.Array)_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}

		/// <summary>
		/// Copies the first length elements, starting at index 0 in both this array and the
		/// destination.
		/// </summary>
		[DispId(16)]
		public void Copy(Array destinationArray, int length)
		{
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

		/// <summary>
		/// Copies the whole array into the destination starting at index, which must leave room for
		/// Length elements.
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
		/// The enumerator walks the live array, so writes made through this wrapper are seen during
		/// enumeration.
		/// </summary>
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
		public VallaRel.Collections.IList AsIList()
		{
			return ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
		}
		[DispId(25)]
		public ICollection AsICollection()
		{
			return ClrUtils.Wrap<ICollection>(_array);
		}
		
		/// <summary>
		/// The wrapped type is one-dimensional, so 0 is the only dimension accepted; other values
		/// throw IndexOutOfRangeException.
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
			return _array.GetUpperBound(dimension);
		}

		/// <summary>
		/// The inner cast takes the stored element out of object, and the outer cast converts it to
		/// the VallaRel BaseAddressPrefixFilterElement type that callers receive.
		/// </summary>
		[DispId(30)]
		public BaseAddressPrefixFilterElement GetValue(int index)
		{
			return (BaseAddressPrefixFilterElement)(System.ServiceModel.Configuration.BaseAddressPrefixFilterElement)_array.GetValue(index);
		}

		[DispId(31)]
		public BaseAddressPrefixFilterElement GetValue(long index)
		{
			return (BaseAddressPrefixFilterElement)(System.ServiceModel.Configuration.BaseAddressPrefixFilterElement)_array.GetValue(index);
		}

		[DispId(32)]
		public BaseAddressPrefixFilterElement GetValue(Int32Array indices)
		{
			return (BaseAddressPrefixFilterElement)(System.ServiceModel.Configuration.BaseAddressPrefixFilterElement)_array.GetValue((int[])indices);
		}

		[DispId(33)]
		public BaseAddressPrefixFilterElement GetValue(Int64Array indices)
		{
			return (BaseAddressPrefixFilterElement)(System.ServiceModel.Configuration.BaseAddressPrefixFilterElement)_array.GetValue((long[])indices);
		}

		/// <summary>
		/// The wrapped array always has rank 1, and Array.GetValue requires the number of indices
		/// to match the rank.
		/// </summary>
		[DispId(34)]
		public BaseAddressPrefixFilterElement GetValue(int index1, int index2)
		{
			return (BaseAddressPrefixFilterElement)(System.ServiceModel.Configuration.BaseAddressPrefixFilterElement)_array.GetValue(index1, index2);
		}

		[DispId(35)]
		public BaseAddressPrefixFilterElement GetValue(long index1, long index2)
		{
			return (BaseAddressPrefixFilterElement)(System.ServiceModel.Configuration.BaseAddressPrefixFilterElement)_array.GetValue(index1, index2);
		}

		[DispId(36)]
		public BaseAddressPrefixFilterElement GetValue(int index1, int index2, int index3)
		{
			return (BaseAddressPrefixFilterElement)(System.ServiceModel.Configuration.BaseAddressPrefixFilterElement)_array.GetValue(index1, index2, index3);
		}

		[DispId(37)]
		public BaseAddressPrefixFilterElement GetValue(long index1, long index2, long index3)
		{
			return (BaseAddressPrefixFilterElement)(System.ServiceModel.Configuration.BaseAddressPrefixFilterElement)_array.GetValue(index1, index2, index3);
		}

		/// <summary>
		/// Compares with the elements' equality and returns -1 when nothing matches.
		/// </summary>
		[DispId(38)]
		public int IndexOf(BaseAddressPrefixFilterElement value)
		{
			return System.Array.IndexOf(_array, (System.ServiceModel.Configuration.BaseAddressPrefixFilterElement)value);
		}

		[DispId(39)]
		public int IndexOf(BaseAddressPrefixFilterElement value, int startIndex)
		{
			return System.Array.IndexOf(_array, (System.ServiceModel.Configuration.BaseAddressPrefixFilterElement)value, startIndex);
		}

		[DispId(40)]
		public int IndexOf(BaseAddressPrefixFilterElement value, int startIndex, int count)
		{
			return System.Array.IndexOf(_array, (System.ServiceModel.Configuration.BaseAddressPrefixFilterElement)value, startIndex, count);
		}

		/// <summary>
		/// For an array of reference types, Array.Initialize leaves every element unchanged.
		/// </summary>
		[DispId(41)]
		public void Initialize()
		{
			_array.Initialize();
		}

		[DispId(42)]
		public int LastIndexOf(BaseAddressPrefixFilterElement value)
		{
			return System.Array.LastIndexOf(_array, (System.ServiceModel.Configuration.BaseAddressPrefixFilterElement)value);
		}

		[DispId(43)]
		public int LastIndexOf(BaseAddressPrefixFilterElement value, int startIndex)
		{
			// Searches backward from startIndex down to index 0.
			return System.Array.LastIndexOf(_array, (System.ServiceModel.Configuration.BaseAddressPrefixFilterElement)value, startIndex);
		}

		[DispId(44)]
		public int LastIndexOf(BaseAddressPrefixFilterElement value, int startIndex, int count)
		{
			return System.Array.LastIndexOf(_array, (System.ServiceModel.Configuration.BaseAddressPrefixFilterElement)value, startIndex, count);
		}

		[DispId(45)]
		public void Reverse()
		{
			System.Array.Reverse((System.Array)_array);
		}

		/// <summary>
		/// Reverses only the given range: Reverse(1, 2) on [a, b, c, d] gives [a, c, b, d].
		/// </summary>
		[DispId(46)]
		public void Reverse(int index, int length)
		{
			System.Array.Reverse((System.Array)_array, index, length);
		}

		/// <summary>
		/// The value is converted back to the System element type and boxed as object, as
		/// Array.SetValue requires.
		/// </summary>
		[DispId(47)]
		public void SetValue(BaseAddressPrefixFilterElement value, int index)
		{
			_array.SetValue((object)(System.ServiceModel.Configuration.BaseAddressPrefixFilterElement)value, index);
		}

		[DispId(48)]
		public void SetValue(BaseAddressPrefixFilterElement value, long index)
		{
			_array.SetValue((object)(System.ServiceModel.Configuration.BaseAddressPrefixFilterElement)value, index);
		}

		[DispId(49)]
		public void SetValue(BaseAddressPrefixFilterElement value, Int32Array indices)
		{
			_array.SetValue((object)(System.ServiceModel.Configuration.BaseAddressPrefixFilterElement)value, (int[])indices);
		}

		[DispId(50)]
		public void SetValue(BaseAddressPrefixFilterElement value, Int64Array indices)
		{
			_array.SetValue((object)(System.ServiceModel.Configuration.BaseAddressPrefixFilterElement)value, (long[])indices);
		}

		[DispId(51)]
		public void SetValue(BaseAddressPrefixFilterElement value, int index1, int index2)
		{
			_array.SetValue((object)(System.ServiceModel.Configuration.BaseAddressPrefixFilterElement)value, index1, index2);
		}

		[DispId(52)]
		public void SetValue(BaseAddressPrefixFilterElement value, long index1, long index2)
		{
			_array.SetValue((object)(System.ServiceModel.Configuration.BaseAddressPrefixFilterElement)value, index1, index2);
		}

		[DispId(53)]
		public void SetValue(BaseAddressPrefixFilterElement value, int index1, int index2, int index3)
		{
			_array.SetValue((object)(System.ServiceModel.Configuration.BaseAddressPrefixFilterElement)value, index1, index2, index3);
		}

		[DispId(54)]
		public void SetValue(BaseAddressPrefixFilterElement value, long index1, long index2, long index3)
		{
			_array.SetValue((object)(System.ServiceModel.Configuration.BaseAddressPrefixFilterElement)value, index1, index2, index3);
		}

		/// <summary>
		/// Uses the elements' default comparer. It reorders the shared array in place, so every
		/// view of it sees the new order.
		/// </summary>
		[DispId(55)]
		public void Sort()
		{
			System.Array.Sort(_array);
		}

		/// <summary>
		/// Works only on the keys and items passed in; this wrapper's own array is not read or
		/// changed.
		/// </summary>
		[DispId(56)]
		public void Sort(Array keys, Array items)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items);
		}

		[DispId(57)]
		public void Sort(IComparer comparer)
		{
			System.Array.Sort((System.Array)_array, (comparer == null)?(null):(comparer.AsObject));
		}

		[DispId(58)]
		public void Sort(Array keys, Array items, IComparer comparer)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, (comparer == null)?(null):(comparer.AsObject));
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
			System.Array.Sort((System.Array)_array, index, length, (comparer == null)?(null):(comparer.AsObject));
		}

		[DispId(62)]
		public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length, (comparer == null)?(null):(comparer.AsObject));
		}

		/// <summary>
		/// Hides object.GetType and reports the type of the wrapped array rather than the type of
		/// this wrapper.
		/// </summary>
		[DispId(63)]
		public new Type GetType()
		{
			return (Type)_array.GetType();
		}

		/// <summary>
		/// Hands out the live array itself, so changes made through the result affect this wrapper.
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
		
		[DispId(67)]
		public Array AsArray()
		{
			return (Array)(System.Array)_array;
		}
		
		/// <summary>
		/// When newSize differs from the length, Array.Resize puts a new array in the field and
		/// copies the elements that fit, so 5 resized to 3 keeps the first 3. Other wrappers and
		/// callers holding the old array keep seeing the old one.
		/// </summary>
		[DispId(68)]
		public void Resize(int newSize)
		{
			System.Array.Resize(ref _array, newSize);
		}

		/// <summary>
		/// base.GetType() gives the runtime type of this wrapper object, unlike the hiding GetType
		/// above.
		/// </summary>
		[DispId(69)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		
		/// <summary>
		/// The read-only view is built over the same array, so later writes through this wrapper
		/// show up in it.
		/// </summary>
		[DispId(70)]
		public GenericReadOnlyCollection AsReadOnly()
		{
			return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
		}
		
		/// <summary>
		/// The wrapped predicate is unwrapped again for every element and cast to Predicate of the
		/// System element type; a delegate of another type throws InvalidCastException on the first
		/// element. On an empty array it returns false.
		/// </summary>
		[DispId(71)]
		public bool Exists(GenericPredicate match)
		{
			return System.Array.Exists(_array, a => ((Predicate<System.ServiceModel.Configuration.BaseAddressPrefixFilterElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		/// <summary>
		/// Returns null when no element matches, because null is the default for this reference
		/// type.
		/// </summary>
		[DispId(72)]
		public BaseAddressPrefixFilterElement Find(GenericPredicate match)
		{
			return (BaseAddressPrefixFilterElement)System.Array.Find(_array, a => ((Predicate<System.ServiceModel.Configuration.BaseAddressPrefixFilterElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		/// <summary>
		/// The matches go into a new array, which the implicit operator wraps, so the result does
		/// not share storage with this wrapper. With no matches it is an empty array, not null.
		/// </summary>
		[DispId(73)]
		public BaseAddressPrefixFilterElementArray FindAll(GenericPredicate match)
		{
			return (BaseAddressPrefixFilterElementArray)System.Array.FindAll(_array, a => ((Predicate<System.ServiceModel.Configuration.BaseAddressPrefixFilterElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		/// <summary>
		/// Returns -1 when no element matches.
		/// </summary>
		[DispId(74)]
		public int FindIndex(GenericPredicate match)
		{
			return System.Array.FindIndex(_array, a => ((Predicate<System.ServiceModel.Configuration.BaseAddressPrefixFilterElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match)
		{
			return System.Array.FindIndex(_array, startIndex, a => ((Predicate<System.ServiceModel.Configuration.BaseAddressPrefixFilterElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match)
		{
			return System.Array.FindIndex(_array, startIndex, count, a => ((Predicate<System.ServiceModel.Configuration.BaseAddressPrefixFilterElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		/// <summary>
		/// Scans from the last element backward and returns the first match it meets, or null.
		/// </summary>
		[DispId(77)]
		public BaseAddressPrefixFilterElement FindLast(GenericPredicate match)
		{
			return (BaseAddressPrefixFilterElement)System.Array.FindLast(_array, a => ((Predicate<System.ServiceModel.Configuration.BaseAddressPrefixFilterElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[DispId(78)]
		public int FindLastIndex(GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, a => ((Predicate<System.ServiceModel.Configuration.BaseAddressPrefixFilterElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, startIndex, a => ((Predicate<System.ServiceModel.Configuration.BaseAddressPrefixFilterElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, startIndex, count, a => ((Predicate<System.ServiceModel.Configuration.BaseAddressPrefixFilterElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		/// <summary>
		/// Calls the action on each element in index order, starting at 0, unwrapping it to Action
		/// of the System element type for each call.
		/// </summary>
		[DispId(81)]
		public void ForEach(GenericAction action)
		{
			System.Array.ForEach(_array, a => ((Action<System.ServiceModel.Configuration.BaseAddressPrefixFilterElement>)ClrUtils.UnwrapObject(action)).Invoke(a));
		}
		
		/// <summary>
		/// Returns true on an empty array and stops at the first element the predicate rejects.
		/// </summary>
		[DispId(82)]
		public bool TrueForAll(GenericPredicate match)
		{
			return System.Array.TrueForAll(_array, a => ((Predicate<System.ServiceModel.Configuration.BaseAddressPrefixFilterElement>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
	}
}
