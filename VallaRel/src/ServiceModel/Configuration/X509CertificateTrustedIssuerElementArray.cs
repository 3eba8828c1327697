/*
 * Wraps a single array of System.ServiceModel trusted-issuer configuration elements and exposes
 * the System.Array API over it as numbered dispatch members. Each member forwards to System.Array
 * or to the held array, converting between the element wrapper type used in signatures and the
 * System.ServiceModel element type by casts. The constructors and implicit operators turn a raw
 * array, a System.Array, a capacity or a ClrObject into a wrapper, and back again. The single
 * array reference is the only state; every member reads it at call time, and Resize is the one
 * member that replaces it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Collections;
using System.Configuration;
using System.Configuration.Provider;
using System.ComponentModel.Design.Serialization;

namespace VallaRel.ServiceModel.Configuration
{
	public class X509CertificateTrustedIssuerElementArray : IClrObject
	{
		/// <summary>
		/// Held by reference, not copied, so writes through this wrapper show in the caller's array
		/// and the reverse; members read it without a null check, so a wrapper built from a null
		/// array fails on calls such as Length.
		/// </summary>
		private System.ServiceModel.Configuration.X509CertificateTrustedIssuerElement[] _array;

		#region Constructors
		/// <summary>
		/// The cast succeeds only when the runtime array is an element array, including a covariant
		/// array of a derived element type; any other array throws InvalidCastException.
		/// </summary>
		public X509CertificateTrustedIssuerElementArray(System.Array array)
		{
			_array = (System.ServiceModel.Configuration.X509CertificateTrustedIssuerElement[])array;
		}
		#endregion 
		#region Constructors
		public X509CertificateTrustedIssuerElementArray(System.ServiceModel.Configuration.X509CertificateTrustedIssuerElement[] array )
		{
			_array = array;
		}
		#endregion 
		#region Constructors
		/// <summary>
		/// Every slot starts as null; a negative capacity makes the array allocation throw
		/// OverflowException.
		/// </summary>
		public X509CertificateTrustedIssuerElementArray(int Capacity)
		{
			_array = new System.ServiceModel.Configuration.X509CertificateTrustedIssuerElement[Capacity];
		}

		#endregion
		#region Constructors
		/// <summary>
		/// Picks one of three cases. If the ClrObject holds another wrapper of this class, both
		/// wrappers share one array. If it holds an array, that array is unwrapped and cast.
		/// Otherwise the single object becomes a one-element array, so Length is 1.
		/// </summary>
		public X509CertificateTrustedIssuerElementArray(ClrObject array )
		{
			if((array.Unwrap() as X509CertificateTrustedIssuerElementArray) != null)
			{
				// Shares the other wrapper's current array reference; a later Resize on either
				// wrapper breaks the sharing, because Resize assigns a new array.
				_array = (array.Unwrap() as X509CertificateTrustedIssuerElementArray)._array;
			}
			else if(array.IsArray == true)
			{
				_array = (System.ServiceModel.Configuration.X509CertificateTrustedIssuerElement[])VallaRel.Common.ClrUtils.UnWrapArray(array);
			}
			else
			{
				_array = new System.ServiceModel.Configuration.X509CertificateTrustedIssuerElement[]{ (System.ServiceModel.Configuration.X509CertificateTrustedIssuerElement)array.Unwrap() };
			}
		}
		#endregion
		~X509CertificateTrustedIssuerElementArray()
		{
			_array = null;
		}

		#region Operator overloading
		/// <summary>
		/// A null array gives a null wrapper rather than a wrapper around null.
		/// </summary>
		public static implicit operator X509CertificateTrustedIssuerElementArray(System.ServiceModel.Configuration.X509CertificateTrustedIssuerElement[] array )
		{
			if(array == null) return null;
			return new X509CertificateTrustedIssuerElementArray(array);
		}
		/// <summary>
		/// Hands back the live array, so edits to the returned array show through the wrapper until
		/// a Resize swaps it out.
		/// </summary>
		public static implicit operator System.ServiceModel.Configuration.X509CertificateTrustedIssuerElement[](X509CertificateTrustedIssuerElementArray array)
		{
			if(array == null) return null;
			return array._array;
		}
		/// <summary>
		/// Null in gives null out; otherwise it takes the three-way constructor path.
		/// </summary>
		public static implicit operator X509CertificateTrustedIssuerElementArray(ClrObject array )
		{
			if(array == (ClrObject)null) return null;
			return new X509CertificateTrustedIssuerElementArray(array);
		}
		public static implicit operator ClrObject(X509CertificateTrustedIssuerElementArray array)
		{
			if(array == null) return null;
			return new ClrObject(array);
		}
		#endregion

		#region  Properties Wrapper
		/// <summary>
		/// Each member carries its own DispId, numbered in order; a new member needs an unused
		/// number so late-bound callers keep the ids they already use.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public bool IsFixedSize
		{
			// Arrays are always fixed-size; elements can be replaced but not added or removed
			// except through Resize.
			get { return _array.IsFixedSize; }
		}
		[System.Runtime.InteropServices.DispId(1)]
		public bool IsReadOnly
		{
			get { return _array.IsReadOnly ; }
		}
		[System.Runtime.InteropServices.DispId(2)]
		public bool IsSynchronized
		{
			get { return _array.IsSynchronized; }
		}
		[System.Runtime.InteropServices.DispId(3)]
		public int Length
		{
			get { return _array.Length; }
		}
		[System.Runtime.InteropServices.DispId(4)]
		public long LongLength
		{
			// Returns the int Length widened to long, so the value is the same as Length.
			get { return _array.Length; }
		}
		[System.Runtime.InteropServices.DispId(5)]
		public int Rank
		{
			get { return _array.Rank; }
		}
		[System.Runtime.InteropServices.DispId(6)]
		public object SyncRoot
		{
			// For an array the synchronization root is the array itself, so locking it and locking
			// the array are the same lock.
			get { return _array.SyncRoot; }
		}
		[System.Runtime.InteropServices.DispId(7)]
		public ClrObject SyncRoot_
		{
			// The same root as SyncRoot, handed out as a ClrObject.
			get { return VallaRel.Common.ClrUtils.AsClrObject(_array.SyncRoot); }
		}
		/// <summary>
		/// Reads and writes go through GetValue and SetValue, so an index outside zero to Length
		/// minus one throws IndexOutOfRangeException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(8)]
		public X509CertificateTrustedIssuerElement this [int Index] 
		{
			get {  return (GetValue(Index)  );}
			set { SetValue( (value),Index);}
		}
		#endregion
		#region   Public Wrapper

		/// <summary>
		/// The array must already be sorted by the same ordering, with elements that implement
		/// IComparable. A hit gives its index; a miss gives the bitwise complement of the insertion
		/// point, e.g. a value above all three elements of a sorted array returns ~3, which is -4.
		/// </summary>
		[System.Runtime.InteropServices.DispId(9)]
		public int BinarySearch(X509CertificateTrustedIssuerElement value)
		{
			return System.Array.BinarySearch(_array, (System.ServiceModel.Configuration.X509CertificateTrustedIssuerElement)value);
		}
		/// <summary>
		/// A null comparer is passed as null, so System.Array falls back to the elements' own
		/// comparison.
		/// </summary>
		[System.Runtime.InteropServices.DispId(10)]
		public int BinarySearch(X509CertificateTrustedIssuerElement value, VallaRel.Collections.IComparer comparer)
		{
			return System.Array.BinarySearch((System.Array)_array,(object)(System.ServiceModel.Configuration.X509CertificateTrustedIssuerElement)value,comparer==null?null:comparer.AsObject);
		}
		/// <summary>
		/// Only the slice from index for length elements is searched; the returned index still
		/// counts from the start of the whole array.
		/// </summary>
		[System.Runtime.InteropServices.DispId(11)]
		public int BinarySearch(int index, int length, X509CertificateTrustedIssuerElement value)
		{
			return System.Array.BinarySearch(_array,index,length,(System.ServiceModel.Configuration.X509CertificateTrustedIssuerElement)value);
		}
		[System.Runtime.InteropServices.DispId(12)]
		public int BinarySearch(int index, int length, X509CertificateTrustedIssuerElement value, VallaRel.Collections.IComparer comparer)
		{
			return System.Array.BinarySearch((System.Array)_array,index,length,(object)(System.ServiceModel.Configuration.X509CertificateTrustedIssuerElement)value,comparer==null?null:comparer.AsObject);
		}
		/// <summary>
		/// Sets the range to null; e.g. Clear(1, 2) on four elements nulls slots 1 and 2 and leaves
		/// 0 and 3.
		/// </summary>
		[System.Runtime.InteropServices.DispId(13)]
		public void Clear(int index, int length)
		{
			System.Array.Clear(_array,index,length);
		}
		[System.Runtime.InteropServices.DispId(14)]
		public X509CertificateTrustedIssuerElementArray Clone()
		{
			// The clone gets its own shallow copy of the array; the elements themselves are shared.
			return new X509CertificateTrustedIssuerElementArray((System.ServiceModel.Configuration.X509CertificateTrustedIssuerElement[])_array?.Clone());
		}
		/// <summary>
		/// Copies all or nothing: on failure the destination is left untouched, unlike Copy, which
		/// may stop part-way.
		/// </summary>
		[System.Runtime.InteropServices.DispId(15)]
		public void ConstrainedCopy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			System.Array.ConstrainedCopy(_array,sourceIndex,(System.Array)destinationArray,destinationIndex,length);
		}
		/// <summary>
		/// Copies from index 0 of the held array into index 0 of the destination.
		/// </summary>
		[System.Runtime.InteropServices.DispId(16)]
		public void Copy(Array destinationArray, int length)
		{
			System.Array.Copy(_array,(System.Array)destinationArray,length);
		}
		[System.Runtime.InteropServices.DispId(17)]
		public void Copy(Array destinationArray, long length)
		{
			System.Array.Copy(_array,(System.Array)destinationArray,length);
		}
		[System.Runtime.InteropServices.DispId(18)]
		public void Copy(int sourceIndex, Array destinationArray, int destinationIndex, int length)
		{
			System.Array.Copy(_array,sourceIndex,(System.Array)destinationArray,destinationIndex,length);
		}
		[System.Runtime.InteropServices.DispId(19)]
		public void Copy(long sourceIndex, Array destinationArray, long destinationIndex, long length)
		{
			System.Array.Copy(_array,sourceIndex,(System.Array)destinationArray,destinationIndex,length);
		}
		[System.Runtime.InteropServices.DispId(20)]
		public void CopyTo(Array array, int index)
		{
			_array.CopyTo((System.Array)array,index);
		}
		[System.Runtime.InteropServices.DispId(21)]
		public void CopyTo(Array array, long index)
		{
			_array.CopyTo((System.Array)array,index);
		}
		/// <summary>
		/// Passes the array's own enumerator to Wrap, so it walks the array held at the time of the
		/// call.
		/// </summary>
		[System.Runtime.InteropServices.DispId(22)]
		public VallaRel.Collections.IEnumerator AsIEnumerator()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(_array.GetEnumerator());
		}
		[System.Runtime.InteropServices.DispId(23)]
		public ICloneable AsICloneable()
		{
			return VallaRel.Common.ClrUtils.Wrap<ICloneable>(_array);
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
		/// <summary>
		/// The held array is one-dimensional, so only dimension 0 is valid and GetLength(0) equals
		/// Length; other dimensions throw IndexOutOfRangeException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(26)]
		public int  GetLength(int dimension)
		{
			return _array.GetLength(dimension);
		}
		[System.Runtime.InteropServices.DispId(27)]
		public long  GetLongLength(int dimension)
		{
			return _array.GetLongLength(dimension);
		}
		[System.Runtime.InteropServices.DispId(28)]
		public int  GetLowerBound(int dimension)
		{
			return _array.GetLowerBound(dimension);
		}
		[System.Runtime.InteropServices.DispId(29)]
		public int  GetUpperBound(int dimension)
		{
			return _array.GetUpperBound(dimension);
		}
		/// <summary>
		/// The two casts convert the stored System.ServiceModel element into the element wrapper
		/// type used in this class's signatures.
		/// </summary>
		[System.Runtime.InteropServices.DispId(30)]
		public X509CertificateTrustedIssuerElement  GetValue(int index)
		{
			return (X509CertificateTrustedIssuerElement)(System.ServiceModel.Configuration.X509CertificateTrustedIssuerElement)_array.GetValue(index);
		}
		[System.Runtime.InteropServices.DispId(31)]
		public X509CertificateTrustedIssuerElement  GetValue(long index)
		{
			return (X509CertificateTrustedIssuerElement)(System.ServiceModel.Configuration.X509CertificateTrustedIssuerElement)_array.GetValue(index);
		}
		/// <summary>
		/// The indices array must hold exactly one index, matching the array's single dimension.
		/// </summary>
		[System.Runtime.InteropServices.DispId(32)]
		public X509CertificateTrustedIssuerElement  GetValue(Int32Array indices)
		{
			return (X509CertificateTrustedIssuerElement)(System.ServiceModel.Configuration.X509CertificateTrustedIssuerElement)_array.GetValue((int[])indices);
		}
		[System.Runtime.InteropServices.DispId(33)]
		public X509CertificateTrustedIssuerElement  GetValue(Int64Array indices)
		{
			return (X509CertificateTrustedIssuerElement)(System.ServiceModel.Configuration.X509CertificateTrustedIssuerElement)_array.GetValue((long[])indices);
		}
		/// <summary>
		/// Because the held array has rank 1, System.Array rejects two or three indices with
		/// ArgumentException; the same holds for the SetValue overloads that take two or three
		/// indices.
		/// </summary>
		[System.Runtime.InteropServices.DispId(34)]
		public X509CertificateTrustedIssuerElement  GetValue(int index1, int index2)
		{
			return (X509CertificateTrustedIssuerElement)(System.ServiceModel.Configuration.X509CertificateTrustedIssuerElement)_array.GetValue(index1,index2);
		}
		[System.Runtime.InteropServices.DispId(35)]
		public X509CertificateTrustedIssuerElement  GetValue(long index1, long index2)
		{
			return (X509CertificateTrustedIssuerElement)(System.ServiceModel.Configuration.X509CertificateTrustedIssuerElement)_array.GetValue(index1,index2);
		}
		[System.Runtime.InteropServices.DispId(36)]
		public X509CertificateTrustedIssuerElement  GetValue(int index1, int index2, int index3)
		{
			return (X509CertificateTrustedIssuerElement)(System.ServiceModel.Configuration.X509CertificateTrustedIssuerElement)_array.GetValue(index1,index2,index3);
		}
		[System.Runtime.InteropServices.DispId(37)]
		public X509CertificateTrustedIssuerElement  GetValue(long index1, long index2, long index3)
		{
			return (X509CertificateTrustedIssuerElement)(System.ServiceModel.Configuration.X509CertificateTrustedIssuerElement)_array.GetValue(index1,index2,index3);
		}
		/// <summary>
		/// Matches by Equals and returns -1 when nothing matches.
		/// </summary>
		[System.Runtime.InteropServices.DispId(38)]
		public int  IndexOf(X509CertificateTrustedIssuerElement value)
		{
			return System.Array.IndexOf(_array,(System.ServiceModel.Configuration.X509CertificateTrustedIssuerElement)value);
		}
		/// <summary>
		/// Searches forward from startIndex to the end; with count, only count slots, e.g. (v, 2,
		/// 3) checks indices 2, 3 and 4.
		/// </summary>
		[System.Runtime.InteropServices.DispId(39)]
		public int  IndexOf(X509CertificateTrustedIssuerElement value, int startIndex)
		{
			return System.Array.IndexOf(_array,(System.ServiceModel.Configuration.X509CertificateTrustedIssuerElement)value,startIndex);
		}
		[System.Runtime.InteropServices.DispId(40)]
		public int  IndexOf(X509CertificateTrustedIssuerElement value, int startIndex, int count)
		{
			return System.Array.IndexOf(_array,(System.ServiceModel.Configuration.X509CertificateTrustedIssuerElement)value,startIndex,count);
		}
		/// <summary>
		/// For an array of reference-type elements Array.Initialize does nothing, so the contents
		/// stay as they are.
		/// </summary>
		[System.Runtime.InteropServices.DispId(41)]
		public void  Initialize()
		{
			_array.Initialize();
		}
		[System.Runtime.InteropServices.DispId(42)]
		public int  LastIndexOf(X509CertificateTrustedIssuerElement value)
		{
			return System.Array.LastIndexOf(_array,(System.ServiceModel.Configuration.X509CertificateTrustedIssuerElement)value);
		}
		[System.Runtime.InteropServices.DispId(43)]
		public int   LastIndexOf(X509CertificateTrustedIssuerElement value, int startIndex)
		{
			return System.Array.LastIndexOf(_array,(System.ServiceModel.Configuration.X509CertificateTrustedIssuerElement)value,startIndex);
		}
		/// <summary>
		/// Searches backward from startIndex, e.g. LastIndexOf(v, 5, 3) checks indices 5, 4 and 3.
		/// </summary>
		[System.Runtime.InteropServices.DispId(44)]
		public int   LastIndexOf(X509CertificateTrustedIssuerElement value, int startIndex, int count)
		{
			return System.Array.LastIndexOf(_array,(System.ServiceModel.Configuration.X509CertificateTrustedIssuerElement)value,startIndex,count);
		}
		[System.Runtime.InteropServices.DispId(45)]
		public void  Reverse()
		{
			System.Array.Reverse(_array);
		}
		/// <summary>
		/// Reverses only the slice, e.g. a, b, c, d with Reverse(1, 2) becomes a, c, b, d.
		/// </summary>
		[System.Runtime.InteropServices.DispId(46)]
		public void  Reverse(int index, int length)
		{
			System.Array.Reverse(_array,index,length);
		}
		/// <summary>
		/// Takes the value first and the index second, in the same order as Array.SetValue; the
		/// indexer setter relies on that order.
		/// </summary>
		[System.Runtime.InteropServices.DispId(47)]
		public void  SetValue(X509CertificateTrustedIssuerElement value, int index)
		{
			_array.SetValue( (System.ServiceModel.Configuration.X509CertificateTrustedIssuerElement)(value), index);
		}
		[System.Runtime.InteropServices.DispId(48)]
		public void  SetValue(X509CertificateTrustedIssuerElement value, long index)
		{
			_array.SetValue((System.ServiceModel.Configuration.X509CertificateTrustedIssuerElement)value,index);
		}
		[System.Runtime.InteropServices.DispId(49)]
		public void  SetValue(X509CertificateTrustedIssuerElement value, Int32Array indices)
		{
			_array.SetValue((System.ServiceModel.Configuration.X509CertificateTrustedIssuerElement)value,(int[])indices);
		}
		[System.Runtime.InteropServices.DispId(50)]
		public void  SetValue(X509CertificateTrustedIssuerElement value, Int64Array indices)
		{
			_array.SetValue((System.ServiceModel.Configuration.X509CertificateTrustedIssuerElement)(value),(long[])indices);
		}
		[System.Runtime.InteropServices.DispId(51)]
		public void  SetValue(X509CertificateTrustedIssuerElement value, int index1, int index2)
		{
			_array.SetValue( (System.ServiceModel.Configuration.X509CertificateTrustedIssuerElement)(value), index1,index2);
		}
		[System.Runtime.InteropServices.DispId(52)]
		public void  SetValue(X509CertificateTrustedIssuerElement value, long index1, long index2)
		{
			_array.SetValue( (System.ServiceModel.Configuration.X509CertificateTrustedIssuerElement)(value), index1,index2);
		}
		[System.Runtime.InteropServices.DispId(53)]
		public void  SetValue(X509CertificateTrustedIssuerElement value, int index1, int index2, int index3)
		{
			_array.SetValue( (System.ServiceModel.Configuration.X509CertificateTrustedIssuerElement)(value), index1,index2,index3);
		}
		[System.Runtime.InteropServices.DispId(54)]
		public void  SetValue(X509CertificateTrustedIssuerElement value, long index1, long index2, long index3)
		{
			_array.SetValue((System.ServiceModel.Configuration.X509CertificateTrustedIssuerElement)(value),index1,index2,index3);
		}
		/// <summary>
		/// Sorts in place with the default comparison, so every element must implement IComparable;
		/// the sort is not stable, so equal elements may change places.
		/// </summary>
		[System.Runtime.InteropServices.DispId(55)]
		public void  Sort()
		{
			System.Array.Sort(_array);
		}
		[System.Runtime.InteropServices.DispId(56)]
		public void  Sort(Array keys, Array items)
		{
			System.Array.Sort((System.Array)keys,(System.Array)items);
		}
		/// <summary>
		/// A null comparer is passed as null, which falls back to the default comparison, as in the
		/// comparer overloads of BinarySearch.
		/// </summary>
		[System.Runtime.InteropServices.DispId(57)]
		public void  Sort(VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)_array, comparer==null?null:comparer.AsObject);
		}
		[System.Runtime.InteropServices.DispId(58)]
		public void  Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)keys,(System.Array)items, comparer==null?null:comparer.AsObject);
		}
		/// <summary>
		/// Sorts only the slice from index for length elements; slots outside it keep their places.
		/// </summary>
		[System.Runtime.InteropServices.DispId(59)]
		public void  Sort(int index, int length)
		{
			System.Array.Sort(_array,index,length);
		}
		[System.Runtime.InteropServices.DispId(60)]
		public void  Sort(Array keys, Array items, int index, int length)
		{
			System.Array.Sort((System.Array)keys,(System.Array)items,index,length);
		}
		[System.Runtime.InteropServices.DispId(61)]
		public void  Sort(int index, int length, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)_array,index,length, comparer==null?null:comparer.AsObject);
		}
		[System.Runtime.InteropServices.DispId(62)]
		public void  Sort(Array keys, Array items, int index, int length, VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort((System.Array)keys,(System.Array)items,index,length, comparer==null?null:comparer.AsObject);
		}
		#endregion

		#region  Object Wrapper

		/// <summary>
		/// Hides, not overrides, object.GetType: it returns the held array's runtime type only when
		/// called through this class's type; through an object reference the wrapper's own type
		/// comes back.
		/// </summary>
		[System.Runtime.InteropServices.DispId(63)]
		public new  Type GetType()
		{
			return (Type)_array.GetType();
		}
		/// <summary>
		/// Returns the live array, the same reference as AsArray and the implicit array conversion.
		/// </summary>
		[System.Runtime.InteropServices.DispId(64)]
		public object Unwrap()
		{
			return _array;
		}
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
		[System.Runtime.InteropServices.DispId(67)]
		public Array AsArray()
		{
			return (Array)(System.Array)_array;
		}
		#endregion

		#region System.Array Members

		/// <summary>
		/// Array.Resize allocates a new array, copies the elements over and assigns it to the
		/// field, e.g. three elements resized to 5 gain two null slots, and resized to 1 keep only
		/// the first. Arrays handed out earlier keep the old contents and no longer track this
		/// wrapper. A negative size throws ArgumentOutOfRangeException.
		/// </summary>
		[System.Runtime.InteropServices.DispId(68)]
		public void Resize(int newSize)
		{
			System.Array.Resize(ref _array, newSize);
		}
		/// <summary>
		/// Returns the wrapper's own type, whereas GetType returns the type of the held array.
		/// </summary>
		[System.Runtime.InteropServices.DispId(69)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}
		#endregion

		#region List<System.ServiceModel.Configuration.X509CertificateTrustedIssuerElement> Members

		/// <summary>
		/// Array.AsReadOnly gives a read-only view over the array held at the call; after a Resize
		/// that view still points at the old array.
		/// </summary>
		[System.Runtime.InteropServices.DispId(70)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array));
		}
		#endregion

		#region System.Array Wrapper

		/// <summary>
		/// The predicate is unwrapped and cast inside the lambda, once for each element tested. A
		/// ClrObject that is not a predicate over the System.ServiceModel element type throws
		/// InvalidCastException only when the first element is tested; on an empty array no cast
		/// happens and Exists returns false.
		/// </summary>
		[System.Runtime.InteropServices.DispId(71)]
		public bool Exists(GenericPredicate match)
		{
			return System.Array.Exists(_array, (a)=>((System.Predicate<System.ServiceModel.Configuration.X509CertificateTrustedIssuerElement>) VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a) );
		}


		/// <summary>
		/// Returns the first match, or null when no element matches, converted to the element
		/// wrapper type.
		/// </summary>
		[System.Runtime.InteropServices.DispId(72)]
		public X509CertificateTrustedIssuerElement Find(GenericPredicate match)
		{
			return (X509CertificateTrustedIssuerElement)System.Array.Find(_array, (a)=>((System.Predicate<System.ServiceModel.Configuration.X509CertificateTrustedIssuerElement>) VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a) );
		}


		/// <summary>
		/// System.Array.FindAll builds a new array holding only the matches, and the cast wraps it,
		/// so changes to the result do not reach this wrapper's array.
		/// </summary>
		[System.Runtime.InteropServices.DispId(73)]
		public X509CertificateTrustedIssuerElementArray FindAll(GenericPredicate match)
		{
			return (X509CertificateTrustedIssuerElementArray)System.Array.FindAll(_array, (a)=>((System.Predicate<System.ServiceModel.Configuration.X509CertificateTrustedIssuerElement>) VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a) );
		}


		[System.Runtime.InteropServices.DispId(74)]
		public int FindIndex(GenericPredicate match)
		{
			return System.Array.FindIndex(_array, (a)=>((System.Predicate<System.ServiceModel.Configuration.X509CertificateTrustedIssuerElement>) VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a) );
		}


		[System.Runtime.InteropServices.DispId(75)]
		public int FindIndex(int startIndex, GenericPredicate match)
		{
			return System.Array.FindIndex(_array, startIndex, (a)=>((System.Predicate<System.ServiceModel.Configuration.X509CertificateTrustedIssuerElement>) VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a) );
		}


		/// <summary>
		/// Tests count slots forward from startIndex, e.g. (2, 3, match) checks indices 2, 3 and 4,
		/// and returns -1 if none match.
		/// </summary>
		[System.Runtime.InteropServices.DispId(76)]
		public int FindIndex(int startIndex, int count, GenericPredicate match)
		{
			return System.Array.FindIndex(_array, startIndex, count, (a)=>((System.Predicate<System.ServiceModel.Configuration.X509CertificateTrustedIssuerElement>) VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a) );
		}


		[System.Runtime.InteropServices.DispId(77)]
		public X509CertificateTrustedIssuerElement FindLast(GenericPredicate match)
		{
			return (X509CertificateTrustedIssuerElement)System.Array.FindLast(_array, (a)=>((System.Predicate<System.ServiceModel.Configuration.X509CertificateTrustedIssuerElement>) VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a) );
		}


		[System.Runtime.InteropServices.DispId(78)]
		public int FindLastIndex(GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, (a)=>((System.Predicate<System.ServiceModel.Configuration.X509CertificateTrustedIssuerElement>) VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a) );
		}


		[System.Runtime.InteropServices.DispId(79)]
		public int FindLastIndex(int startIndex, GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, startIndex, (a)=>((System.Predicate<System.ServiceModel.Configuration.X509CertificateTrustedIssuerElement>) VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a) );
		}


		/// <summary>
		/// Tests backward from startIndex, e.g. (5, 3, match) checks indices 5, 4 and 3, and
		/// returns -1 if none match.
		/// </summary>
		[System.Runtime.InteropServices.DispId(80)]
		public int FindLastIndex(int startIndex, int count, GenericPredicate match)
		{
			return System.Array.FindLastIndex(_array, startIndex, count, (a)=>((System.Predicate<System.ServiceModel.Configuration.X509CertificateTrustedIssuerElement>) VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a) );
		}


		/// <summary>
		/// The action is unwrapped and cast for each element in index order; an exception from it
		/// stops the loop, and earlier elements have already been visited.
		/// </summary>
		[System.Runtime.InteropServices.DispId(81)]
		public void ForEach(GenericAction action)
		{
			System.Array.ForEach(_array, (a)=>((System.Action<System.ServiceModel.Configuration.X509CertificateTrustedIssuerElement>) VallaRel.Common.ClrUtils.UnwrapObject(action)).Invoke(a) );
		}


		/// <summary>
		/// Returns true on an empty array without unwrapping the predicate, and stops at the first
		/// element that fails.
		/// </summary>
		[System.Runtime.InteropServices.DispId(82)]
		public bool TrueForAll(GenericPredicate match)
		{
			return System.Array.TrueForAll(_array, (a)=>((System.Predicate<System.ServiceModel.Configuration.X509CertificateTrustedIssuerElement>) VallaRel.Common.ClrUtils.UnwrapObject(match)).Invoke(a) );
		}
		#endregion
	}
}
