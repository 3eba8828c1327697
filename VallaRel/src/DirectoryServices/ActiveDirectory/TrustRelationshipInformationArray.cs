/*
 * Wraps a one-dimensional array of
 * System.DirectoryServices.ActiveDirectory.TrustRelationshipInformation so that late-bound callers
 * can use the System.Array API through numbered DispId members. Each member forwards to a static
 * System.Array method or an instance method of the held array. Element arguments are cast to the
 * library type on the way in, and results are cast back to the TrustRelationshipInformation
 * wrapper on the way out. The array constructor, the conversions to and from the library array
 * type, Unwrap and AsArray all hand over the same reference, so writes through any of them show in
 * the others. Predicate and action arguments are unwrapped into typed delegates inside each
 * per-element callback.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
using VallaRel.VisualBasic;
using SystemTrustRelationshipInformation = System.DirectoryServices.ActiveDirectory.TrustRelationshipInformation;

namespace VallaRel.DirectoryServices.ActiveDirectory
{
	
	public class TrustRelationshipInformationArray : IClrObject
	{
		/// <summary>
		/// The wrapped array. Every member dereferences it, so a null array makes each of them
		/// throw NullReferenceException.
		/// </summary>
		private SystemTrustRelationshipInformation[] _array;
		
		/// <summary>
		/// The cast throws InvalidCastException unless array really is a
		/// TrustRelationshipInformation[] or null. A multi-dimensional array, or an object[]
		/// holding the same elements, is rejected.
		/// </summary>
		public TrustRelationshipInformationArray(System.Array array)
		{
			this._array = (SystemTrustRelationshipInformation[])array;
		}

		public TrustRelationshipInformationArray(SystemTrustRelationshipInformation[] array)
		{
			this._array = array;
		}

		/// <summary>
		/// Allocates Capacity slots, each null until SetValue or the indexer fills it. A negative
		/// Capacity throws OverflowException.
		/// </summary>
		public TrustRelationshipInformationArray(int Capacity)
		{
			this._array = new SystemTrustRelationshipInformation[Capacity];
		}

		/// <summary>
		/// array must not be null, because Unwrap is called on it at once; the implicit operator
		/// below screens out null first. There are three sources: another wrapper of this type, an
		/// array handle, or a single value that becomes a one-element array, so one element handle
		/// gives Length 1.
		/// </summary>
		public TrustRelationshipInformationArray(ClrObject array)
		{
			if ((array.Unwrap() is TrustRelationshipInformationArray))
			{
				// The other wrapper's array is shared, not copied, so a SetValue through either
				// wrapper is seen by both.
				this._array = ((array.Unwrap() as TrustRelationshipInformationArray))._array;
				return;
			}
			if (array.IsArray)
			{
				this._array = (SystemTrustRelationshipInformation[])ClrUtils.UnWrapArray(array);
			}
			else
			{
				// A non-null value of any type other than TrustRelationshipInformation makes this
				// cast throw InvalidCastException.
				this._array = new SystemTrustRelationshipInformation[]{((SystemTrustRelationshipInformation)array.Unwrap())};
			}
		}
		
		~TrustRelationshipInformationArray()
		{
			this._array = null;
		}

        /// <summary>
        /// Null maps to null here and in the three conversions below, so none of them reaches a
        /// constructor with null.
        /// </summary>
        public static implicit operator TrustRelationshipInformationArray(SystemTrustRelationshipInformation[] array)
        {
            if (array == null)
            {
                return null;
            }
            return new TrustRelationshipInformationArray(array);
        }

        public static implicit operator SystemTrustRelationshipInformation[](TrustRelationshipInformationArray array)
        {
            if (array == null)
            {
                return null;
            }
            return array._array;
        }

        public static implicit operator TrustRelationshipInformationArray(ClrObject array)
        {
            if (array == null)
            {
                return null;
            }
            return new TrustRelationshipInformationArray(array);
        }

        /// <summary>
        /// Wraps this wrapper itself in the ClrObject, whereas AsClrObject wraps the inner array.
        /// </summary>
        public static implicit operator ClrObject(TrustRelationshipInformationArray array)
        {
            if (array == null)
            {
                return null;
            }
            return new ClrObject(array);
        }
		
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
		
		/// <summary>
		/// Widens Length to long rather than reading the array's own LongLength; for this
		/// one-dimensional array the two values are equal.
		/// </summary>
		[DispId(4)]
		public long LongLength
		{
			get
			{
				return (long)_array.Length;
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
		
		[DispId(7)]
		public ClrObject SyncRoot_
		{
			get
			{
				return ClrUtils.AsClrObject(_array.SyncRoot);
			}
		}
		
		/// <summary>
		/// Routes through GetValue and SetValue, so an index outside 0..Length-1 throws
		/// IndexOutOfRangeException from Array, and values are converted in both directions.
		/// </summary>
		[DispId(8)]
		public TrustRelationshipInformation this[int Index]
		{
			get
			{
				return this.GetValue(Index);
			}
			set
			{
                this.SetValue(value, Index);
			}
		}
		
		/// <summary>
		/// Expects the array to be already sorted by the same ordering, for example by a prior
		/// Sort. It returns the index of a match, or the bitwise complement of the insertion point,
		/// so -3 means not found and would go at index 2.
		/// </summary>
		[DispId(9)]
		public int BinarySearch(TrustRelationshipInformation value)
		{
			return System.Array.BinarySearch(_array, (SystemTrustRelationshipInformation)value);
		}
		
		/// <summary>
		/// A null comparer wrapper passes a null comparer, which Array treats as the default
		/// comparison; otherwise the wrapped comparer from AsObject is used.
		/// </summary>
		[DispId(10)]
		public int BinarySearch(TrustRelationshipInformation value, IComparer comparer)
		{
			return System.Array.BinarySearch(_array, (object)(SystemTrustRelationshipInformation)value, comparer == null ? null : comparer.AsObject);
		}
		
		/// <summary>
		/// index and length select a window: index 2 with length 3 searches slots 2 to 4. A miss
		/// still returns a complement that counts from the start of the whole array.
		/// </summary>
		[DispId(11)]
		public int BinarySearch(int index, int length, TrustRelationshipInformation value)
		{
			return System.Array.BinarySearch(_array, index, length, (SystemTrustRelationshipInformation)value);
		}
		
		[DispId(12)]
		public int BinarySearch(int index, int length, TrustRelationshipInformation value, IComparer comparer)
		{
			return System.Array.BinarySearch(_array, index, length, (object)(SystemTrustRelationshipInformation)value, comparer == null ? null : comparer.AsObject);
		}
		
		/// <summary>
		/// Sets slots index to index+length-1 back to null and leaves Length unchanged.
		/// </summary>
		[DispId(13)]
		public void Clear(int index, int length)
		{
			System.Array.Clear(_array, index, length);
		}
		
		/// <summary>
		/// A wrapper holding null gives back a new wrapper that also holds null, because of the
		/// null-conditional Clone.
		/// </summary>
		[DispId(14)]
		public TrustRelationshipInformationArray Clone()
		{
			// The clone gets its own shallow copy of the array; the elements themselves are shared.
			return new TrustRelationshipInformationArray((SystemTrustRelationshipInformation[])_array?.Clone());
		}
		
		/// <summary>
		/// ConstrainedCopy either copies every element or leaves the destination unchanged, and it
		/// needs element types that require no cast.
		/// </summary>
		[DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
		}
		
		/// <summary>
		/// Copies the first length elements into destinationArray, starting at index 0 of both
		/// arrays.
		/// </summary>
		[DispId(16)]
		public void Copy(Array destinationArray, int length)
		{
			System.Array.Copy(_array, destinationArray, length);
		}
		
		[DispId(17)]
		public void Copy(Array destinationArray, long length)
		{
			System.Array.Copy(_array, destinationArray, length);
		}
		
		[DispId(18)]
		public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
		}
		
		[DispId(19)]
		public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
		{
			System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
		}
		
		/// <summary>
		/// index is the first slot written in the target array, which must have room for all Length
		/// elements from there.
		/// </summary>
		[DispId(20)]
		public void CopyTo(Array array, int index)
		{
			_array.CopyTo(array, index);
		}
		
		[DispId(21)]
		public void CopyTo(Array array, long index)
		{
			_array.CopyTo(array, index);
		}
		
		/// <summary>
		/// The As* methods wrap views over the same array object, so a write through the IList view
		/// changes this wrapper's elements.
		/// </summary>
		[DispId(22)]
		public VallaRel.Collections.IEnumerator AsIEnumerator()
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
		
		/// <summary>
		/// The first cast retypes the object returned by Array.GetValue, and the second converts it
		/// to the wrapper element type.
		/// </summary>
		[DispId(30)]
		public TrustRelationshipInformation GetValue(int index)
		{
			return (TrustRelationshipInformation)(SystemTrustRelationshipInformation)_array.GetValue(index);
		}
		
		[DispId(31)]
		public TrustRelationshipInformation GetValue(long index)
		{
			return (TrustRelationshipInformation)(SystemTrustRelationshipInformation)_array.GetValue(index);
		}
		
		/// <summary>
		/// The Int32Array is converted to int[], and its length must equal Rank, which is 1 here;
		/// indices {4} therefore read slot 4.
		/// </summary>
		[DispId(32)]
		public TrustRelationshipInformation GetValue(Int32Array indices)
		{
			return (TrustRelationshipInformation)(SystemTrustRelationshipInformation)_array.GetValue((int[])indices);
		}
		
		[DispId(33)]
		public TrustRelationshipInformation GetValue(Int64Array indices)
		{
			return (TrustRelationshipInformation)(SystemTrustRelationshipInformation)_array.GetValue((long[])indices);
		}
		
		[DispId(34)]
		public TrustRelationshipInformation GetValue(int index1, int index2)
		{
			return (TrustRelationshipInformation)(SystemTrustRelationshipInformation)_array.GetValue(index1, index2);
		}
		
		[DispId(35)]
		public TrustRelationshipInformation GetValue(long index1, long index2)
		{
			return (TrustRelationshipInformation)(SystemTrustRelationshipInformation)_array.GetValue(index1, index2);
		}
		
		[DispId(36)]
		public TrustRelationshipInformation GetValue(int index1, int index2, int index3)
		{
			return (TrustRelationshipInformation)(SystemTrustRelationshipInformation)_array.GetValue(index1, index2, index3);
		}
		
		[DispId(37)]
		public TrustRelationshipInformation GetValue(long index1, long index2, long index3)
		{
			return (TrustRelationshipInformation)(SystemTrustRelationshipInformation)_array.GetValue(index1, index2, index3);
		}
		
		/// <summary>
		/// Compares with the element type's default equality and returns the first matching index,
		/// or -1 if none matches.
		/// </summary>
		[DispId(38)]
		public int IndexOf(TrustRelationshipInformation value)
		{
			return System.Array.IndexOf(_array, (SystemTrustRelationshipInformation)value);
		}
		
		[DispId(39)]
		public int IndexOf(TrustRelationshipInformation value, int startIndex)
		{
			return System.Array.IndexOf(_array, (SystemTrustRelationshipInformation)value, startIndex);
		}
		
		/// <summary>
		/// Searches forward from startIndex through count slots; startIndex 1 with count 2 checks
		/// slots 1 and 2.
		/// </summary>
		[DispId(40)]
		public int IndexOf(TrustRelationshipInformation value, int startIndex, int count)
		{
			return System.Array.IndexOf(_array, (SystemTrustRelationshipInformation)value, startIndex, count);
		}
		
		[DispId(41)]
		public void Initialize()
		{
			_array.Initialize();
		}
		
		[DispId(42)]
		public int LastIndexOf(TrustRelationshipInformation value)
		{
			return System.Array.LastIndexOf(_array, (SystemTrustRelationshipInformation)value);
		}
		
		[DispId(43)]
		public int LastIndexOf(TrustRelationshipInformation value, int startIndex)
		{
			return System.Array.LastIndexOf(_array, (SystemTrustRelationshipInformation)value, startIndex);
		}
		
		/// <summary>
		/// Searches backward from startIndex through count slots; startIndex 3 with count 2 checks
		/// slots 3 and then 2.
		/// </summary>
		[DispId(44)]
		public int LastIndexOf(TrustRelationshipInformation value, int startIndex, int count)
		{
			return System.Array.LastIndexOf(_array, (SystemTrustRelationshipInformation)value, startIndex, count);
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
		
		/// <summary>
		/// The value comes before the index, in the same order as Array.SetValue.
		/// </summary>
		[DispId(47)]
		public void SetValue(TrustRelationshipInformation value, int index)
		{
			_array.SetValue((SystemTrustRelationshipInformation)value, index);
		}
		
		[DispId(48)]
		public void SetValue(TrustRelationshipInformation value, long index)
		{
			_array.SetValue((SystemTrustRelationshipInformation)value, index);
		}
		
		[DispId(49)]
		public void SetValue(TrustRelationshipInformation value, Int32Array indices)
		{
			_array.SetValue((SystemTrustRelationshipInformation)value, (int[])indices);
		}
		
		[DispId(50)]
		public void SetValue(TrustRelationshipInformation value, Int64Array indices)
		{
			_array.SetValue((SystemTrustRelationshipInformation)value, (long[])indices);
		}
		
		[DispId(51)]
		public void SetValue(TrustRelationshipInformation value, int index1, int index2)
		{
			_array.SetValue((SystemTrustRelationshipInformation)value, index1, index2);
		}
		
		[DispId(52)]
		public void SetValue(TrustRelationshipInformation value, long index1, long index2)
		{
			_array.SetValue((SystemTrustRelationshipInformation)value, index1, index2);
		}
		
		[DispId(53)]
		public void SetValue(TrustRelationshipInformation value, int index1, int index2, int index3)
		{
			_array.SetValue((SystemTrustRelationshipInformation)value, index1, index2, index3);
		}
		
		[DispId(54)]
		public void SetValue(TrustRelationshipInformation value, long index1, long index2, long index3)
		{
			_array.SetValue((SystemTrustRelationshipInformation)value, index1, index2, index3);
		}
		
		/// <summary>
		/// Without a comparer, the elements must be comparable by default; Array.Sort throws
		/// InvalidOperationException when two elements cannot be compared.
		/// </summary>
		[DispId(55)]
		public void Sort()
		{
			System.Array.Sort(_array);
		}
		
		/// <summary>
		/// The keys/items overloads never touch _array. They sort the caller's two arrays, moving
		/// items to follow keys, so keys {3,1,2} with items {a,b,c} become {1,2,3} and {b,c,a}.
		/// </summary>
		[DispId(56)]
		public void Sort(Array keys, Array items)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items);
		}
		
		[DispId(57)]
		public void Sort(IComparer comparer)
		{
			System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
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
			System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
		}
		
		[DispId(62)]
		public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
		}
		
		/// <summary>
		/// Hides object.GetType and reports the inner array's type; GetWrappedType returns this
		/// wrapper's type.
		/// </summary>
		[DispId(63)]
		public Type GetType()
		{
			return _array.GetType();
		}
		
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
			return _array;
		}
		
		/// <summary>
		/// Allocates a new array, copies the kept elements into it and replaces the field, so
		/// arrays taken earlier through Unwrap or AsArray keep the old contents. Growing from 3 to
		/// 5 keeps slots 0 to 2 and adds two nulls.
		/// </summary>
		[DispId(68)]
		public void Resize(int newSize)
		{
			System.Array.Resize(ref _array, newSize);
		}
		
		[DispId(69)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		
		/// <summary>
		/// The read-only collection is a view over the current array: it blocks writes through
		/// itself but reflects later SetValue calls. After Resize it no longer follows this
		/// wrapper.
		/// </summary>
		[DispId(70)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
		{
			return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
		}
		
		/// <summary>
		/// Each callback unwraps match again and casts it to Predicate of the library type, so a
		/// handle around any other delegate type throws InvalidCastException on the first element.
		/// An empty array never runs the callback, and returns false.
		/// </summary>
		[DispId(71)]
		public bool Exists(GenericPredicate match)
		{
			return System.Array.Exists(_array, a =>
			{
				return ((Predicate<SystemTrustRelationshipInformation>)ClrUtils.UnwrapObject(match)).Invoke(a);
			});
		}
		
		/// <summary>
		/// Returns the first matching element converted to the wrapper type, or the converted
		/// default null when nothing matches.
		/// </summary>
		[DispId(72)]
		public TrustRelationshipInformation Find(GenericPredicate match)
		{
			return (TrustRelationshipInformation)System.Array.Find(_array, a => 
			{
				return ((Predicate<SystemTrustRelationshipInformation>)ClrUtils.UnwrapObject(match)).Invoke(a);
			});
		}
		
		/// <summary>
		/// Array.FindAll builds a new array with the matches in their original order, or an empty
		/// array if there are none. The implicit conversion then wraps it separately from this
		/// wrapper's array.
		/// </summary>
		[DispId(73)]
		public TrustRelationshipInformationArray FindAll(GenericPredicate match)
		{
			return (TrustRelationshipInformationArray)System.Array.FindAll(_array, a =>
			{
				return ((Predicate<SystemTrustRelationshipInformation>)ClrUtils.UnwrapObject(match)).Invoke(a);
			});
		}
		
		/// <summary>
		/// Returns the index of the first match, or -1 when none matches.
		/// </summary>
		[DispId(74)]
		public int FindIndex(GenericPredicate match)
		{
			return System.Array.FindIndex(_array, a =>
			{
				return ((Predicate<SystemTrustRelationshipInformation>)ClrUtils.UnwrapObject(match)).Invoke(a);
			});
		}
		
		[DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match)
		{
			return System.Array.FindIndex(_array, startIndex, a =>
			{
				return ((Predicate<SystemTrustRelationshipInformation>)ClrUtils.UnwrapObject(match)).Invoke(a);
			});
		}
		
		[DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match)
		{
			return System.Array.FindIndex(_array, startIndex, count, a =>
			{
				return ((Predicate<SystemTrustRelationshipInformation>)ClrUtils.UnwrapObject(match)).Invoke(a);
			});
		}
		
		[DispId(77)]
		public TrustRelationshipInformation FindLast(GenericPredicate match)
		{
			return (TrustRelationshipInformation)System.Array.FindLast(_array, a =>
			{
				return ((Predicate<SystemTrustRelationshipInformation>)ClrUtils.UnwrapObject(match)).Invoke(a);
			});
		}
		
		[DispId(78)]
		public int FindLastIndex(GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, a =>
			{
				return ((Predicate<SystemTrustRelationshipInformation>)ClrUtils.UnwrapObject(match)).Invoke(a);
			});
		}
		
		/// <summary>
		/// Searches backward from startIndex down to slot 0 and returns -1 if nothing matches.
		/// </summary>
		[DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, startIndex, a =>
			{
				return ((Predicate<SystemTrustRelationshipInformation>)ClrUtils.UnwrapObject(match)).Invoke(a);
			});
		}
		
		[DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, startIndex, count, a =>
			{
				return ((Predicate<SystemTrustRelationshipInformation>)ClrUtils.UnwrapObject(match)).Invoke(a);
			});
		}
		
		/// <summary>
		/// The action handle is unwrapped and cast to Action of the library type once per element,
		/// in index order.
		/// </summary>
		[DispId(81)]
		public void ForEach(GenericAction action)
		{
			System.Array.ForEach(_array, a =>
			{
				((Action<SystemTrustRelationshipInformation>)ClrUtils.UnwrapObject(action)).Invoke(a);
			});
		}
		
		/// <summary>
		/// Returns true for an empty array without ever calling match; otherwise it stops at the
		/// first element that fails.
		/// </summary>
		[DispId(82)]
		public bool TrueForAll(GenericPredicate match)
		{
			return System.Array.TrueForAll(_array, a =>
			{
				return ((Predicate<SystemTrustRelationshipInformation>)ClrUtils.UnwrapObject(match)).Invoke(a);
			});
		}
	}
}
