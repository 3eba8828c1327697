/*
 * Exposes a one-dimensional array of Windows Forms designer AxParameterData values through a
 * wrapper class whose members carry DispId attributes. A helper class builds such arrays from
 * parameter info. The wrapper holds the array in one field, and each member forwards to
 * System.Array or to the array instance, converting wrapped arguments (values, comparers,
 * predicates, actions) to their framework types on the way in. Implicit conversions let the
 * wrapper, the raw array and ClrObject stand in for one another; null maps to null and the array
 * is never copied. Apart from the constructors and the finalizer, only Resize assigns the field.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Reflection;
using VallaRel.Collections.ObjectModel;
namespace VallaRel.Windows.Forms.Design
{
public class AxParameterDataArray : IClrObject
{
#region Fields

	/// <summary>
	/// This one array is what every member reads and writes. It is shared with any caller that got
	/// it through Unwrap, AsArray or the implicit conversion, so element changes made on either
	/// side are seen by both.
	/// </summary>
	private System.Windows.Forms.Design.AxParameterData[]   _array;

#endregion
#region Constructors

	/// <summary>
	/// The cast accepts null or an array convertible to AxParameterData[]; any other array type
	/// throws InvalidCastException here rather than at first use.
	/// </summary>
	public AxParameterDataArray(System.Array array)
	{
		_array = (System.Windows.Forms.Design.AxParameterData[])array;
	}
	
	public AxParameterDataArray(System.Windows.Forms.Design.AxParameterData[] array)
	{
		_array = array;
	}
	
	public AxParameterDataArray(int Capacity)
	{
		_array = new System.Windows.Forms.Design.AxParameterData[Capacity];
	}
	
	/// <summary>
	/// There are three cases: another wrapper of this type shares that wrapper's array, an
	/// array-valued ClrObject is unwrapped through ClrUtils.UnWrapArray and cast, and any other
	/// object becomes a one-element array holding that object. A null argument is not checked here,
	/// but the ClrObject conversion operator returns null before it reaches this constructor.
	/// </summary>
	public AxParameterDataArray(ClrObject array)
	{
		if(array.Unwrap() is AxParameterDataArray)
		{
			_array = (array.Unwrap() as AxParameterDataArray)._array;
		}
		else
		{
			if(array.IsArray)
				_array = (System.Windows.Forms.Design.AxParameterData[])ClrUtils.UnWrapArray(array);
			else
				_array = new System.Windows.Forms.Design.AxParameterData[] {(System.Windows.Forms.Design.AxParameterData)array.Unwrap()};
		}
	}
	
	~AxParameterDataArray ()
	{
		_array = null;
	}

	/// <summary>
	/// Wraps without copying, so the wrapper and the caller keep working on the same array
	/// instance.
	/// </summary>
	public static	implicit operator AxParameterDataArray(System.Windows.Forms.Design.AxParameterData[] array)
	{
		return (array == null) ? null : new AxParameterDataArray(array);
	}
	
	public static	implicit operator System.Windows.Forms.Design.AxParameterData[] (AxParameterDataArray array)
	{
		return (array == null) ? null : array._array;
	}
	
	public static	implicit operator AxParameterDataArray(ClrObject array)
	{
		return (array == null) ? (AxParameterDataArray)null : new AxParameterDataArray(array);
	}
	
	public static	implicit operator ClrObject(AxParameterDataArray array)
	{
		return (array == null) ? null : new ClrObject(array);
	}

#endregion

#region Properties
		[DispId(0x0)]
		public bool IsFixedSize
		{
		get
		{
			return _array.IsFixedSize;
		}
		}
		[DispId(0x1)]
		public bool IsReadOnly
		{
		get
		{
			return _array.IsReadOnly;
		}
		}
		[DispId(0x2)]
		public bool IsSynchronized
		{
		get
		{
			return _array.IsSynchronized;
		}
		}
		[DispId(0x3)]
		public int Length
		{
		get
		{
			return _array.Length;
		}
		}
		[DispId(0x4)]
		public long LongLength
		{
		get
		{
			return _array.Length;
		}
		}
		[DispId(0x5)]
		public int Rank
		{
		get
		{
			return _array.Rank;
		}
		}
		[DispId(0x6)]
		public object SyncRoot
		{
		get
		{
			return _array.SyncRoot;
		}
		}
		[DispId(0x7)]
		public ClrObject SyncRoot_
		{
		get
		{
			return ClrUtils.AsClrObject(_array.SyncRoot);
		}
		}
		/// <summary>
		/// Allows user to read / write specific element of the array
		/// </summary>
		[DispId(0x8)]
		public AxParameterData this[int Index]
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
#region Instance Methods

		/// <summary>
		/// Array.BinarySearch needs the array sorted in the order it compares by; otherwise the
		/// result is undefined. A miss returns the bitwise complement of the insertion point: a
		/// value falling between elements 1 and 2 gives ~2, which is -3.
		/// </summary>
		[DispId(0x9)]
		public int BinarySearch(AxParameterData value)
		{
			return System.Array.BinarySearch(_array,(System.Windows.Forms.Design.AxParameterData)value);
		}
		/// <summary>
		/// The wrapped comparer is unwrapped via AsObject and cast to System.Collections.IComparer.
		/// A null comparer stays null, which makes Array.BinarySearch fall back to each element's
		/// IComparable implementation.
		/// </summary>
		[DispId(0xa)]
		public int BinarySearch(AxParameterData value,IComparer comparer)
		{
			return System.Array.BinarySearch(_array,(System.Windows.Forms.Design.AxParameterData)value,((System.Collections.IComparer)((comparer == null) ? null : comparer.AsObject)));
		}
		/// <summary>
		/// Searches only the elements from index through index+length-1; a range reaching past the
		/// end throws ArgumentException.
		/// </summary>
		[DispId(0xb)]
		public int BinarySearch(int index,int length,AxParameterData value)
		{
			return System.Array.BinarySearch(_array,index,length,(System.Windows.Forms.Design.AxParameterData)value);
		}
		[DispId(0xc)]
		public int BinarySearch(int index,int length,AxParameterData value,IComparer comparer)
		{
			return System.Array.BinarySearch(_array,index,length,(System.Windows.Forms.Design.AxParameterData)value,((System.Collections.IComparer)((comparer == null) ? null : comparer.AsObject)));
		}
		[DispId(0xd)]
		public void Clear(int index,int length)
		{
			System.Array.Clear(_array,index,length);
		}
		[DispId(0xe)]
		public AxParameterDataArray Clone()
		{
			// The clone gets its own shallow copy of the array; the elements themselves are shared.
			return new AxParameterDataArray((System.Windows.Forms.Design.AxParameterData[])_array?.Clone());
		}
		/// <summary>
		/// Unlike Copy, ConstrainedCopy either copies every element or leaves the destination
		/// unchanged, and it throws if an element would need a downcast.
		/// </summary>
		[DispId(0xf)]
		public void ConstrainedCopy(int sourceIndex,Array destinationArray,int destinationIndex,int length)
		{
			System.Array.ConstrainedCopy(_array,sourceIndex,destinationArray,destinationIndex,length);
		}
		/// <summary>
		/// Copies the first length elements into destinationArray, starting at index 0 of both
		/// arrays.
		/// </summary>
		[DispId(0x10)]
		public void Copy(Array destinationArray, int length)
		{
			System.Array.Copy(_array,destinationArray,length);
		}
		[DispId(0x11)]
		public void Copy(Array destinationArray, long length)
		{
			System.Array.Copy(_array,destinationArray,length);
		}
		[DispId(0x12)]
		public void Copy(int sourceIndex,Array destinationArray,int destinationIndex,int length)
		{
			System.Array.Copy(_array,sourceIndex,destinationArray,destinationIndex,length);
		}
		[DispId(0x13)]
		public void Copy(long sourceIndex,Array destinationArray,long destinationIndex,long length)
		{
			System.Array.Copy(_array,sourceIndex,destinationArray,destinationIndex,length);
		}
		/// <summary>
		/// index is the starting position in the destination, which must have room for all Length
		/// elements from there on.
		/// </summary>
		[DispId(0x14)]
		public void CopyTo(Array array, int index)
		{
			_array.CopyTo(array,index);
		}
		[DispId(0x15)]
		public void CopyTo(Array array, long index)
		{
			_array.CopyTo(array,index);
		}
		[DispId(0x16)]
		public IEnumerator AsIEnumerator()
		{
			return ClrUtils.Wrap<IEnumerator>(_array.GetEnumerator());
		}
		[DispId(0x17)]
		public ICloneable AsICloneable()
		{
			return ClrUtils.Wrap<ICloneable>(_array);
		}
		[DispId(0x18)]
		public IList AsIList()
		{
			return ClrUtils.Wrap<IList>(_array);
		}
		[DispId(0x19)]
		public ICollection AsICollection()
		{
			return ClrUtils.Wrap<ICollection>(_array);
		}
		/// <summary>
		/// The held array is one-dimensional, so 0 is the only dimension accepted here and in
		/// GetLongLength, GetLowerBound and GetUpperBound. GetLowerBound(0) is 0 and
		/// GetUpperBound(0) is Length - 1.
		/// </summary>
		[DispId(0x1a)]
		public int GetLength(int dimension)
		{
			return _array.GetLength(dimension);
		}
		[DispId(0x1b)]
		public long GetLongLength(int dimension)
		{
			return _array.GetLongLength(dimension);
		}
		[DispId(0x1c)]
		public int GetLowerBound(int dimension)
		{
			return _array.GetLowerBound(dimension);
		}
		[DispId(0x1d)]
		public int GetUpperBound(int dimension)
		{
			return _array.GetUpperBound(dimension);
		}
		/// <summary>
		/// The element is read as the framework type and then cast to the AxParameterData type used
		/// by this wrapper's members.
		/// </summary>
		[DispId(0x1e)]
		public AxParameterData GetValue(int index)
		{
			return (AxParameterData)(System.Windows.Forms.Design.AxParameterData)_array.GetValue(index);
		}
		[DispId(0x1f)]
		public AxParameterData GetValue(long index)
		{
			return (AxParameterData)(System.Windows.Forms.Design.AxParameterData)_array.GetValue(index);
		}
		[DispId(0x20)]
		public AxParameterData GetValue(Int32Array indices)
		{
			return (AxParameterData)(System.Windows.Forms.Design.AxParameterData)_array.GetValue((int[])indices);
		}
		[DispId(0x21)]
		public AxParameterData GetValue(Int64Array indices)
		{
			return (AxParameterData)(System.Windows.Forms.Design.AxParameterData)_array.GetValue((long[])indices);
		}
		[DispId(0x22)]
		public AxParameterData GetValue(int index1,int index2)
		{
			return (AxParameterData)(System.Windows.Forms.Design.AxParameterData)_array.GetValue(index1,index2);
		}
		[DispId(0x23)]
		public AxParameterData GetValue(long index1,long index2)
		{
			return (AxParameterData)(System.Windows.Forms.Design.AxParameterData)_array.GetValue(index1,index2);
		}
		[DispId(0x24)]
		public AxParameterData GetValue(int index1,int index2,int index3)
		{
			return (AxParameterData)(System.Windows.Forms.Design.AxParameterData)_array.GetValue(index1,index2,index3);
		}
		[DispId(0x25)]
		public AxParameterData GetValue(long index1,long index2,long index3)
		{
			return (AxParameterData)(System.Windows.Forms.Design.AxParameterData)_array.GetValue(index1,index2,index3);
		}
		/// <summary>
		/// Matching uses the elements' Equals; -1 means no element matched.
		/// </summary>
		[DispId(0x26)]
		public int IndexOf(AxParameterData value)
		{
			return System.Array.IndexOf(_array,(System.Windows.Forms.Design.AxParameterData)value);
		}
		[DispId(0x27)]
		public int IndexOf(AxParameterData value,int startIndex)
		{
			return System.Array.IndexOf(_array,(System.Windows.Forms.Design.AxParameterData)value,startIndex);
		}
		[DispId(0x28)]
		public int IndexOf(AxParameterData value,int startIndex,int count)
		{
			return System.Array.IndexOf(_array,(System.Windows.Forms.Design.AxParameterData)value,startIndex,count);
		}
		[DispId(0x29)]
		public void Initialize()
		{
			_array.Initialize();
		}
		[DispId(0x2a)]
		public int LastIndexOf(AxParameterData value)
		{
			return System.Array.LastIndexOf(_array,(System.Windows.Forms.Design.AxParameterData)value);
		}
		/// <summary>
		/// Searches backward from startIndex toward index 0, so startIndex must lie within the
		/// array.
		/// </summary>
		[DispId(0x2b)]
		public int LastIndexOf(AxParameterData value,int startIndex)
		{
			return System.Array.LastIndexOf(_array,(System.Windows.Forms.Design.AxParameterData)value,startIndex);
		}
		[DispId(0x2c)]
		public int LastIndexOf(AxParameterData value,int startIndex,int count)
		{
			return System.Array.LastIndexOf(_array,(System.Windows.Forms.Design.AxParameterData)value,startIndex,count);
		}
		[DispId(0x2d)]
		public void Reverse()
		{
			System.Array.Reverse(_array);
		}
		[DispId(0x2e)]
		public void Reverse(int index,int length)
		{
			System.Array.Reverse(_array,index,length);
		}
		/// <summary>
		/// The value comes before the index, as in Array.SetValue; the indexer setter calls this
		/// overload.
		/// </summary>
		[DispId(0x2f)]
		public void SetValue(AxParameterData value,int index)
		{
			_array.SetValue((System.Windows.Forms.Design.AxParameterData)value,index);
		}
		[DispId(0x30)]
		public void SetValue(AxParameterData value,long index)
		{
			_array.SetValue((System.Windows.Forms.Design.AxParameterData)value,index);
		}
		[DispId(0x31)]
		public void SetValue(AxParameterData value,Int32Array indices)
		{
			_array.SetValue((System.Windows.Forms.Design.AxParameterData)value,(int[])indices);
		}
		[DispId(0x32)]
		public void SetValue(AxParameterData value,Int64Array indices)
		{
			_array.SetValue((System.Windows.Forms.Design.AxParameterData)value,(long[])indices);
		}
		[DispId(0x33)]
		public void SetValue(AxParameterData value,int index1,int index2)
		{
			_array.SetValue((System.Windows.Forms.Design.AxParameterData)value,index1,index2);
		}
		[DispId(0x34)]
		public void SetValue(AxParameterData value,long index1,long index2)
		{
			_array.SetValue((System.Windows.Forms.Design.AxParameterData)value,index1,index2);
		}
		[DispId(0x35)]
		public void SetValue(AxParameterData value,int index1,int index2,int index3)
		{
			_array.SetValue((System.Windows.Forms.Design.AxParameterData)value,index1,index2,index3);
		}
		[DispId(0x36)]
		public void SetValue(AxParameterData value,long index1,long index2,long index3)
		{
			_array.SetValue((System.Windows.Forms.Design.AxParameterData)value,index1,index2,index3);
		}
		/// <summary>
		/// With no comparer, every element must implement IComparable or Array.Sort throws
		/// InvalidOperationException.
		/// </summary>
		[DispId(0x37)]
		public void Sort()
		{
			System.Array.Sort(_array);
		}
		[DispId(0x38)]
		public void Sort(Array keys,Array items)
		{
			System.Array.Sort(keys,items);
		}
		[DispId(0x39)]
		public void Sort(IComparer comparer)
		{
			System.Array.Sort(_array,((System.Collections.IComparer)((comparer == null) ? null : comparer.AsObject)));
		}
		[DispId(0x3a)]
		public void Sort(Array keys,Array items,IComparer comparer)
		{
			System.Array.Sort(keys,items,((System.Collections.IComparer)((comparer == null) ? null : comparer.AsObject)));
		}
		[DispId(0x3b)]
		public void Sort(int index,int length)
		{
			System.Array.Sort(_array,index,length);
		}
		[DispId(0x3c)]
		public void Sort(Array keys,Array items,int index,int length)
		{
			System.Array.Sort(keys,items,index,length);
		}
		[DispId(0x3d)]
		public void Sort(int index,int length,IComparer comparer)
		{
			System.Array.Sort(_array,index,length,((System.Collections.IComparer)((comparer == null) ? null : comparer.AsObject)));
		}
		[DispId(0x3e)]
		public void Sort(Array keys,Array items,int index,int length,IComparer comparer)
		{
			System.Array.Sort(keys,items,index,length,((System.Collections.IComparer)((comparer == null) ? null : comparer.AsObject)));
		}
		/// <summary>
		/// Returns the type of the held array, while GetWrappedType returns this wrapper's own
		/// type.
		/// </summary>
		[DispId(0x3f)]
		  public new Type GetType()
		  {
			return (Type)_array.GetType();
		  }
		[DispId(0x40)]
		public object Unwrap()
		{
			return _array;
		}
		[DispId(0x41)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_array);
		}
		[DispId(0x42)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_array);
		}
		[DispId(0x43)]
		public Array AsArray()
		{
			return (Array)_array;
		}
		/// <summary>
		/// Array.Resize allocates a new array, copies the overlapping elements and stores the new
		/// array in the field. Resizing 3 elements to 5 keeps elements 0-2 and leaves 3-4 null, and
		/// resizing to 2 drops the last element. Raw arrays handed out earlier through Unwrap,
		/// AsArray or the implicit conversion still point at the old array and no longer see
		/// changes made through this wrapper.
		/// </summary>
		[DispId(0x44)]
		public void Resize(int newSize)
		{
			System.Array.Resize(ref _array,newSize);
		}
		[DispId(0x45)]
		  public new Type GetWrappedType()
		  {
			return (Type)base.GetType();
		  }
		/// <summary>
		/// Array.AsReadOnly builds a view over the current array rather than a copy, so later
		/// SetValue calls show through it until a Resize swaps the array.
		/// </summary>
		[DispId(0x46)]
		public GenericReadOnlyCollection AsReadOnly()
		{
			return ClrUtils.Wrap<GenericReadOnlyCollection>(System.Array.AsReadOnly<System.Windows.Forms.Design.AxParameterData>(_array));
		}
		/// <summary>
		/// The predicate is unwrapped and cast to Predicate&lt;AxParameterData&gt; inside the
		/// lambda, once per element visited. A match of another delegate type fails with
		/// InvalidCastException at the first element. On an empty array it is never touched, so
		/// Exists returns false and TrueForAll returns true.
		/// </summary>
		[DispId(0x47)]
		public bool Exists(GenericPredicate match)
		{
			return System.Array.Exists(_array,a => ((Predicate<System.Windows.Forms.Design.AxParameterData>)ClrUtils.UnwrapObject(match))(a));
		}
		/// <summary>
		/// Array.Find returns the default, null, when no element matches.
		/// </summary>
		[DispId(0x48)]
		public AxParameterData Find(GenericPredicate match)
		{
			return (AxParameterData)System.Array.Find(_array,a => ((Predicate<System.Windows.Forms.Design.AxParameterData>)ClrUtils.UnwrapObject(match))(a));
		}
		/// <summary>
		/// Array.FindAll builds a new array of the matches, which the implicit conversion wraps in
		/// a new wrapper. An empty result gives an empty wrapper, not null.
		/// </summary>
		[DispId(0x49)]
		public AxParameterDataArray FindAll(GenericPredicate match)
		{
			return (AxParameterDataArray)System.Array.FindAll(_array,a => ((Predicate<System.Windows.Forms.Design.AxParameterData>)ClrUtils.UnwrapObject(match))(a));
		}
		[DispId(0x4a)]
		public int FindIndex(GenericPredicate match)
		{
			return System.Array.FindIndex(_array,a => ((Predicate<System.Windows.Forms.Design.AxParameterData>)ClrUtils.UnwrapObject(match))(a));
		}
		[DispId(0x4b)]
		public int FindIndex(int startIndex,GenericPredicate match)
		{
			return System.Array.FindIndex(_array,startIndex,a => ((Predicate<System.Windows.Forms.Design.AxParameterData>)ClrUtils.UnwrapObject(match))(a));
		}
		[DispId(0x4c)]
		public int FindIndex(int startIndex,int count,GenericPredicate match)
		{
			return System.Array.FindIndex(_array,startIndex,count,a => ((Predicate<System.Windows.Forms.Design.AxParameterData>)ClrUtils.UnwrapObject(match))(a));
		}
		[DispId(0x4d)]
		public AxParameterData FindLast(GenericPredicate match)
		{
			return (AxParameterData)System.Array.FindLast(_array,a => ((Predicate<System.Windows.Forms.Design.AxParameterData>)ClrUtils.UnwrapObject(match))(a));
		}
		[DispId(0x4e)]
		public int FindLastIndex(GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array,a => ((Predicate<System.Windows.Forms.Design.AxParameterData>)ClrUtils.UnwrapObject(match))(a));
		}
		[DispId(0x4f)]
		public int FindLastIndex(int startIndex,GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array,startIndex,a => ((Predicate<System.Windows.Forms.Design.AxParameterData>)ClrUtils.UnwrapObject(match))(a));
		}
		[DispId(0x50)]
		public int FindLastIndex(int startIndex,int count,GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array,startIndex,count,a => ((Predicate<System.Windows.Forms.Design.AxParameterData>)ClrUtils.UnwrapObject(match))(a));
		}
		/// <summary>
		/// The action is unwrapped per element, in the same way as the predicates above.
		/// </summary>
		[DispId(0x51)]
		public void ForEach(GenericAction action)
		{
			System.Array.ForEach(_array,a => ((Action<System.Windows.Forms.Design.AxParameterData>)ClrUtils.UnwrapObject(action))(a));
		}
		[DispId(0x52)]
		public bool TrueForAll(GenericPredicate match)
		{
			return System.Array.TrueForAll(_array,a => ((Predicate<System.Windows.Forms.Design.AxParameterData>)ClrUtils.UnwrapObject(match))(a));
		}
#endregion
}

/// <summary>
/// Turns reflection parameter info into a wrapped array of AxParameterData by calling the
/// framework's static AxParameterData.Convert and wrapping its result.
/// </summary>
public class AxParameterDataHelper
{
	[DispId(0x0)]
	public AxParameterDataArray Convert(VallaRel.Reflection.ParameterInfoArray infos)
	{
		return (AxParameterDataArray)System.Windows.Forms.Design.AxParameterData.Convert(infos);
	}

	/// <summary>
	/// The ignoreByRefs flag is passed straight through to the framework Convert.
	/// </summary>
	[DispId(0x1)]
	public AxParameterDataArray Convert(VallaRel.Reflection.ParameterInfoArray infos, bool ignoreByRefs)
	{
		return (AxParameterDataArray)System.Windows.Forms.Design.AxParameterData.Convert(infos, ignoreByRefs);
	}

}
}
