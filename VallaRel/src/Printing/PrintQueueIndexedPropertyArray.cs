/*
 * Wraps a one-dimensional PrintQueueIndexedProperty[] so that callers working through ClrObject
 * and the library's wrapper types can use the members of System.Array on it. Most members forward
 * to the matching System.Array static or instance method on the single _array field. Constructors
 * and conversions that take a raw array store that same reference, so changes through either side
 * are visible to both. GenericPredicate and GenericAction arguments are turned into typed
 * delegates inside a lambda, and IComparer wrappers are unwrapped through AsObject. Resize
 * replaces _array with a new array rather than changing it in place.
 */
using System;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Reflection;
using System.Runtime.InteropServices;
using System.Printing;

namespace VallaRel.Printing
{
	public class PrintQueueIndexedPropertyArray : IClrObject
	{
		/// <summary>
		/// The array every forwarding member acts on. It is replaced only by Resize, and it is
		/// cleared when the object is finalized.
		/// </summary>
		private PrintQueueIndexedProperty[] _array;

		/// <summary>
		/// The library Array is converted to System.Array and then cast. Any runtime element type
		/// other than PrintQueueIndexedProperty makes the cast throw InvalidCastException.
		/// </summary>
		public PrintQueueIndexedPropertyArray(Array array)
		{
			_array = (PrintQueueIndexedProperty[])(System.Array)array;
		}

		public static implicit operator PrintQueueIndexedPropertyArray(PrintQueueIndexedProperty[] array)
		{
			if (array == null)
				return null;
			return new PrintQueueIndexedPropertyArray(array);
		}

		/// <summary>
		/// Hands out the stored array itself, so writes through the returned array show up in this
		/// wrapper.
		/// </summary>
		public static implicit operator PrintQueueIndexedProperty[](PrintQueueIndexedPropertyArray array)
		{
			if (array == null)
				return null;
			return array._array;
		}

		public PrintQueueIndexedPropertyArray(PrintQueueIndexedProperty[] array)
		{
			_array = array;
		}

		/// <summary>
		/// Creates a new array of length Capacity whose elements all start at the type's default
		/// value.
		/// </summary>
		public PrintQueueIndexedPropertyArray(Int32 Capacity)
		{
			_array = new PrintQueueIndexedProperty[Capacity];
		}

		/// <summary>
		/// There are three cases: a ClrObject holding another wrapper shares that wrapper's array,
		/// a wrapped array is unwrapped through ClrUtils, and any other object becomes a
		/// one-element array. A null argument throws on Unwrap, which the implicit operator below
		/// avoids by mapping null to null.
		/// </summary>
		public PrintQueueIndexedPropertyArray(ClrObject array)
		{
			if (array.Unwrap() is PrintQueueIndexedPropertyArray)
				_array = (array.Unwrap() as PrintQueueIndexedPropertyArray)._array;
			else if (array.IsArray)
				_array = (PrintQueueIndexedProperty[])ClrUtils.UnWrapArray(array);
			else
				_array = new PrintQueueIndexedProperty[1] { (PrintQueueIndexedProperty)array.Unwrap() };
		}

		~PrintQueueIndexedPropertyArray()
		{
			_array = null;
		}

		public static implicit operator PrintQueueIndexedPropertyArray(ClrObject array)
		{
			if (array == null)
				return null;
			return new PrintQueueIndexedPropertyArray(array);
		}

		public static implicit operator ClrObject(PrintQueueIndexedPropertyArray array)
		{
			if (array == null)
				return null;
			// Wraps this wrapper object, not the raw array. Passing the result back through the
			// ClrObject constructor therefore hits its first case and shares _array. AsClrObject
			// instead wraps the raw array.
			return new ClrObject((object)array);
		}

		[DispId(0)]
		public Boolean IsFixedSize
		{
			get
			{
				// Passed straight from the array. For a .NET array IsFixedSize is true and
				// IsReadOnly and IsSynchronized are false, even though elements can still be set.
				return _array.IsFixedSize;
			}
		}

		[DispId(1)]
		public Boolean IsReadOnly
		{
			get
			{
				return _array.IsReadOnly;
			}
		}

		[DispId(2)]
		public Boolean IsSynchronized
		{
			get
			{
				return _array.IsSynchronized;
			}
		}

		[DispId(3)]
		public Int32 Length
		{
			get
			{
				return _array.Length;
			}
		}

		[DispId(4)]
		public Int64 LongLength
		{
			get
			{
				// Built from the 32-bit Length, so it never exceeds Int32.MaxValue.
				return (Int64)_array.Length;
			}
		}

		[DispId(5)]
		public Int32 Rank
		{
			get
			{
				return _array.Rank;
			}
		}
		
		[DispId(6)]
		public Object SyncRoot
		{
			get
			{
				return _array.SyncRoot;
			}
		}

		[DispId(7)]
		public ClrObject SyncRoot_
		{
			get
			{
				// For an array, SyncRoot is the array itself, so this wraps _array.
				return _array.SyncRoot.AsClrObject();
			}
		}
		
		/// <summary>
		/// Forwards to GetValue and SetValue. Note that SetValue takes the value before the index.
		/// </summary>
		[DispId(8)]
		public PrintQueueIndexedProperty this[Int32 Index]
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

		[DispId(9)]
		public Int32 BinarySearch(PrintQueueIndexedProperty value)
		{
			// The array must already be sorted in the same order. On a miss the result is the
			// bitwise complement of the insertion point: if the value belongs at position 1, the
			// method returns ~1, which is -2.
			return System.Array.BinarySearch(_array, value);
		}

		[DispId(10)]
		public Int32 BinarySearch(PrintQueueIndexedProperty value, IComparer comparer)
		{
			// A null comparer wrapper passes null, and Array then falls back to its default
			// comparer.
			return System.Array.BinarySearch((System.Array)_array, (object)value, comparer == null ? null : comparer.AsObject);
		}

		[DispId(11)]
		public Int32 BinarySearch(Int32 index, Int32 length, PrintQueueIndexedProperty value)
		{
			// Searches only positions index through index + length - 1, which must lie inside the
			// array.
			return System.Array.BinarySearch(_array, index, length, value);
		}

		[DispId(12)]
		public Int32 BinarySearch(Int32 index, Int32 length, PrintQueueIndexedProperty value, IComparer comparer)
		{
			return System.Array.BinarySearch((System.Array)_array, index, length, (object)value, comparer == null ? null : comparer.AsObject);
		}

		[DispId(13)]
		public void Clear(Int32 index, Int32 length)
		{
			// Resets length elements starting at index to the type's default value.
			System.Array.Clear(_array, index, length);
		}

		/// <summary>
		/// The clone gets its own shallow copy of the array; the elements themselves are shared.
		/// </summary>
		[DispId(14)]
		public PrintQueueIndexedPropertyArray Clone()
		{
			// If _array is null, the clone also wraps null instead of throwing.
			return new PrintQueueIndexedPropertyArray((PrintQueueIndexedProperty[])_array?.Clone());
		}

		[DispId(15)]
		public void ConstrainedCopy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
		{
			// Unlike Copy, either every element is copied or the destination is left unchanged
			// when the copy fails.
			System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}

		[DispId(16)]
		public void Copy(Array destinationArray, Int32 length)
		{
			// Copies the first length elements into the start of destinationArray.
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
		public void Copy(Int64 sourceIndex, Array destinationArray, Int64 destinationIndex, Int64 length)
		{
            System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}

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

		[DispId(22)]
		public VallaRel.Collections.IEnumerator AsIEnumerator()
		{
			return _array.GetEnumerator().Wrap<VallaRel.Collections.IEnumerator>();
		}

		[DispId(23)]
		public ICloneable AsICloneable()
		{
			return _array.Wrap<ICloneable>();
		}

		[DispId(24)]
		public VallaRel.Collections.IList AsIList()
		{
			return _array.Wrap<VallaRel.Collections.IList>();
		}

		[DispId(25)]
		public VallaRel.Collections.ICollection AsICollection()
		{
			return _array.Wrap<VallaRel.Collections.ICollection>();
		}

		[DispId(26)]
		public Int32 GetLength(Int32 dimension)
		{
			// Only dimension 0 exists here, where the result equals Length. Any other dimension
			// throws IndexOutOfRangeException.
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
			// For dimension 0 the lower bound is 0 and the upper bound is Length - 1. For example,
			// 2 for a three-element array and -1 for an empty one.
			return _array.GetUpperBound(dimension);
		}

		[DispId(30)]
		public PrintQueueIndexedProperty GetValue(Int32 index)
		{
			// Array.GetValue returns object, so the result is cast back to the element type.
			return (PrintQueueIndexedProperty)_array.GetValue(index);
		}

		[DispId(31)]
		public PrintQueueIndexedProperty GetValue(Int64 index)
		{
			return (PrintQueueIndexedProperty)_array.GetValue(index);
		}

		[DispId(32)]
		public PrintQueueIndexedProperty GetValue(Int32Array indices)
		{
			// The converted index array needs one entry per dimension, which here means exactly
			// one.
			return (PrintQueueIndexedProperty)_array.GetValue((Int32[])indices);
		}

		[DispId(33)]
		public PrintQueueIndexedProperty GetValue(Int64Array indices)
		{
			return (PrintQueueIndexedProperty)_array.GetValue((Int64[])indices);
		}
		
		[DispId(34)]
		public PrintQueueIndexedProperty GetValue(Int32 index1, Int32 index2)
		{
			return (PrintQueueIndexedProperty)_array.GetValue(index1, index2);
		}

		[DispId(35)]
		public PrintQueueIndexedProperty GetValue(Int64 index1, Int64 index2)
		{
			return (PrintQueueIndexedProperty)_array.GetValue(index1, index2);
		}

		[DispId(36)]
		public PrintQueueIndexedProperty GetValue(Int32 index1, Int32 index2, Int32 index3)
		{
			return (PrintQueueIndexedProperty)_array.GetValue(index1, index2, index3);
		}

		[DispId(37)]
		public PrintQueueIndexedProperty GetValue(Int64 index1, Int64 index2, Int64 index3)
		{
			return (PrintQueueIndexedProperty)_array.GetValue(index1, index2, index3);
		}

		[DispId(38)]
		public Int32 IndexOf(PrintQueueIndexedProperty value)
		{
			// Compares with Equals and returns -1 when no element matches.
			return System.Array.IndexOf(_array, value);
		}

		[DispId(39)]
		public Int32 IndexOf(PrintQueueIndexedProperty value, Int32 startIndex)
		{
			return System.Array.IndexOf(_array, value, startIndex);
		}

		[DispId(40)]
		public Int32 IndexOf(PrintQueueIndexedProperty value, Int32 startIndex, Int32 count)
		{
			return System.Array.IndexOf(_array, value, startIndex, count);
		}

		[DispId(41)]
		public void Initialize()
		{
			_array.Initialize();
		}

		[DispId(42)]
		public Int32 LastIndexOf(PrintQueueIndexedProperty value)
		{
			return System.Array.LastIndexOf(_array, value);
		}

		[DispId(43)]
		public Int32 LastIndexOf(PrintQueueIndexedProperty value, Int32 startIndex)
		{
			// Searches backward from startIndex. With startIndex 4 and count 3, it looks at
			// positions 4, 3 and 2.
			return System.Array.LastIndexOf(_array, value, startIndex);
		}

		[DispId(44)]
		public Int32 LastIndexOf(PrintQueueIndexedProperty value, Int32 startIndex, Int32 count)
		{
			return System.Array.LastIndexOf(_array, value, startIndex, count);
		}

		[DispId(45)]
		public void Reverse()
		{
			// Reverses in place, so any holder of the raw array sees the new order.
			System.Array.Reverse(_array);
		}

		[DispId(46)]
		public void Reverse(Int32 index, Int32 length)
		{
			System.Array.Reverse(_array, index, length);
		}

		[DispId(47)]
		public void SetValue(PrintQueueIndexedProperty value, Int32 index)
		{
			_array.SetValue(value, index);
		}

		[DispId(48)]
		public void SetValue(PrintQueueIndexedProperty value, Int64 index)
		{
			_array.SetValue(value, index);
		}

		[DispId(49)]
		public void SetValue(PrintQueueIndexedProperty value, Int32Array indices)
		{
			_array.SetValue(value, (Int32[])indices);
		}

		[DispId(50)]
		public void SetValue(PrintQueueIndexedProperty value, Int64Array indices)
		{
			_array.SetValue(value, (Int64[])indices);
		}

		[DispId(51)]
		public void SetValue(PrintQueueIndexedProperty value, Int32 index1, Int32 index2)
		{
			_array.SetValue(value, index1, index2);
		}

		[DispId(52)]
		public void SetValue(PrintQueueIndexedProperty value, Int64 index1, Int64 index2)
		{
			_array.SetValue(value, index1, index2);
		}

		[DispId(53)]
		public void SetValue(PrintQueueIndexedProperty value, Int32 index1, Int32 index2, Int32 index3)
		{
			_array.SetValue(value, index1, index2, index3);
		}

		[DispId(54)]
		public void SetValue(PrintQueueIndexedProperty value, Int64 index1, Int64 index2, Int64 index3)
		{
			_array.SetValue(value, index1, index2, index3);
		}

		[DispId(55)]
		public void Sort()
		{
			// Sorts in place by each element's default comparison. The sort is not stable.
			System.Array.Sort(_array);
		}

		[DispId(56)]
		public void Sort(Array keys, Array items)
		{
			// Acts only on keys and items, never on _array. Items are rearranged to follow the
			// sorted order of keys.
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
		public void Sort(Int32 index, Int32 length, IComparer comparer)
		{
			System.Array.Sort((System.Array)_array, index, length, comparer == null ? null : comparer.AsObject);
		}

		[DispId(62)]
		public void Sort(Array keys, Array items, Int32 index, Int32 length, IComparer comparer)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
		}

		[DispId(63)]
		public Type GetType()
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

		[DispId(66)]
		public ClrObject AsClrObject()
		{
			return _array.AsClrObject();
		}

		[DispId(67)]
		public Array AsArray()
		{
			return (Array)(System.Array)_array;
		}

		[DispId(68)]
		public void Resize(Int32 newSize)
		{
			// Array.Resize allocates a new array and copies the elements that fit. Resizing three
			// elements to 5 keeps all three and adds two defaults, while resizing to 2 drops the
			// last one. Raw arrays or read-only views obtained earlier still refer to the old
			// array.
			System.Array.Resize(ref _array, newSize);
		}

		[DispId(69)]
		public new Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[DispId(70)]
		public GenericReadOnlyCollection AsReadOnly()
		{
			// The read-only view wraps the current array, so element changes show through it but a
			// later Resize does not.
			return System.Array.AsReadOnly(_array).Wrap<GenericReadOnlyCollection>();
		}

		[DispId(71)]
		public Boolean Exists(GenericPredicate match)
		{
			// The GenericPredicate is unwrapped and cast inside the lambda on every element call.
			// On an empty array it is never unwrapped and the result is false; otherwise a
			// delegate of the wrong type throws InvalidCastException at the first element.
			return System.Array.Exists(_array, (PrintQueueIndexedProperty a) => { return ((Predicate<PrintQueueIndexedProperty>)match.UnwrapObject())(a); });
		}

		[DispId(72)]
		public PrintQueueIndexedProperty Find(GenericPredicate match)
		{
			// Returns the element type's default value when nothing matches.
			return System.Array.Find(_array, (PrintQueueIndexedProperty a) => { return ((Predicate<PrintQueueIndexedProperty>)match.UnwrapObject())(a); });
		}

		[DispId(73)]
		public PrintQueueIndexedPropertyArray FindAll(GenericPredicate match)
		{
			// Array.FindAll returns a new array, which the implicit operator wraps. When nothing
			// matches, the result is an empty array rather than null.
			return (PrintQueueIndexedPropertyArray)System.Array.FindAll(_array, (PrintQueueIndexedProperty a) => { return ((Predicate<PrintQueueIndexedProperty>)match.UnwrapObject())(a); });
		}

		[DispId(74)]
		public Int32 FindIndex(GenericPredicate match)
		{
			// Returns -1 when no element satisfies the predicate.
			return System.Array.FindIndex(_array, (PrintQueueIndexedProperty a) => { return ((Predicate<PrintQueueIndexedProperty>)match.UnwrapObject())(a); });
		}

		[DispId(75)]
		public Int32 FindIndex(Int32 startIndex, GenericPredicate match)
		{
			return System.Array.FindIndex(_array, startIndex, (PrintQueueIndexedProperty a) => { return ((Predicate<PrintQueueIndexedProperty>)match.UnwrapObject())(a); });
		}

		[DispId(76)]
		public Int32 FindIndex(Int32 startIndex, Int32 count, GenericPredicate match)
		{
			return System.Array.FindIndex(_array, startIndex, count, (PrintQueueIndexedProperty a) => { return ((Predicate<PrintQueueIndexedProperty>)match.UnwrapObject())(a); });
		}

		[DispId(77)]
		public PrintQueueIndexedProperty FindLast(GenericPredicate match)
		{
			return System.Array.FindLast(_array, (PrintQueueIndexedProperty a) => { return ((Predicate<PrintQueueIndexedProperty>)match.UnwrapObject())(a); });
		}

		[DispId(78)]
		public Int32 FindLastIndex(GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, (PrintQueueIndexedProperty a) => { return ((Predicate<PrintQueueIndexedProperty>)match.UnwrapObject())(a); });
		}

		[DispId(79)]
		public Int32 FindLastIndex(Int32 startIndex, GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, startIndex, (PrintQueueIndexedProperty a) => { return ((Predicate<PrintQueueIndexedProperty>)match.UnwrapObject())(a); });
		}

		[DispId(80)]
		public Int32 FindLastIndex(Int32 startIndex, Int32 count, GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, startIndex, count, (PrintQueueIndexedProperty a) => { return ((Predicate<PrintQueueIndexedProperty>)match.UnwrapObject())(a); });
		}

		[DispId(81)]
		public void ForEach(GenericAction action)
		{
			// The action is unwrapped and invoked once per element in index order.
			System.Array.ForEach(_array, (PrintQueueIndexedProperty a) => { ((Action<PrintQueueIndexedProperty>)action.UnwrapObject())(a); });
		}

		[DispId(82)]
		public Boolean TrueForAll(GenericPredicate match)
		{
			// Returns true for an empty array, since no element fails the predicate.
			return System.Array.TrueForAll(_array, (PrintQueueIndexedProperty a) => { return ((Predicate<PrintQueueIndexedProperty>)match.UnwrapObject())(a); });
		}
	}
}
