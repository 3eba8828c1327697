/*
 * Wraps the peer-to-peer Cloud, Cloud[] and CloudCollection framework types so that late-bound
 * callers can use them through dispatch interfaces. Each wrapper holds a single reference to a
 * framework object and forwards its members to it. Arguments are converted from wrapper to
 * framework type, and results back again, through the implicit operators declared on each class.
 * Those operators map null to null instead of wrapping it. Wrappers never copy the wrapped object,
 * so every wrapper around the same instance sees the same state. VallaRel.Common.ClrUtils turns
 * the wrapped objects into ClrObject values, pointers and interface views.
 */
using System;

namespace VallaRel.Net.PeerToPeer
{

	/// <summary>
	/// Forwards every member to one framework Cloud. Each conversion from a framework Cloud creates
	/// a new wrapper, so two wrappers can hold the same cloud while being different objects.
	/// </summary>
	public class Cloud : IClrObject
	{
	
	/// <summary>
	/// Read without a null check by every member below, so a wrapper built with null throws
	/// NullReferenceException on first use.
	/// </summary>
	private System.Net.PeerToPeer.Cloud _Cloud;
			/// <summary>
			/// Stores the reference as given, null included; the implicit conversions below are the
			/// null-aware way to wrap.
			/// </summary>
			public Cloud(System.Net.PeerToPeer.Cloud cloud) { _Cloud = cloud;}
			/// <summary>
			/// A null framework cloud gives a null wrapper rather than a wrapper around null, so
			/// callers can test the result for null as before.
			/// </summary>
			static public implicit operator Cloud(System.Net.PeerToPeer.Cloud cloud) { if (cloud != null) return new Cloud(cloud); return null;}
			static public implicit operator System.Net.PeerToPeer.Cloud(Cloud cloud) { if (cloud != null)return cloud._Cloud; return null;
			}
			/// <summary>
			/// Unwraps the ClrObject and casts the result, so a ClrObject holding anything other
			/// than a framework Cloud makes this conversion throw InvalidCastException.
			/// </summary>
			static public implicit operator Cloud(ClrObject rObject) { if (rObject != null) return new Cloud((System.Net.PeerToPeer.Cloud)VallaRel.Common.ClrUtils.UnwrapObject(rObject));return null;}
			static public implicit operator ClrObject(Cloud cloud) { if (cloud != null) return VallaRel.Common.ClrUtils.AsClrObject(cloud._Cloud); return null;}
	
		/// <summary>
		/// DispId values fix the dispatch member ids that late-bound callers bind to, so
		/// renumbering a member changes which member such a caller reaches.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public string Name { get { return _Cloud.Name;
		}}
		[System.Runtime.InteropServices.DispId(1)]
		public System.Net.PeerToPeer.PnrpScope Scope { get { return _Cloud.Scope;
		}}
		[System.Runtime.InteropServices.DispId(2)]
		public int ScopeId { get { return _Cloud.ScopeId;
		}}
		/// <summary>
		/// Converts other back to the framework type first, so a null other reaches the framework
		/// Equals as null.
		/// </summary>
		[System.Runtime.InteropServices.DispId(3)] 
		public bool Equals(Cloud other)
		{
			return _Cloud.Equals((System.Net.PeerToPeer.Cloud)other);
		} 
		[System.Runtime.InteropServices.DispId(4)] 
		public override bool Equals(object obj)
		{
			return _Cloud.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		} 
		[System.Runtime.InteropServices.DispId(5)] 
		public bool Equals(ClrObject obj)
		{
			return _Cloud.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		} 
		[System.Runtime.InteropServices.DispId(6)] 
		public override int GetHashCode()
		{
			// Forwards to the wrapped cloud so that wrappers equal under the Equals overloads
			// above also hash alike.
			return _Cloud.GetHashCode();
		} 
		[System.Runtime.InteropServices.DispId(7)] 
		public override string ToString()
		{
			return _Cloud.ToString();
		}
		[System.Runtime.InteropServices.DispId(8)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_Cloud);
		}
		
		/// <summary>
		/// Hides object.GetType so that dispatch callers see the wrapped cloud's type;
		/// GetWrappedType gives the wrapper's own type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		new public Type GetType()
		{
			return (Type)_Cloud.GetType();
		}
		[System.Runtime.InteropServices.DispId(10)]
		public Type GetWrappedType() {return (Type)base.GetType();}
		
		/// <summary>
		/// Returns the shared framework instance itself, so changes made through it are seen by
		/// this wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public object Unwrap() { return _Cloud;}
		
		[System.Runtime.InteropServices.DispId(12)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_Cloud);
		}

		[System.Runtime.InteropServices.DispId(13)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_Cloud);
		}
		
	}

	/// <summary>
	/// Wraps a one-dimensional Cloud[] and forwards to System.Array. Elements go in and come out as
	/// framework clouds and are wrapped only when returned.
	/// </summary>
	public class CloudArray : IClrObject
	{
	
	/// <summary>
	/// Shared with whoever supplied it; Resize is the only member that swaps it for a new array.
	/// </summary>
	private System.Net.PeerToPeer.Cloud[] _array;
		public CloudArray(System.Array array)
		{
			// Throws InvalidCastException unless the array is a Cloud array.
			_array = (System.Net.PeerToPeer.Cloud[])array;
		}		
		public CloudArray(System.Net.PeerToPeer.Cloud[] array) {_array = array;}
		public CloudArray(Int32 Capacity)
		{
			_array=new System.Net.PeerToPeer.Cloud[Capacity];
		}
		/// <summary>
		/// Takes one of three paths. If the ClrObject unwraps to another CloudArray, its backing
		/// array is shared. An array is unwrapped through ClrUtils. Anything else is taken as a
		/// single cloud and placed in a one-element array, so a lone cloud becomes a CloudArray
		/// with Length 1. The argument is dereferenced at once, so it must not be null.
		/// </summary>
		public CloudArray(ClrObject array)
		{
			if (array.Unwrap() is VallaRel.Net.PeerToPeer.CloudArray)
			{
				_array = (array.Unwrap() as VallaRel.Net.PeerToPeer.CloudArray)._array;
			}
			else if (array.IsArray)
				_array = (System.Net.PeerToPeer.Cloud[])VallaRel.Common.ClrUtils.UnWrapArray(array);
			else
				_array=new System.Net.PeerToPeer.Cloud[]{(System.Net.PeerToPeer.Cloud)array.Unwrap()};
		}		
		~CloudArray()
		{
				_array = null;
		}	
		/// <summary>
		/// Wraps without copying, so writes through the wrapper change the caller's array.
		/// </summary>
		static public implicit operator CloudArray(System.Net.PeerToPeer.Cloud[] array) {if (array == null) return null; return new CloudArray(array);}
		/// <summary>
		/// Returns the backing array itself, not a copy.
		/// </summary>
		static public implicit operator System.Net.PeerToPeer.Cloud[](CloudArray array) {if (array == null) return null; return array._array; 
		}
		static public implicit operator CloudArray(ClrObject array) {if (array == null) return null; return new CloudArray(array);}
		/// <summary>
		/// Unlike AsClrObject, this wraps the CloudArray wrapper itself rather than its backing
		/// array.
		/// </summary>
		static public implicit operator ClrObject (CloudArray array) {if (array == null) return null; return new ClrObject(array); 
		}
	
		[System.Runtime.InteropServices.DispId(0)]
		public bool IsFixedSize{get {return _array.IsFixedSize;}}	
		[System.Runtime.InteropServices.DispId(1)]
		public bool IsReadOnly{get {return _array.IsReadOnly;}}	
		[System.Runtime.InteropServices.DispId(2)]
		public bool IsSynchronized{get {return _array.IsSynchronized;}}	
	
		[System.Runtime.InteropServices.DispId(3)]
		public System.Int32 Length { get { return _array.Length;}}
	
		/// <summary>
		/// Widens the int Length, so it gives the same count as Length.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public System.Int64 LongLength { get { return _array.Length;}}		
	
		/// <summary>
		/// Always 1 for the Cloud[] kept here.
		/// </summary>
		[System.Runtime.InteropServices.DispId(5)]
		public System.Int32 Rank { get { return _array.Rank;}}
	
		[System.Runtime.InteropServices.DispId(6)]
		public Object SyncRoot { get { return _array.SyncRoot;} }
	
		[System.Runtime.InteropServices.DispId(7)]
		public ClrObject SyncRoot_ {get {return VallaRel.Common.ClrUtils.AsClrObject(_array.SyncRoot);}}

		/// <summary>
		/// Goes through GetValue and SetValue, so an index outside 0 to Length-1 throws
		/// IndexOutOfRangeException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public VallaRel.Net.PeerToPeer.Cloud this [System.Int32 Index]{get {return GetValue(Index);} set{SetValue(value, Index);}}
	
		/// <summary>
		/// The array must already be sorted by the same ordering. On a miss it returns the bitwise
		/// complement of the insertion point: for three elements all smaller than value, the result
		/// is ~3, which is -4.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public System.Int32 BinarySearch(Cloud value)
		{
			return System.Array.BinarySearch<System.Net.PeerToPeer.Cloud>(_array, (System.Net.PeerToPeer.Cloud)value);
		}
		
		/// <summary>
		/// A null comparer is passed on as null, which makes System.Array use the default comparer.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public System.Int32 BinarySearch(Cloud value, VallaRel.Collections.IComparer comparer)
		{
			return System.Array.BinarySearch(_array, (object)(System.Net.PeerToPeer.Cloud)value, comparer==null?null:comparer.AsObject);
		}
		
		[System.Runtime.InteropServices.DispId(11)]
		public System.Int32 BinarySearch(System.Int32 index, System.Int32 length, Cloud value)
		{
			return System.Array.BinarySearch<System.Net.PeerToPeer.Cloud>(_array, index, length, (System.Net.PeerToPeer.Cloud)value);
		}
		
		[System.Runtime.InteropServices.DispId(12)]
		public System.Int32 BinarySearch(System.Int32 index, System.Int32 length, Cloud value, VallaRel.Collections.IComparer comparer)
		{
			return System.Array.BinarySearch(_array, index, length, (object)(System.Net.PeerToPeer.Cloud)value, comparer==null?null:comparer.AsObject);
		}
		
		/// <summary>
		/// Sets the length slots from index on to null; the array keeps its size.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public void Clear(System.Int32 index, System.Int32 length)
		{
			 System.Array.Clear(_array, index, length);
		}
		
		/// <summary>
		/// The clone gets its own shallow copy of the array; the elements themselves are shared.
		/// </summary>
		[System.Runtime.InteropServices.DispId(14)]
		public CloudArray Clone()
		{
			return new CloudArray((System.Net.PeerToPeer.Cloud[])_array?.Clone());
		}
		
		/// <summary>
		/// Either copies every element or, on an exception, leaves the destination unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public void ConstrainedCopy(System.Int32 sourceIndex, VallaRel.Array destinationArray, System.Int32 destinationIndex, System.Int32 length)
		{
			System.Array.ConstrainedCopy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}
		
		/// <summary>
		/// Copies the first length elements into the start of the destination.
		/// </summary>
		[System.Runtime.InteropServices.DispId(16)]
		public void Copy(VallaRel.Array destinationArray, System.Int32 length)
		{
			System.Array.Copy(_array, (System.Array)destinationArray, length);
		}
		
		[System.Runtime.InteropServices.DispId(17)]
		public void Copy(VallaRel.Array destinationArray, System.Int64 length)
		{
			System.Array.Copy(_array, (System.Array)destinationArray, length);
		}
		
		[System.Runtime.InteropServices.DispId(18)]
		public void Copy(System.Int32 sourceIndex, VallaRel.Array destinationArray, System.Int32 destinationIndex, System.Int32 length)
		{
			System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}
		
		[System.Runtime.InteropServices.DispId(19)]
		public void Copy(System.Int64 sourceIndex, VallaRel.Array destinationArray, System.Int64 destinationIndex, System.Int64 length)
		{
			System.Array.Copy(_array, sourceIndex, (System.Array)destinationArray, destinationIndex, length);
		}
		
		[System.Runtime.InteropServices.DispId(20)]
		public void CopyTo(VallaRel.Array array, System.Int32 index)
		{
			_array.CopyTo((System.Array)array,index);
		}
		
		[System.Runtime.InteropServices.DispId(21)]
		public void CopyTo(VallaRel.Array array, System.Int64 index)
		{
			_array.CopyTo((System.Array)array,index);
		}
		
		/// <summary>
		/// The enumerator walks the current backing array; after a Resize it still walks the old
		/// one.
		/// </summary>
		[System.Runtime.InteropServices.DispId(22)]
		public VallaRel.Collections.IEnumerator AsIEnumerator()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
		}

		[System.Runtime.InteropServices.DispId(23)]
		public VallaRel.ICloneable AsICloneable()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.ICloneable>(_array);
		}

		[System.Runtime.InteropServices.DispId(24)]
		public VallaRel.Collections.IList AsIList()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_array);
		}

		[System.Runtime.InteropServices.DispId(25)]
		public VallaRel.Collections.ICollection AsICollection()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_array);
		}
		
		[System.Runtime.InteropServices.DispId(26)]
		public System.Int32 GetLength(System.Int32 dimension)
		{
			return _array.GetLength(dimension);
		}
		
		[System.Runtime.InteropServices.DispId(27)]
		public System.Int64 GetLongLength(System.Int32 dimension)
		{
			return _array.GetLongLength(dimension);
		}
		
		[System.Runtime.InteropServices.DispId(28)]
		public System.Int32 GetLowerBound(System.Int32 dimension)
		{
			return _array.GetLowerBound(dimension);
		}
		
		[System.Runtime.InteropServices.DispId(29)]
		public System.Int32 GetUpperBound(System.Int32 dimension)
		{
			return _array.GetUpperBound(dimension);
		}
		
		/// <summary>
		/// Casts the stored object to a framework cloud and wraps it, so a null slot returns a null
		/// wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(30)]
		public VallaRel.Net.PeerToPeer.Cloud GetValue(System.Int32 index)
		{
			return (VallaRel.Net.PeerToPeer.Cloud)(System.Net.PeerToPeer.Cloud)_array.GetValue(index);
		}
		
		[System.Runtime.InteropServices.DispId(31)]
		public VallaRel.Net.PeerToPeer.Cloud GetValue(System.Int64 index)
		{
			return (VallaRel.Net.PeerToPeer.Cloud)(System.Net.PeerToPeer.Cloud)_array.GetValue(index);
		}
		
		[System.Runtime.InteropServices.DispId(32)]
		public VallaRel.Net.PeerToPeer.Cloud GetValue(Int32Array indices)
		{
			return (VallaRel.Net.PeerToPeer.Cloud)(System.Net.PeerToPeer.Cloud)_array.GetValue((int[])indices);
		}
		
		[System.Runtime.InteropServices.DispId(33)]
		public VallaRel.Net.PeerToPeer.Cloud GetValue(Int64Array indices)
		{
			return (VallaRel.Net.PeerToPeer.Cloud)(System.Net.PeerToPeer.Cloud)_array.GetValue((long[])indices);
		}
		
		/// <summary>
		/// The backing array has one dimension, so this two-index form and the three-index forms
		/// throw ArgumentException for the rank mismatch.
		/// </summary>
		[System.Runtime.InteropServices.DispId(34)]
		public VallaRel.Net.PeerToPeer.Cloud GetValue(System.Int32 index1, System.Int32 index2)
		{
			return (VallaRel.Net.PeerToPeer.Cloud)(System.Net.PeerToPeer.Cloud)_array.GetValue(index1, index2);
		}
		
		[System.Runtime.InteropServices.DispId(35)]
		public VallaRel.Net.PeerToPeer.Cloud GetValue(System.Int64 index1, System.Int64 index2)
		{
			return (VallaRel.Net.PeerToPeer.Cloud)(System.Net.PeerToPeer.Cloud)_array.GetValue(index1, index2);
		}
		
		[System.Runtime.InteropServices.DispId(36)]
		public VallaRel.Net.PeerToPeer.Cloud GetValue(System.Int32 index1, System.Int32 index2, System.Int32 index3)
		{
			return (VallaRel.Net.PeerToPeer.Cloud)(System.Net.PeerToPeer.Cloud)_array.GetValue(index1, index2, index3);
		}
		
		[System.Runtime.InteropServices.DispId(37)]
		public VallaRel.Net.PeerToPeer.Cloud GetValue(System.Int64 index1, System.Int64 index2, System.Int64 index3)
		{
			return (VallaRel.Net.PeerToPeer.Cloud)(System.Net.PeerToPeer.Cloud)_array.GetValue(index1, index2, index3);
		}
		
		[System.Runtime.InteropServices.DispId(38)]
		public System.Int32 IndexOf(Cloud value)
		{
			return System.Array.IndexOf<System.Net.PeerToPeer.Cloud>(_array, (System.Net.PeerToPeer.Cloud)value);
		}
		
		[System.Runtime.InteropServices.DispId(39)]
		public System.Int32 IndexOf(Cloud value, System.Int32 startIndex)
		{
			return System.Array.IndexOf<System.Net.PeerToPeer.Cloud>(_array, (System.Net.PeerToPeer.Cloud)value, startIndex);
		}
		
		[System.Runtime.InteropServices.DispId(40)]
		public System.Int32 IndexOf(Cloud value, System.Int32 startIndex, System.Int32 count)
		{
			return System.Array.IndexOf<System.Net.PeerToPeer.Cloud>(_array, (System.Net.PeerToPeer.Cloud)value, startIndex, count);
		}
		
		/// <summary>
		/// For an array of reference-type elements such as this one, System.Array.Initialize leaves
		/// every element unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(41)]
		public void Initialize()
		{
			_array.Initialize();
		}
		
		/// <summary>
		/// Searches from the end backwards and returns -1 when no element matches.
		/// </summary>
		[System.Runtime.InteropServices.DispId(42)]
		public System.Int32 LastIndexOf(Cloud value)
		{
			return System.Array.LastIndexOf<System.Net.PeerToPeer.Cloud>(_array, (System.Net.PeerToPeer.Cloud)value);
		}
		
		/// <summary>
		/// The search begins at startIndex and moves toward index 0.
		/// </summary>
		[System.Runtime.InteropServices.DispId(43)]
		public System.Int32 LastIndexOf(Cloud value, System.Int32 startIndex)
		{
			return System.Array.LastIndexOf<System.Net.PeerToPeer.Cloud>(_array, (System.Net.PeerToPeer.Cloud)value, startIndex);
		}
		
		[System.Runtime.InteropServices.DispId(44)]
		public System.Int32 LastIndexOf(Cloud value, System.Int32 startIndex, System.Int32 count)
		{
			return System.Array.LastIndexOf<System.Net.PeerToPeer.Cloud>(_array, (System.Net.PeerToPeer.Cloud)value, startIndex, count);
		}
		
		/// <summary>
		/// Reverses in place, so every holder of the backing array sees the new order.
		/// </summary>
		[System.Runtime.InteropServices.DispId(45)]
		public void Reverse()
		{
			 System.Array.Reverse(_array);
		}
		
		[System.Runtime.InteropServices.DispId(46)]
		public void Reverse(System.Int32 index, System.Int32 length)
		{
			 System.Array.Reverse(_array, index, length);
		}
		
		/// <summary>
		/// A null wrapper converts to null and clears the slot.
		/// </summary>
		[System.Runtime.InteropServices.DispId(47)]
		public void SetValue(Cloud value, System.Int32 index)
		{
			 _array.SetValue((System.Net.PeerToPeer.Cloud)value, index);
		}
		
		[System.Runtime.InteropServices.DispId(48)]
		public void SetValue(Cloud value, System.Int64 index)
		{
			 _array.SetValue((System.Net.PeerToPeer.Cloud)value, index);
		}
		
		[System.Runtime.InteropServices.DispId(49)]
		public void SetValue(Cloud value, Int32Array indices)
		{
			 _array.SetValue((System.Net.PeerToPeer.Cloud)value, (int[])indices);
		}
		
		[System.Runtime.InteropServices.DispId(50)]
		public void SetValue(Cloud value, Int64Array indices)
		{
			 _array.SetValue((System.Net.PeerToPeer.Cloud)value, (long[])indices);
		}
		
		[System.Runtime.InteropServices.DispId(51)]
		public void SetValue(Cloud value, int index1, int index2)
		{
			 _array.SetValue((System.Net.PeerToPeer.Cloud)value, index1, index2);
		}
		
		[System.Runtime.InteropServices.DispId(52)]
		public void SetValue(Cloud value, System.Int64 index1, System.Int64 index2)
		{
			 _array.SetValue((System.Net.PeerToPeer.Cloud)value, index1, index2);
		}
		
		[System.Runtime.InteropServices.DispId(53)]
		public void SetValue(Cloud value, int index1, int index2, int index3)
		{
			 _array.SetValue((System.Net.PeerToPeer.Cloud)value, index1, index2, index3);
		}
		
		[System.Runtime.InteropServices.DispId(54)]
		public void SetValue(Cloud value, System.Int64 index1, System.Int64 index2, System.Int64 index3)
		{
			 _array.SetValue((System.Net.PeerToPeer.Cloud)value, index1, index2, index3);
		}
		
		/// <summary>
		/// Uses each element's IComparable implementation; if the elements do not provide one,
		/// System.Array.Sort throws InvalidOperationException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(55)]
		public void Sort()
		{
			 System.Array.Sort(_array);
		}
		
		/// <summary>
		/// Sorts keys and reorders items to match; this instance's backing array is not passed and
		/// stays as it is.
		/// </summary>
		[System.Runtime.InteropServices.DispId(56)]
		public void Sort(VallaRel.Array keys, VallaRel.Array items)
		{
			 System.Array.Sort((System.Array)keys,(System.Array)items);
		}
		
		[System.Runtime.InteropServices.DispId(57)]
		public void Sort(VallaRel.Collections.IComparer comparer)
		{
			 System.Array.Sort(_array, comparer==null?null:comparer.AsObject);
		}
		
		[System.Runtime.InteropServices.DispId(58)]
		public void Sort(VallaRel.Array keys, VallaRel.Array items, VallaRel.Collections.IComparer comparer)
		{
			 System.Array.Sort((System.Array)keys,(System.Array)items, comparer==null?null:comparer.AsObject);
		}
		
		[System.Runtime.InteropServices.DispId(59)]
		public void Sort(System.Int32 index, System.Int32 length)
		{
			 System.Array.Sort(_array,  index, length);
		}
		
		[System.Runtime.InteropServices.DispId(60)]
		public void Sort(VallaRel.Array keys, VallaRel.Array items, System.Int32 index, System.Int32 length)
		{
			 System.Array.Sort((System.Array)keys,(System.Array)items,  index, length);
		}
		
		[System.Runtime.InteropServices.DispId(61)]
		public void Sort(System.Int32 index, System.Int32 length, VallaRel.Collections.IComparer comparer)
		{
			 System.Array.Sort(_array, index, length, comparer==null?null:comparer.AsObject);
		}
		
		[System.Runtime.InteropServices.DispId(62)]
		public void Sort(VallaRel.Array keys, VallaRel.Array items, System.Int32 index, System.Int32 length, VallaRel.Collections.IComparer comparer)
		{
			 System.Array.Sort((System.Array)keys,(System.Array)items, index, length, comparer==null?null:comparer.AsObject);
		}		
		[System.Runtime.InteropServices.DispId(63)]
		new public Type GetType()
		{
			return (Type)_array.GetType();
		}
		
		[System.Runtime.InteropServices.DispId(64)]
		public object Unwrap() { return _array;}
		
		[System.Runtime.InteropServices.DispId(65)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_array);
		}

		[System.Runtime.InteropServices.DispId(66)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_array);
		}
		
		/// <summary>
		/// Returns the same backing array viewed as VallaRel.Array, without copying it.
		/// </summary>
		[System.Runtime.InteropServices.DispId(67)]
		public VallaRel.Array AsArray() {return (VallaRel.Array)(System.Array)(System.Net.PeerToPeer.Cloud[])_array;}
		
		/// <summary>
		/// Replaces _array with a new array of newSize and copies as many elements as fit. Growing
		/// 3 to 5 keeps the three clouds and adds two null slots. References handed out earlier
		/// through Unwrap or the conversions still point at the old array.
		/// </summary>
		[System.Runtime.InteropServices.DispId(68)]
		public void Resize(System.Int32 newSize)
		{
			 System.Array.Resize(ref _array, newSize);
		}
		
		[System.Runtime.InteropServices.DispId(69)]
		public Type GetWrappedType() {return (Type)base.GetType();}
		
		/// <summary>
		/// The read-only view wraps the current array, so later writes through SetValue show up in
		/// it, but a later Resize does not.
		/// </summary>
		[System.Runtime.InteropServices.DispId(70)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
		}

		/// <summary>
		/// Each element call unwraps match and casts it to Predicate of framework Cloud. A match of
		/// any other type throws InvalidCastException at the first element, and on an empty array
		/// the predicate is never called.
		/// </summary>
		[System.Runtime.InteropServices.DispId(71)]
		public System.Boolean Exists(VallaRel.GenericPredicate match)
		{
			return System.Array.Exists(_array, (delegate(System.Net.PeerToPeer.Cloud a){  return ((System.Predicate<System.Net.PeerToPeer.Cloud>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a);  }) );
		}

		/// <summary>
		/// Returns null when nothing matches, since the framework default for a reference type is
		/// null and converts to a null wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(72)]
		public VallaRel.Net.PeerToPeer.Cloud Find(VallaRel.GenericPredicate match)
		{
			return System.Array.Find(_array, (delegate(System.Net.PeerToPeer.Cloud a){  return ((System.Predicate<System.Net.PeerToPeer.Cloud>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a);  }) );
		}

		/// <summary>
		/// Returns a new array, converted implicitly into a new CloudArray; with no matches it is
		/// empty rather than null.
		/// </summary>
		[System.Runtime.InteropServices.DispId(73)]
		public VallaRel.Net.PeerToPeer.CloudArray FindAll(VallaRel.GenericPredicate match)
		{
			return System.Array.FindAll(_array, (delegate(System.Net.PeerToPeer.Cloud a){  return ((System.Predicate<System.Net.PeerToPeer.Cloud>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a);  }) );
		}

		[System.Runtime.InteropServices.DispId(74)]
		public System.Int32 FindIndex(VallaRel.GenericPredicate match)
		{
			return System.Array.FindIndex(_array, (delegate(System.Net.PeerToPeer.Cloud a){  return ((System.Predicate<System.Net.PeerToPeer.Cloud>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a);  }) );
		}

		[System.Runtime.InteropServices.DispId(75)]
		public System.Int32 FindIndex(int startIndex, VallaRel.GenericPredicate match)
		{
			return System.Array.FindIndex(_array, startIndex, (delegate(System.Net.PeerToPeer.Cloud a){  return ((System.Predicate<System.Net.PeerToPeer.Cloud>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a);  }) );
		}

		[System.Runtime.InteropServices.DispId(76)]
		public System.Int32 FindIndex(int startIndex, int count, VallaRel.GenericPredicate match)
		{
			return System.Array.FindIndex(_array, startIndex, count, (delegate(System.Net.PeerToPeer.Cloud a){  return ((System.Predicate<System.Net.PeerToPeer.Cloud>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a);  }) );
		}

		[System.Runtime.InteropServices.DispId(77)]
		public VallaRel.Net.PeerToPeer.Cloud FindLast(VallaRel.GenericPredicate match)
		{
			return System.Array.FindLast(_array, (delegate(System.Net.PeerToPeer.Cloud a){  return ((System.Predicate<System.Net.PeerToPeer.Cloud>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a);  }) );
		}

		[System.Runtime.InteropServices.DispId(78)]
		public System.Int32 FindLastIndex(VallaRel.GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, (delegate(System.Net.PeerToPeer.Cloud a){  return ((System.Predicate<System.Net.PeerToPeer.Cloud>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a);  }) );
		}

		[System.Runtime.InteropServices.DispId(79)]
		public System.Int32 FindLastIndex(int startIndex, VallaRel.GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, startIndex, (delegate(System.Net.PeerToPeer.Cloud a){  return ((System.Predicate<System.Net.PeerToPeer.Cloud>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a);  }) );
		}

		[System.Runtime.InteropServices.DispId(80)]
		public System.Int32 FindLastIndex(int startIndex, int count, VallaRel.GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, startIndex, count, (delegate(System.Net.PeerToPeer.Cloud a){  return ((System.Predicate<System.Net.PeerToPeer.Cloud>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a);  }) );
		}

		/// <summary>
		/// Unwraps action on every element, so its cast fails at the first element if the action is
		/// not an Action of framework Cloud.
		/// </summary>
		[System.Runtime.InteropServices.DispId(81)]
		public void ForEach(VallaRel.GenericAction action)
		{
			 System.Array.ForEach(_array, (delegate(System.Net.PeerToPeer.Cloud a){  ((System.Action<System.Net.PeerToPeer.Cloud>)VallaRel.Common.ClrUtils.UnwrapObject(action))(a); }) );
		}

		/// <summary>
		/// An empty array returns true without calling match.
		/// </summary>
		[System.Runtime.InteropServices.DispId(82)]
		public System.Boolean TrueForAll(VallaRel.GenericPredicate match)
		{
			return System.Array.TrueForAll(_array, (delegate(System.Net.PeerToPeer.Cloud a){  return ((System.Predicate<System.Net.PeerToPeer.Cloud>)VallaRel.Common.ClrUtils.UnwrapObject(match))(a);  }) );
		}
		
	}

	/// <summary>
	/// Wraps a framework CloudCollection, a list of Cloud items. Wrapper clouds passed in are
	/// converted to framework clouds before they reach it.
	/// </summary>
	public class CloudCollection : IClrObject
	{
	private System.Net.PeerToPeer.CloudCollection _CloudCollection;
		public CloudCollection(System.Net.PeerToPeer.CloudCollection cloudCollection){ _CloudCollection = cloudCollection;}
		/// <summary>
		/// Starts with a new, empty framework collection owned by this wrapper.
		/// </summary>
		public CloudCollection(){ _CloudCollection = new System.Net.PeerToPeer.CloudCollection();}
		/// <summary>
		/// Unwraps the generic collection to a framework CloudCollection and then uses the wrapping
		/// constructor, so the two share the same instance.
		/// </summary>
		public CloudCollection(VallaRel.Collections.ObjectModel.GenericCollection collection) : this(VallaRel.Common.ClrUtils.UnWrap<System.Net.PeerToPeer.CloudCollection>(collection)) {}
		static public implicit operator CloudCollection (System.Net.PeerToPeer.CloudCollection cloudCollection ){if(cloudCollection != null) return new CloudCollection(cloudCollection); return null;}
		static public implicit operator System.Net.PeerToPeer.CloudCollection (CloudCollection cloudCollection){if(cloudCollection != null) return cloudCollection._CloudCollection; return null;}
		   static public implicit operator CloudCollection(ClrObject rObject) {if (rObject != null) return new CloudCollection((System.Net.PeerToPeer.CloudCollection)VallaRel.Common.ClrUtils.UnwrapObject(rObject));return null;}
		   static public implicit operator ClrObject(CloudCollection cloudCollection) {if (cloudCollection != null) return VallaRel.Common.ClrUtils.AsClrObject(cloudCollection._CloudCollection); return null;}
		   
		[System.Runtime.InteropServices.DispId(11)] 
		public override string ToString()
		{
			return _CloudCollection.ToString();
		}
		[System.Runtime.InteropServices.DispId(12)] 
		public override bool Equals(object obj)
		{
			return _CloudCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		} 
		[System.Runtime.InteropServices.DispId(13)] 
		public bool Equals(ClrObject obj)
		{
			return _CloudCollection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		} 
		[System.Runtime.InteropServices.DispId(14)] 
		public override int GetHashCode()
		{
			return _CloudCollection.GetHashCode();
		} 

		[System.Runtime.InteropServices.DispId(15)]
		public VallaRel.Collections.ObjectModel.GenericCollection AsGenericCollection()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericCollection>(_CloudCollection);
		}
		
		[System.Runtime.InteropServices.DispId(16)]
		public VallaRel.Collections.IEnumerable AsIEnumerable()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_CloudCollection);
		}

		[System.Runtime.InteropServices.DispId(17)]
		public VallaRel.Collections.IList AsIList()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList>(_CloudCollection);
		}

		[System.Runtime.InteropServices.DispId(18)]
		public VallaRel.Collections.ICollection AsICollection()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection>(_CloudCollection);
		}
		
   		
		[System.Runtime.InteropServices.DispId(0)]
		public System.Int32 Count{get {return _CloudCollection.Count;	}	}
		
		/// <summary>
		/// Reads convert the stored cloud to a new wrapper on each access; writes store the
		/// framework cloud held by the given wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1)]
		public VallaRel.Net.PeerToPeer.Cloud this[System.Int32 index]{get {return (VallaRel.Net.PeerToPeer.Cloud)_CloudCollection[index];} set{_CloudCollection[index]=(System.Net.PeerToPeer.Cloud)value; } }
		
		/// <summary>
		/// The wrapper argument converts implicitly, so a null item is added as null.
		/// </summary>
		[System.Runtime.InteropServices.DispId(2)]
		public void Add(VallaRel.Net.PeerToPeer.Cloud item)
		{
			_CloudCollection.Add(item);
		}
		
		[System.Runtime.InteropServices.DispId(3)]
		public void Clear()
		{
			_CloudCollection.Clear();
		}
		
		/// <summary>
		/// A null array converts to null and is passed on, and the framework CopyTo then throws
		/// ArgumentNullException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(4)]
		public void CopyTo(VallaRel.Net.PeerToPeer.CloudArray array, System.Int32 index)
		{
			_CloudCollection.CopyTo((System.Net.PeerToPeer.Cloud[])array, index);
		}
		
		[System.Runtime.InteropServices.DispId(5)]
		public System.Boolean Contains(VallaRel.Net.PeerToPeer.Cloud item)
		{
			return _CloudCollection.Contains(item);
		}
		
		/// <summary>
		/// The enumerator yields framework clouds, not Cloud wrappers.
		/// </summary>
		[System.Runtime.InteropServices.DispId(6)]
		public VallaRel.Collections.Generic.GenericIEnumerator GetEnumerator()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerator>(_CloudCollection.GetEnumerator());
		}
		
		[System.Runtime.InteropServices.DispId(7)]
		public System.Int32 IndexOf(VallaRel.Net.PeerToPeer.Cloud item)
		{
			return _CloudCollection.IndexOf(item);
		}
		
		[System.Runtime.InteropServices.DispId(8)]
		public void Insert(System.Int32 index, VallaRel.Net.PeerToPeer.Cloud item)
		{
			_CloudCollection.Insert(index, (System.Net.PeerToPeer.Cloud)item);
		}
		
		/// <summary>
		/// Returns false when no equal cloud is found, leaving the collection unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public System.Boolean Remove(VallaRel.Net.PeerToPeer.Cloud item)
		{
			return _CloudCollection.Remove(item);
		}
		
		/// <summary>
		/// Shifts later items down by one, so 2 in a collection of 4 leaves items 0, 1, 3 at
		/// indices 0 to 2.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public void RemoveAt(System.Int32 index)
		{
			_CloudCollection.RemoveAt(index);
		}
		
		[System.Runtime.InteropServices.DispId(19)]
		new public Type GetType()
		{
			return (Type)_CloudCollection.GetType();
		}
		[System.Runtime.InteropServices.DispId(20)]
		public Type GetWrappedType() {return (Type)base.GetType();}
		
		[System.Runtime.InteropServices.DispId(21)]
		public object Unwrap() { return _CloudCollection;}
		
		[System.Runtime.InteropServices.DispId(22)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(_CloudCollection);
		}

		[System.Runtime.InteropServices.DispId(23)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(_CloudCollection);
		}
		
	}
}
