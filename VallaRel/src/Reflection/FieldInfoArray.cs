/*
 * Wraps a System.Reflection.FieldInfo[] in an IClrObject so that callers of the VallaRel layer can
 * reach System.Array operations through members with fixed dispatch ids. Each member forwards to
 * the single field _array, converting VallaRel-side FieldInfo, Array and comparer values into
 * their System types on the way in. Results are converted back on the way out. Wrappers built from
 * a FieldInfo[] or from another FieldInfoArray share the same array, so a write through one is
 * seen by all. Resize is the only member that replaces _array; after it, earlier holders of the
 * old array no longer see changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;

namespace VallaRel.Reflection 
{
	public class FieldInfoArray : IClrObject
	{
		/// <summary>
		/// The one piece of state. Every member reads or writes it, and it is a one-dimensional
		/// FieldInfo[], so Rank is always 1 and only dimension 0 is valid.
		/// </summary>
		System.Reflection.FieldInfo[] _array;

		/// <summary>
		/// The argument is cast through Object straight to FieldInfo[]. At runtime it must already
		/// be that array type, or an InvalidCastException is thrown. The array is kept as is, not
		/// copied.
		/// </summary>
		public FieldInfoArray(Array array) { _array = (System.Reflection.FieldInfo[])(Object)array; }
		public FieldInfoArray(System.Reflection.FieldInfo[] array) { _array = array; }
		/// <summary>
		/// New slots start as null; for example, a capacity of 3 gives [null, null, null].
		/// </summary>
		public FieldInfoArray(Int32 Capacity) { _array = new System.Reflection.FieldInfo[Capacity]; }
		
		/// <summary>
		/// Accepts three shapes of input. If the wrapped object is already a FieldInfoArray, its
		/// array is shared. If it is an array, it is unwrapped and cast. Otherwise the single
		/// wrapped FieldInfo becomes a one-element array.
		/// </summary>
		public FieldInfoArray(ClrObject array)
		{
			if ((array.Unwrap() as FieldInfoArray) != null)
				_array = (array.Unwrap() as FieldInfoArray)._array;
			else
				if (array.IsArray)
					_array = (System.Reflection.FieldInfo[])(Object)VallaRel.Common.ClrUtils.UnWrapArray(array);
				else
					_array = new System.Reflection.FieldInfo[] { (System.Reflection.FieldInfo)array.Unwrap() };
		}
		
		/// <summary>
		/// Drops the reference to the array when the finalizer runs; the array itself is not
		/// cleared.
		/// </summary>
		~FieldInfoArray()
		{
			_array = null;
		}
		
		/// <summary>
		/// A null array converts to a null wrapper rather than to a wrapper around null.
		/// </summary>
		public static implicit operator FieldInfoArray(System.Reflection.FieldInfo[] array)
		{
			if (array == null)
				return null;
			return new FieldInfoArray(array);
		}
		public static implicit operator System.Reflection.FieldInfo[](FieldInfoArray array)
		{
			// Casting to Object makes this a plain reference test against null.
			if ((Object)array == null)
				return null;
			// Returns the wrapped array itself, so changes made through the result show up in this
			// wrapper.
			return array._array;
		}

        public static implicit operator FieldInfoArray(ClrObject array)
		{
			if (array == null)
				return null;
			return new FieldInfoArray(array);
		}
		public static implicit operator ClrObject(FieldInfoArray array)
		{
			if ((Object)array == null)
				return null;
			return new ClrObject((Object)array);
		}

		/// <summary>
		/// Dispatch ids run from 0 to 82 in declaration order. Callers that bind by id depend on
		/// these numbers, so a new member needs a fresh id rather than a renumbering.
		/// </summary>
		[DispId(0)]
		public Boolean IsFixedSize { get { return _array.IsFixedSize;}}
		[DispId(1)]
		public Boolean IsReadOnly { get { return _array.IsReadOnly;}}
		[DispId(2)]
		public Boolean IsSynchronized { get { return _array.IsSynchronized;}}
		[DispId(3)]
		public Int32 Length { get { return _array.Length;}}
		/// <summary>
		/// Reads Length, so the value equals Length, widened to Int64.
		/// </summary>
		[DispId(4)]
		public Int64 LongLength { get { return _array.Length;}}
		[DispId(5)]
		public Int32 Rank { get { return _array.Rank; } }
		[DispId(6)]
		public Object SyncRoot { get { return _array.SyncRoot;}}
		/// <summary>
		/// Same object as SyncRoot, but handed back wrapped as a ClrObject.
		/// </summary>
		[DispId(7)]
		public ClrObject SyncRoot_ { get { return VallaRel.Common.ClrUtils.AsClrObject(_array.SyncRoot);}}

		/// <summary>
		/// Gets or sets the element at the specified index.
		/// </summary>
		[DispId(8)]
		public FieldInfo this[Int32 Index]
		{
			// Routes through the Int32 GetValue overload, so index rules and conversions are
			// shared with it.
			get { return GetValue(Index);}
			// SetValue takes the value first and the index second, the reverse of the indexer's
			// order.
			set { SetValue(value,Index);}
		}

		/// <summary>
		/// The array must already be sorted. When the value is missing, the result is the bitwise
		/// complement of its insertion point; for example, an insertion point of 2 gives ~2 = -3.
		/// </summary>
		[DispId(9)]
		public Int32 BinarySearch(FieldInfo value) { return System.Array.BinarySearch(_array,(System.Reflection.FieldInfo)value); }
		/// <summary>
		/// A null comparer is passed on as null, which makes System.Array fall back to the default
		/// comparer; that comparer needs elements that implement IComparable.
		/// </summary>
		[DispId(10)]
		public Int32 BinarySearch(FieldInfo value, VallaRel.Collections.IComparer comparer) { return System.Array.BinarySearch((System.Array)_array,(Object)(System.Reflection.FieldInfo)value,comparer==null?null:comparer.AsObject); }
        /// <summary>
        /// Searches only the range index to index+length-1, which must lie inside the array.
        /// </summary>
        [DispId(11)]
		public Int32 BinarySearch(Int32 index, Int32 length, FieldInfo value) { return System.Array.BinarySearch(_array,index,length,(System.Reflection.FieldInfo)value); }
		[DispId(12)]
		public Int32 BinarySearch(Int32 index, Int32 length, FieldInfo value, VallaRel.Collections.IComparer comparer) { return System.Array.BinarySearch((System.Array)_array,index,length,(Object)(System.Reflection.FieldInfo)value,comparer==null?null:comparer.AsObject); }

		/// <summary>
		/// Sets length slots starting at index back to null; for example, Clear(1,2) on a length-4
		/// array nulls slots 1 and 2.
		/// </summary>
		[DispId(13)]
        public void Clear(Int32 index, Int32 length) { System.Array.Clear(_array,index,length); }

		/// <summary>
		/// Creates a shallow copy of the FieldInfoArray.
		/// </summary>
		[DispId(14)]
		public FieldInfoArray Clone() { return new FieldInfoArray((System.Reflection.FieldInfo[])_array?.Clone());}

		/// <summary>
		/// Either the whole range is copied or the destination is left unchanged when the copy
		/// fails.
		/// </summary>
		[DispId(15)]
		public void ConstrainedCopy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length) { System.Array.ConstrainedCopy(_array,sourceIndex,(System.Array)destinationArray, destinationIndex,length); }
		/// <summary>
		/// Copies from index 0 of the wrapped array to index 0 of the destination.
		/// </summary>
		[DispId(16)]
		public void Copy(Array destinationArray, Int32 length) { System.Array.Copy(_array,(System.Array)destinationArray,length); }
        [DispId(17)]
		public void Copy(Array destinationArray, Int64 length) { System.Array.Copy(_array,(System.Array)destinationArray,length); }
		[DispId(18)]
		public void Copy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length) { System.Array.Copy(_array,sourceIndex,(System.Array)destinationArray, destinationIndex,length); }
		[DispId(19)]
		public void Copy(Int64 sourceIndex, Array destinationArray, Int64 destinationIndex, Int64 length) { System.Array.Copy(_array,sourceIndex,(System.Array)destinationArray, destinationIndex,length); }
		/// <summary>
		/// Writes all elements into the destination, starting at index; the destination must have
		/// room for Length elements from there.
		/// </summary>
		[DispId(20)]
		public void CopyTo(Array array, Int32 index) { _array.CopyTo((System.Array)array, index); }
		[DispId(21)]
		public void CopyTo(Array array, Int64 index) { _array.CopyTo((System.Array)array, index); }

		/// <summary>
		/// Returns an enumerator that iterates through the FieldInfoArray.
		/// </summary>
		[DispId(22)]
		public VallaRel.Collections.IEnumerator AsIEnumerator() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());}
		/// <summary>
		/// These As methods wrap the same array object; they do not wrap a copy.
		/// </summary>
		[DispId(23)]
		public ICloneable AsICloneable() { return VallaRel.Common.ClrUtils.Wrap<ICloneable>(_array); }
		[DispId(24)]
		public VallaRel.Collections.IList AsIList() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_array); }
		[DispId(25)]
		public VallaRel.Collections.ICollection AsICollection() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array); }

		/// <summary>
		/// Only dimension 0 is accepted, and it returns Length.
		/// </summary>
		[DispId(26)]
		public Int32 GetLength(Int32 dimension) { return _array.GetLength(dimension);}
		[DispId(27)]
		public Int64 GetLongLength(Int32 dimension) { return _array.GetLongLength(dimension);}

        [DispId(28)]
		public Int32 GetLowerBound(Int32 dimension) { return _array.GetLowerBound(dimension);}
        /// <summary>
        /// Returns Length-1; for example, 3 for four elements and -1 for an empty array.
        /// </summary>
        [DispId(29)]
		public Int32 GetUpperBound(Int32 dimension) { return _array.GetUpperBound(dimension);}
		
		/// <summary>
		/// Reads the element as System.Reflection.FieldInfo and converts it to the VallaRel
		/// FieldInfo type.
		/// </summary>
		[DispId(30)]
		public FieldInfo GetValue(Int32 index) { return (FieldInfo)(System.Reflection.FieldInfo)_array.GetValue(index);}
		[DispId(31)]
		public FieldInfo GetValue(Int64 index) { return (FieldInfo)(System.Reflection.FieldInfo)_array.GetValue(index);}
		[DispId(32)]
		public FieldInfo GetValue(Int32Array indices) { return (FieldInfo)(System.Reflection.FieldInfo)_array.GetValue((Int32[])indices);}
		[DispId(33)]
		public FieldInfo GetValue(Int64Array indices) { return (FieldInfo)(System.Reflection.FieldInfo)_array.GetValue((Int64[])indices);}
        /// <summary>
        /// The two- and three-index overloads take the multidimensional path of System.Array.
        /// Because Rank is 1, they throw ArgumentException.
        /// </summary>
        [DispId(34)]
		public FieldInfo GetValue(Int32 index1, Int32 index2) { return (FieldInfo)(System.Reflection.FieldInfo)_array.GetValue(index1,index2);}
		[DispId(35)]
		public FieldInfo GetValue(Int64 index1, Int64 index2) { return (FieldInfo)(System.Reflection.FieldInfo)_array.GetValue(index1,index2);}
		[DispId(36)]
		public FieldInfo GetValue(Int32 index1, Int32 index2, Int32 index3) { return (FieldInfo)(System.Reflection.FieldInfo)_array.GetValue(index1,index2,index3);}
		[DispId(37)]
		public FieldInfo GetValue(Int64 index1, Int64 index2, Int64 index3) { return (FieldInfo)(System.Reflection.FieldInfo)_array.GetValue(index1,index2,index3);}

		/// <summary>
		/// Searches for the specified object and returns the index of the first occurrence within the entire FieldInfoArray.
		/// </summary>
        /// <param name="value">The object to locate in the FieldInfoArray</param>
		[DispId(38)]
		public Int32 IndexOf(FieldInfo value) { return System.Array.IndexOf(_array, (System.Reflection.FieldInfo)value);}
		/// <summary>
		/// Searches forward from startIndex to the end and returns -1 when nothing matches.
		/// </summary>
		[DispId(39)]
		public Int32 IndexOf(FieldInfo value, Int32 startIndex) { return System.Array.IndexOf(_array, (System.Reflection.FieldInfo)value, startIndex);}
		[DispId(40)]
		public Int32 IndexOf(FieldInfo value, Int32 startIndex, Int32 count) { return System.Array.IndexOf(_array, (System.Reflection.FieldInfo)value, startIndex, count);}

		/// <summary>
		/// For an array of reference-type elements, this call does not change any slot.
		/// </summary>
		[DispId(41)]
		public void Initialize() { _array.Initialize(); }

		/// <summary>
		/// Searches for the specified object and returns the index of the last occurrence within the entire FieldInfoArray.
		/// </summary>
        /// <param name="value">The object to locate in the FieldInfoArray</param>
		[DispId(42)]
		public Int32 LastIndexOf(FieldInfo value) { return System.Array.LastIndexOf(_array, (System.Reflection.FieldInfo)value); }
		/// <summary>
		/// Searches backward from startIndex toward 0; for example, a startIndex of 5 covers slots
		/// 5 down to 0.
		/// </summary>
		[DispId(43)]
		public Int32 LastIndexOf(FieldInfo value, Int32 startIndex) { return System.Array.LastIndexOf(_array, (System.Reflection.FieldInfo)value, startIndex); }
		/// <summary>
		/// The count is measured backward, so startIndex 5 with count 3 covers slots 5, 4 and 3.
		/// </summary>
		[DispId(44)]
		public Int32 LastIndexOf(FieldInfo value, Int32 startIndex, Int32 count) { return System.Array.LastIndexOf(_array, (System.Reflection.FieldInfo)value, startIndex, count); }

		[DispId(45)]
		public void Reverse() { System.Array.Reverse(_array); }
		/// <summary>
		/// Reverses in place; for example, Reverse(1,3) on [a,b,c,d,e] gives [a,d,c,b,e].
		/// </summary>
		[DispId(46)]
		public void Reverse(Int32 index, Int32 length) { System.Array.Reverse(_array,index,length); }

		[DispId(47)]
		public void SetValue(FieldInfo value, Int32 index) { _array.SetValue((System.Reflection.FieldInfo)value,index);}
		[DispId(48)]
		public void SetValue(FieldInfo value, Int64 index) { _array.SetValue((System.Reflection.FieldInfo)value,index);}
		[DispId(49)]
		public void SetValue(FieldInfo value, Int32Array indices) { _array.SetValue((System.Reflection.FieldInfo)value,(Int32[])indices);}
		[DispId(50)]
		public void SetValue(FieldInfo value, Int64Array indices) { _array.SetValue((System.Reflection.FieldInfo)value,(Int64[])indices);}
		[DispId(51)]
		public void SetValue(FieldInfo value, Int32 index1, Int32 index2) { _array.SetValue((System.Reflection.FieldInfo)value,index1,index2);}
		[DispId(52)]
		public void SetValue(FieldInfo value, Int64 index1, Int64 index2) { _array.SetValue((System.Reflection.FieldInfo)value,index1,index2);}
		[DispId(53)]
		public void SetValue(FieldInfo value, Int32 index1, Int32 index2, Int32 index3) { _array.SetValue((System.Reflection.FieldInfo)value,index1,index2,index3);}
		[DispId(54)]
		public void SetValue(FieldInfo value, Int64 index1, Int64 index2, Int64 index3) { _array.SetValue((System.Reflection.FieldInfo)value,index1,index2,index3);}

		/// <summary>
		/// Sorts the elements in the entire FieldInfoArray using the IComparable interface implemented by each
		/// element of the FieldInfoArray.
		/// </summary>
		[DispId(55)]
		public void Sort() { System.Array.Sort(_array);}
		/// <summary>
		/// Sorts the two arrays that are passed in, ordering items by keys; the wrapped array is
		/// not read or changed.
		/// </summary>
		[DispId(56)]
		public void Sort(Array keys, Array items) { System.Array.Sort((System.Array)keys,(System.Array)items);}
		[DispId(57)]
		public void Sort(VallaRel.Collections.IComparer comparer) { System.Array.Sort((System.Array)_array,comparer==null?null:comparer.AsObject);}
		[DispId(58)]
		public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer) { System.Array.Sort((System.Array)keys,(System.Array)items,comparer==null?null:comparer.AsObject);}
		/// <summary>
		/// Uses the default comparer on the range, so the elements there must be comparable.
		/// </summary>
		[DispId(59)]
		public void Sort(Int32 index, Int32 length) { System.Array.Sort(_array,index,length);}
		[DispId(60)]
		public void Sort(Array keys, Array items, Int32 index, Int32 length) { System.Array.Sort((System.Array)keys,(System.Array)items,index,length);}
		[DispId(61)]
		public void Sort(Int32 index, Int32 length, VallaRel.Collections.IComparer comparer) { System.Array.Sort((System.Array)_array,index,length,comparer==null?null:comparer.AsObject);}
		[DispId(62)]
		public void Sort(Array keys, Array items, Int32 index, Int32 length, VallaRel.Collections.IComparer comparer) { System.Array.Sort((System.Array)keys,(System.Array)items,index,length,comparer==null?null:comparer.AsObject);}

		/// <summary>
		/// Returns the type of the wrapped array, FieldInfo[], in contrast to GetWrappedType.
		/// </summary>
		[DispId(63)]
		public Type GetType() { return (Type)_array.GetType(); }

		/// <summary>
		/// Hands out the live array, not a copy.
		/// </summary>
		[DispId(64)]
		public Object Unwrap() { return _array; }

		[DispId(65)]
		public IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer(_array); }

		[DispId(66)]
		public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject(_array); }

		[DispId(67)]
		public Array AsArray() { return (Array)(System.Array)_array; }
		
		/// <summary>
		/// Replaces _array with a new array of newSize. Existing elements are copied up to that
		/// size and any new slots are null; for example, growing from 3 to 5 adds two nulls, and
		/// shrinking to 2 drops slot 2. References taken earlier through Unwrap or the implicit
		/// conversion still point at the old array.
		/// </summary>
		[DispId(68)]
		public void Resize(Int32 newSize) { System.Array.Resize(ref _array,newSize);}
				
		/// <summary>
		/// Returns the runtime type of this wrapper object itself, such as FieldInfoArray.
		/// </summary>
		[DispId(69)]
		public Type GetWrappedType() { return (Type)base.GetType(); }
		
		/// <summary>
		/// The read-only view sits over the current array, so it reflects later SetValue calls but
		/// not a later Resize.
		/// </summary>
		[DispId(70)]
		public GenericReadOnlyCollection AsReadOnly() { return VallaRel.Common.ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array)); }

        /// <summary>
        /// The predicate is unwrapped and cast to Predicate&lt;System.Reflection.FieldInfo&gt; on
        /// each element. A wrong delegate type throws on the first element, while an empty array
        /// never invokes it, so Exists returns false.
        /// </summary>
        [DispId(71)]
		public Boolean Exists(GenericPredicate match) { return System.Array.Exists(_array, delegate (System.Reflection.FieldInfo a) { return ((Predicate<System.Reflection.FieldInfo>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a); }); }
		/// <summary>
		/// Returns the first match, or null when nothing matches.
		/// </summary>
		[DispId(72)]
		public FieldInfo Find(GenericPredicate match) { return (FieldInfo)System.Array.Find(_array, delegate (System.Reflection.FieldInfo a) { return ((Predicate<System.Reflection.FieldInfo>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a); }); }
		[DispId(73)]
		public FieldInfoArray FindAll(GenericPredicate match) { return (FieldInfoArray)System.Array.FindAll(_array, delegate (System.Reflection.FieldInfo a) { return ((Predicate<System.Reflection.FieldInfo>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a); }); }
		[DispId(74)]
		public Int32 FindIndex(GenericPredicate match) { return System.Array.FindIndex(_array, delegate (System.Reflection.FieldInfo a) { return ((Predicate<System.Reflection.FieldInfo>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a); }); }
		/// <summary>
		/// Checks slots from startIndex to the end and returns -1 when none match.
		/// </summary>
		[DispId(75)]
		public Int32 FindIndex(Int32 startIndex, GenericPredicate match) { return System.Array.FindIndex(_array, startIndex, delegate (System.Reflection.FieldInfo a) { return ((Predicate<System.Reflection.FieldInfo>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a); }); }
		[DispId(76)]
		public Int32 FindIndex(Int32 startIndex, Int32 count, GenericPredicate match) { return System.Array.FindIndex(_array, startIndex, count, delegate (System.Reflection.FieldInfo a) { return ((Predicate<System.Reflection.FieldInfo>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a); }); }
		[DispId(77)]
		public FieldInfo FindLast(GenericPredicate match) { return (FieldInfo)System.Array.FindLast(_array, delegate (System.Reflection.FieldInfo a) { return ((Predicate<System.Reflection.FieldInfo>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a); }); }
		/// <summary>
		/// Scans from the last element toward 0, so the highest matching index is returned.
		/// </summary>
		[DispId(78)]
		public Int32 FindLastIndex(GenericPredicate match) { return System.Array.FindLastIndex(_array, delegate (System.Reflection.FieldInfo a) { return ((Predicate<System.Reflection.FieldInfo>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a); }); }
		[DispId(79)]
		public Int32 FindLastIndex(Int32 startIndex, GenericPredicate match) { return System.Array.FindLastIndex(_array, startIndex, delegate (System.Reflection.FieldInfo a) { return ((Predicate<System.Reflection.FieldInfo>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a); }); }
		[DispId(80)]
		public Int32 FindLastIndex(Int32 startIndex, Int32 count, GenericPredicate match) { return System.Array.FindLastIndex(_array, startIndex, count, delegate (System.Reflection.FieldInfo a) { return ((Predicate<System.Reflection.FieldInfo>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a); }); }
		/// <summary>
		/// Runs the action on every element in order, including null slots.
		/// </summary>
		[DispId(81)]
		public void ForEach(GenericAction action) { System.Array.ForEach(_array, delegate (System.Reflection.FieldInfo a) { ((Action<System.Reflection.FieldInfo>)VallaRel.Common.ClrUtils.UnwrapObject(action))(a); }); }
		/// <summary>
		/// Returns true for an empty array, because no element can fail the predicate.
		/// </summary>
		[DispId(82)]
		public Boolean TrueForAll(GenericPredicate match) { return System.Array.TrueForAll(_array, delegate (System.Reflection.FieldInfo a) { return ((Predicate<System.Reflection.FieldInfo>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a); }); }
	}
}
