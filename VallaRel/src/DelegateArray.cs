/*
 * Wraps a System.Delegate array so late-bound (IDispatch) callers can reach the System.Array
 * members through fixed DispId numbers. At each call it converts between the wrapper Delegate,
 * Array, Type and IComparer types and their CLR counterparts. All state is the single backing
 * field. The constructors and implicit conversions share the caller's array rather than copying
 * it, so edits made through the wrapper and through the raw array are seen by both. Resize
 * replaces the backing array, after which raw references obtained earlier no longer match it. The
 * predicate and action members unwrap the supplied wrapper to a CLR delegate and invoke it once
 * per element.
 */
using System;
using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Collections.ObjectModel;
using ClrArray = System.Array;
using ClrList = System.Collections.IList;
using ClrGenericList = System.Collections.Generic.List<System.Delegate>;
using System.Runtime.InteropServices;

namespace VallaRel
{
	public class DelegateArray : IClrObject
	{
		/// <summary>
		/// Rank is always 1, and the element type is at least System.Delegate. Array covariance
		/// lets it be a more specific delegate array.
		/// </summary>
		private System.Delegate [] _array;

		/// <summary>
		/// The cast throws InvalidCastException unless the argument is a Delegate[]. Covariance
		/// lets an Action[] pass, but then SetValue with a delegate of another type throws
		/// InvalidCastException.
		/// </summary>
		public DelegateArray(System.Array array)
		{
			_array = (System.Delegate[])array;
		}

		public DelegateArray(System.Delegate [] array)
		{
			_array = array;
		}

		/// <summary>
		/// Every slot starts null. A negative capacity throws OverflowException.
		/// </summary>
		public DelegateArray(int Capacity)
		{
			_array = new System.Delegate[Capacity];
		}

		/// <summary>
		/// The cases are checked in order. A wrapped DelegateArray shares its backing array, and
		/// any other array is unwrapped and cast. Anything else is treated as one delegate, so a
		/// ClrObject holding a single delegate d yields the one-element array {d}.
		/// </summary>
		public DelegateArray(ClrObject array)
		{
			if (array.Unwrap() is DelegateArray)
			{
				_array = (array.Unwrap() as DelegateArray)._array;
			}
			else if (array.IsArray)
			{
				_array = (System.Delegate[])ClrUtils.UnWrapArray(array);
			}
			else
			{
				_array = new System.Delegate[] { (System.Delegate)array.Unwrap() };
			}
		}

		 ~DelegateArray()
		{
			_array = null;
		}

		/// <summary>
		/// Every conversion below maps null to null without creating a wrapper. This one wraps the
		/// caller's array without copying it.
		/// </summary>
		public static implicit operator DelegateArray(System.Delegate [] array)
		{
			if (array == null)
				return null;
			else
				return new DelegateArray(array);
		}

		/// <summary>
		/// Hands out the live backing array, not a copy.
		/// </summary>
		public static implicit operator System.Delegate [](DelegateArray array)
		{
			if (array == null)
				return null;
			else
				return array._array;
		}

		public static implicit operator DelegateArray(ClrObject array)
		{
			if (array == null)
				return null;
			else
				return new DelegateArray(array);
		}

		/// <summary>
		/// The ClrObject receives this wrapper itself, whereas AsClrObject passes the raw array.
		/// </summary>
		public static implicit operator ClrObject(DelegateArray array)
		{
			if (array == null)
				return null;
			else
				return new ClrObject((object)array);
		}

		/// <summary>
		/// For a CLR array IsFixedSize is always true and IsReadOnly false. Elements can be
		/// replaced, but the length changes only through Resize.
		/// </summary>
		[DispId(0)]
		public bool IsFixedSize
		{
			get { return _array.IsFixedSize; }
		}

		[DispId(1)]
		public bool IsReadOnly
		{
			get { return _array.IsReadOnly; }
		}

		[DispId(2)]
		public bool IsSynchronized
		{
			get { return _array.IsSynchronized; }
		}

		[DispId(3)]
		public Int32 Length
		{
			get { return _array.Length; }
		}

		[DispId(4)]
		public Int64 LongLength
		{
			get { return _array.Length; }
		}

		/// <summary>
		/// Always 1 for the backing array. GetLength, GetLowerBound and the other dimension methods
		/// therefore accept only dimension 0 and throw IndexOutOfRangeException for any other.
		/// </summary>
		[DispId(5)]
		public Int32 Rank
		{
			get { return _array.Rank; }
		}

		[DispId(6)]
		public object SyncRoot
		{
			get { return _array.SyncRoot; }
		}

		/// <summary>
		/// For an array, SyncRoot is the array itself; here it is returned through
		/// ClrUtils.AsClrObject.
		/// </summary>
		[DispId(7)]
		public ClrObject SyncRoot_
		{
			get { return ClrUtils.AsClrObject(_array.SyncRoot); }
		}

		/// <summary>
		/// Routes through the int overloads of GetValue and SetValue, so an index outside
		/// 0..Length-1 throws IndexOutOfRangeException.
		/// </summary>
		[DispId(8)]
		public Delegate this[Int32 Index]
		{
			get {return GetValue(Index);}
			set {SetValue(value,Index);}
		}

		/// <summary>
		/// The array must already be sorted in the same order. A miss returns the bitwise
		/// complement of the insertion point: in a sorted three-element array, a value that belongs
		/// between index 0 and index 1 gives ~1, which is -2. System.Delegate is not IComparable,
		/// so the default comparer throws InvalidOperationException when it compares two non-null
		/// elements.
		/// </summary>
		[DispId(9)]
		public int BinarySearch(Delegate value)
		{
			return  ClrArray.BinarySearch<System.Delegate>(_array,(System.Delegate)value );
		}

		/// <summary>
		/// A null wrapper comparer becomes a null CLR comparer, which selects the default
		/// comparison.
		/// </summary>
		[DispId(10)]
		public int BinarySearch(Delegate value,IComparer comparer)
		{
			return  ClrArray.BinarySearch( (System.Array)_array,(object)(System.Delegate)value , (comparer == null ? null : comparer.AsObject) );
		}

		/// <summary>
		/// Searches only index..index+length-1. A range outside the array throws ArgumentException
		/// or ArgumentOutOfRangeException.
		/// </summary>
		[DispId(11)]
		public int BinarySearch(int index,int length,Delegate value)
		{
			return  ClrArray.BinarySearch<System.Delegate>(_array,index,length,(System.Delegate)value );
		}

		[DispId(12)]
		public int BinarySearch(int index,int length,Delegate value,IComparer comparer)
		{
			return  ClrArray.BinarySearch( (System.Array)_array,index,length,(object)(System.Delegate)value , (comparer == null ? null : comparer.AsObject) );
		}

		[DispId(13)]
		public void Clear(int index,int length)
		{
			 // Sets the range to null; Length is unchanged.
			 ClrArray.Clear(_array,index,length );
		}

		/// <summary>
		/// The clone gets its own shallow copy of the array; the elements themselves are shared.
		/// </summary>
		[DispId(14)]
		public DelegateArray Clone()
		{
			// If the backing array is null, the ?. yields a wrapper around null instead of
			// throwing.
			return new DelegateArray((System.Delegate [])_array?.Clone());
		}

		/// <summary>
		/// Unlike Copy, this either copies every element or leaves the destination unchanged. It
		/// refuses any copy that needs casting or boxing.
		/// </summary>
		[DispId(15)]
		public void ConstrainedCopy(int sourceIndex,Array destinationArray,int destinationIndex,int length)
		{
			 ClrArray.ConstrainedCopy((System.Array)_array,sourceIndex,(System.Array)destinationArray,destinationIndex,length );
		}

		[DispId(16)]
		public void Copy(Array destinationArray,int length)
		{
			 // Copies the first length elements, starting at index 0 in both arrays.
			 ClrArray.Copy((System.Array)_array,(System.Array)destinationArray,length );
		}

		[DispId(17)]
		public void Copy(Array destinationArray,long length)
		{
			 ClrArray.Copy((System.Array)_array,(System.Array)destinationArray,length );
		}

		[DispId(18)]
		public void Copy(int sourceIndex,Array destinationArray,int destinationIndex,int length)
		{
			 ClrArray.Copy((System.Array)_array,sourceIndex,(System.Array)destinationArray,destinationIndex,length );
		}

		[DispId(19)]
		public void Copy(long sourceIndex,Array destinationArray,long destinationIndex,long length)
		{
			 ClrArray.Copy((System.Array)_array,sourceIndex,(System.Array)destinationArray,destinationIndex,length );
		}

		[DispId(20)]
		public void CopyTo(Array array,int index)
		{
			 // index is where element 0 lands in the destination, which needs room for Length
			 // elements from that point.
			 _array.CopyTo((System.Array)array,index );
		}

		[DispId(21)]
		public void CopyTo(Array array,long index)
		{
			 _array.CopyTo((System.Array)array,index );
		}

		[DispId(22)]
		public VallaRel.Collections.IEnumerator AsIEnumerator()
		{
			// Each call wraps a fresh enumerator, positioned before the first element, over the
			// live array.
			return ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
		}

		[DispId(23)]
		public ICloneable AsICloneable()
		{
			return ClrUtils.Wrap<ICloneable>(_array);
		}

		[DispId(24)]
		public IList AsIList()
		{
			// These views wrap the raw backing array, not this wrapper, so calls through them act
			// on the same storage.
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
			return  _array.GetLength(dimension );
		}

		[DispId(27)]
		public long GetLongLength(int dimension)
		{
			return  _array.GetLongLength(dimension );
		}

		[DispId(28)]
		public int GetLowerBound(int dimension)
		{
			return  _array.GetLowerBound(dimension );
		}

		[DispId(29)]
		public int GetUpperBound(int dimension)
		{
			return  _array.GetUpperBound(dimension );
		}

		[DispId(30)]
		public Delegate GetValue(int index)
		{
			// The cast first narrows the object from Array.GetValue to System.Delegate, then
			// converts it to the Delegate type this class exposes.
			return (Delegate)(System.Delegate) _array.GetValue(index);
		}

		[DispId(31)]
		public Delegate GetValue(long index)
		{
			return (Delegate)(System.Delegate) _array.GetValue(index);
		}

		[DispId(32)]
		public Delegate GetValue(Int32Array indices)
		{
			// The indices array must hold exactly Rank entries, which here is one.
			return (Delegate)(System.Delegate) _array.GetValue((int[])indices);
		}

		[DispId(33)]
		public Delegate GetValue(Int64Array indices)
		{
			return (Delegate)(System.Delegate) _array.GetValue((long[])indices);
		}

		[DispId(34)]
		public Delegate GetValue(int index1,int index2)
		{
			// Array.GetValue needs as many indices as Rank, which is 1 here; any other count
			// throws ArgumentException. The multi-index SetValue overloads follow the same rule.
			return (Delegate)(System.Delegate) _array.GetValue(index1,index2);
		}

		[DispId(35)]
		public Delegate GetValue(long index1,long index2)
		{
			return (Delegate)(System.Delegate) _array.GetValue(index1,index2);
		}

		[DispId(36)]
		public Delegate GetValue(int index1,int index2,int index3)
		{
			return (Delegate)(System.Delegate) _array.GetValue(index1,index2,index3);
		}

		[DispId(37)]
		public Delegate GetValue(long index1,long index2,long index3)
		{
			return (Delegate)(System.Delegate) _array.GetValue(index1,index2,index3);
		}

		[DispId(38)]
		public int IndexOf(Delegate value)
		{
			// Uses EqualityComparer<System.Delegate>.Default, that is Delegate.Equals, which
			// matches delegates with equal targets, methods and invocation lists. Returns -1 when
			// nothing matches.
			return  ClrArray.IndexOf<System.Delegate>(_array,(System.Delegate)value );
		}

		[DispId(39)]
		public int IndexOf(Delegate value,int startIndex)
		{
			return  ClrArray.IndexOf<System.Delegate>(_array,(System.Delegate)value ,startIndex);
		}

		[DispId(40)]
		public int IndexOf(Delegate value,int startIndex,int count)
		{
			// Searches startIndex..startIndex+count-1; in a five-element array, IndexOf(d, 2, 3)
			// examines indices 2, 3 and 4.
			return  ClrArray.IndexOf<System.Delegate>(_array,(System.Delegate)value ,startIndex,count);
		}

		[DispId(41)]
		public void Initialize()
		{
			 // Array.Initialize only runs value-type constructors, so for this delegate array it
			 // changes nothing.
			 _array.Initialize();
		}

		[DispId(42)]
		public int LastIndexOf(Delegate value)
		{
			return  ClrArray.LastIndexOf<System.Delegate>(_array,(System.Delegate)value );
		}

		[DispId(43)]
		public int LastIndexOf(Delegate value,int startIndex)
		{
			// Searches backward from startIndex down to index 0.
			return  ClrArray.LastIndexOf<System.Delegate>(_array,(System.Delegate)value ,startIndex);
		}

		[DispId(44)]
		public int LastIndexOf(Delegate value,int startIndex,int count)
		{
			// Searches backward over count elements ending at startIndex; LastIndexOf(d, 3, 2)
			// examines indices 3 and 2.
			return  ClrArray.LastIndexOf<System.Delegate>(_array,(System.Delegate)value ,startIndex,count);
		}

		[DispId(45)]
		public void Reverse()
		{
			 ClrArray.Reverse((System.Array)_array );
		}

		[DispId(46)]
		public void Reverse(int index,int length)
		{
			 ClrArray.Reverse((System.Array)_array,index,length );
		}

		[DispId(47)]
		public void SetValue(Delegate value,int index)
		{
			 // If the backing array is a narrower delegate array through covariance, storing a
			 // delegate of another type throws InvalidCastException.
			 _array.SetValue((System.Delegate)value ,index);
		}

		[DispId(48)]
		public void SetValue(Delegate value,long index)
		{
			 _array.SetValue((System.Delegate)value ,index);
		}

		[DispId(49)]
		public void SetValue(Delegate value,Int32Array indices)
		{
			 _array.SetValue((System.Delegate)value ,(int[])indices);
		}

		[DispId(50)]
		public void SetValue(Delegate value,Int64Array indices)
		{
			 _array.SetValue((System.Delegate)value ,(long[])indices);
		}

		[DispId(51)]
		public void SetValue(Delegate value,int index1,int index2)
		{
			 _array.SetValue((System.Delegate)value ,index1,index2);
		}

		[DispId(52)]
		public void SetValue(Delegate value,long index1,long index2)
		{
			 _array.SetValue((System.Delegate)value ,index1,index2);
		}

		[DispId(53)]
		public void SetValue(Delegate value,int index1,int index2,int index3)
		{
			 _array.SetValue((System.Delegate)value ,index1,index2,index3);
		}

		[DispId(54)]
		public void SetValue(Delegate value,long index1,long index2,long index3)
		{
			 _array.SetValue((System.Delegate)value ,index1,index2,index3);
		}

		[DispId(55)]
		public void Sort()
		{
			 // The default ordering has the same limit as BinarySearch: comparing two non-null
			 // elements throws InvalidOperationException, which the comparer overloads avoid.
			 ClrArray.Sort<System.Delegate>(_array );
		}

		[DispId(56)]
		public void Sort(Array keys,Array items)
		{
			 // The keys-and-items overloads sort only the two given arrays, reordering items to
			 // follow their keys. This wrapper's own array takes no part in them.
			 ClrArray.Sort((System.Array) keys, (System.Array) items );
		}

		[DispId(57)]
		public void Sort(IComparer comparer)
		{
			 ClrArray.Sort( (System.Array)_array , (comparer == null ? null : comparer.AsObject) );
		}

		[DispId(58)]
		public void Sort(Array keys,Array items,IComparer comparer)
		{
			 ClrArray.Sort( (System.Array) keys, (System.Array) items , (comparer == null ? null : comparer.AsObject) );
		}

		[DispId(59)]
		public void Sort(int index,int length)
		{
			 ClrArray.Sort<System.Delegate>(_array,index,length );
		}

		[DispId(60)]
		public void Sort(Array keys,Array items,int index,int length)
		{
			 ClrArray.Sort( (System.Array) keys, (System.Array) items ,index,length);
		}

		[DispId(61)]
		public void Sort(int index,int length,IComparer comparer)
		{
			 ClrArray.Sort( (System.Array)_array,index,length , (comparer == null ? null : comparer.AsObject) );
		}

		[DispId(62)]
		public void Sort(Array keys,Array items,int index,int length,IComparer comparer)
		{
			 ClrArray.Sort( (System.Array) keys, (System.Array) items ,index,length, (comparer == null ? null : comparer.AsObject) );
		}

		[DispId(63)]
		public Type GetType()
		{
			// Returns the backing array's type; GetWrappedType returns the type of this wrapper
			// instead.
			return (Type) _array.GetType();
		}

		[DispId(64)]
		public object Unwrap()
		{
			// Unwrap and AsArray hand out the live backing array.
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

		[DispId(68)]
		public void Resize(int newSize)
		{
			 // Replaces the backing array with a new one of newSize and copies as many elements as
			 // both lengths allow. Growing from 3 to 5 keeps three elements and adds two nulls;
			 // shrinking from 3 to 2 drops the last. Raw arrays taken earlier keep the old
			 // storage. A negative size throws ArgumentOutOfRangeException.
			 ClrArray.Resize<System.Delegate>(ref _array, newSize );
		}

		[DispId(69)]
		public Type GetWrappedType( )
		{
			return (Type) base.GetType();
		}

		[DispId(70)]
		public GenericReadOnlyCollection AsReadOnly()
		{
			// The read-only collection is a view over the current backing array, so later writes
			// show through it. After Resize it still reads the old array.
			return ClrUtils.Wrap<GenericReadOnlyCollection>(ClrArray.AsReadOnly<System.Delegate>(_array));
		}

		[DispId(71)]
		public bool Exists(GenericPredicate match)
		{
			// Unwraps match and casts it to Predicate<System.Delegate> on every element call, so a
			// wrapped delegate of another type throws InvalidCastException at the first element.
			// An empty array never calls it and returns false.
			return ClrArray.Exists<System.Delegate>(_array, a => ((Predicate<System.Delegate>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[DispId(72)]
		public Delegate Find(GenericPredicate match)
		{
			// ClrArray.Find yields null when no element matches.
			return (Delegate)ClrArray.Find<System.Delegate>(_array, a => ((Predicate<System.Delegate>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[DispId(73)]
		public DelegateArray FindAll(GenericPredicate match)
		{
			// The matches form a new array, which the implicit conversion wraps in a new
			// DelegateArray. The elements themselves are shared.
			return ClrArray.FindAll<System.Delegate>(_array, a => ((Predicate<System.Delegate>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[DispId(74)]
		public int FindIndex(GenericPredicate match)
		{
			// Returns -1 when nothing matches.
			return ClrArray.FindIndex<System.Delegate>(_array, a => ((Predicate<System.Delegate>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match)
		{
			return ClrArray.FindIndex<System.Delegate>(_array, startIndex, a => ((Predicate<System.Delegate>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match)
		{
			// Examines count elements forward from startIndex.
			return ClrArray.FindIndex<System.Delegate>(_array, startIndex, count, a => ((Predicate<System.Delegate>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[DispId(77)]
		public Delegate FindLast(GenericPredicate match)
		{
			return (Delegate)ClrArray.FindLast<System.Delegate>(_array, a => ((Predicate<System.Delegate>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[DispId(78)]
		public int FindLastIndex(GenericPredicate match)
		{
			return ClrArray.FindLastIndex<System.Delegate>(_array, a => ((Predicate<System.Delegate>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match)
		{
			return ClrArray.FindLastIndex<System.Delegate>(_array, startIndex, a => ((Predicate<System.Delegate>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match)
		{
			// Searches backward over count elements ending at startIndex: startIndex 4 with count
			// 3 covers indices 4, 3 and 2.
			return ClrArray.FindLastIndex<System.Delegate>(_array, startIndex, count, a => ((Predicate<System.Delegate>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}

		[DispId(81)]
		public void ForEach(GenericAction action)
		{
			 // Uses the same per-element unwrap as the predicate members, but casts to
			 // Action<System.Delegate>.
			 ClrArray.ForEach<System.Delegate>(_array ,a => ((Action<System.Delegate>)ClrUtils.UnwrapObject(action)).Invoke(a));
		}

		[DispId(82)]
		public bool TrueForAll(GenericPredicate match)
		{
			// An empty array returns true, because no element fails match.
			return ClrArray.TrueForAll<System.Delegate>(_array, a => ((Predicate<System.Delegate>)ClrUtils.UnwrapObject(match)).Invoke(a));
		}
	}
}
