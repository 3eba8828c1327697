/*
 * Wraps an OperationBinding[] from System.Web.Services.Description in a COM-visible class so
 * late-bound callers can use the System.Array API on it. Most members forward to the single _array
 * field, either through its instance members or through a static System.Array method given _array,
 * and cast each element between the OperationBinding type exposed here and the web-services type.
 * Predicates, actions and comparers arrive as wrapper objects and are unwrapped before use. The
 * constructors and the implicit conversions to and from the raw array keep a reference to the
 * caller's array instead of copying it, so writes are shared until Resize swaps in a new array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections.ObjectModel;
using VallaRel.Collections;
using System.Web.Services.Description;
namespace VallaRel.Web.Services.Description
{
    [ComVisible(true)]
	public class OperationBindingArray : IClrObject
	{
		
		/// <summary>
		/// This field is the only state. Every forwarding member reads it at call time, so
		/// replacing it, as Resize does, redirects all later calls.
		/// </summary>
		private System.Web.Services.Description.OperationBinding[] _array;
		/// <summary>
		/// The cast throws InvalidCastException when the given array is not an OperationBinding[]
		/// of the web-services type. The array itself is kept, not copied.
		/// </summary>
		public OperationBindingArray(System.Array array)
		{
			_array = (System.Web.Services.Description.OperationBinding[])array;
		}
		
		public OperationBindingArray(System.Web.Services.Description.OperationBinding[] array)
		{
			_array = array;
		}
		
		/// <summary>
		/// Creates Capacity null slots. A negative Capacity throws OverflowException.
		/// </summary>
		public OperationBindingArray(int Capacity)
		{
			_array = new System.Web.Services.Description.OperationBinding[Capacity];
		}
		
		/// <summary>
		/// Three cases are tried in order. A ClrObject holding another OperationBindingArray shares
		/// that wrapper's backing array. One reporting IsArray is unwrapped and cast to the element
		/// array type. Anything else is treated as a single binding and placed in a new one-element
		/// array.
		/// </summary>
		public OperationBindingArray(ClrObject array)
		{
			if (array.Unwrap() is OperationBindingArray) _array = (array.Unwrap() as OperationBindingArray)._array;
			else if (array.IsArray) _array = (System.Web.Services.Description.OperationBinding[])array.UnWrapArray();
			else _array = new System.Web.Services.Description.OperationBinding[]{(System.Web.Services.Description.OperationBinding)array.Unwrap()};
		}
		
		~OperationBindingArray()
		{
			_array = null;
		}
		
		/// <summary>
		/// Null stays null rather than becoming a wrapper around a null array. A non-null array is
		/// wrapped without copying.
		/// </summary>
		public static implicit operator OperationBindingArray(System.Web.Services.Description.OperationBinding[] array)
		{
			if (array == null) return null;
			return new OperationBindingArray(array);
		}
		
		/// <summary>
		/// Hands back the backing array itself, so changes made through the returned array show up
		/// in this wrapper, and the reverse.
		/// </summary>
		public static implicit operator System.Web.Services.Description.OperationBinding[](OperationBindingArray array)
		{
			if (array == null) return null;
			return array._array;
		}
		
		/// <summary>
		/// Goes through the ClrObject constructor, so its three unwrapping cases apply here too.
		/// </summary>
		public static implicit operator OperationBindingArray(ClrObject array)
		{
			if (array == null) return null;
			return new OperationBindingArray(array);
		}
		
		/// <summary>
		/// The ClrObject is built around this wrapper, not around the raw array.
		/// </summary>
		public static implicit operator ClrObject(OperationBindingArray array)
		{
			if (array == null) return null;
			return new ClrObject(array);
		}
		
		/// <summary>
		/// An array always reports a fixed size and is not read-only. Elements can be replaced but
		/// not added or removed, except by Resize, which builds a new array.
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
				return _array.Length;
			}
		}
		
		/// <summary>
		/// A C# T[] is always single-dimensional, so this is 1. The GetValue and SetValue overloads
		/// taking two or three indices therefore throw ArgumentException.
		/// </summary>
		[DispId(5)]
		public int Rank
		{
			get
			{
				return _array.Rank;
			}
		}
		
		/// <summary>
		/// For an array, SyncRoot is the array itself, so locking on it locks the same backing
		/// array that other holders of the array see.
		/// </summary>
		[DispId(6)]
		public object SyncRoot
		{
			get
			{
				return _array.SyncRoot;
			}
		}
		
		/// <summary>
		/// This is the same object as SyncRoot, converted with AsClrObject for callers that need a
		/// ClrObject.
		/// </summary>
		[DispId(7)]
		public ClrObject SyncRoot_
		{
			get
			{
				return _array.SyncRoot.AsClrObject();
			}
		}
		
		/// <summary>
		/// Routes through GetValue(int) and SetValue(value, int). Note that SetValue takes the
		/// value before the index.
		/// </summary>
		[DispId(8)]
		public OperationBinding this[int Index]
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
		/// The array must already be sorted by the default comparison, for example by Sort(). A
		/// miss returns the bitwise complement of the insertion point: a value belonging between
		/// elements 1 and 2 gives ~2, which is -3.
		/// </summary>
		[DispId(9)]
		public int BinarySearch(OperationBinding value)
		{
			return System.Array.BinarySearch(_array, (System.Web.Services.Description.OperationBinding)value);
		}
		
		/// <summary>
		/// A null comparer is passed through as null, so System.Array falls back to the default
		/// comparison. Otherwise the object from the comparer's AsObject does the comparing.
		/// </summary>
		[DispId(10)]
		public int BinarySearch(OperationBinding value, IComparer comparer)
		{
			return System.Array.BinarySearch(_array, (System.Web.Services.Description.OperationBinding)value, comparer == null ? null : comparer.AsObject);
		}
		
		/// <summary>
		/// Searches only the slice of length elements starting at index. That slice must be sorted
		/// and must lie inside the array.
		/// </summary>
		[DispId(11)]
		public int BinarySearch (int index, int length, OperationBinding value)
		{
			return System.Array.BinarySearch(_array, index, length, (System.Web.Services.Description.OperationBinding)value);
		}
		
		[DispId(12)]
		public int BinarySearch (int index, int length, OperationBinding value, IComparer comparer)
		{
			return System.Array.BinarySearch(_array, index, length, (System.Web.Services.Description.OperationBinding)value, comparer == null ? null : comparer.AsObject);
		}
		
		
		
		/// <summary>
		/// Sets the length slots starting at index to null. The array keeps its Length.
		/// </summary>
		[DispId(13)]
		public void Clear ( int index, int length)
		{
			System.Array.Clear(_array, index, length);
		}
		
		/// <summary>
		/// The clone gets its own shallow copy of the array; the elements themselves are shared.
		/// </summary>
		[DispId(14)]
		public OperationBindingArray Clone()
		{
			return new OperationBindingArray((System.Web.Services.Description.OperationBinding[])_array?.Clone());
		}
		
		/// <summary>
		/// Either copies every element or leaves the destination unchanged if the copy cannot
		/// complete.
		/// </summary>
		[DispId(15)]
		public void ConstrainedCopy (int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			System.Array.ConstrainedCopy(_array, sourceIndex, destinationArray, destinationIndex, length);
		}
		
		/// <summary>
		/// Copies the first length elements into destinationArray, starting at its index 0.
		/// </summary>
		[DispId(16)]
		public void Copy (Array destinationArray, int length)
		{
			System.Array.Copy(_array, destinationArray, length);
		}
		
		[DispId(17)]
		public void Copy (Array destinationArray, long length)
		{
			System.Array.Copy(_array, destinationArray, length);
		}
		
		[DispId(18)]
		public void Copy (int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
		}
		
		[DispId(19)]
		public void Copy (long sourceIndex, Array destinationArray, long destinationIndex, long length)
		{
			System.Array.Copy(_array, sourceIndex, destinationArray, destinationIndex, length);
		}
		
		/// <summary>
		/// Copies the whole array into the destination starting at index. The destination needs at
		/// least index + Length slots, e.g. 3 elements at index 2 need 5.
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
		
		
		/// <summary>
		/// Only dimension 0 is valid for this single-dimensional array. Any other value throws
		/// IndexOutOfRangeException.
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
		/// The lower bound is 0 and the upper bound is Length - 1, so an empty array gives -1 and a
		/// five-element array gives 4.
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
		/// Reads the element as the web-services type, then casts it to the OperationBinding type
		/// this wrapper exposes, using a conversion between the two. An index outside 0..Length-1
		/// throws IndexOutOfRangeException.
		/// </summary>
		[DispId(30)]
		public OperationBinding GetValue(int index)
		{
			return (OperationBinding)(System.Web.Services.Description.OperationBinding)_array.GetValue(index);
		}
		
		[DispId(31)]
		public OperationBinding GetValue(long index)
		{
			return (OperationBinding)(System.Web.Services.Description.OperationBinding)_array.GetValue(index);
		}
		
		/// <summary>
		/// The indices must hold exactly one index to match the rank of 1.
		/// </summary>
		[DispId(32)]
		public OperationBinding GetValue(Int32Array indices)
		{
			return (OperationBinding)(System.Web.Services.Description.OperationBinding)_array.GetValue(indices);
		}
		
		[DispId(33)]
		public OperationBinding GetValue(Int64Array indices)
		{
			return (OperationBinding)(System.Web.Services.Description.OperationBinding)_array.GetValue(indices);
		}
		
		[DispId(34)]
		public OperationBinding GetValue(int index1, int index2)
		{
			return (OperationBinding)(System.Web.Services.Description.OperationBinding)_array.GetValue(index1, index2);
		}
		
		[DispId(35)]
		public OperationBinding GetValue(long index1, long index2)
		{
			return (OperationBinding)(System.Web.Services.Description.OperationBinding)_array.GetValue(index1, index2);
		}
		
		[DispId(36)]
		public OperationBinding GetValue(int index1, int index2, int index3)
		{
			return (OperationBinding)(System.Web.Services.Description.OperationBinding)_array.GetValue(index1, index2, index3);
		}
		
		[DispId(37)]
		public OperationBinding GetValue(long index1, long index2, long index3)
		{
			return (OperationBinding)(System.Web.Services.Description.OperationBinding)_array.GetValue(index1, index2, index3);
		}
		
		
		/// <summary>
		/// Returns -1 when no element matches.
		/// </summary>
		[DispId(38)]
		public int IndexOf(OperationBinding value)
		{
			return System.Array.IndexOf(_array, (System.Web.Services.Description.OperationBinding)value);
		}
		
		/// <summary>
		/// Searches from startIndex to the end.
		/// </summary>
		[DispId(39)]
		public int IndexOf(OperationBinding value, int startIndex)
		{
			return System.Array.IndexOf(_array, (System.Web.Services.Description.OperationBinding)value, startIndex);
		}
		
		[DispId(40)]
		public int IndexOf(OperationBinding value, int startIndex, int count)
		{
			return System.Array.IndexOf(_array, (System.Web.Services.Description.OperationBinding)value, startIndex, count);
		}
		
		[DispId(41)]
		public void Initialize()
		{
			_array.Initialize();
		}
		
		
		[DispId(42)]
		public int LastIndexOf(OperationBinding value)
		{
			return System.Array.LastIndexOf(_array, (System.Web.Services.Description.OperationBinding)value);
		}
		
		[DispId(43)]
		public int LastIndexOf(OperationBinding value, int startIndex)
		{
			return System.Array.LastIndexOf(_array, (System.Web.Services.Description.OperationBinding)value, startIndex);
		}
		
		/// <summary>
		/// The search runs backward, so startIndex is the first position examined and count runs
		/// toward the start: startIndex 5 with count 3 checks 5, 4 and 3.
		/// </summary>
		[DispId(44)]
		public int LastIndexOf(OperationBinding value, int startIndex, int count)
		{
			return System.Array.LastIndexOf(_array, (System.Web.Services.Description.OperationBinding)value, startIndex, count);
		}
		
		/// <summary>
		/// Reverses in place, so anyone holding the backing array sees the new order.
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
		/// Casts the value to the web-services type before storing it. The index must lie within
		/// 0..Length-1.
		/// </summary>
		[DispId(47)]
		public void SetValue(OperationBinding value, int index)
		{
			_array.SetValue((System.Web.Services.Description.OperationBinding)value, index);
		}
		
		[DispId(48)]
		public void SetValue(OperationBinding value, long index)
		{
			_array.SetValue((System.Web.Services.Description.OperationBinding)value, index);
		}				
		
		[DispId(49)]
		public void SetValue(OperationBinding value, Int32Array indices)
		{
			_array.SetValue((System.Web.Services.Description.OperationBinding)value, indices);
		}				
		
		[DispId(50)]
		public void SetValue(OperationBinding value, Int64Array indices)
		{
			_array.SetValue((System.Web.Services.Description.OperationBinding)value, indices);
		}				
		
		[DispId(51)]
		public void SetValue(OperationBinding value, int index1, int index2)
		{
			_array.SetValue((System.Web.Services.Description.OperationBinding)value, index1, index2);
		}
		
		[DispId(52)]
		public void SetValue(OperationBinding value, long index1, long index2)
		{
			_array.SetValue((System.Web.Services.Description.OperationBinding)value, index1, index2);
		}
		
		[DispId(53)]
		public void SetValue(OperationBinding value, int index1, int index2, int index3)
		{
			_array.SetValue((System.Web.Services.Description.OperationBinding)value, index1, index2, index3);
		}
		
		[DispId(54)]
		public void SetValue(OperationBinding value, long index1, long index2, long index3)
		{
			_array.SetValue((System.Web.Services.Description.OperationBinding)value, index1, index2, index3);
		}
		
		/// <summary>
		/// Sorts in place with the default comparison, which throws InvalidOperationException if
		/// elements that must be compared do not implement IComparable.
		/// </summary>
		[DispId(55)]
		public void Sort()
		{
			System.Array.Sort(_array);
		}
		
		[DispId(56)]
		public void Sort(Array keys, Array items)
		{
			System.Array.Sort(keys, items);
		}
		
		/// <summary>
		/// Uses the same null-to-default rule for the comparer as BinarySearch.
		/// </summary>
		[DispId(57)]
		public void Sort(IComparer comparer)
		{
			System.Array.Sort(_array, comparer == null ? null : comparer.AsObject);
		}
		
		[DispId(58)]
		public void Sort(Array keys, Array items, IComparer comparer)
		{
			System.Array.Sort(keys, items, comparer == null ? null : comparer.AsObject);
		}
		
		/// <summary>
		/// Sorts only the length elements starting at index and leaves the rest in place.
		/// </summary>
		[DispId(59)]
		public void Sort(int index, int length)
		{
			System.Array.Sort(_array, index, length);
		}
		
		[DispId(60)]
		public void Sort(Array keys, Array items, int index, int length)
		{
			System.Array.Sort(keys, items, index, length);
		}
		
		[DispId(61)]
		public void Sort(int index, int length, IComparer comparer)
		{
			System.Array.Sort(_array, index, length, comparer == null ? null : comparer.AsObject);
		}
		
		[DispId(62)]
		public void Sort(Array keys, Array items, int index, int length, IComparer comparer)
		{
			System.Array.Sort(keys, items, index, length, comparer == null ? null : comparer.AsObject);
		}
		
		/// <summary>
		/// Hides object.GetType and reports the backing array's type instead. Only callers holding
		/// this class's static type see it; calls made through object still get the wrapper's type.
		/// </summary>
		[DispId(63)]
		public new Type GetType()
		{
			return _array.GetType();
		}
		
	
		
		
		/// <summary>
		/// Returns the backing array itself, the same reference the implicit conversion gives.
		/// </summary>
		[DispId(64)]
		public new object Unwrap()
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
		
		/// <summary>
		/// The cast changes only the static type; the returned Array is the backing array.
		/// </summary>
		[DispId(67)]
		public Array AsArray()
		{
			return (Array)_array;
		}
		
		
		
		/// <summary>
		/// Array.Resize allocates a new array, copies the smaller of the old and new counts of
		/// elements into it, and stores it in _array. Arrays handed out earlier by Unwrap, AsArray
		/// or the implicit conversion keep pointing at the old one. Growing from 3 to 5 adds two
		/// null slots; shrinking to 2 drops the last element.
		/// </summary>
		[DispId(68)]
		public void Resize(int newSize)
		{
			System.Array.Resize(ref _array, newSize);
		}
		
		/// <summary>
		/// Returns the wrapper class's own type, the counterpart of the hidden GetType.
		/// </summary>
		[DispId(69)]
		public new Type GetWrappedType()
		{
			return base.GetType();
		}
		
		/// <summary>
		/// The read-only view is over the current backing array, so later element writes show
		/// through it. A later Resize leaves the view on the old array.
		/// </summary>
		[DispId(70)]
		public GenericReadOnlyCollection AsReadOnly()
		{
			return System.Array.AsReadOnly(_array).Wrap<GenericReadOnlyCollection>();
		}
		
		
		/// <summary>
		/// The delegate unwraps and casts match again for each element. A match that does not hold
		/// a Predicate of the web-services type therefore fails only when the first element is
		/// tested. With an empty array it is never touched, and Exists returns false.
		/// </summary>
		[DispId(71)]
		public bool Exists(GenericPredicate match)
		{
			return System.Array.Exists(_array, (Predicate<System.Web.Services.Description.OperationBinding>)delegate(System.Web.Services.Description.OperationBinding a){
				return ((Predicate<System.Web.Services.Description.OperationBinding>)match.UnwrapObject())(a);
			});
		}
		
		
		/// <summary>
		/// Array.Find yields null when nothing matches, and that result then goes through the cast
		/// to the exposed type.
		/// </summary>
		[DispId(72)]
		public OperationBinding Find (GenericPredicate match)
		{
			return (OperationBinding)System.Array.Find(_array,
			                                    (Predicate<System.Web.Services.Description.OperationBinding>)delegate(System.Web.Services.Description.OperationBinding a)
			                                    {
			                                   	 return ((Predicate<System.Web.Services.Description.OperationBinding>)match.UnwrapObject())(a);
			                                    }
			                                   );
		}
		
		/// <summary>
		/// FindAll builds a new array of the matches, and the cast wraps that new array, so the
		/// result does not share storage with this one. No matches gives an empty wrapper.
		/// </summary>
		[DispId(73)]
		public OperationBindingArray FindAll(GenericPredicate match)
		{
			return (OperationBindingArray)System.Array.FindAll(_array, (Predicate<System.Web.Services.Description.OperationBinding>)delegate(System.Web.Services.Description.OperationBinding a){
				return ((Predicate<System.Web.Services.Description.OperationBinding>)match.UnwrapObject())(a);
			});
		}
		
		/// <summary>
		/// Returns the zero-based index of the first match, or -1.
		/// </summary>
		[DispId(74)]
		public int FindIndex(GenericPredicate match)
		{
			return System.Array.FindIndex(_array, (Predicate<System.Web.Services.Description.OperationBinding>)delegate(System.Web.Services.Description.OperationBinding a){
				return ((Predicate<System.Web.Services.Description.OperationBinding>)match.UnwrapObject())(a);
			});
		}
		
		/// <summary>
		/// Scans from startIndex to the end.
		/// </summary>
		[DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match)
		{
			return System.Array.FindIndex(_array, startIndex, (Predicate<System.Web.Services.Description.OperationBinding>)delegate(System.Web.Services.Description.OperationBinding a){
				return ((Predicate<System.Web.Services.Description.OperationBinding>)match.UnwrapObject())(a);
			});
		}
		
		/// <summary>
		/// Scans count elements forward from startIndex.
		/// </summary>
		[DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match)
		{
			return System.Array.FindIndex(_array, startIndex, count, (Predicate<System.Web.Services.Description.OperationBinding>)delegate(System.Web.Services.Description.OperationBinding a){
				return ((Predicate<System.Web.Services.Description.OperationBinding>)match.UnwrapObject())(a);
			});
		}
		
		/// <summary>
		/// Scans from the end and returns the last match.
		/// </summary>
		[DispId(77)]
		public OperationBinding FindLast(GenericPredicate match)
		{
			return (OperationBinding)System.Array.FindLast(_array, (Predicate<System.Web.Services.Description.OperationBinding>)delegate(System.Web.Services.Description.OperationBinding a){
				return ((Predicate<System.Web.Services.Description.OperationBinding>)match.UnwrapObject())(a);
			});
		}
		
		[DispId(78)]
		public int FindLastIndex(GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, (Predicate<System.Web.Services.Description.OperationBinding>)delegate(System.Web.Services.Description.OperationBinding a){
				return ((Predicate<System.Web.Services.Description.OperationBinding>)match.UnwrapObject())(a);
			});
		}
		
		/// <summary>
		/// Scans backward from startIndex toward 0.
		/// </summary>
		[DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, startIndex, (Predicate<System.Web.Services.Description.OperationBinding>)delegate(System.Web.Services.Description.OperationBinding a){
				return ((Predicate<System.Web.Services.Description.OperationBinding>)match.UnwrapObject())(a);
			});
		}
		
		/// <summary>
		/// Scans count elements backward from startIndex, e.g. startIndex 4 with count 2 tests 4
		/// and 3.
		/// </summary>
		[DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, startIndex, count, (Predicate<System.Web.Services.Description.OperationBinding>)delegate(System.Web.Services.Description.OperationBinding a){
				return ((Predicate<System.Web.Services.Description.OperationBinding>)match.UnwrapObject())(a);
			});
		}
		
		
		/// <summary>
		/// Calls the action once per element in index order. Like the predicates, the action is
		/// unwrapped and cast for each element, so an empty array never touches it.
		/// </summary>
		[DispId(81)]
		public void ForEach (GenericAction action)
		{
			System.Array.ForEach(_array, (Action<System.Web.Services.Description.OperationBinding>)delegate(System.Web.Services.Description.OperationBinding a){
				((Action<System.Web.Services.Description.OperationBinding>)action.UnwrapObject())(a);
			});
		}
		
		/// <summary>
		/// Returns true when every element matches. It also returns true for an empty array, where
		/// match is never evaluated.
		/// </summary>
		[DispId(82)]
		public bool TrueForAll (GenericPredicate match)
		{
			return System.Array.TrueForAll(_array, (Predicate<System.Web.Services.Description.OperationBinding>)delegate(System.Web.Services.Description.OperationBinding a) {
				return ((Predicate<System.Web.Services.Description.OperationBinding>)match.UnwrapObject())(a);
			});
		}
		
		
		
    }
}
