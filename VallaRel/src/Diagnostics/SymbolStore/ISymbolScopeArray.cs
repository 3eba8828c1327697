/*
 * Wraps a one-dimensional System.Diagnostics.SymbolStore.ISymbolScope array so COM clients can use
 * it through dispatch ids, mirroring the instance and static members of System.Array against that
 * one array. Arguments arrive as wrapper types and are turned back into raw objects through Unwrap
 * or AsObject before System.Array sees them, while element results go back out through
 * ClrUtils.Wrap. All state lives in the single _array field, which constructors and conversions
 * store by reference, so edits made here are seen by every other holder of the same array. Clone
 * and FindAll return wrappers over new arrays, and Resize can replace _array itself.
 */
using System;
using System.Diagnostics.SymbolStore;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;

namespace VallaRel.Diagnostics.SymbolStore
{
	/// <summary>
	/// AutoDual exposes the class interface to both early-bound and IDispatch callers, and the
	/// DispId values below fix the ids late-bound clients call by, so renumbering them changes what
	/// existing callers reach.
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[ComVisible(true)]
	[Guid("B2E9A4BE-FF0A-4b8c-A34B-7948B2BBD4A5")]
	public class ISymbolScopeArray : IClrObject
	{
		#region Member Variables and Properties
		/// <summary>
		/// The one backing array; it is stored as given rather than copied, so it may be shared
		/// with the caller, with another wrapper or with the source of a conversion.
		/// </summary>
		private System.Diagnostics.SymbolStore.ISymbolScope[] _array;
		#endregion

		#region Constructors
		/// <summary>
		/// The cast accepts an ISymbolScope[] (or, through array covariance, an array of a type
		/// deriving from it) and throws InvalidCastException for any other array; a null argument
		/// leaves _array null.
		/// </summary>
		public  ISymbolScopeArray(System.Array array) 
		{
			_array = (System.Diagnostics.SymbolStore.ISymbolScope[]) array;
		}

		/// <summary>
		/// Keeps the caller's reference, so later writes through either the array or this wrapper
		/// are visible to both.
		/// </summary>
		public  ISymbolScopeArray(System.Diagnostics.SymbolStore.ISymbolScope[] array) 
		{
			_array = array;
		}

		/// <summary>
		/// Allocates Capacity slots that all start as null; a negative Capacity throws
		/// OverflowException.
		/// </summary>
		public  ISymbolScopeArray(int Capacity) 
		{
			_array = new System.Diagnostics.SymbolStore.ISymbolScope[Capacity];
		}

		/// <summary>
		/// Handles three shapes: another ISymbolScopeArray shares that wrapper's backing array, so
		/// both see the same edits; an array value is unwrapped by ClrUtils.UnWrapArray and cast;
		/// anything else is taken as a single scope and placed in a new one-element array, so a
		/// ClrObject holding one scope yields Length 1.
		/// </summary>
		public  ISymbolScopeArray(ClrObject array) 
		{
			if (array.Unwrap() is ISymbolScopeArray)
			{
				_array = (array.Unwrap() as ISymbolScopeArray)._array;
			}
			else if (array.IsArray) 
				_array = (System.Diagnostics.SymbolStore.ISymbolScope[]) ClrUtils.UnWrapArray(array);
			else
				_array = new System.Diagnostics.SymbolStore.ISymbolScope[] { (System.Diagnostics.SymbolStore.ISymbolScope) array.Unwrap() };
		}

		~ISymbolScopeArray() 
		{
			this._array = null;
		}
		#endregion

		#region Operators
		/// <summary>
		/// Null maps to null rather than to a wrapper around a null array; otherwise the array is
		/// wrapped without copying.
		/// </summary>
		public static implicit operator ISymbolScopeArray(System.Diagnostics.SymbolStore.ISymbolScope[] array) 
		{
			if (array == null) 
				return null;
			return new ISymbolScopeArray(array);
		}

		/// <summary>
		/// Returns the live backing array, not a copy, so writes to the result change this
		/// wrapper's contents.
		/// </summary>
		public static implicit operator System.Diagnostics.SymbolStore.ISymbolScope[](ISymbolScopeArray array) 
		{
			if (array == null) 
				return null;
			return array._array;
		}
		
		/// <summary>
		/// A null ClrObject gives null; every other value goes through the three-way ClrObject
		/// constructor above.
		/// </summary>
		public static implicit operator ISymbolScopeArray(ClrObject array) 
		{
			if (array == (ClrObject) null) 
				return null;
			return new ISymbolScopeArray(array);
		}
		
		/// <summary>
		/// Wraps this object itself, not the backing array, in a new ClrObject; AsClrObject below
		/// instead hands the array to ClrUtils.AsClrObject.
		/// </summary>
		public static implicit operator ClrObject(ISymbolScopeArray array)
		{
			if (array == null) 
				return null;
			return new ClrObject(array);
		}
		#endregion

		#region System.Array Interface
		#region SYSTEM.ARRAY PROPERTIES
		// PROPERTY
		[DispId(0)]
		public  bool IsFixedSize 
		{
			// System.Array reports true here for every array.
			get 
			{
				return _array.IsFixedSize;
			}
		}

		// PROPERTY
		[DispId(1)]
		public bool IsReadOnly 
		{
			// Arrays report false, so SetValue, Clear, Sort and Reverse all change the elements in
			// place.
			get 
			{
				return _array.IsReadOnly;
			}
		}

		// PROPERTY
		[DispId(2)]
		public bool IsSynchronized 
		{
			// Arrays report false; callers sharing the array across threads must lock SyncRoot
			// themselves.
			get 
			{
				return _array.IsSynchronized;
			}
		}

		// PROPERTY
		[DispId(3)]
		public int Length 
		{
			get 
			{
				return _array.Length;
			}
		}

		// PROPERTY
		[DispId(4)]
		public long LongLength 
		{
			get 
			{
				return (int) _array.Length;
			}
		}

		// PROPERTY
		[DispId(5)]
		public int Rank 
		{
			// Always 1 for the ISymbolScope[] backing field.
			get 
			{
				return _array.Rank;
			}
		}

		// PROPERTY
		[DispId(6)]
		public object SyncRoot 
		{
			get 
			{
				return _array.SyncRoot;
			}
		}

		// PROPERTY
		[DispId(7)]
		public ClrObject SyncRoot_ 
		{
			// Same object as SyncRoot, passed through ClrUtils.AsClrObject for callers that work
			// in ClrObject values.
			get 
			{
				return ClrUtils.AsClrObject(_array.SyncRoot);
			}
		}

		// PROPERTY
		[DispId(8)]
		public ISymbolScope this[int Index]
		{
			// Reads through GetValue(int), so the element comes back wrapped; an index outside 0
			// to Length - 1 throws IndexOutOfRangeException.
			get 
			{
				return GetValue(Index);
			}
			// SetValue takes the value first and the index second.
			set 
			{
				this.SetValue(value, Index);
			}
		}

		#endregion

		#region SYSTEM.ARRAY METHODS
		// MEMBER
		[DispId(9)]
		public int BinarySearch(ISymbolScope value)
		{
			// The array must already be sorted under the default comparison, which needs elements
			// implementing IComparable. A hit returns its index; a miss returns the bitwise
			// complement of the insertion point, e.g. ~2 = -3 when the value belongs at index 2.
			object[] arrayT = this._array;
			return System.Array.BinarySearch(arrayT, value == null ? null : value.Unwrap());
		}

		// MEMBER
		[DispId(10)]
		public int BinarySearch(ISymbolScope value, IComparer comparer)
		{
			// A null comparer falls back to the default comparison; otherwise the wrapper's
			// AsObject supplies the underlying comparer.
			return System.Array.BinarySearch((System.Array) _array, value == null ? null : value.Unwrap(), comparer == null ? null : comparer.AsObject);
		}

		// MEMBER
		[DispId(11)]
		public int BinarySearch(int index, int length, ISymbolScope value)
		{
			object[] arrayT = this._array;
			// Searches only the length elements starting at index, which must lie inside the
			// array; a returned index still counts from the start of the whole array.
			return System.Array.BinarySearch(arrayT, index, length, value == null ? null : value.Unwrap());
		}

		// MEMBER
		[DispId(12)]
		public int BinarySearch(int index, int length, ISymbolScope value, IComparer comparer)
		{
			return System.Array.BinarySearch((System.Array) _array, index, length, value == null ? null : value.Unwrap(), comparer == null ? null : comparer.AsObject);
		}

		// MEMBER
		[DispId(13)]
		public void Clear(int index, int length)
		{
			// Sets length elements starting at index to null; the range must fit inside the array
			// or an exception is thrown.
			System.Array.Clear(_array, index, length);
		}

		// MEMBER
		[DispId(14)]
		public  ISymbolScopeArray Clone()
		{
			// The clone gets its own shallow copy of the array; the elements themselves are shared.
			return new ISymbolScopeArray((System.Diagnostics.SymbolStore.ISymbolScope[])_array?.Clone());
		}

		// MEMBER
		[DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			// Unlike Copy, ConstrainedCopy leaves the destination unchanged when it fails, and it
			// rejects copies that would need element casting.
			System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array) destinationArray, destinationIndex, length);
		}

		// MEMBER
		[DispId(16)]
		public void Copy(Array destinationArray, int length)
		{
			// Copies the first length elements to the start of destinationArray; the int and long
			// overloads differ only in the count type.
			System.Array.Copy(_array, (System.Array) destinationArray, length);
		}

		// MEMBER
		[DispId(17)]
		public void Copy(Array destinationArray, long length)
		{
			System.Array.Copy(_array, (System.Array) destinationArray, length);
		}

		// MEMBER
		[DispId(18)]
		public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			// sourceIndex counts within _array and destinationIndex within the destination.
			System.Array.Copy(_array, sourceIndex, (System.Array) destinationArray, destinationIndex, length);
		}

		// MEMBER
		[DispId(19)]
		public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
		{
			System.Array.Copy(_array, sourceIndex, (System.Array) destinationArray, destinationIndex, length);
		}

		// MEMBER
		[DispId(20)]
		public void CopyTo(Array array, int index)
		{
			// index is where element 0 lands in the destination, e.g. index 3 puts _array[0] at
			// array[3].
			_array.CopyTo((System.Array) array, index);
		}

		// MEMBER
		[DispId(21)]
		public void CopyTo(Array array, long index)
		{
			_array.CopyTo((System.Array) array, index);
		}

		// MEMBER
		[DispId(22)]
		public IEnumerator AsIEnumerator()
		{
			// Enumerates the backing array itself, with the enumerator handed to ClrUtils.Wrap.
			return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());
		}

		// MEMBER
		[DispId(23)]
		public ICloneable AsICloneable()
		{
			// This and the two methods below give interface views of the same backing array
			// through ClrUtils.Wrap.
			return ClrUtils.Wrap<ICloneable>(_array);
		}

		// MEMBER
		[DispId(24)]
		public IList AsIList()
		{
			return ClrUtils.Wrap<IList>(_array);
		}

		// MEMBER
		[DispId(25)]
		public ICollection AsICollection()
		{
			return ClrUtils.Wrap<ICollection>(_array);
		}

		// MEMBER
		[DispId(26)]
		public int GetLength(int dimension)
		{
			// The backing array is one-dimensional, so dimension must be 0; any other value throws
			// IndexOutOfRangeException.
			return _array.GetLength(dimension);
		}

		// MEMBER
		[DispId(27)]
		public long GetLongLength(int dimension)
		{
			return _array.GetLongLength(dimension);
		}

		// MEMBER
		[DispId(28)]
		public int GetLowerBound(int dimension)
		{
			// For an ordinary C# array the lower bound is 0 and GetUpperBound(0) is Length - 1,
			// e.g. 4 for five elements.
			return _array.GetLowerBound((int) dimension);
		}

		// MEMBER
		[DispId(29)]
		public int GetUpperBound(int dimension)
		{
			return _array.GetUpperBound(dimension);
		}

		// MEMBER
		[DispId(30)]
		public ISymbolScope GetValue(int index)
		{
			// The raw element is returned through ClrUtils.Wrap as the ISymbolScope wrapper type.
			return ClrUtils.Wrap<ISymbolScope>(_array.GetValue(index));
		}

		// MEMBER
		[DispId(31)]
		public ISymbolScope GetValue(long index)
		{
			return ClrUtils.Wrap<ISymbolScope>(_array.GetValue(index));
		}

		// MEMBER
		[DispId(32)]
		public ISymbolScope GetValue(Int32Array indices)
		{
			// The Int32Array is converted to int[]; System.Array requires its length to equal
			// Rank.
			return ClrUtils.Wrap<ISymbolScope>(_array.GetValue((int[]) indices));
		}

		// MEMBER
		[DispId(33)]
		public ISymbolScope GetValue(Int64Array indices)
		{
			return ClrUtils.Wrap<ISymbolScope>(_array.GetValue((long[])indices));
		}

		// MEMBER
		[DispId(34)]
		public ISymbolScope GetValue(int index1, int index2)
		{
			// The two- and three-index forms mirror System.Array, which requires the index count
			// to match Rank.
			return ClrUtils.Wrap<ISymbolScope>(_array.GetValue(index1, index2));
		}

		// MEMBER
		[DispId(35)]
		public ISymbolScope GetValue(long index1, long index2)
		{
			return ClrUtils.Wrap<ISymbolScope>(_array.GetValue(index1, index2));
		}

		// MEMBER
		[DispId(36)]
		public ISymbolScope GetValue(int index1, int index2, int index3)
		{
			return ClrUtils.Wrap<ISymbolScope>(_array.GetValue(index1, index2, index3));
		}

		// MEMBER
		[DispId(37)]
		public ISymbolScope GetValue(long index1, long index2, long index3)
		{
			return ClrUtils.Wrap<ISymbolScope>(_array.GetValue(index1, index2, index3));
		}

		// MEMBER
		[DispId(38)]
		public int IndexOf(ISymbolScope value)
		{
			object[] arrayT = this._array;
			// Matching uses each element's Equals against the unwrapped value; a miss returns -1,
			// and a null value finds the first null slot.
			return System.Array.IndexOf(arrayT, value == null ? null : value.Unwrap());
		}

		// MEMBER
		[DispId(39)]
		public int IndexOf(ISymbolScope value, int startIndex)
		{
			object[] arrayT = this._array;
			// Searches from startIndex to the end.
			return System.Array.IndexOf(arrayT, value == null ? null : value.Unwrap(), startIndex);
		}

		// MEMBER
		[DispId(40)]
		public int IndexOf(ISymbolScope value, int startIndex, int count)
		{
			object[] arrayT = this._array;
			// Searches count elements starting at startIndex; startIndex + count must not pass
			// Length.
			return System.Array.IndexOf(arrayT, value == null ? null : value.Unwrap(), startIndex, count);
		}

		// MEMBER
		[DispId(41)]
		public void Initialize()
		{
			// Array.Initialize only runs value-type constructors, so for this array of interface
			// references it leaves every element as it is.
			_array.Initialize();
		}

		// MEMBER
		[DispId(42)]
		public int LastIndexOf(ISymbolScope value)
		{
			object[] arrayT = this._array;
			// Scans from the end toward index 0 and returns the highest matching index, or -1.
			return System.Array.LastIndexOf(arrayT, value == null ? null : value.Unwrap());
		}

		// MEMBER
		[DispId(43)]
		public int LastIndexOf(ISymbolScope value, int startIndex)
		{
			object[] arrayT = this._array;
			// Searches backward from startIndex down to 0.
			return System.Array.LastIndexOf(arrayT, value == null ? null : value.Unwrap(), startIndex);
		}

		// MEMBER
		[DispId(44)]
		public int LastIndexOf(ISymbolScope value, int startIndex, int count)
		{
			object[] arrayT = this._array;
			// Covers count elements ending at startIndex, e.g. startIndex 5 and count 3 examines
			// indexes 5, 4 and 3.
			return System.Array.LastIndexOf(arrayT, value == null ? null : value.Unwrap(), startIndex, count);
		}

		// MEMBER
		[DispId(45)]
		public void Reverse()
		{
			// Reverses in place, so everyone sharing the backing array sees the new order.
			System.Array.Reverse(_array);
		}

		// MEMBER
		[DispId(46)]
		public void Reverse(int index, int length)
		{
			System.Array.Reverse(_array, index, length);
		}

		// MEMBER
		[DispId(47)]
		public void SetValue(ISymbolScope value, int index)
		{
			// The wrapper is unwrapped before storing; a null value stores null, and an unwrapped
			// object that is not a System ISymbolScope makes SetValue throw InvalidCastException.
			_array.SetValue(value == null ? null : value.Unwrap(), index);
		}

		// MEMBER
		[DispId(48)]
		public void SetValue(ISymbolScope value, long index)
		{
			_array.SetValue(value == null ? null : value.Unwrap(), index);
		}

		// MEMBER
		[DispId(49)]
		public void SetValue(ISymbolScope value, Int32Array indices)
		{
			// indices must hold exactly Rank entries, as with GetValue.
			_array.SetValue(value == null ? null : value.Unwrap(), (int[]) indices);
		}

		// MEMBER
		[DispId(50)]
		public void SetValue(ISymbolScope value, Int64Array indices)
		{
			_array.SetValue(value == null ? null : value.Unwrap(), (long[]) indices);
		}

		// MEMBER
		[DispId(51)]
		public void SetValue(ISymbolScope value, int index1, int index2)
		{
			_array.SetValue(value == null ? null : value.Unwrap(), index1, index2);
		}

		// MEMBER
		[DispId(52)]
		public void SetValue(ISymbolScope value, long index1, long index2)
		{
			_array.SetValue(value == null ? null : value.Unwrap(), index1, index2);
		}

		// MEMBER
		[DispId(53)]
		public void SetValue(ISymbolScope value, int index1, int index2, int index3)
		{
			_array.SetValue(value == null ? null : value.Unwrap(), index1, index2, index3);
		}

		// MEMBER
		[DispId(54)]
		public void SetValue(ISymbolScope value, long index1, long index2, long index3)
		{
			_array.SetValue(value == null ? null : value.Unwrap(), index1, index2, index3);
		}

		// MEMBER
		[DispId(55)]
		public void Sort()
		{
			// Sorts in place with the default comparer, which needs elements implementing
			// IComparable or throws InvalidOperationException.
			System.Array.Sort(_array);
		}

		// MEMBER
		[DispId(56)]
		public void Sort(Array keys, Array items)
		{
			System.Array.Sort((System.Array) keys, (System.Array) items);
		}

		// MEMBER
		[DispId(57)]
		public void Sort(IComparer comparer)
		{
			// A null comparer means default ordering; a non-null wrapper contributes its AsObject.
			System.Array.Sort((System.Array) _array, comparer == null ? null : comparer.AsObject);
		}

		// MEMBER
		[DispId(58)]
		public void Sort(Array keys, Array items, IComparer comparer)
		{
			System.Array.Sort((System.Array) keys, (System.Array) items, comparer == null ? null : comparer.AsObject);
		}

		// MEMBER
		[DispId(59)]
		public void Sort(int index, int length)
		{
			// Sorts only the length elements from index and leaves the rest untouched.
			System.Array.Sort(_array, index, length);
		}

		// MEMBER
		[DispId(60)]
		public void Sort(Array keys, Array items, int index, int length)
		{
			System.Array.Sort((System.Array) keys, (System.Array) items, index, length);
		}

		// MEMBER
		[DispId(61)]
		public void Sort(int index, int length, IComparer comparer)
		{
			System.Array.Sort((System.Array) _array, index, length, comparer == null ? null : comparer.AsObject);
		}

		// MEMBER
		[DispId(62)]
		public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
		{
			System.Array.Sort((System.Array) keys, (System.Array) items, index, length, comparer == null ? null : comparer.AsObject);
		}
		#endregion
		#endregion
		#region IClrObject Interface

		[DispId(63)]
		public Type GetType()
		{
			// Reports the backing array's type, not this wrapper's; GetWrappedType below gives the
			// wrapper's own class.
			return (Type) this._array.GetType();
		}

		[DispId(64)]
		public object Unwrap()
		{
			// Hands out the live backing array rather than a copy.
			return this._array;
		}

		[DispId(65)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(this._array);
		}
		
		[DispId(66)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(this._array);
		}

		[DispId(67)]
		public Array AsArray()
		{
			return (Array) (System.Array) this._array;
		}

		[DispId(68)]
		public void Resize(int newSize)
		{
			// When the length changes, Array.Resize builds a new array, copies the first min(old,
			// new) elements and repoints _array at it, so going from 5 to 3 keeps the first three.
			// Any caller or wrapper still holding the old array stops seeing this wrapper's later
			// changes.
			System.Array.Resize(ref this._array, newSize);
		}
		
		[DispId(69)]
		public Type GetWrappedType()
		{
			// base.GetType() is object.GetType, so this reports ISymbolScopeArray itself.
			return (Type) base.GetType();
		}
		#endregion

		#region New Functions

		// MEMBER
		[DispId(70)]
		public GenericReadOnlyCollection AsReadOnly()
		{
			// Array.AsReadOnly returns a read-only view over the same array, so edits made through
			// this wrapper still show through it.
			return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
		}

		// MEMBER
		[DispId(71)]
		public bool Exists(GenericPredicate match)
		{
			// Each element test unwraps match again and casts it to Predicate of the System
			// ISymbolScope, which then receives raw elements rather than wrappers. A wrapped
			// delegate of any other type throws InvalidCastException on the first test, and an
			// empty array never runs the predicate and returns false.
			return System.Array.Exists(_array, (a) => {return ((Predicate<System.Diagnostics.SymbolStore.ISymbolScope>) ClrUtils.UnwrapObject(match))(a); });
		}

		// MEMBER
		[DispId(72)]
		public ISymbolScope Find(GenericPredicate match)
		{
			// When nothing matches, Array.Find yields null, and that null is what goes to
			// ClrUtils.Wrap.
			return ClrUtils.Wrap<ISymbolScope>(System.Array.Find(_array, (a) => {return ((Predicate<System.Diagnostics.SymbolStore.ISymbolScope>) ClrUtils.UnwrapObject(match))(a); }));
		}

		// MEMBER
		[DispId(73)]
		public ISymbolScopeArray FindAll(GenericPredicate match)
		{
			// Array.FindAll returns a new array of the matches in their original order, empty when
			// there are none; the cast uses the implicit conversion, so the result is a separate
			// wrapper over that new array.
			return (ISymbolScopeArray) System.Array.FindAll(_array, (a) => {return ((Predicate<System.Diagnostics.SymbolStore.ISymbolScope>) ClrUtils.UnwrapObject(match))(a); });
		}

		// MEMBER
		[DispId(74)]
		public int FindIndex(GenericPredicate match)
		{
			// Returns the first matching index, or -1.
			return System.Array.FindIndex(_array, (a) => {return ((Predicate<System.Diagnostics.SymbolStore.ISymbolScope>) ClrUtils.UnwrapObject(match))(a); });
		}

		// MEMBER
		[DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match)
		{
			return System.Array.FindIndex(_array, startIndex, (a) => {return ((Predicate<System.Diagnostics.SymbolStore.ISymbolScope>) ClrUtils.UnwrapObject(match))(a); });
		}

		// MEMBER
		[DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match)
		{
			// Searches count elements starting at startIndex.
			return System.Array.FindIndex(_array, startIndex, count, (a) => {return ((Predicate<System.Diagnostics.SymbolStore.ISymbolScope>) ClrUtils.UnwrapObject(match))(a); });
		}

		// MEMBER
		[DispId(77)]
		public ISymbolScope FindLast(GenericPredicate match)
		{
			// Scans from the end; as with Find, null goes to ClrUtils.Wrap when nothing matches.
			return ClrUtils.Wrap<ISymbolScope>(System.Array.FindLast(_array, (a) => {return ((Predicate<System.Diagnostics.SymbolStore.ISymbolScope>) ClrUtils.UnwrapObject(match))(a); }));
		}

		// MEMBER
		[DispId(78)]
		public int FindLastIndex(GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, (a) => {return ((Predicate<System.Diagnostics.SymbolStore.ISymbolScope>) ClrUtils.UnwrapObject(match))(a); });
		}

		// MEMBER
		[DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match)
		{
			// Searches backward from startIndex toward 0.
			return System.Array.FindLastIndex(_array, startIndex, (a) => {return ((Predicate<System.Diagnostics.SymbolStore.ISymbolScope>) ClrUtils.UnwrapObject(match))(a); });
		}

		// MEMBER
		[DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, startIndex, count, (a) => {return ((Predicate<System.Diagnostics.SymbolStore.ISymbolScope>) ClrUtils.UnwrapObject(match))(a); });
		}

		// MEMBER
		[DispId(81)]
		public void ForEach(GenericAction action)
		{
			// The action is unwrapped as Action of the System ISymbolScope and receives raw
			// elements, not wrappers.
			System.Array.ForEach(_array, (a) => {((Action<System.Diagnostics.SymbolStore.ISymbolScope>)ClrUtils.UnwrapObject(action))(a); return;  });
		}

		// MEMBER
		[DispId(82)]
		public bool TrueForAll(GenericPredicate match)
		{
			// Returns true for an empty array, since no element can fail the test.
			return System.Array.TrueForAll(_array, (a) => {return ((Predicate<System.Diagnostics.SymbolStore.ISymbolScope>) ClrUtils.UnwrapObject(match))(a); });
		}
		#endregion
	}
}
