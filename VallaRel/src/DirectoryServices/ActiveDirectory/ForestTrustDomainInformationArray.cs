/*
 * Wraps a one-dimensional array of
 * System.DirectoryServices.ActiveDirectory.ForestTrustDomainInformation objects, and separately a
 * single ForestTrustRelationshipCollision, in classes that implement IClrObject and give each
 * member a fixed DispId. The array wrapper keeps one array field and forwards nearly each call to
 * System.Array or to that instance. Along the way it casts element arguments and results between
 * the exposed element type and the framework type, and unwraps comparer, predicate and action
 * arguments. Implicit conversions link the raw array, the wrapper and ClrObject in both
 * directions, map null to null, and pass along the same array instance rather than a copy, so
 * wrappers and callers share state. Resize is the only member that replaces the array field
 * itself, and the collision wrapper forwards its read-only properties and object overrides to the
 * wrapped instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Color = System.Drawing.Color;                
using VallaRel;
using VallaRel.Windows.Forms;

namespace VallaRel
{
    namespace DirectoryServices
    {
            namespace ActiveDirectory
        {
         /// <summary>
         /// Holds a single array reference and adds no state of its own; nearly every member reads
         /// _array, so a wrapper built around a null array fails on most calls.
         /// </summary>
         public class ForestTrustDomainInformationArray  : IClrObject
        {
            		/// <summary>
            		/// Typed as a single-dimension array, so Rank is 1 whenever it is set and the
            		/// only valid dimension argument is 0; the instance is shared with whoever
            		/// supplied it, not copied.
            		/// </summary>
            		private  System.DirectoryServices.ActiveDirectory.ForestTrustDomainInformation[] _array;
	/// <summary>
	/// Accepts any System.Array but keeps it only if the cast succeeds; an array of another element
	/// type throws InvalidCastException, while a null array passes through and leaves the field
	/// null.
	/// </summary>
	public ForestTrustDomainInformationArray(System.Array array)
		{
			_array = (System.DirectoryServices.ActiveDirectory.ForestTrustDomainInformation[])array;
		}
		/// <summary>
		/// Stores the caller's array reference as is, so later writes through SetValue, Sort,
		/// Reverse or Clear are visible to the caller and the other way round, until Resize swaps
		/// in a new array.
		/// </summary>
		public ForestTrustDomainInformationArray(System.DirectoryServices.ActiveDirectory.ForestTrustDomainInformation[] array)
		{
			_array = array;
		}
	/// <summary>
	/// Allocates Capacity slots, each null; zero gives an empty array and a negative Capacity
	/// throws OverflowException from the array creation.
	/// </summary>
	public	ForestTrustDomainInformationArray(int Capacity)
		{
			_array = new System.DirectoryServices.ActiveDirectory.ForestTrustDomainInformation[Capacity];
		}
	/// <summary>
	/// Chooses among three sources in order: an existing wrapper of this class, an array the
	/// ClrObject reports, or a single element.
	/// </summary>
	public	ForestTrustDomainInformationArray(ClrObject array)
		{
			if (array.Unwrap() is ForestTrustDomainInformationArray)
			{
				// Shares the other wrapper's array instance, so both wrappers see the same
				// elements; a later Resize on either one detaches it from the other.
				_array = ((ForestTrustDomainInformationArray)array.Unwrap())._array;
			}
			else if (array.IsArray)
			{
				// Whatever ClrUtils.UnWrapArray returns must be a ForestTrustDomainInformation
				// array, otherwise the cast throws InvalidCastException.
				_array = (System.DirectoryServices.ActiveDirectory.ForestTrustDomainInformation[]) VallaRel.Common.ClrUtils.UnWrapArray((object)array);
			}
			else
			{
				// A non-array value becomes a one-element array, for example Length 1 with that
				// object at index 0; a null unwrapped value gives one null slot, and a value of
				// another type throws InvalidCastException.
				_array = new System.DirectoryServices.ActiveDirectory.ForestTrustDomainInformation[] {(System.DirectoryServices.ActiveDirectory.ForestTrustDomainInformation)array.Unwrap()};
			}
		}
		~ForestTrustDomainInformationArray()
		{
			_array = null;
		}
		/// <summary>
		/// Lets a raw array be used wherever the wrapper is expected; the new wrapper shares the
		/// array, and null stays null instead of producing a wrapper around nothing.
		/// </summary>
		public static implicit operator ForestTrustDomainInformationArray (System.DirectoryServices.ActiveDirectory.ForestTrustDomainInformation[] array)
		{
			if (array == null)
			{
				return null;
			}
			return new ForestTrustDomainInformationArray(array);
		}
		/// <summary>
		/// Hands back the wrapped array itself, not a copy, so the receiver can change elements the
		/// wrapper sees.
		/// </summary>
		public static implicit operator System.DirectoryServices.ActiveDirectory.ForestTrustDomainInformation[] (ForestTrustDomainInformationArray array)
		{
			if (array == null)
			{
				return null;
			}
			return array._array;
		}
		/// <summary>
		/// A null ClrObject yields null; anything else goes through the ClrObject constructor above
		/// and its three-way choice.
		/// </summary>
		public static implicit operator ForestTrustDomainInformationArray (ClrObject array)
		{
			if (array == (ClrObject)null)
			{
				return null;
			}
			return new ForestTrustDomainInformationArray(array);
		}
		/// <summary>
		/// Wraps this wrapper object itself, whereas AsClrObject passes the inner array to
		/// ClrUtils.AsClrObject, so the two routes give ClrObjects around different objects.
		/// </summary>
		public static implicit operator ClrObject (ForestTrustDomainInformationArray array)
		{
			if (array == null)
			{
				return null;
			}
			return new ClrObject((object)array);
		}

		#region "Public Properties"
		/// <summary>
		/// Each DispId is the member's fixed COM dispatch identifier; callers that bind by number
		/// depend on it, so renumbering or reusing one changes which member such a call reaches.
		/// </summary>
		[DispId(0)]
		public bool IsFixedSize {get{ return _array.IsFixedSize;}}
		[DispId(1)]
		public bool IsReadOnly {get{ return _array.IsReadOnly;}}
		[DispId(2)]
		public bool IsSynchronized {get{ return _array.IsSynchronized;}}
		[DispId(3)]
		public int Length {get{ return _array.Length;}}
		[DispId(4)]
		public long LongLength {get{ return _array.LongLength;}}
		[DispId(5)]
		public int Rank {get{ return _array.Rank;}}
		[DispId(6)]
		public object SyncRoot {get{ return _array.SyncRoot;}}
		[DispId(7)]
		public ClrObject SyncRoot_ {get{ return VallaRel.Common.ClrUtils.AsClrObject(_array.SyncRoot);}}

		/// <summary>
		/// Reads and writes go through GetValue and SetValue with a single int index, so valid
		/// indices run from 0 to Length - 1 and anything outside throws IndexOutOfRangeException.
		/// </summary>
		[DispId(8)]
		public ForestTrustDomainInformation this[int Index]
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

		#endregion

		
		#region "Public Methods"

		/// <summary>
		/// Assumes the array is already sorted; a hit returns its index, and a miss returns the
		/// bitwise complement of the insertion point, for example -3 when the value belongs before
		/// index 2. Without a comparer, elements are compared through IComparable, and an element
		/// lacking it makes the search throw InvalidOperationException.
		/// </summary>
		[DispId(9)]
		public int BinarySearch(ForestTrustDomainInformation value)
		{
			return System.Array.BinarySearch(_array, (System.DirectoryServices.ActiveDirectory.ForestTrustDomainInformation)value);
		}

		/// <summary>
		/// A null comparer falls back to the default comparison; otherwise the wrapper's AsObject
		/// is passed as the IComparer.
		/// </summary>
		[DispId(10)]
		public int BinarySearch(ForestTrustDomainInformation value, VallaRel.Collections.IComparer comparer)
		{
			return System.Array.BinarySearch((System.Array)_array, (object)(System.DirectoryServices.ActiveDirectory.ForestTrustDomainInformation)value, comparer == null? null : comparer.AsObject);
		}

		/// <summary>
		/// Searches only slots index to index + length - 1, which must themselves be sorted; index
		/// 2 and length 3 covers slots 2, 3 and 4, and a miss's complement is still an index into
		/// the whole array.
		/// </summary>
		[DispId(11)]
		public int BinarySearch(int index, int length, ForestTrustDomainInformation value)
		{
			return System.Array.BinarySearch(_array, index, length, (System.DirectoryServices.ActiveDirectory.ForestTrustDomainInformation)value);
		}

		[DispId(12)]
		public int BinarySearch(int index, int length, ForestTrustDomainInformation value, VallaRel.Collections.IComparer comparer)
		{
			return System.Array.BinarySearch((System.Array)_array, index, length, (object)(System.DirectoryServices.ActiveDirectory.ForestTrustDomainInformation)value, comparer == null? null : comparer.AsObject);
		}

		/// <summary>
		/// Resets length slots starting at index to null without changing Length; Clear(1, 2) on
		/// five elements nulls slots 1 and 2.
		/// </summary>
		[DispId(13)]
		public void Clear(int index, int length)
		{
			System.Array.Clear(_array, index, length);
		}

		[DispId(14)]
		public ForestTrustDomainInformationArray Clone()
		{
			// The clone gets its own shallow copy of the array; the elements themselves are shared.
			return new ForestTrustDomainInformationArray((System.DirectoryServices.ActiveDirectory.ForestTrustDomainInformation[])_array?.Clone());
		}

		/// <summary>
		/// Unlike Copy, either every element is copied or, on failure, the destination is left
		/// untouched; the destination's element type must accept these elements without a
		/// conversion that could fail.
		/// </summary>
		[DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}

		/// <summary>
		/// Copies the first length elements into the start of destinationArray; the int and long
		/// overloads differ only in the type of length.
		/// </summary>
		[DispId(16)]
		public void Copy(Array destinationArray, int length)
		{
			System.Array.Copy(_array, (System.Array)destinationArray, length);
		}

		[DispId(17)]
		public void Copy(Array destinationArray, long length)
		{
			System.Array.Copy(_array, (System.Array)destinationArray, length);
		}

		/// <summary>
		/// If destinationArray is this same array, overlapping ranges are copied as if through a
		/// temporary buffer.
		/// </summary>
		[DispId(18)]
		public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}

		[DispId(19)]
		public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
		{
			System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}

		/// <summary>
		/// Writes every element into array from index on, so the destination needs at least index +
		/// Length slots.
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
		/// These four members pass the array's enumerator, or the array itself, to ClrUtils.Wrap
		/// typed as the named interface.
		/// </summary>
		[DispId(22)]
		public VallaRel.Collections.IEnumerator AsIEnumerator()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
		}

		[DispId(23)]
		public ICloneable AsICloneable()
		{
			return VallaRel.Common.ClrUtils.Wrap<ICloneable>(_array);
		}

		[DispId(24)]
		public VallaRel.Collections.IList AsIList()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
		}

		[DispId(25)]
		public VallaRel.Collections.ICollection AsICollection()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
		}

		/// <summary>
		/// With one dimension only dimension 0 is valid and gives the same value as Length; any
		/// other value throws IndexOutOfRangeException.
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

		/// <summary>
		/// GetLowerBound(0) returns 0 and GetUpperBound(0) returns Length - 1, so an empty array
		/// reports an upper bound of -1.
		/// </summary>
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
		/// The element is read as object, cast to the framework type, then cast again to the
		/// element type this class exposes.
		/// </summary>
		[DispId(30)]
		public ForestTrustDomainInformation GetValue(int index)
		{
			return (ForestTrustDomainInformation)(System.DirectoryServices.ActiveDirectory.ForestTrustDomainInformation)_array.GetValue(index);
		}

		[DispId(31)]
		public ForestTrustDomainInformation GetValue(long index)
		{
			return (ForestTrustDomainInformation)(System.DirectoryServices.ActiveDirectory.ForestTrustDomainInformation)_array.GetValue(index);
		}

		/// <summary>
		/// The indices wrapper is converted to a plain array; on this one-dimensional array it must
		/// hold exactly one index, otherwise Array.GetValue throws ArgumentException.
		/// </summary>
		[DispId(32)]
		public ForestTrustDomainInformation GetValue(Int32Array indices)
		{
			return (ForestTrustDomainInformation)(System.DirectoryServices.ActiveDirectory.ForestTrustDomainInformation)_array.GetValue((int[])indices);
		}

		[DispId(33)]
		public ForestTrustDomainInformation GetValue(Int64Array indices)
		{
			return (ForestTrustDomainInformation)(System.DirectoryServices.ActiveDirectory.ForestTrustDomainInformation)_array.GetValue((long[])indices);
		}

		/// <summary>
		/// The two- and three-index GetValue and SetValue overloads need an array with that many
		/// dimensions, so on this single-dimension array they throw ArgumentException.
		/// </summary>
		[DispId(34)]
		public ForestTrustDomainInformation GetValue(int index1, int index2)
		{
			return (ForestTrustDomainInformation)(System.DirectoryServices.ActiveDirectory.ForestTrustDomainInformation)_array.GetValue(index1, index2);
		}

		[DispId(35)]
		public ForestTrustDomainInformation GetValue(long index1, long index2)
		{
			return (ForestTrustDomainInformation)(System.DirectoryServices.ActiveDirectory.ForestTrustDomainInformation)_array.GetValue(index1, index2);
		}

		[DispId(36)]
		public ForestTrustDomainInformation GetValue(int index1, int index2, int index3)
		{
			return (ForestTrustDomainInformation)(System.DirectoryServices.ActiveDirectory.ForestTrustDomainInformation)_array.GetValue(index1, index2, index3);
		}

		[DispId(37)]
		public ForestTrustDomainInformation GetValue(long index1, long index2, long index3)
		{
			return (ForestTrustDomainInformation)(System.DirectoryServices.ActiveDirectory.ForestTrustDomainInformation)_array.GetValue(index1, index2, index3);
		}

		/// <summary>
		/// Compares with each element's Equals and returns the first matching index, or -1 when
		/// absent or when the array is empty.
		/// </summary>
		[DispId(38)]
		public int IndexOf(ForestTrustDomainInformation value)
		{
			return System.Array.IndexOf(_array, (System.DirectoryServices.ActiveDirectory.ForestTrustDomainInformation)value);
		}

		[DispId(39)]
		public int IndexOf(ForestTrustDomainInformation value, int startIndex)
		{
			return System.Array.IndexOf(_array, (System.DirectoryServices.ActiveDirectory.ForestTrustDomainInformation)value, startIndex);
		}

		/// <summary>
		/// Looks at count slots starting at startIndex, so IndexOf(v, 2, 3) checks slots 2, 3 and 4
		/// only; a range past the end throws ArgumentOutOfRangeException.
		/// </summary>
		[DispId(40)]
		public int IndexOf(ForestTrustDomainInformation value, int startIndex, int count)
		{
			return System.Array.IndexOf(_array, (System.DirectoryServices.ActiveDirectory.ForestTrustDomainInformation)value, startIndex, count);
		}

		/// <summary>
		/// Array.Initialize only runs value-type constructors, so on this array of class references
		/// it leaves every element as it is.
		/// </summary>
		[DispId(41)]
		public void Initialize()
		{
			_array.Initialize();
		}

		[DispId(42)]
		public int LastIndexOf(ForestTrustDomainInformation value)
		{
			return System.Array.LastIndexOf(_array, (System.DirectoryServices.ActiveDirectory.ForestTrustDomainInformation)value);
		}

		/// <summary>
		/// Searches backward from startIndex to slot 0; startIndex 3 checks slots 3, 2, 1 and 0 and
		/// returns the highest matching index.
		/// </summary>
		[DispId(43)]
		public int LastIndexOf(ForestTrustDomainInformation value, int startIndex)
		{
			return System.Array.LastIndexOf(_array, (System.DirectoryServices.ActiveDirectory.ForestTrustDomainInformation)value, startIndex);
		}

		/// <summary>
		/// Covers count slots ending at startIndex, so LastIndexOf(v, 4, 2) checks slots 4 and 3.
		/// </summary>
		[DispId(44)]
		public int LastIndexOf(ForestTrustDomainInformation value, int startIndex, int count)
		{
			return System.Array.LastIndexOf(_array, (System.DirectoryServices.ActiveDirectory.ForestTrustDomainInformation)value, startIndex, count);
		}

		/// <summary>
		/// Reverses in place; Reverse(1, 3) on A,B,C,D,E gives A,D,C,B,E.
		/// </summary>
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
		/// The argument is cast to the framework element type before storing; an index outside 0 to
		/// Length - 1 throws IndexOutOfRangeException.
		/// </summary>
		[DispId(47)]
		public void SetValue(ForestTrustDomainInformation value, int index)
		{
			_array.SetValue((System.DirectoryServices.ActiveDirectory.ForestTrustDomainInformation)value, index);
		}

		[DispId(48)]
		public void SetValue(ForestTrustDomainInformation value, long index)
		{
			_array.SetValue((System.DirectoryServices.ActiveDirectory.ForestTrustDomainInformation)value, index);
		}

		[DispId(49)]
		public void SetValue(ForestTrustDomainInformation value, Int32Array indices)
		{
			_array.SetValue((System.DirectoryServices.ActiveDirectory.ForestTrustDomainInformation)value, (int[])indices);
		}

		[DispId(50)]
		public void SetValue(ForestTrustDomainInformation value, Int64Array indices)
		{
			_array.SetValue((System.DirectoryServices.ActiveDirectory.ForestTrustDomainInformation)value, (long[])indices);
		}

		[DispId(51)]
		public void SetValue(ForestTrustDomainInformation value, int index1, int index2)
		{
			_array.SetValue((System.DirectoryServices.ActiveDirectory.ForestTrustDomainInformation)value, index1, index2);
		}

		[DispId(52)]
		public void SetValue(ForestTrustDomainInformation value, long index1, long index2)
		{
			_array.SetValue((System.DirectoryServices.ActiveDirectory.ForestTrustDomainInformation)value, index1, index2);
		}

		[DispId(53)]
		public void SetValue(ForestTrustDomainInformation value, int index1, int index2, int index3)
		{
			_array.SetValue((System.DirectoryServices.ActiveDirectory.ForestTrustDomainInformation)value, index1, index2, index3);
		}

		[DispId(54)]
		public void SetValue(ForestTrustDomainInformation value, long index1, long index2, long index3)
		{
			_array.SetValue((System.DirectoryServices.ActiveDirectory.ForestTrustDomainInformation)value, index1, index2, index3);
		}

		/// <summary>
		/// Sorts in place through each element's IComparable; if the elements lack it, Array.Sort
		/// throws InvalidOperationException.
		/// </summary>
		[DispId(55)]
		public void Sort()
		{
			System.Array.Sort(_array);
		}

		/// <summary>
		/// The keys-and-items overloads do not touch the wrapped array: they sort the given keys
		/// and move items' entries along, so items[i] stays paired with keys[i]; a null items sorts
		/// keys alone.
		/// </summary>
		[DispId(56)]
		public void Sort(Array keys, Array items)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items);
		}

		/// <summary>
		/// Uses the comparer's AsObject, or the default comparison when comparer is null, as in the
		/// BinarySearch overloads.
		/// </summary>
		[DispId(57)]
		public void Sort(VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)_array, comparer == null? null : comparer.AsObject);
		}

		[DispId(58)]
		public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null? null : comparer.AsObject);
		}

		/// <summary>
		/// Sorts only slots index to index + length - 1, leaving the rest in place.
		/// </summary>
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
		public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)_array, index, length, comparer == null? null : comparer.AsObject);
		}

		[DispId(62)]
		public void Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)keys, (System.Array)items, index, length, comparer == null? null : comparer.AsObject);
		}

		/// <summary>
		/// Hides object.GetType so callers see the wrapped array's type rather than the wrapper's;
		/// GetWrappedType reports the latter.
		/// </summary>
		[DispId(63)]
		public new Type GetType()
		{
			return _array.GetType();
		}

		/// <summary>
		/// Returns the live array, the same instance the implicit conversion hands out.
		/// </summary>
		[DispId(64)]
		public object Unwrap()
		{
			return _array;
		}

		[DispId(65)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_array);
		}

		[DispId(66)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_array);
		}

		[DispId(67)]
		public Array AsArray()
		{
			return (Array)(System.Array)_array;
		}
		/// <summary>
		/// When newSize differs from Length, Array.Resize allocates a new array, copies the first
		/// min(old, new) elements and stores it in the field; five elements resized to 3 keeps
		/// slots 0 to 2, resized to 7 adds two null slots. Anything still holding the old array,
		/// including other wrappers and read-only views, keeps the old contents, and a negative
		/// newSize throws ArgumentOutOfRangeException.
		/// </summary>
		[DispId(68)]
		public void Resize(int newSize)
		{
			System.Array.Resize(ref _array, newSize);
		}

		/// <summary>
		/// Calling through base returns the runtime type of this wrapper object, the opposite of
		/// the hiding GetType above.
		/// </summary>
		[DispId(69)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		/// <summary>
		/// Array.AsReadOnly gives a read-only view over the current array, not a copy, so later
		/// SetValue calls show through it, but a Resize does not.
		/// </summary>
		[DispId(70)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
		}

		/// <summary>
		/// Each call of the lambda unwraps match with ClrUtils.UnwrapObject and casts it to a
		/// Predicate over the framework element type; a delegate of another type throws
		/// InvalidCastException on the first element tested, while an empty array never evaluates
		/// it and returns false. The same pattern holds for the predicate and action members below.
		/// </summary>
		[DispId(71)]
		public bool Exists(GenericPredicate match)
		{
			return System.Array.Exists(_array, a=>((System.Predicate<System.DirectoryServices.ActiveDirectory.ForestTrustDomainInformation>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
		}

		/// <summary>
		/// Array.Find yields null when no element matches, and that result then goes through the
		/// cast to the exposed element type.
		/// </summary>
		[DispId(72)]
		public ForestTrustDomainInformation Find(GenericPredicate match)
		{
			return (ForestTrustDomainInformation)System.Array.Find(_array, a=>((System.Predicate<System.DirectoryServices.ActiveDirectory.ForestTrustDomainInformation>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
		}

		/// <summary>
		/// Array.FindAll builds a new array, so the result wrapper does not share storage with this
		/// one; no match gives a wrapper with Length 0, not null.
		/// </summary>
		[DispId(73)]
		public ForestTrustDomainInformationArray FindAll(GenericPredicate match)
		{
			return (ForestTrustDomainInformationArray)System.Array.FindAll(_array, a=>((System.Predicate<System.DirectoryServices.ActiveDirectory.ForestTrustDomainInformation>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
		}

		/// <summary>
		/// Returns the index of the first match or -1; the startIndex and count overloads bound the
		/// forward scan the same way IndexOf does.
		/// </summary>
		[DispId(74)]
		public int FindIndex(GenericPredicate match)
		{
			return System.Array.FindIndex(_array, a=>((System.Predicate<System.DirectoryServices.ActiveDirectory.ForestTrustDomainInformation>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
		}

		[DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match)
		{
			return System.Array.FindIndex(_array, startIndex, a=>((System.Predicate<System.DirectoryServices.ActiveDirectory.ForestTrustDomainInformation>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
		}

		[DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match)
		{
			return System.Array.FindIndex(_array, startIndex, count, a=>((System.Predicate<System.DirectoryServices.ActiveDirectory.ForestTrustDomainInformation>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
		}

		/// <summary>
		/// Scans from the end, so with matches at slots 1 and 3 it returns slot 3's element.
		/// </summary>
		[DispId(77)]
		public ForestTrustDomainInformation FindLast(GenericPredicate match)
		{
			return (ForestTrustDomainInformation)System.Array.FindLast(_array, a=>((System.Predicate<System.DirectoryServices.ActiveDirectory.ForestTrustDomainInformation>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
		}

		/// <summary>
		/// As with LastIndexOf, the startIndex overloads scan backward from startIndex over count
		/// slots ending there; -1 means no match.
		/// </summary>
		[DispId(78)]
		public int FindLastIndex(GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, a=>((System.Predicate<System.DirectoryServices.ActiveDirectory.ForestTrustDomainInformation>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
		}

		[DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, startIndex, a=>((System.Predicate<System.DirectoryServices.ActiveDirectory.ForestTrustDomainInformation>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
		}

		[DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, startIndex, count, a=>((System.Predicate<System.DirectoryServices.ActiveDirectory.ForestTrustDomainInformation>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
		}

		/// <summary>
		/// Calls the unwrapped action once per element in index order; an exception from the action
		/// stops the loop with earlier elements already processed.
		/// </summary>
		[DispId(81)]
		public void ForEach(GenericAction action)
		{
			System.Array.ForEach(_array, a=>((System.Action<System.DirectoryServices.ActiveDirectory.ForestTrustDomainInformation>)VallaRel.Common.ClrUtils.UnwrapObject(action))(a));
		}

		/// <summary>
		/// Returns true for an empty array, since no element can fail the predicate, and stops at
		/// the first element that does.
		/// </summary>
		[DispId(82)]
		public bool TrueForAll(GenericPredicate match)
		{
			return System.Array.TrueForAll(_array, a=>((System.Predicate<System.DirectoryServices.ActiveDirectory.ForestTrustDomainInformation>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a));
		}

		#endregion				
				}
}
}
}
namespace VallaRel
{
namespace DirectoryServices
{
namespace ActiveDirectory
{
    /// <summary>
    /// Applies the same wrapping to one ForestTrustRelationshipCollision: a single reference,
    /// conversions that map null to null, and members that forward to the wrapped instance without
    /// caching.
    /// </summary>
    public class ForestTrustRelationshipCollision  : IClrObject
	{
		/// <summary>
		/// Never reassigned after construction; the constructor stores it unchecked, so a null here
		/// makes the properties and forwarded object methods throw NullReferenceException.
		/// </summary>
		private  System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipCollision _ForestTrustRelationshipCollision;
		public ForestTrustRelationshipCollision(System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipCollision forestTrustRelationshipCollision)
		{
			_ForestTrustRelationshipCollision = forestTrustRelationshipCollision;
		}
		public static implicit operator ForestTrustRelationshipCollision (System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipCollision forestTrustRelationshipCollision)
		{
			if (forestTrustRelationshipCollision != null)
			{
				return new ForestTrustRelationshipCollision(forestTrustRelationshipCollision);
			}
			return null;
		}
		public static implicit operator System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipCollision (ForestTrustRelationshipCollision forestTrustRelationshipCollision)
		{
			if (forestTrustRelationshipCollision != null)
			{
				return forestTrustRelationshipCollision._ForestTrustRelationshipCollision;
			}
			return null;
		}
		/// <summary>
		/// The ClrObject is unwrapped and cast to the framework type; an object of another type
		/// throws InvalidCastException rather than producing null.
		/// </summary>
		public static implicit operator ForestTrustRelationshipCollision (ClrObject rObject)
		{
			if (rObject != (ClrObject)null)
			{
				return new ForestTrustRelationshipCollision((System.DirectoryServices.ActiveDirectory.ForestTrustRelationshipCollision)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}
		/// <summary>
		/// Unlike the array class, this conversion wraps the inner collision object rather than the
		/// wrapper, so it matches what AsClrObject returns.
		/// </summary>
		public static implicit operator ClrObject (ForestTrustRelationshipCollision forestTrustRelationshipCollision)
		{
			if (forestTrustRelationshipCollision != null)
			{
				return VallaRel.Common.ClrUtils.AsClrObject(forestTrustRelationshipCollision._ForestTrustRelationshipCollision);
			}
			return null;
		}


		#region "Public Properties"
		/// <summary>
		/// Each getter reads the wrapped instance on every access; nothing is stored in this
		/// wrapper.
		/// </summary>
		[DispId(0)]
		public System.DirectoryServices.ActiveDirectory.ForestTrustCollisionType CollisionType {get{ return _ForestTrustRelationshipCollision.CollisionType;}}
		[DispId(1)]
		public System.DirectoryServices.ActiveDirectory.TopLevelNameCollisionOptions TopLevelNameCollisionOption {get{ return _ForestTrustRelationshipCollision.TopLevelNameCollisionOption;}}
		[DispId(2)]
		public System.DirectoryServices.ActiveDirectory.DomainCollisionOptions DomainCollisionOption {get{ return _ForestTrustRelationshipCollision.DomainCollisionOption;}}
		[DispId(3)]
		public string CollisionRecord {get{ return _ForestTrustRelationshipCollision.CollisionRecord;}}

		#endregion

		#region "Public Methods"
		[DispId(4)]
		public override string ToString()
		{
			return _ForestTrustRelationshipCollision.ToString();
		}

		/// <summary>
		/// The argument goes through ClrUtils.UnwrapObject first, so the wrapped object's Equals
		/// compares against whatever that returns rather than against this wrapper type.
		/// </summary>
		[DispId(5)]
		public override bool Equals(object obj)
		{
			return _ForestTrustRelationshipCollision.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		[DispId(6)]
		public bool Equals(ClrObject obj)
		{
			return _ForestTrustRelationshipCollision.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}

		/// <summary>
		/// Delegated like Equals, so the hash code and equality both come from the wrapped object
		/// and stay consistent in hashed collections.
		/// </summary>
		[DispId(7)]
		public override int GetHashCode()
		{
			return _ForestTrustRelationshipCollision.GetHashCode();
		}

		/// <summary>
		/// Reports the wrapped collision object's type; GetWrappedType reports this wrapper's type
		/// instead.
		/// </summary>
		[DispId(8)]
		public new Type GetType()
		{
			return _ForestTrustRelationshipCollision.GetType();
		}

		[DispId(9)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}

		[DispId(10)]
		public object Unwrap()
		{
			return _ForestTrustRelationshipCollision;
		}

		[DispId(11)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_ForestTrustRelationshipCollision);
		}

		[DispId(12)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_ForestTrustRelationshipCollision);
		}
		#endregion				
	}
}
}
}
