/*
 * Wraps a one-dimensional array of System.Web.UI.Design.TemplateDefinition so it can be handled as
 * an IClrObject and driven through numbered dispatch members. Every member forwards to the single
 * field _array, mostly through static System.Array methods, and casts element values between the
 * VallaRel wrapper type and the native type at the boundary. Instances are built from a native
 * array, a capacity or a ClrObject, and implicit operators convert both ways, with null mapping to
 * null. The native array is held by reference, so wrappers built from the same array, and callers
 * given it through Unwrap or the implicit operator, see the same elements until Resize swaps in a
 * new array.
 */
using System;
using Microsoft.Win32;
using System.Collections;
using VallaRel.Collections;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Web.UI.Design
{
	public class TemplateDefinitionArray : IClrObject
	{
		#region private fields
		/// <summary>
		/// The only state. Every member reads or writes through it, and a null value makes them
		/// throw NullReferenceException or ArgumentNullException.
		/// </summary>
		private System.Web.UI.Design.TemplateDefinition[] _array;
		#endregion
				
		#region public constructors

		public TemplateDefinitionArray(System.Array array)
		{
			// The direct cast throws InvalidCastException unless the argument really is a
			// TemplateDefinition array; a null argument is stored as null.
			_array = (System.Web.UI.Design.TemplateDefinition[]) array;
		}

		public TemplateDefinitionArray(System.Web.UI.Design.TemplateDefinition[] array)
		{
			_array = array;
		}

		public TemplateDefinitionArray(int Capacity)
		{
			// Every slot starts as null and zero gives an empty array; a negative Capacity throws
			// OverflowException.
			_array = new System.Web.UI.Design.TemplateDefinition[Capacity];
		}

		public TemplateDefinitionArray(ClrObject array)
		{
			// The checks run in order. A ClrObject holding another TemplateDefinitionArray shares
			// that wrapper's array without copying it. One holding an array is unwrapped through
			// ClrUtils. Anything else is taken as a single TemplateDefinition and put in a
			// one-element array. A null argument throws here; the implicit operator below checks
			// for null first.
			if(array.Unwrap() is TemplateDefinitionArray)
			{
				// Both wrappers now use the same backing array, so SetValue on either is seen by
				// the other.
				_array = (array.Unwrap() as TemplateDefinitionArray)._array;
				return;
			}
			if(array.IsArray)
			{
				_array = (System.Web.UI.Design.TemplateDefinition[])ClrUtils.UnWrapArray(array);
				return;
			}
			// A payload that is not a native TemplateDefinition throws InvalidCastException here.
			_array = new System.Web.UI.Design.TemplateDefinition[]{(System.Web.UI.Design.TemplateDefinition)array.Unwrap()};
		}

		#endregion
		
		#region public destructor
		
		~TemplateDefinitionArray()
		{
			// Only drops the reference; the array's contents are not touched.
			_array = null;
		}
		
		#endregion

		#region public static operator for native

		public static implicit operator TemplateDefinitionArray(System.Web.UI.Design.TemplateDefinition[] array)
		{
			if(array == null)
			{
				return null;
			}

			return new TemplateDefinitionArray(array);
		}

		/// <summary>
		/// Returns the backing array itself, not a copy, so writes through the result show up in
		/// this wrapper.
		/// </summary>
		public static implicit operator System.Web.UI.Design.TemplateDefinition[] (TemplateDefinitionArray array)
		{
			if(array == null)
			{
				return null;
			}

			return array._array;
		}

		public static implicit operator TemplateDefinitionArray(ClrObject array)
		{
			if(array == null)
			{
				return null;
			}

			return new TemplateDefinitionArray(array);
		}

		/// <summary>
		/// Wraps this wrapper rather than _array, which lets the ClrObject constructor's first
		/// branch recover the same backing array; AsClrObject instead wraps the native array.
		/// </summary>
		public static implicit operator ClrObject(TemplateDefinitionArray array)
		{
			if(array == null)
			{
				return null;
			}

			return new ClrObject(array);
		}

		#endregion

		#region public properties

		[DispId(0)]
		public bool IsFixedSize
		{
			// For a plain single-dimensional array IsFixedSize is always true and IsReadOnly
			// false.
			get {return _array.IsFixedSize; }
		}

		[DispId(1)]
		public bool IsReadOnly
		{
			get {return _array.IsReadOnly; }
		}

		[DispId(2)]
		public bool IsSynchronized
		{
			get {return _array.IsSynchronized; }
		}

		[DispId(3)]
		public int Length
		{
			get {return _array.Length; }
		}

		[DispId(4)]
		public long LongLength
		{
			// Widens the int Length to long instead of reading Array.LongLength.
			get {return _array.Length; }
		}

		[DispId(5)]
		public int Rank
		{
			// The field's type is a one-dimensional array, so this is always 1.
			get {return _array.Rank; }
		}

		[DispId(6)]
		public object SyncRoot
		{
			get {return _array.SyncRoot; }
		}

		[DispId(7)]
		public  ClrObject SyncRoot_
		{
			get
			{
				// Returns the same object as SyncRoot, converted to a ClrObject for callers that
				// need the wrapped form.
				return ClrUtils.AsClrObject(_array.SyncRoot);
			}
		}

		[DispId(8)]
		public VallaRel.Web.UI.Design.TemplateDefinition this[int Index]
		{
			// Goes through GetValue(int), so an out-of-range Index throws IndexOutOfRangeException
			// from Array.GetValue.
			get
			{
				return (VallaRel.Web.UI.Design.TemplateDefinition)GetValue(Index);
			}
			set
			{
				// SetValue takes the value first and the index second.
				SetValue(value,Index);
			}
		}

		#endregion
		
		#region public methods

		/// <summary>
		/// BinarySearch needs the array sorted by the same ordering, for example by Sort(). A miss
		/// returns the bitwise complement of the insertion point, so searching D in [A, C, E]
		/// returns ~2 = -3. With no comparer, the elements must implement IComparable or
		/// InvalidOperationException is thrown.
		/// </summary>
		[DispId(9)]
		public int BinarySearch(VallaRel.Web.UI.Design.TemplateDefinition value)
		{
			return global::System.Array.BinarySearch<System.Web.UI.Design.TemplateDefinition>(_array, (System.Web.UI.Design.TemplateDefinition)value);
		}

		[DispId(10)]
		public int BinarySearch(VallaRel.Web.UI.Design.TemplateDefinition value, VallaRel.Collections.IComparer comparer)
		{
			// A null VallaRel comparer becomes a null IComparer, which makes Array.BinarySearch
			// use the default comparer; otherwise its AsObject is cast to
			// System.Collections.IComparer.
			return global::System.Array.BinarySearch(_array, (System.Web.UI.Design.TemplateDefinition)value, (System.Collections.IComparer) (comparer == null ? null : comparer.AsObject));
		}

		/// <summary>
		/// Searches only [index, index + length): index 2 and length 3 look at slots 2, 3 and 4,
		/// and the result is still an index into the whole array.
		/// </summary>
		[DispId(11)]
		public int BinarySearch(int index, int length, VallaRel.Web.UI.Design.TemplateDefinition value)
		{
			return global::System.Array.BinarySearch<System.Web.UI.Design.TemplateDefinition>(_array, index, length, (System.Web.UI.Design.TemplateDefinition)value);
		}

		[DispId(12)]
		public int BinarySearch(int index, int length, VallaRel.Web.UI.Design.TemplateDefinition value, VallaRel.Collections.IComparer comparer)
		{
			return global::System.Array.BinarySearch(_array, index, length, (System.Web.UI.Design.TemplateDefinition)value, (System.Collections.IComparer) (comparer == null ? null : comparer.AsObject));
		}

		[DispId(13)]
		public void Clear(int index, int length)
		{
			// Sets length slots starting at index to null; the array's length does not change.
			global::System.Array.Clear(_array, index, length);
		}

		/// <summary>
		/// The clone gets its own shallow copy of the array; the elements themselves are shared.
		/// </summary>
		[DispId(14)]
		public VallaRel.Web.UI.Design.TemplateDefinitionArray Clone()
		{
			return new TemplateDefinitionArray((System.Web.UI.Design.TemplateDefinition[])_array?.Clone());
		}

		[DispId(15)]
		public void ConstrainedCopy(int sourceIndex, VallaRel.Array destinationArray, int destinationIndex, int length)
		{
			// Unlike Copy, either every element is copied or the destination is left unchanged if
			// the copy fails partway.
			global::System.Array.ConstrainedCopy(_array, sourceIndex, (global::System.Array)destinationArray, destinationIndex, length);
		}

		[DispId(16)]
		public void Copy(VallaRel.Array destinationArray, int length)
		{
			// Copies the first length elements from slot 0 into the destination starting at its
			// slot 0.
			global::System.Array.Copy(_array, (global::System.Array)destinationArray, length);
		}

		[DispId(17)]
		public void Copy(VallaRel.Array destinationArray, long length)
		{
			global::System.Array.Copy(_array, (global::System.Array)destinationArray, length);
		}

		[DispId(18)]
		public void Copy(int sourceIndex, VallaRel.Array destinationArray, int destinationIndex, int length)
		{
			global::System.Array.Copy(_array, sourceIndex, (global::System.Array)destinationArray, destinationIndex, length);
		}
		[DispId(19)]
		public void Copy(long sourceIndex, VallaRel.Array destinationArray, long destinationIndex, long length)
		{
            global::System.Array.Copy(_array, sourceIndex, (global::System.Array)destinationArray, destinationIndex, length);
		}

		[DispId(20)]
		public void CopyTo(VallaRel.Array array, int index)
		{
			// index is the starting position in the destination, which needs room for all Length
			// elements from there.
			_array.CopyTo((global::System.Array)array, index);
		}

		[DispId(21)]
		public void CopyTo(VallaRel.Array array, long index)
		{
            _array.CopyTo((global::System.Array)array, index);
		}

		[DispId(22)]
		public VallaRel.Collections.IEnumerator AsIEnumerator()
		{
			// The enumerator walks the array that is current at this call, so after a Resize it
			// still walks the old one.
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
		}

		[DispId(23)]
		public VallaRel.ICloneable AsICloneable()
		{
			return ClrUtils.Wrap<VallaRel.ICloneable>(_array);
		}

		[DispId(24)]
		public VallaRel.Collections.IList AsIList()
		{
			return ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
		}

		[DispId(25)]
		public VallaRel.Collections.ICollection AsICollection()
		{
			return ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
		}

		[DispId(26)]
		public int GetLength(int dimension)
		{
			// Only dimension 0 is valid for this one-dimensional array; any other value throws
			// IndexOutOfRangeException.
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

		[DispId(30)]
		public VallaRel.Web.UI.Design.TemplateDefinition GetValue(int index)
		{
			// Casts twice: first from object to the native TemplateDefinition, then to the
			// VallaRel wrapper type.
			return (VallaRel.Web.UI.Design.TemplateDefinition)(System.Web.UI.Design.TemplateDefinition)_array.GetValue(index);
		}

		[DispId(31)]
		public VallaRel.Web.UI.Design.TemplateDefinition GetValue(long index)
		{
			return (VallaRel.Web.UI.Design.TemplateDefinition)(System.Web.UI.Design.TemplateDefinition)_array.GetValue(index);
		}

		[DispId(32)]
		public VallaRel.Web.UI.Design.TemplateDefinition GetValue(VallaRel.Int32Array indices)
		{
			// The Int32Array is cast to int[] and must hold exactly one index to match the rank of
			// 1.
			return (VallaRel.Web.UI.Design.TemplateDefinition)(System.Web.UI.Design.TemplateDefinition)_array.GetValue((int[])indices);
		}

		[DispId(33)]
		public VallaRel.Web.UI.Design.TemplateDefinition GetValue(VallaRel.Int64Array indices)
		{
			return (VallaRel.Web.UI.Design.TemplateDefinition)(System.Web.UI.Design.TemplateDefinition)_array.GetValue((long[])indices);
		}

		/// <summary>
		/// _array is one-dimensional, so the two- and three-index overloads here and in SetValue
		/// throw ArgumentException from System.Array.
		/// </summary>
		[DispId(34)]
		public VallaRel.Web.UI.Design.TemplateDefinition GetValue(int index1, int index2)
		{
			return (VallaRel.Web.UI.Design.TemplateDefinition)(System.Web.UI.Design.TemplateDefinition)_array.GetValue(index1, index2);
		}

		[DispId(35)]
		public VallaRel.Web.UI.Design.TemplateDefinition GetValue(long index1, long index2)
		{
			return (VallaRel.Web.UI.Design.TemplateDefinition)(System.Web.UI.Design.TemplateDefinition)_array.GetValue(index1, index2);
		}

		[DispId(36)]
		public VallaRel.Web.UI.Design.TemplateDefinition GetValue(int index1, int index2, int index3)
		{
			return (VallaRel.Web.UI.Design.TemplateDefinition)(System.Web.UI.Design.TemplateDefinition)_array.GetValue(index1, index2, index3);
		}

		[DispId(37)]
		public VallaRel.Web.UI.Design.TemplateDefinition GetValue(long index1, long index2, long index3)
		{
			return (VallaRel.Web.UI.Design.TemplateDefinition)(System.Web.UI.Design.TemplateDefinition)_array.GetValue(index1, index2, index3);
		}

		[DispId(38)]
		public int IndexOf(VallaRel.Web.UI.Design.TemplateDefinition value)
		{
			// Uses the default equality comparer of the native type and returns -1 when there is
			// no match.
			return global::System.Array.IndexOf<System.Web.UI.Design.TemplateDefinition>(_array, (System.Web.UI.Design.TemplateDefinition)value);
		}

		[DispId(39)]
		public int IndexOf(VallaRel.Web.UI.Design.TemplateDefinition value, int startIndex)
		{
			// Searches from startIndex to the end; a startIndex equal to Length is allowed and
			// returns -1.
			return global::System.Array.IndexOf<System.Web.UI.Design.TemplateDefinition>(_array, (System.Web.UI.Design.TemplateDefinition)value, startIndex);
		}

		[DispId(40)]
		public int IndexOf(VallaRel.Web.UI.Design.TemplateDefinition value, int startIndex, int count)
		{
			return global::System.Array.IndexOf<System.Web.UI.Design.TemplateDefinition>(_array, (System.Web.UI.Design.TemplateDefinition)value, startIndex, count);
		}

		[DispId(41)]
		public void Initialize()
		{
			// For an array of reference-type elements, Array.Initialize does nothing, so every
			// slot stays as it is.
			_array.Initialize();
		}

		[DispId(42)]
		public int LastIndexOf(VallaRel.Web.UI.Design.TemplateDefinition value)
		{
			return global::System.Array.LastIndexOf<System.Web.UI.Design.TemplateDefinition>(_array, (System.Web.UI.Design.TemplateDefinition)value);
		}

		[DispId(43)]
		public int LastIndexOf(VallaRel.Web.UI.Design.TemplateDefinition value, int startIndex)
		{
			// Searches backward from startIndex; with a count, startIndex 5 and count 3 check
			// slots 5, 4 and 3.
			return global::System.Array.LastIndexOf<System.Web.UI.Design.TemplateDefinition>(_array, (System.Web.UI.Design.TemplateDefinition)value, startIndex);
		}

		[DispId(44)]
		public int LastIndexOf(VallaRel.Web.UI.Design.TemplateDefinition value, int startIndex, int count)
		{
			return global::System.Array.LastIndexOf<System.Web.UI.Design.TemplateDefinition>(_array, (System.Web.UI.Design.TemplateDefinition)value, startIndex, count);
		}

		[DispId(45)]
		public void Reverse()
		{
			global::System.Array.Reverse(_array);
		}

		[DispId(46)]
		public void Reverse(int index, int length)
		{
			global::System.Array.Reverse(_array, index, length);
		}

		[DispId(47)]
		public void SetValue(VallaRel.Web.UI.Design.TemplateDefinition value, int index)
		{
			_array.SetValue((System.Web.UI.Design.TemplateDefinition)value, index);
		}

		[DispId(48)]
		public void SetValue(VallaRel.Web.UI.Design.TemplateDefinition value, long index)
		{
			_array.SetValue((System.Web.UI.Design.TemplateDefinition)value, index);
		}

		[DispId(49)]
		public void SetValue(VallaRel.Web.UI.Design.TemplateDefinition value, VallaRel.Int32Array indices)
		{
			_array.SetValue((System.Web.UI.Design.TemplateDefinition)value, (int[])indices);
		}

		[DispId(50)]
		public void SetValue(VallaRel.Web.UI.Design.TemplateDefinition value, VallaRel.Int64Array indices)
		{
			_array.SetValue((System.Web.UI.Design.TemplateDefinition)value, (long[])indices);
		}

		[DispId(51)]
		public void SetValue(VallaRel.Web.UI.Design.TemplateDefinition value, int index1, int index2)
		{
			_array.SetValue((System.Web.UI.Design.TemplateDefinition)value, index1, index2);
		}

		[DispId(52)]
		public void SetValue(VallaRel.Web.UI.Design.TemplateDefinition value, long index1, long index2)
		{
			_array.SetValue((System.Web.UI.Design.TemplateDefinition)value, index1, index2);
		}

		[DispId(53)]
		public void SetValue(VallaRel.Web.UI.Design.TemplateDefinition value, int index1, int index2, int index3)
		{
			_array.SetValue((System.Web.UI.Design.TemplateDefinition)value, index1, index2, index3);
		}

		[DispId(54)]
		public void SetValue(VallaRel.Web.UI.Design.TemplateDefinition value, long index1, long index2, long index3)
		{
			_array.SetValue((System.Web.UI.Design.TemplateDefinition)value, index1, index2, index3);
		}

		[DispId(55)]
		public void Sort()
		{
			// Orders elements by their IComparable implementation and throws
			// InvalidOperationException if they do not implement it.
			global::System.Array.Sort(_array);
		}

		[DispId(56)]
		public void Sort(VallaRel.Array keys, VallaRel.Array items)
		{
			// Sorts the passed keys array and reorders items to match; this instance's array is
			// not used.
			global::System.Array.Sort((global::System.Array) keys, (global::System.Array) items);
		}

		[DispId(57)]
		public void Sort(VallaRel.Collections.IComparer comparer)
		{
			// A null comparer falls back to each element's IComparable, as in the parameterless
			// Sort.
			global::System.Array.Sort(_array, (global::System.Collections.IComparer) (comparer == null ? null : comparer.AsObject));
		}

		[DispId(58)]
		public void Sort(VallaRel.Array keys, VallaRel.Array items, VallaRel.Collections.IComparer comparer)
		{
			global::System.Array.Sort((global::System.Array) keys, (global::System.Array) items, (global::System.Collections.IComparer) (comparer == null ? null : comparer.AsObject));
		}

		[DispId(59)]
		public void Sort(int index, int length)
		{
			// Sorts only the slots [index, index + length) and leaves the rest in place.
			global::System.Array.Sort(_array, index, length);
		}

		[DispId(60)]
		public void Sort(VallaRel.Array keys, VallaRel.Array items, int index, int length)
		{
			global::System.Array.Sort((global::System.Array) keys, (global::System.Array) items, index, length);
		}

		[DispId(61)]
		public void Sort(int index, int length, VallaRel.Collections.IComparer comparer)
		{
			global::System.Array.Sort(_array, index, length, (global::System.Collections.IComparer) (comparer == null ? null : comparer.AsObject));
		}

		[DispId(62)]
		public void Sort(VallaRel.Array keys, VallaRel.Array items, int index, int length, VallaRel.Collections.IComparer comparer)
		{
			global::System.Array.Sort((global::System.Array) keys, (global::System.Array) items, index, length, (global::System.Collections.IComparer) (comparer == null ? null : comparer.AsObject));
		}

		[DispId(63)]
		public Type GetType()
		{
			// Hides object.GetType and returns the native array type; GetWrappedType returns the
			// wrapper's own type.
			return _array.GetType();
		}
		[DispId(64)]
		public object Unwrap()
		{
			// Returns the live backing array, so changes made through it show up here until the
			// next Resize.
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
		public VallaRel.Array AsArray()
		{
			return (VallaRel.Array)_array;
		}

		[DispId(68)]
		public void Resize(int newSize)
		{
			// Array.Resize allocates a new array, copies the smaller of the old and new lengths,
			// and stores the result in _array. A length-3 array resized to 5 gains two null slots,
			// and resized to 2 loses its last slot. Other wrappers, enumerators and native
			// references taken earlier keep the old array. A negative size throws
			// ArgumentOutOfRangeException.
			global::System.Array.Resize(ref _array,newSize);
		}
		
		[DispId(69)]
		public Type GetWrappedType()
		{
			// base.GetType is object's GetType, which gives this wrapper's runtime type, not the
			// array's.
			return base.GetType();
		}

		[DispId(70)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
		{
			// The read-only collection is a view over the current array: later SetValue calls show
			// through it, but after a Resize it still reflects the old array.
			return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
		}

		[DispId(71)]
		public bool Exists(GenericPredicate match)
		{
			// The predicate is unwrapped inside the lambda, so ClrUtils.UnwrapObject runs once per
			// element. If the result is not a Predicate of the native type, the cast throws
			// InvalidCastException on the first element. An empty array returns false without ever
			// unwrapping.
			return System.Array.Exists(_array, (a) => ((System.Predicate<System.Web.UI.Design.TemplateDefinition>)ClrUtils.UnwrapObject(match))(a));
		}
		

		[DispId(72)]
		public VallaRel.Web.UI.Design.TemplateDefinition Find(GenericPredicate match)
		{
			// Returns null when no element matches, which cannot be told apart from a match on a
			// null element.
			return (VallaRel.Web.UI.Design.TemplateDefinition)System.Array.Find(_array, (a) => ((System.Predicate<System.Web.UI.Design.TemplateDefinition>)ClrUtils.UnwrapObject(match))(a));
		}

		[DispId(73)]
		public VallaRel.Web.UI.Design.TemplateDefinitionArray FindAll(GenericPredicate match)
		{
			// Array.FindAll returns a new array, which the implicit operator wraps in a new
			// wrapper; no matches gives an empty wrapper, not null.
			return (VallaRel.Web.UI.Design.TemplateDefinitionArray)System.Array.FindAll(_array, (a) => ((System.Predicate<System.Web.UI.Design.TemplateDefinition>)ClrUtils.UnwrapObject(match))(a));
		}

		[DispId(74)]
		public int FindIndex(GenericPredicate match)
		{
			// Returns -1 when no element matches.
			return System.Array.FindIndex(_array, (a) => ((System.Predicate<System.Web.UI.Design.TemplateDefinition>)ClrUtils.UnwrapObject(match))(a));
		}

		[DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match)
		{
			return System.Array.FindIndex(_array, startIndex, (a) => ((System.Predicate<System.Web.UI.Design.TemplateDefinition>)ClrUtils.UnwrapObject(match))(a));
		}

		[DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match)
		{
			// Tests count elements starting at startIndex: startIndex 4 and count 2 test slots 4
			// and 5.
			return System.Array.FindIndex(_array, startIndex, count, (a) => ((System.Predicate<System.Web.UI.Design.TemplateDefinition>)ClrUtils.UnwrapObject(match))(a));
		}

		[DispId(77)]
		public VallaRel.Web.UI.Design.TemplateDefinition FindLast(GenericPredicate match)
		{
			return (VallaRel.Web.UI.Design.TemplateDefinition)System.Array.FindLast(_array, (a) => ((System.Predicate<System.Web.UI.Design.TemplateDefinition>)ClrUtils.UnwrapObject(match))(a));
		}

		[DispId(78)]
		public int FindLastIndex(GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, (a) => ((System.Predicate<System.Web.UI.Design.TemplateDefinition>)ClrUtils.UnwrapObject(match))(a));
		}

		[DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match)
		{
			// Searches backward from startIndex toward slot 0.
			return System.Array.FindLastIndex(_array, startIndex, (a) => ((System.Predicate<System.Web.UI.Design.TemplateDefinition>)ClrUtils.UnwrapObject(match))(a));
		}

		[DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, startIndex, count, (a) => ((System.Predicate<System.Web.UI.Design.TemplateDefinition>)ClrUtils.UnwrapObject(match))(a));
		}

		[DispId(81)]
		public void ForEach(GenericAction action)
		{
			// The action is unwrapped once per element, as in the predicate methods; an exception
			// from it stops the walk at that element.
			System.Array.ForEach(_array, (a) => { ((System.Action<System.Web.UI.Design.TemplateDefinition>)ClrUtils.UnwrapObject(action))(a); return; });
		}

		[DispId(82)]
		public bool TrueForAll(GenericPredicate match)
		{
			// Returns true for an empty array, since no element can fail the test.
			return System.Array.TrueForAll(_array, (a) => ((System.Predicate<System.Web.UI.Design.TemplateDefinition>)ClrUtils.UnwrapObject(match))(a));
		}

		#endregion	
	}
}
