/*
 * Wraps a one-dimensional array of platform ModelError values so it can be driven through
 * DispId-numbered members. Nearly every member forwards to the matching System.Array instance or
 * static method on the single field _array. Values cross the boundary through casts to the
 * platform ModelError, and comparer, predicate and action wrappers are unwrapped at call time.
 * Implicit operators convert between the wrapper, the raw array and ClrObject. Most members
 * dereference _array without a null check, so they throw when it is null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Web.ModelBinding;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.Reflection;

namespace VallaRel.Web.ModelBinding
{
	public class ModelErrorArray : IClrObject
	{
		#region Fields

		/// <summary>
		/// The one array the members read and write. The constructors taking a raw array or another
		/// wrapper store the caller's instance rather than a copy, so changes through either
		/// reference are seen by both. Apart from the finalizer, Resize is the only member that
		/// assigns it after construction.
		/// </summary>
		private System.Web.ModelBinding.ModelError[] _array;

		#endregion

		#region Constructor

		public ModelErrorArray(global::System.Array array)
		{
			// The cast throws InvalidCastException for any array that is not a ModelError[] and
			// lets null through, leaving a wrapper whose members fail on use.
			_array = (System.Web.ModelBinding.ModelError[])array;
		}

		public ModelErrorArray(System.Web.ModelBinding.ModelError[] array)
		{
			_array = array;
		}

		public ModelErrorArray(Int32 Capacity)
		{
			// Elements start as null; a negative Capacity throws OverflowException and 0 gives an
			// empty array.
			_array = new System.Web.ModelBinding.ModelError[Capacity];
		}

		public ModelErrorArray(ClrObject array)
		{
			// There are three cases. Another ModelErrorArray hands over its array instance, shared
			// and not copied. An array is unwrapped through ClrUtils and cast. Anything else must
			// be a single ModelError and becomes a one-element array; otherwise the cast throws
			// InvalidCastException.
			if (array.Unwrap() is ModelErrorArray)
			{
				_array = (array.Unwrap() as ModelErrorArray)._array;
			}
			else
			{
				if (array.IsArray)
				{
					_array = (System.Web.ModelBinding.ModelError[])ClrUtils.UnWrapArray(array);
				}
				else
				{
					_array = new System.Web.ModelBinding.ModelError[] { (System.Web.ModelBinding.ModelError)array.Unwrap() };
				}
			}
		}

		~ModelErrorArray()
		{
			// Only drops the reference held by this wrapper; the array stays alive while any other
			// holder, such as a wrapper sharing it, still references it.
			_array = null;
		}

		#endregion

		#region Boxing

		public static implicit operator ModelErrorArray(System.Web.ModelBinding.ModelError[] array)
		{
			// The cast to Object forces a reference comparison, and a null raw array maps to a
			// null wrapper rather than to a wrapper around null.
			if ((Object)array == null)
			{
				return null;
			}

			return new ModelErrorArray(array);
		}

		public static implicit operator System.Web.ModelBinding.ModelError[](ModelErrorArray array)
		{
			if ((Object)array == null)
			{
				return null;
			}

			// Returns the held instance itself, so writes through the result change this wrapper's
			// contents.
			return array._array;
		}

		public static implicit operator ModelErrorArray(ClrObject array)
		{
			if (array == null)
			{
				return null;
			}

			return new ModelErrorArray(array);
		}

		public static implicit operator ClrObject(ModelErrorArray array)
		{
			if ((Object)array == null)
			{
				return null;
			}

			// Boxes this wrapper object itself rather than the raw array it holds.
			return new ClrObject(array);
		}

		#endregion

		#region Properies

		[DispId(0)]
		public Boolean IsFixedSize
		{
			get
			{
				// Always true for an array; growing goes through Resize, which swaps in a new
				// array.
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
				return _array.Length;
			}
		}

		[DispId(5)]
		public Int32 Rank
		{
			get
			{
				// The field's type is a single-dimensional array, so Rank is always 1 and only
				// dimension 0 is valid for GetLength, GetLowerBound and the like.
				return _array.Rank;
			}
		}

		[DispId(6)]
		public Object SyncRoot
		{
			get
			{
				// An array's SyncRoot is the array itself, so any wrapper sharing this array locks
				// on the same object.
				return _array.SyncRoot;
			}
		}

		[DispId(7)]
		public ClrObject SyncRoot_
		{
			get
			{
				return ClrUtils.AsClrObject(_array.SyncRoot);
			}
		}

		[DispId(8)]
		public ModelError this[Int32 Index]
		{
			get
			{
				// Both accessors go through GetValue and SetValue, so reads and writes carry the
				// same casts and throw IndexOutOfRangeException on a bad index.
				return GetValue(Index);
			}
			set
			{
				SetValue(value, Index);
			}
		}

		#endregion

		#region Methods

		#region Arrays

		[DispId(9)]
		public Int32 BinarySearch(ModelError value)
		{
			// The array must already be sorted by the same ordering. A miss returns the bitwise
			// complement of the insertion point, for example ~2 = -3 when the value belongs before
			// element 2.
			return System.Array.BinarySearch(_array, (System.Web.ModelBinding.ModelError)value);
		}

		[DispId(10)]
		public Int32 BinarySearch(ModelError value, IComparer comparer)
		{
			// A null comparer is passed on as null so the default comparison is used; otherwise
			// the wrapper's AsObject must be a System.Collections.IComparer or the cast throws.
			return System.Array.BinarySearch(_array, (System.Web.ModelBinding.ModelError)value, comparer == null ? null : (System.Collections.IComparer)comparer.AsObject);
		}

		[DispId(11)]
		public Int32 BinarySearch(Int32 index, Int32 length, ModelError value)
		{
			// Searches only elements index through index + length - 1, but a found position is
			// still relative to the whole array.
			return System.Array.BinarySearch(_array, index, length, (System.Web.ModelBinding.ModelError)value);
		}

		[DispId(12)]
		public Int32 BinarySearch(Int32 index, Int32 length, ModelError value, IComparer comparer)
		{
			return System.Array.BinarySearch(_array, index, length, (System.Web.ModelBinding.ModelError)value, comparer == null ? null : (System.Collections.IComparer)comparer.AsObject);
		}

		[DispId(13)]
		public void Clear(Int32 index, Int32 length)
		{
			// Sets each element in the range to null; for example Clear(1, 2) on a length-4 array
			// nulls elements 1 and 2.
			System.Array.Clear(_array, index, length);
		}

		/// <summary>
		/// The clone gets its own shallow copy of the array; the elements themselves are shared.
		/// </summary>
		[DispId(14)]
		public ModelErrorArray Clone()
		{
			return new ModelErrorArray((System.Web.ModelBinding.ModelError[])_array?.Clone());
		}

		[DispId(15)]
		public void ConstrainedCopy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
		{
			// Either the whole range is copied or, on failure, the destination is left unchanged,
			// which plain Copy does not promise.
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
		public IEnumerator AsIEnumerator()
		{
			return _array.GetEnumerator().Wrap<IEnumerator>();
		}

		[DispId(23)]
		public ICloneable AsICloneable()
		{
			return _array.Wrap<ICloneable>();
		}

		[DispId(24)]
		public IList AsIList()
		{
			return _array.Wrap<IList>();
		}

		[DispId(25)]
		public ICollection AsICollection()
		{
			return _array.Wrap<ICollection>();
		}

		[DispId(26)]
		public Int32 GetLength(Int32 dimension)
		{
			// Only dimension 0 is valid here; any other value throws IndexOutOfRangeException.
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
		public ModelError GetValue(Int32 index)
		{

			// Array.GetValue returns an object that is cast back to the platform ModelError, and
			// null elements come back as null.
			return (System.Web.ModelBinding.ModelError)_array.GetValue(index);
		}

		[DispId(31)]
		public ModelError GetValue(Int64 index)
		{

			return (System.Web.ModelBinding.ModelError)_array.GetValue(index);
		}

		[DispId(32)]
		public ModelError GetValue(Int32Array indices)
		{
			// The number of indices must equal Rank, which is 1 here, so only a one-element
			// indices argument is accepted.
			return (System.Web.ModelBinding.ModelError)_array.GetValue(indices);
		}

		[DispId(33)]
		public ModelError GetValue(Int64Array indices)
		{
			return (System.Web.ModelBinding.ModelError)_array.GetValue(indices);
		}

		[DispId(34)]
		public ModelError GetValue(Int32 index1, Int32 index2)
		{
			return (System.Web.ModelBinding.ModelError)_array.GetValue(index1, index2);
		}

		[DispId(35)]
		public ModelError GetValue(Int64 index1, Int64 index2)
		{
			return (System.Web.ModelBinding.ModelError)_array.GetValue(index1, index2);
		}

		[DispId(36)]
		public ModelError GetValue(Int32 index1, Int32 index2, Int32 index3)
		{
			return (System.Web.ModelBinding.ModelError)_array.GetValue(index1, index2, index3);
		}

		[DispId(37)]
		public ModelError GetValue(Int64 index1, Int64 index2, Int64 index3)
		{
			return (System.Web.ModelBinding.ModelError)_array.GetValue(index1, index2, index3);
		}

		[DispId(38)]
		public Int32 IndexOf(ModelError value)
		{
			// Matches with the default equality comparer and returns -1 when nothing matches,
			// because the lower bound is 0.
			return System.Array.IndexOf(_array, (System.Web.ModelBinding.ModelError)value);
		}

		[DispId(39)]
		public Int32 IndexOf(ModelError value, Int32 startIndex)
		{
			// Searches from startIndex to the end; a startIndex equal to Length is allowed and
			// returns -1.
			return System.Array.IndexOf(_array, (System.Web.ModelBinding.ModelError)value, startIndex);
		}

		[DispId(40)]
		public Int32 IndexOf(ModelError value, Int32 startIndex, Int32 count)
		{
			return System.Array.IndexOf(_array, (System.Web.ModelBinding.ModelError)value, startIndex, count);
		}

		[DispId(41)]
		public void Initialize()
		{
			// For an array of reference-typed elements, Array.Initialize changes nothing.
			_array.Initialize();
		}

		[DispId(42)]
		public Int32 LastIndexOf(ModelError value)
		{
			return System.Array.LastIndexOf(_array, (System.Web.ModelBinding.ModelError)value);
		}

		[DispId(43)]
		public Int32 LastIndexOf(ModelError value, Int32 startIndex)
		{
			// Searches backward from startIndex toward index 0, so LastIndexOf(v, 3) checks
			// elements 3, 2, 1 and 0.
			return System.Array.LastIndexOf(_array, (System.Web.ModelBinding.ModelError)value, startIndex);
		}

		[DispId(44)]
		public Int32 LastIndexOf(ModelError value, Int32 startIndex, Int32 count)
		{
			// Covers count elements ending at startIndex; for example, startIndex 5 and count 3
			// checks elements 5, 4 and 3.
			return System.Array.LastIndexOf(_array, (System.Web.ModelBinding.ModelError)value, startIndex, count);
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
		public void SetValue(ModelError value, Int32 index)
		{
			// The value comes first and the index second, the reverse of the indexer's order.
			_array.SetValue((System.Web.ModelBinding.ModelError)value, index);
		}

		[DispId(48)]
		public void SetValue(ModelError value, Int64 index)
		{
			_array.SetValue((System.Web.ModelBinding.ModelError)value, index);
		}

		[DispId(49)]
		public void SetValue(ModelError value, Int32Array indices)
		{
			_array.SetValue((System.Web.ModelBinding.ModelError)value, indices);
		}

		[DispId(50)]
		public void SetValue(ModelError value, Int64Array indices)
		{
			_array.SetValue((System.Web.ModelBinding.ModelError)value, indices);
		}

		[DispId(51)]
		public void SetValue(ModelError value, Int32 index1, Int32 index2)
		{
			_array.SetValue((System.Web.ModelBinding.ModelError)value, index1, index2);
		}

		[DispId(52)]
		public void SetValue(ModelError value, Int64 index1, Int64 index2)
		{
			_array.SetValue((System.Web.ModelBinding.ModelError)value, index1, index2);
		}

		[DispId(53)]
		public void SetValue(ModelError value, Int32 index1, Int32 index2, Int32 index3)
		{
			_array.SetValue((System.Web.ModelBinding.ModelError)value, index1, index2, index3);
		}

		[DispId(54)]
		public void SetValue(ModelError value, Int64 index1, Int64 index2, Int64 index3)
		{
			_array.SetValue((System.Web.ModelBinding.ModelError)value, index1, index2, index3);
		}

		[DispId(55)]
		public void Sort()
		{
			// Sorts in place with the default comparison, which throws InvalidOperationException
			// when the elements cannot be compared.
			System.Array.Sort(_array);
		}

		[DispId(56)]
		public void Sort(Array keys, Array items)
		{
			// Sorts items by the matching entries in keys; both arrays come from the caller, and
			// the wrapped array takes no part.
			System.Array.Sort((System.Array)keys, (System.Array)items);
		}

		[DispId(57)]
		public void Sort(IComparer comparer)
		{
			System.Array.Sort(_array, comparer == null ? null : (System.Collections.IComparer)comparer.AsObject);
		}

		[DispId(58)]
		public void Sort(Array keys, Array items, IComparer comparer)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : (System.Collections.IComparer)comparer.AsObject);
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
			System.Array.Sort(_array, index, length, comparer == null ? null : (System.Collections.IComparer)comparer.AsObject);
		}

		[DispId(62)]
		public void Sort(Array keys, Array items, Int32 index, Int32 length, IComparer comparer)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : (System.Collections.IComparer)comparer.AsObject);
		}

		#endregion

		#region Object

		[DispId(63)]
		public new Type GetType()
		{
			// Hides Object.GetType and reports the wrapped array's type, while GetWrappedType
			// returns the wrapper's own type.
			return _array.GetType();
		}

		[DispId(64)]
		public Object Unwrap()
		{
			// Returns the live instance, not a copy.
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

		#endregion

		#region Linq
		[DispId(67)]
		public Array AsArray()
		{
			// Like Unwrap, hands out the live instance.
			return _array;
		}
		[DispId(68)]
		public void Resize(Int32 newSize)
		{
			// Allocates a new array, copies the elements that fit and stores it in _array. Anyone
			// still holding the old instance, including wrappers that shared it, no longer sees
			// this wrapper's contents. For example, resizing 3 elements to 5 keeps all three and
			// adds two nulls; a negative size throws ArgumentOutOfRangeException.
			System.Array.Resize(ref _array, newSize);
		}

		[DispId(69)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		[DispId(70)]
		public GenericReadOnlyCollection AsReadOnly()
		{
			// The read-only view is built over the current array, so it reflects later element
			// writes but not a later Resize.
			return System.Array.AsReadOnly(_array).Wrap<GenericReadOnlyCollection>();
		}

		[DispId(71)]
		public Boolean Exists(GenericPredicate match)
		{
			// The predicate wrapper is unwrapped and cast to Predicate<ModelError> inside the
			// lambda, once per element tested. A wrong delegate type therefore fails with
			// InvalidCastException only when the first element is tested, and never on an empty
			// array; Exists stops at the first true.
			return System.Array.Exists(_array, delegate (System.Web.ModelBinding.ModelError a)
			{
				return ((Predicate<System.Web.ModelBinding.ModelError>)match.UnwrapObject())(a);
			});
		}
		[DispId(72)]
		public ModelError Find(GenericPredicate match)
		{
			// Returns the first matching element, or null when nothing matches, which cannot be
			// told apart from a matching null element.
			return System.Array.Find(_array, delegate (System.Web.ModelBinding.ModelError a)
			{
				return ((Predicate<System.Web.ModelBinding.ModelError>)match.UnwrapObject())(a);
			});
		}
		[DispId(73)]
		public ModelErrorArray FindAll(GenericPredicate match)
		{
			// The matches go into a new array that the implicit operator turns into a new wrapper,
			// so it shares no storage with this one; no match gives an empty array.
			return System.Array.FindAll(_array, delegate (System.Web.ModelBinding.ModelError a)
			{
				return ((Predicate<System.Web.ModelBinding.ModelError>)match.UnwrapObject())(a);
			});
		}
		[DispId(74)]
		public Int32 FindIndex(GenericPredicate match)
		{
			// Returns -1 when nothing matches.
			return System.Array.FindIndex(_array, delegate (System.Web.ModelBinding.ModelError a)
			{
				return ((Predicate<System.Web.ModelBinding.ModelError>)match.UnwrapObject())(a);
			});
		}
		[DispId(75)]
		public Int32 FindIndex(Int32 startIndex, GenericPredicate match)
		{
			// Tests from startIndex to the end of the array.
			return System.Array.FindIndex(_array, startIndex, delegate (System.Web.ModelBinding.ModelError a)
			{
				return ((Predicate<System.Web.ModelBinding.ModelError>)match.UnwrapObject())(a);
			});
		}
		[DispId(76)]
		public Int32 FindIndex(Int32 startIndex, Int32 count, GenericPredicate match)
		{
			return System.Array.FindIndex(_array, startIndex, count, delegate (System.Web.ModelBinding.ModelError a)
			{
				return ((Predicate<System.Web.ModelBinding.ModelError>)match.UnwrapObject())(a);
			});
		}
		[DispId(77)]
		public ModelError FindLast(GenericPredicate match)
		{
			// Scans from the end and returns the last match, or null when there is none.
			return System.Array.FindLast(_array, delegate (System.Web.ModelBinding.ModelError a)
			{
				return ((Predicate<System.Web.ModelBinding.ModelError>)match.UnwrapObject())(a);
			});
		}
		[DispId(78)]
		public Int32 FindLastIndex(GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, delegate (System.Web.ModelBinding.ModelError a)
			{
				return ((Predicate<System.Web.ModelBinding.ModelError>)match.UnwrapObject())(a);
			});
		}
		[DispId(79)]
		public Int32 FindLastIndex(Int32 startIndex, GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, startIndex, delegate (System.Web.ModelBinding.ModelError a)
			{
				return ((Predicate<System.Web.ModelBinding.ModelError>)match.UnwrapObject())(a);
			});
		}
		[DispId(80)]
		public Int32 FindLastIndex(Int32 startIndex, Int32 count, GenericPredicate match)
		{
			// Tests count elements ending at startIndex and moving toward 0.
			return System.Array.FindLastIndex(_array, startIndex, count, delegate (System.Web.ModelBinding.ModelError a)
			{
				return ((Predicate<System.Web.ModelBinding.ModelError>)match.UnwrapObject())(a);
			});
		}
		[DispId(81)]
		public void ForEach(GenericAction action)
		{
			// Uses the same per-element unwrap as the predicate methods; the action must be an
			// Action<ModelError>.
			System.Array.ForEach(_array, delegate (System.Web.ModelBinding.ModelError a)
			{
				((Action<System.Web.ModelBinding.ModelError>)action.UnwrapObject())(a);
			});
		}
		[DispId(82)]
		public Boolean TrueForAll(GenericPredicate match)
		{
			// Returns true on an empty array, because no element fails the test.
			return System.Array.TrueForAll(_array, delegate (System.Web.ModelBinding.ModelError a)
			{
				return ((Predicate<System.Web.ModelBinding.ModelError>)match.UnwrapObject())(a);
			});
		}
		#endregion

		#endregion
	}


}
