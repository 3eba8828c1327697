/*
 * Wraps a one-dimensional System.DirectoryServices.ActiveDirectory.ApplicationPartition array in a
 * class that COM callers can dispatch to. Nearly every System.Array member is forwarded to the
 * single field _array. Arguments arrive as wrapper types (ApplicationPartition, Array, IComparer,
 * GenericPredicate) and are cast or unwrapped to framework types before each call; results are
 * cast or wrapped on the way back. Several paths hand over the live array instead of a copy: the
 * typed-array and System.Array constructors, the wrapper case of the ClrObject constructor, the
 * implicit conversions, Unwrap and AsArray. A write through any of them is seen through the
 * others, until Resize replaces _array.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;

namespace VallaRel.DirectoryServices.ActiveDirectory
{
	public class ApplicationPartitionArray: IClrObject
	{
		/// <summary>
		/// The single backing store. Every member reads or writes it directly, and only Resize
		/// replaces it with a different array.
		/// </summary>
		System.DirectoryServices.ActiveDirectory.ApplicationPartition[] _array;
		/// <summary>
		/// Casts instead of copying, so the runtime object must be an ApplicationPartition[] or
		/// InvalidCastException is thrown. A null argument leaves the field null.
		/// </summary>
		public ApplicationPartitionArray(System.Array array)
		{
			_array = (System.DirectoryServices.ActiveDirectory.ApplicationPartition[])array;
		}
		public ApplicationPartitionArray(System.DirectoryServices.ActiveDirectory.ApplicationPartition[] array)
		{
			_array = array;
		}
		/// <summary>
		/// Allocates Capacity slots, all null. A negative Capacity throws OverflowException.
		/// </summary>
		public ApplicationPartitionArray(Int32 Capacity)
		{
			_array = new System.DirectoryServices.ActiveDirectory.ApplicationPartition[Capacity] ;
		}
		/// <summary>
		/// Chooses among three cases. A ClrObject holding another wrapper of this type shares that
		/// wrapper's array without copying. One holding an array goes through ClrUtils.UnWrapArray,
		/// and the result must be an ApplicationPartition[]. Anything else is put into a new
		/// one-slot array, and the cast throws InvalidCastException if it is not an
		/// ApplicationPartition.
		/// </summary>
		public ApplicationPartitionArray(ClrObject array)
		{
			if(array.Unwrap() is ApplicationPartitionArray)
			{
				_array = (array.Unwrap() as ApplicationPartitionArray)._array;
			}
			else if(array.IsArray)
			{
				_array = (System.DirectoryServices.ActiveDirectory.ApplicationPartition[])ClrUtils.UnWrapArray(array);
			}
			else
			{
				_array = new System.DirectoryServices.ActiveDirectory.ApplicationPartition[] {(System.DirectoryServices.ActiveDirectory.ApplicationPartition)array.Unwrap()};
			}
		}
		/// <summary>
		/// Each DispId fixes the dispatch identifier that COM late-bound callers use for the
		/// member. Renumbering or reusing one changes which member such a caller reaches.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public Boolean IsFixedSize { get { return _array.IsFixedSize; } } 
		[System.Runtime.InteropServices.DispId(1)]
		public Boolean IsReadOnly { get { return _array.IsReadOnly; } } 
		[System.Runtime.InteropServices.DispId(2)]
		public Boolean IsSynchronized { get { return _array.IsSynchronized; } } 
		[System.Runtime.InteropServices.DispId(3)]
		public Int32 Length { get { return _array.Length; } } 
		/// <summary>
		/// Computed from Length widened to Int64.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public Int64 LongLength { get { return _array.Length; } } 
		[System.Runtime.InteropServices.DispId(5)]
		public Int32 Rank { get { return _array.Rank; } } 
		[System.Runtime.InteropServices.DispId(6)]
		public Object SyncRoot { get { return _array.SyncRoot; } } 
		/// <summary>
		/// The same object as SyncRoot, but passed through ClrUtils.AsClrObject for callers that
		/// need a ClrObject.
		/// </summary>
		[System.Runtime.InteropServices.DispId(7)]
		public ClrObject SyncRoot_ { get { return ClrUtils.AsClrObject(_array.SyncRoot); } } 
		/// <summary>
		/// Routes through the Int32 overloads of GetValue and SetValue. It therefore gets their
		/// conversions, and an index outside 0..Length-1 throws IndexOutOfRangeException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public ApplicationPartition this[Int32 Index] { get { return (GetValue(Index)); } set { SetValue(value, Index); } } 
		/// <summary>
		/// The array must already be sorted by the same ordering. When value is absent, the result
		/// is the bitwise complement of the index where it would be inserted: with three elements
		/// all smaller than value, the result is ~3 = -4. Without a comparer, the elements compared
		/// must implement IComparable, or InvalidOperationException is thrown.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public Int32 BinarySearch(ApplicationPartition value)
		{
			return System.Array.BinarySearch( _array, (System.DirectoryServices.ActiveDirectory.ApplicationPartition)value);
		}
		/// <summary>
		/// A null wrapper comparer is passed on as null, which makes the framework use its default
		/// comparison. Otherwise the comparer's AsObject is what sorts.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public Int32 BinarySearch(ApplicationPartition value, IComparer comparer)
		{
			return System.Array.BinarySearch( _array, (System.DirectoryServices.ActiveDirectory.ApplicationPartition)value, comparer == null ? null : comparer.AsObject);
		}
		/// <summary>
		/// Searches only slots index to index+length-1; index 2 with length 3 looks at slots 2, 3
		/// and 4. A not-found result is the complement of an absolute index, not one relative to
		/// index.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public Int32 BinarySearch(Int32 index, Int32 length, ApplicationPartition value)
		{
			return System.Array.BinarySearch( _array, index, length, (System.DirectoryServices.ActiveDirectory.ApplicationPartition)value);
		}
		[System.Runtime.InteropServices.DispId(12)]
		public Int32 BinarySearch(Int32 index, Int32 length, ApplicationPartition value, IComparer comparer)
		{
			return System.Array.BinarySearch( _array, index, length, (System.DirectoryServices.ActiveDirectory.ApplicationPartition)value, comparer == null ? null : comparer.AsObject);
		}
		/// <summary>
		/// Sets the range to null without shrinking the array. On five slots, index 1 with length 2
		/// nulls slots 1 and 2, and Length stays 5.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public void Clear(Int32 index, Int32 length)
		{
			System.Array.Clear( _array, index, length);
		}
		[System.Runtime.InteropServices.DispId(14)]
		public ApplicationPartitionArray Clone()
		{
			// The clone gets its own shallow copy of the array; the elements themselves are shared.
			return new ApplicationPartitionArray((System.DirectoryServices.ActiveDirectory.ApplicationPartition[])_array?.Clone());
		}
		/// <summary>
		/// Either copies the whole range or, if it fails, leaves the destination unchanged. It
		/// refuses the downcasts and widening conversions that Copy permits.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public void ConstrainedCopy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
		{
			System.Array.ConstrainedCopy( _array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}
		/// <summary>
		/// Copies the first length elements into the start of the destination, so both arrays need
		/// at least length slots.
		/// </summary>
		[System.Runtime.InteropServices.DispId(16)]
		public void Copy(Array destinationArray, Int32 length)
		{
			System.Array.Copy( _array, (System.Array)destinationArray, length);
		}
		[System.Runtime.InteropServices.DispId(17)]
		public void Copy(Array destinationArray, Int64 length)
		{
			System.Array.Copy( _array, (System.Array)destinationArray, length);
		}
		/// <summary>
		/// Source and destination may be the same array with overlapping ranges. The framework then
		/// copies as if the original source values had been kept in a temporary buffer.
		/// </summary>
		[System.Runtime.InteropServices.DispId(18)]
		public void Copy(Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length)
		{
			System.Array.Copy( _array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}
		[System.Runtime.InteropServices.DispId(19)]
		public void Copy(Int64 sourceIndex, Array destinationArray, Int64 destinationIndex, Int64 length)
		{
			System.Array.Copy( _array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}
		/// <summary>
		/// Writes every element into the destination starting at index, so the destination needs
		/// Length slots from there on.
		/// </summary>
		[System.Runtime.InteropServices.DispId(20)]
		public void CopyTo(Array array, Int32 index)
		{
			_array.CopyTo( (System.Array)array, index);
		}
		[System.Runtime.InteropServices.DispId(21)]
		public void CopyTo(Array array, Int64 index)
		{
			_array.CopyTo( (System.Array)array, index);
		}
		[System.Runtime.InteropServices.DispId(22)]
		public IEnumerator AsIEnumerator()
		{
			return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());
		}
		[System.Runtime.InteropServices.DispId(23)]
		public ICloneable AsICloneable()
		{
			return ClrUtils.Wrap<ICloneable>(_array);
		}
		[System.Runtime.InteropServices.DispId(24)]
		public IList AsIList()
		{
			return ClrUtils.Wrap<IList>(_array);
		}
		[System.Runtime.InteropServices.DispId(25)]
		public ICollection AsICollection()
		{
			return ClrUtils.Wrap<ICollection>(_array);
		}
		/// <summary>
		/// The array has rank 1, so dimension 0 is the only valid argument here and in the bound
		/// methods below. Any other value throws IndexOutOfRangeException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(26)]
		public Int32 GetLength(Int32 dimension)
		{
			return _array.GetLength( dimension);
		}
		[System.Runtime.InteropServices.DispId(27)]
		public Int64 GetLongLength(Int32 dimension)
		{
			return _array.GetLongLength( dimension);
		}
		[System.Runtime.InteropServices.DispId(28)]
		public Int32 GetLowerBound(Int32 dimension)
		{
			return _array.GetLowerBound( dimension);
		}
		/// <summary>
		/// For dimension 0 this is Length - 1: 4 for five slots, and -1 for an empty array.
		/// </summary>
		[System.Runtime.InteropServices.DispId(29)]
		public Int32 GetUpperBound(Int32 dimension)
		{
			return _array.GetUpperBound( dimension);
		}
		/// <summary>
		/// Uses as, so a null slot comes back as null instead of throwing. The framework element is
		/// then returned as the wrapper ApplicationPartition through that type's conversion.
		/// </summary>
		[System.Runtime.InteropServices.DispId(30)]
		public ApplicationPartition GetValue(Int32 index)
		{
			return _array.GetValue( index) as System.DirectoryServices.ActiveDirectory.ApplicationPartition;
		}
		[System.Runtime.InteropServices.DispId(31)]
		public ApplicationPartition GetValue(Int64 index)
		{
			return _array.GetValue( index) as System.DirectoryServices.ActiveDirectory.ApplicationPartition;
		}
		/// <summary>
		/// The indices array must have exactly one entry, matching the rank of 1. Any other count
		/// throws ArgumentException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(32)]
		public ApplicationPartition GetValue(Int32Array indices)
		{
			return _array.GetValue( (int[])indices) as System.DirectoryServices.ActiveDirectory.ApplicationPartition;
		}
		[System.Runtime.InteropServices.DispId(33)]
		public ApplicationPartition GetValue(Int64Array indices)
		{
			return _array.GetValue( (long[])indices) as System.DirectoryServices.ActiveDirectory.ApplicationPartition;
		}
		[System.Runtime.InteropServices.DispId(34)]
		public ApplicationPartition GetValue(Int32 index1, Int32 index2)
		{
			return _array.GetValue( index1, index2) as System.DirectoryServices.ActiveDirectory.ApplicationPartition;
		}
		[System.Runtime.InteropServices.DispId(35)]
		public ApplicationPartition GetValue(Int64 index1, Int64 index2)
		{
			return _array.GetValue( index1, index2) as System.DirectoryServices.ActiveDirectory.ApplicationPartition;
		}
		[System.Runtime.InteropServices.DispId(36)]
		public ApplicationPartition GetValue(Int32 index1, Int32 index2, Int32 index3)
		{
			return _array.GetValue( index1, index2, index3) as System.DirectoryServices.ActiveDirectory.ApplicationPartition;
		}
		[System.Runtime.InteropServices.DispId(37)]
		public ApplicationPartition GetValue(Int64 index1, Int64 index2, Int64 index3)
		{
			return _array.GetValue( index1, index2, index3) as System.DirectoryServices.ActiveDirectory.ApplicationPartition;
		}
		/// <summary>
		/// Compares using each element's Equals. Returns the first matching index, or -1 when
		/// nothing matches; a null value finds the first null slot.
		/// </summary>
		[System.Runtime.InteropServices.DispId(38)]
		public Int32 IndexOf(ApplicationPartition value)
		{
			return System.Array.IndexOf( _array, (System.DirectoryServices.ActiveDirectory.ApplicationPartition)value);
		}
		[System.Runtime.InteropServices.DispId(39)]
		public Int32 IndexOf(ApplicationPartition value, Int32 startIndex)
		{
			return System.Array.IndexOf( _array, (System.DirectoryServices.ActiveDirectory.ApplicationPartition)value, startIndex);
		}
		/// <summary>
		/// Searches slots startIndex to startIndex+count-1 and returns an absolute index. A match
		/// in slot 4 returns 4 even when startIndex is 3.
		/// </summary>
		[System.Runtime.InteropServices.DispId(40)]
		public Int32 IndexOf(ApplicationPartition value, Int32 startIndex, Int32 count)
		{
			return System.Array.IndexOf( _array, (System.DirectoryServices.ActiveDirectory.ApplicationPartition)value, startIndex, count);
		}
		/// <summary>
		/// Array.Initialize only runs constructors for value-type elements. On this array of
		/// references it leaves every slot as it was.
		/// </summary>
		[System.Runtime.InteropServices.DispId(41)]
		public void Initialize()
		{
			_array.Initialize();
		}
		[System.Runtime.InteropServices.DispId(42)]
		public Int32 LastIndexOf(ApplicationPartition value)
		{
			return System.Array.LastIndexOf( _array, (System.DirectoryServices.ActiveDirectory.ApplicationPartition)value);
		}
		/// <summary>
		/// Searches backward from startIndex down to slot 0, so the result is the last match at or
		/// before startIndex.
		/// </summary>
		[System.Runtime.InteropServices.DispId(43)]
		public Int32 LastIndexOf(ApplicationPartition value, Int32 startIndex)
		{
			return System.Array.LastIndexOf( _array, (System.DirectoryServices.ActiveDirectory.ApplicationPartition)value, startIndex);
		}
		/// <summary>
		/// Searches backward over count slots ending at startIndex; startIndex 5 with count 3
		/// examines slots 5, 4 and 3.
		/// </summary>
		[System.Runtime.InteropServices.DispId(44)]
		public Int32 LastIndexOf(ApplicationPartition value, Int32 startIndex, Int32 count)
		{
			return System.Array.LastIndexOf( _array, (System.DirectoryServices.ActiveDirectory.ApplicationPartition)value, startIndex, count);
		}
		[System.Runtime.InteropServices.DispId(45)]
		public void Reverse()
		{
			System.Array.Reverse( _array);
		}
		/// <summary>
		/// Reverses only slots index to index+length-1, in place. [a, b, c, d] with Reverse(1, 2)
		/// becomes [a, c, b, d].
		/// </summary>
		[System.Runtime.InteropServices.DispId(46)]
		public void Reverse(Int32 index, Int32 length)
		{
			System.Array.Reverse( _array, index, length);
		}
		/// <summary>
		/// The wrapper value is converted to the framework type before it is stored. An index
		/// outside 0..Length-1 throws IndexOutOfRangeException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(47)]
		public void SetValue(ApplicationPartition value, Int32 index)
		{
			_array.SetValue( (System.DirectoryServices.ActiveDirectory.ApplicationPartition)value, index);
		}
		[System.Runtime.InteropServices.DispId(48)]
		public void SetValue(ApplicationPartition value, Int64 index)
		{
			_array.SetValue( (System.DirectoryServices.ActiveDirectory.ApplicationPartition)value, index);
		}
		[System.Runtime.InteropServices.DispId(49)]
		public void SetValue(ApplicationPartition value, Int32Array indices)
		{
			_array.SetValue( (System.DirectoryServices.ActiveDirectory.ApplicationPartition)value, (int[])indices);
		}
		[System.Runtime.InteropServices.DispId(50)]
		public void SetValue(ApplicationPartition value, Int64Array indices)
		{
			_array.SetValue( (System.DirectoryServices.ActiveDirectory.ApplicationPartition)value, (long[])indices);
		}
		[System.Runtime.InteropServices.DispId(51)]
		public void SetValue(ApplicationPartition value, Int32 index1, Int32 index2)
		{
			_array.SetValue( (System.DirectoryServices.ActiveDirectory.ApplicationPartition)value, index1, index2);
		}
		[System.Runtime.InteropServices.DispId(52)]
		public void SetValue(ApplicationPartition value, Int64 index1, Int64 index2)
		{
			_array.SetValue( (System.DirectoryServices.ActiveDirectory.ApplicationPartition)value, index1, index2);
		}
		[System.Runtime.InteropServices.DispId(53)]
		public void SetValue(ApplicationPartition value, Int32 index1, Int32 index2, Int32 index3)
		{
			_array.SetValue( (System.DirectoryServices.ActiveDirectory.ApplicationPartition)value, index1, index2, index3);
		}
		[System.Runtime.InteropServices.DispId(54)]
		public void SetValue(ApplicationPartition value, Int64 index1, Int64 index2, Int64 index3)
		{
			_array.SetValue( (System.DirectoryServices.ActiveDirectory.ApplicationPartition)value, index1, index2, index3);
		}
		/// <summary>
		/// Uses the default comparer, so every element compared must implement IComparable or
		/// InvalidOperationException is thrown. Equal elements may change order.
		/// </summary>
		[System.Runtime.InteropServices.DispId(55)]
		public void Sort()
		{
			System.Array.Sort( _array);
		}
		/// <summary>
		/// Sorts the two arrays passed in, not this wrapper's array, and this holds for every
		/// keys/items overload. items is reordered in step with keys: keys [3, 1, 2] with items [x,
		/// y, z] become [1, 2, 3] and [y, z, x].
		/// </summary>
		[System.Runtime.InteropServices.DispId(56)]
		public void Sort(Array keys, Array items)
		{
			System.Array.Sort( (System.Array)keys, (System.Array)items);
		}
		[System.Runtime.InteropServices.DispId(57)]
		public void Sort(IComparer comparer)
		{
			System.Array.Sort( _array, comparer == null ? null : comparer.AsObject);
		}
		[System.Runtime.InteropServices.DispId(58)]
		public void Sort(Array keys, Array items, IComparer comparer)
		{
			System.Array.Sort( (System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject);
		}
		/// <summary>
		/// Sorts only slots index to index+length-1. Slots outside that range keep their places.
		/// </summary>
		[System.Runtime.InteropServices.DispId(59)]
		public void Sort(Int32 index, Int32 length)
		{
			System.Array.Sort( _array, index, length);
		}
		[System.Runtime.InteropServices.DispId(60)]
		public void Sort(Array keys, Array items, Int32 index, Int32 length)
		{
			System.Array.Sort( (System.Array)keys, (System.Array)items, index, length);
		}
		[System.Runtime.InteropServices.DispId(61)]
		public void Sort(Int32 index, Int32 length, IComparer comparer)
		{
			System.Array.Sort( _array, index, length, comparer == null ? null : comparer.AsObject);
		}
		[System.Runtime.InteropServices.DispId(62)]
		public void Sort(Array keys, Array items, Int32 index, Int32 length, IComparer comparer)
		{
			System.Array.Sort( (System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject);
		}
		/// <summary>
		/// Hides object.GetType instead of overriding it. Called through this class, it reports the
		/// inner array's type converted to Type, while GetWrappedType reports the wrapper's own
		/// class.
		/// </summary>
		[System.Runtime.InteropServices.DispId(63)]
		public Type GetType()
		{
			return (Type) _array.GetType();
		}
		/// <summary>
		/// Returns the live array, not a copy. Changes made through the result and through this
		/// wrapper affect each other until Resize replaces the field.
		/// </summary>
		[System.Runtime.InteropServices.DispId(64)]
		public Object Unwrap()
		{
			return _array;
		}		
		[System.Runtime.InteropServices.DispId(65)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_array);
		}		
		[System.Runtime.InteropServices.DispId(66)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_array);
		}		
		[System.Runtime.InteropServices.DispId(67)]
		public Array AsArray()
		{
			return (Array)(System.Array)_array;
		}		
		/// <summary>
		/// Array.Resize allocates a new array, copies the smaller of the two lengths and stores the
		/// new array in _array. Growing three slots to five keeps slots 0 to 2 and leaves 3 and 4
		/// null; a negative size throws ArgumentOutOfRangeException. Anything still holding the old
		/// array, such as an earlier Unwrap result, no longer sees this wrapper's changes.
		/// </summary>
		[System.Runtime.InteropServices.DispId(68)]
		public void Resize(Int32 newSize)
		{
			System.Array.Resize<System.DirectoryServices.ActiveDirectory.ApplicationPartition>( ref _array, newSize);
		}		
		[System.Runtime.InteropServices.DispId(69)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		/// <summary>
		/// The read-only view reads through to the array as it is now, so later slot writes show in
		/// it. After a Resize it still reads the old array.
		/// </summary>
		[System.Runtime.InteropServices.DispId(70)]
		public GenericReadOnlyCollection AsReadOnly()
		{
			return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly<System.DirectoryServices.ActiveDirectory.ApplicationPartition>(_array));
		}
		
		/// <summary>
		/// Each predicate call unwraps match again and casts it to
		/// Predicate&lt;ApplicationPartition&gt;, and the same happens in every Find method,
		/// ForEach and TrueForAll. A wrong type therefore fails with InvalidCastException at the
		/// first element tested. On an empty array, match is never touched.
		/// </summary>
		[System.Runtime.InteropServices.DispId(71)]
		public bool Exists(GenericPredicate match)
		{
			return System.Array.Exists<System.DirectoryServices.ActiveDirectory.ApplicationPartition>( _array, new Predicate<System.DirectoryServices.ActiveDirectory.ApplicationPartition>((System.DirectoryServices.ActiveDirectory.ApplicationPartition a) => ((Predicate<System.DirectoryServices.ActiveDirectory.ApplicationPartition>) ClrUtils.UnwrapObject(match))(a)));
		}
		
		/// <summary>
		/// Returns the first element the predicate accepts, or null when none does.
		/// </summary>
		[System.Runtime.InteropServices.DispId(72)]
		public ApplicationPartition Find(GenericPredicate match)
		{
			return System.Array.Find<System.DirectoryServices.ActiveDirectory.ApplicationPartition>( _array, new Predicate<System.DirectoryServices.ActiveDirectory.ApplicationPartition>((System.DirectoryServices.ActiveDirectory.ApplicationPartition a) => ((Predicate<System.DirectoryServices.ActiveDirectory.ApplicationPartition>) ClrUtils.UnwrapObject(match))(a)));
		}
		
		/// <summary>
		/// Collects the matches into a new framework array, which the implicit conversion turns
		/// into a new wrapper. With no matches the result is an empty wrapper, not null.
		/// </summary>
		[System.Runtime.InteropServices.DispId(73)]
		public ApplicationPartitionArray FindAll(GenericPredicate match)
		{
			return System.Array.FindAll<System.DirectoryServices.ActiveDirectory.ApplicationPartition>( _array, new Predicate<System.DirectoryServices.ActiveDirectory.ApplicationPartition>((System.DirectoryServices.ActiveDirectory.ApplicationPartition a) => ((Predicate<System.DirectoryServices.ActiveDirectory.ApplicationPartition>) ClrUtils.UnwrapObject(match))(a)));
		}
		
		/// <summary>
		/// Returns the index of the first match, or -1 when none matches.
		/// </summary>
		[System.Runtime.InteropServices.DispId(74)]
		public Int32 FindIndex(GenericPredicate match)
		{
			return System.Array.FindIndex<System.DirectoryServices.ActiveDirectory.ApplicationPartition>( _array, new Predicate<System.DirectoryServices.ActiveDirectory.ApplicationPartition>((System.DirectoryServices.ActiveDirectory.ApplicationPartition a) => ((Predicate<System.DirectoryServices.ActiveDirectory.ApplicationPartition>) ClrUtils.UnwrapObject(match))(a)));
		}
		
		[System.Runtime.InteropServices.DispId(75)]
		public Int32 FindIndex(Int32 startIndex, GenericPredicate match)
		{
			return System.Array.FindIndex<System.DirectoryServices.ActiveDirectory.ApplicationPartition>( _array, startIndex, new Predicate<System.DirectoryServices.ActiveDirectory.ApplicationPartition>((System.DirectoryServices.ActiveDirectory.ApplicationPartition a) => ((Predicate<System.DirectoryServices.ActiveDirectory.ApplicationPartition>) ClrUtils.UnwrapObject(match))(a)));
		}
		
		/// <summary>
		/// Tests slots startIndex to startIndex+count-1, and any index returned is absolute.
		/// </summary>
		[System.Runtime.InteropServices.DispId(76)]
		public Int32 FindIndex(Int32 startIndex, Int32 count, GenericPredicate match)
		{
			return System.Array.FindIndex<System.DirectoryServices.ActiveDirectory.ApplicationPartition>( _array, startIndex, count, new Predicate<System.DirectoryServices.ActiveDirectory.ApplicationPartition>((System.DirectoryServices.ActiveDirectory.ApplicationPartition a) => ((Predicate<System.DirectoryServices.ActiveDirectory.ApplicationPartition>) ClrUtils.UnwrapObject(match))(a)));
		}
		
		[System.Runtime.InteropServices.DispId(77)]
		public ApplicationPartition FindLast(GenericPredicate match)
		{
			return System.Array.FindLast<System.DirectoryServices.ActiveDirectory.ApplicationPartition>( _array, new Predicate<System.DirectoryServices.ActiveDirectory.ApplicationPartition>((System.DirectoryServices.ActiveDirectory.ApplicationPartition a) => ((Predicate<System.DirectoryServices.ActiveDirectory.ApplicationPartition>) ClrUtils.UnwrapObject(match))(a)));
		}
		
		/// <summary>
		/// Returns the index of the last match, or -1 when none matches.
		/// </summary>
		[System.Runtime.InteropServices.DispId(78)]
		public Int32 FindLastIndex(GenericPredicate match)
		{
			return System.Array.FindLastIndex<System.DirectoryServices.ActiveDirectory.ApplicationPartition>( _array, new Predicate<System.DirectoryServices.ActiveDirectory.ApplicationPartition>((System.DirectoryServices.ActiveDirectory.ApplicationPartition a) => ((Predicate<System.DirectoryServices.ActiveDirectory.ApplicationPartition>) ClrUtils.UnwrapObject(match))(a)));
		}
		
		[System.Runtime.InteropServices.DispId(79)]
		public Int32 FindLastIndex(Int32 startIndex, GenericPredicate match)
		{
			return System.Array.FindLastIndex<System.DirectoryServices.ActiveDirectory.ApplicationPartition>( _array, startIndex, new Predicate<System.DirectoryServices.ActiveDirectory.ApplicationPartition>((System.DirectoryServices.ActiveDirectory.ApplicationPartition a) => ((Predicate<System.DirectoryServices.ActiveDirectory.ApplicationPartition>) ClrUtils.UnwrapObject(match))(a)));
		}
		
		/// <summary>
		/// Scans backward over count slots ending at startIndex; startIndex 6 with count 2 tests
		/// slots 6 and 5.
		/// </summary>
		[System.Runtime.InteropServices.DispId(80)]
		public Int32 FindLastIndex(Int32 startIndex, Int32 count, GenericPredicate match)
		{
			return System.Array.FindLastIndex<System.DirectoryServices.ActiveDirectory.ApplicationPartition>( _array, startIndex, count, new Predicate<System.DirectoryServices.ActiveDirectory.ApplicationPartition>((System.DirectoryServices.ActiveDirectory.ApplicationPartition a) => ((Predicate<System.DirectoryServices.ActiveDirectory.ApplicationPartition>) ClrUtils.UnwrapObject(match))(a)));
		}
		
		[System.Runtime.InteropServices.DispId(81)]
		public void ForEach(GenericAction action)
		{
			System.Array.ForEach<System.DirectoryServices.ActiveDirectory.ApplicationPartition>( _array, new Action<System.DirectoryServices.ActiveDirectory.ApplicationPartition>((System.DirectoryServices.ActiveDirectory.ApplicationPartition a) => ((Action<System.DirectoryServices.ActiveDirectory.ApplicationPartition>) ClrUtils.UnwrapObject(action))(a)));
		}
		
		/// <summary>
		/// Returns true for an empty array, since no element fails the predicate.
		/// </summary>
		[System.Runtime.InteropServices.DispId(82)]
		public bool TrueForAll(GenericPredicate match)
		{
			return System.Array.TrueForAll<System.DirectoryServices.ActiveDirectory.ApplicationPartition>( _array, new Predicate<System.DirectoryServices.ActiveDirectory.ApplicationPartition>((System.DirectoryServices.ActiveDirectory.ApplicationPartition a) => ((Predicate<System.DirectoryServices.ActiveDirectory.ApplicationPartition>) ClrUtils.UnwrapObject(match))(a)));
		}
		
		/// <summary>
		/// These conversions map null to null and otherwise share the array instead of copying it.
		/// </summary>
		public static  implicit operator ApplicationPartitionArray( System.DirectoryServices.ActiveDirectory.ApplicationPartition[] array)
		{if( array == null) { return null; } return new ApplicationPartitionArray(array); }
		public static  implicit operator System.DirectoryServices.ActiveDirectory.ApplicationPartition[]( ApplicationPartitionArray array)
		{if( array == null) { return null; } return array._array; }
		/// <summary>
		/// Goes through the ClrObject constructor and its three cases.
		/// </summary>
		public static  implicit operator ApplicationPartitionArray( ClrObject array)
		{if( array == ((ClrObject)null)) { return null; } return new ApplicationPartitionArray(array); }
		/// <summary>
		/// Wraps this wrapper object, not the inner array; AsClrObject instead passes the inner
		/// array to ClrUtils.AsClrObject. The first case of the ClrObject constructor is the one
		/// that recognizes such a wrapper.
		/// </summary>
		public static  implicit operator ClrObject( ApplicationPartitionArray array)
		{if( array == null) { return null; } return new ClrObject(array); }

		~ApplicationPartitionArray()
		{
			_array = null;
		}
	}
}
