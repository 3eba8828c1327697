/*
 * Wraps a System.Xml.XmlElement[] in an object whose members mirror System.Array, each tagged with
 * a dispatch ID so it can be called by ID through late binding. Every member forwards to the
 * single field _array, converting XmlElement wrappers, comparers, predicates and actions into
 * their underlying CLR forms on the way in. Implicit conversions move between the wrapper, the raw
 * array and ClrObject, and none of these paths copies the array, so all of them share one
 * instance. Only Resize and Clone make the wrapper point at, or produce, a different array.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace VallaRel.Xml
{
	public class XmlElementArray : IClrObject
	{
		/// <summary>
		/// The wrapped array, shared by reference with whatever passed it in or later obtains it
		/// through Unwrap, AsArray or the implicit conversion; element writes through any of these
		/// are seen by all.
		/// </summary>
		private System.Xml.XmlElement[] _array;

		public XmlElementArray( System.Array array )
		{
			// The cast succeeds only for an XmlElement[] (or an array the runtime treats as one);
			// any other array type throws InvalidCastException, and null passes through as a null
			// field.
			_array = (System.Xml.XmlElement[] )array;
		}
		
		public XmlElementArray( System.Xml.XmlElement[] array )
		{
			_array = (System.Xml.XmlElement[] )array;
		}
		
		/// <summary>
		/// Every slot starts as null; for example, Capacity 3 gives a length-3 array of nulls, and
		/// a negative capacity throws.
		/// </summary>
		public XmlElementArray( int Capacity )
		{
			_array = new System.Xml.XmlElement[Capacity];
		}
		
		/// <summary>
		/// Picks one of three cases in order: an argument already holding this wrapper shares its
		/// array, an array argument is unwrapped and cast, and anything else becomes a one-element
		/// array holding that value.
		/// </summary>
		public XmlElementArray( ClrObject array )
		{
			if ( array.Unwrap() is XmlElementArray )
			{
				// Reuses the other wrapper's array rather than copying it, so the two wrappers
				// then see each other's element changes.
				_array = ( array.Unwrap() as XmlElementArray )._array;
				return;
			}
			if ( array.IsArray )
			{
				_array = (System.Xml.XmlElement[] )VallaRel.Common.ClrUtils.UnWrapArray ( array );
				return;
			}
			// The single value must be a System.Xml.XmlElement; for example, wrapping one element
			// yields an array of Length 1.
			_array = new System.Xml.XmlElement [] { (System.Xml.XmlElement)array.Unwrap() };
		}
		
		~XmlElementArray()
		{
			this._array = null;
		}
		
		public static implicit operator XmlElementArray ( System.Xml.XmlElement[] array )
		{
			// Null maps to null in each conversion, so no wrapper is ever built around a missing
			// array by these operators.
			if ( array == null ) return null;
			return new XmlElementArray ( array );
		}
		
		public static implicit operator System.Xml.XmlElement[] ( XmlElementArray array )
		{
			if ( array == null ) return null;
			// Hands out the same array instance that the wrapper holds, not a copy.
			return (System.Xml.XmlElement[] )array._array;
		}
		
		public static implicit operator XmlElementArray ( ClrObject array )
		{
			if ( array == null ) return null as XmlElementArray;
			// Routes through the ClrObject constructor, so the three-way case choice there
			// applies.
			return new XmlElementArray ( array );
		}
		
		public static implicit operator ClrObject ( XmlElementArray array )
		{
			if ( array == null ) return null as ClrObject;
			return new ClrObject ( array );
		}
		#region Properties
		/// <summary>
		/// The dispatch IDs run from 0 upward across the members; callers that bind by ID depend on
		/// each number staying attached to the same member.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public bool IsFixedSize
		{
			get { return _array.IsFixedSize; }
		}
		[System.Runtime.InteropServices.DispId(1)]
		public bool IsReadOnly
		{
			get { return _array.IsReadOnly; }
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
			get
			{
				// Widened from the int Length, so the result never exceeds int.MaxValue.
				return _array.Length;
			}
		}
		[System.Runtime.InteropServices.DispId(5)]
		public int Rank
		{
			get { return _array.Rank; }
		}
		[System.Runtime.InteropServices.DispId(6)]
		public object SyncRoot
		{
			get { return _array.SyncRoot; }
		}
		[System.Runtime.InteropServices.DispId(7)]
		public ClrObject SyncRoot_
		{
			get { return VallaRel.Common.ClrUtils.AsClrObject ( _array.SyncRoot ); }
		}
		[System.Runtime.InteropServices.DispId(8)]
		public XmlElement this[int Index]
		{
			// Both accessors go through the single-index GetValue and SetValue overloads, so an
			// index outside 0..Length-1 throws IndexOutOfRangeException.
			get { return GetValue (Index); }
			set { SetValue(value, Index); }
		}
		#endregion
		
		#region Methods
		[System.Runtime.InteropServices.DispId(9)]
		public int BinarySearch(XmlElement value)
		{
			// The array must already be sorted in the order the comparison uses; a miss returns
			// the bitwise complement of the insertion point, so a value that belongs between
			// indices 1 and 2 returns ~2, which is -3.
			return System.Array.BinarySearch(_array,(System.Xml.XmlElement)value);
		}
		
		[System.Runtime.InteropServices.DispId(10)]
		public int BinarySearch(XmlElement value,VallaRel.Collections.IComparer comparer)
		{
			// A null comparer is passed on as null, which makes the search use the default
			// comparer; otherwise the object from AsObject is used.
			return System.Array.BinarySearch(_array,(System.Xml.XmlElement)value,((comparer == null) ? null : comparer.AsObject));
		}
		
		[System.Runtime.InteropServices.DispId(11)]
		public int BinarySearch(int index,int length,XmlElement value)
		{
			// Searches only the length elements starting at index, and that slice alone must be
			// sorted; a miss still returns the complement of the insertion index within the full
			// array.
			return System.Array.BinarySearch(_array,index,length,(System.Xml.XmlElement)value);
		}
		
		[System.Runtime.InteropServices.DispId(12)]
		public int BinarySearch(int index,int length,XmlElement value,VallaRel.Collections.IComparer comparer)
		{
			return System.Array.BinarySearch(_array,index,length,(System.Xml.XmlElement)value,((comparer == null) ? null : comparer.AsObject));
		}

		[System.Runtime.InteropServices.DispId(13)]
		public void Clear(int index,int length)
		{
			// Sets the range to null; for example, Clear(1, 2) on four elements nulls indices 1
			// and 2 and leaves 0 and 3.
			System.Array.Clear(_array,index,length);
		}
		
		[System.Runtime.InteropServices.DispId(14)]
		public XmlElementArray Clone()
		{
			// The clone gets its own shallow copy of the array; the elements themselves are shared.
			return new XmlElementArray((System.Xml.XmlElement[])_array?.Clone());
		}
		
		[System.Runtime.InteropServices.DispId(15)]
		public void ConstrainedCopy(int sourceIndex,Array destinationArray,int destinationIndex,int length)
		{
			// Either all length elements are copied or the destination is left unchanged, and the
			// destination must be an array the elements can be stored into without conversion.
			System.Array.ConstrainedCopy(_array,sourceIndex,(System.Array)destinationArray,destinationIndex,length);
		}
		
		[System.Runtime.InteropServices.DispId(16)]
		public void Copy(Array destinationArray,int length)
		{
			// Copies from the start of the wrapped array into the start of the destination; a
			// length greater than either array's length throws.
			System.Array.Copy(_array,(System.Array)destinationArray,length);
		}
		
		[System.Runtime.InteropServices.DispId(17)]
		public void Copy(Array destinationArray,long length)
		{
			System.Array.Copy(_array,(System.Array)destinationArray,length);
		}
		
		[System.Runtime.InteropServices.DispId(18)]
		public void Copy(int sourceIndex,Array destinationArray,int destinationIndex,int length)
		{
			// sourceIndex is read from the wrapped array and destinationIndex is written in the
			// destination; for example, (2, d, 0, 3) copies elements 2, 3 and 4 into d[0..2].
			System.Array.Copy(_array,sourceIndex,(System.Array)destinationArray,destinationIndex,length);
		}
		
		[System.Runtime.InteropServices.DispId(19)]
		public void Copy(long sourceIndex,Array destinationArray,long destinationIndex,long length)
		{
			System.Array.Copy(_array,sourceIndex,(System.Array)destinationArray,destinationIndex,length);
		}

		[System.Runtime.InteropServices.DispId(20)]
		public void CopyTo(Array array,int index)
		{
			// index is the position in the destination where element 0 lands, and the destination
			// must have room for all Length elements from there.
			_array.CopyTo ( (System.Array)array, index );
		}
		
		[System.Runtime.InteropServices.DispId(21)]
		public void CopyTo(Array array,long index)
		{
			_array.CopyTo ( (System.Array)array, index );
		}

		[System.Runtime.InteropServices.DispId(22)]
		public VallaRel.Collections.IEnumerator AsIEnumerator()
		{
			// The enumerator walks the wrapped array as it was when this call ran; after a Resize
			// it keeps walking the old array.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator> ( _array.GetEnumerator () );
		}
			
		[System.Runtime.InteropServices.DispId(23)]
		public ICloneable AsICloneable()
		{
			// These interface views wrap the same array object, so writes through them change this
			// wrapper's elements.
			return VallaRel.Common.ClrUtils.Wrap<ICloneable> ( _array );
		}
		
		[System.Runtime.InteropServices.DispId(24)]
		public VallaRel.Collections.IList AsIList()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IList> ( _array );
		}
		
		[System.Runtime.InteropServices.DispId(25)]
		public VallaRel.Collections.ICollection AsICollection()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ICollection> ( _array );
		}
			
		[System.Runtime.InteropServices.DispId(26)]
		public int GetLength(int dimension)
		{
			// Only dimension 0 is valid for this array, and any other value throws.
			return _array.GetLength(dimension);
		}
		
		[System.Runtime.InteropServices.DispId(27)]
		public long GetLongLength(int dimension)
		{
			return _array.GetLongLength(dimension);
		}
		
		[System.Runtime.InteropServices.DispId(28)]
		public int GetLowerBound(int dimension)
		{
			return _array.GetLowerBound(dimension);
		}
		
		[System.Runtime.InteropServices.DispId(29)]
		public int GetUpperBound(int dimension)
		{
			// Returns Length - 1, so an empty array gives -1.
			return _array.GetUpperBound(dimension);
		}
		
		[System.Runtime.InteropServices.DispId(30)]
		public XmlElement GetValue(int index)
		{
			// Reads the raw element and converts it to the XmlElement wrapper type; an unset slot
			// holds null.
			return (XmlElement)(System.Xml.XmlElement)_array.GetValue(index);
		}
		
		[System.Runtime.InteropServices.DispId(31)]
		public XmlElement GetValue(long index)
		{
			return (XmlElement)(System.Xml.XmlElement)_array.GetValue(index);
		}
		
		[System.Runtime.InteropServices.DispId(32)]
		public XmlElement GetValue(Int32Array indices)
		{
			return (XmlElement)(System.Xml.XmlElement)_array.GetValue((int[])indices);
		}
		
		[System.Runtime.InteropServices.DispId(33)]
		public XmlElement GetValue(Int64Array indices)
		{
			return (XmlElement)(System.Xml.XmlElement)_array.GetValue((long[])indices);
		}
		
		[System.Runtime.InteropServices.DispId(34)]
		public XmlElement GetValue(int index1,int index2)
		{
			return (XmlElement)(System.Xml.XmlElement)_array.GetValue(index1,index2);
		}
		
		[System.Runtime.InteropServices.DispId(35)]
		public XmlElement GetValue(long index1,long index2)
		{
			return (XmlElement)(System.Xml.XmlElement)_array.GetValue(index1,index2);
		}
		
		[System.Runtime.InteropServices.DispId(36)]
		public XmlElement GetValue(int index1,int  index2,int  index3)
		{
			return (XmlElement)(System.Xml.XmlElement)_array.GetValue(index1,index2,index3);
		}
		
		[System.Runtime.InteropServices.DispId(37)]
		public XmlElement GetValue(long index1,long index2,long index3)
		{
			return (XmlElement)(System.Xml.XmlElement)_array.GetValue(index1,index2,index3);
		}
		
		[System.Runtime.InteropServices.DispId(38)]
		public int IndexOf(XmlElement value)
		{
			// The value is converted to a System.Xml.XmlElement before the search, and -1 means no
			// match.
			return System.Array.IndexOf ( _array,(System.Xml.XmlElement)value );
		}
		
		[System.Runtime.InteropServices.DispId(39)]
		public int IndexOf(XmlElement value, int startIndex)
		{
			// Searches from startIndex to the end; startIndex may equal Length, which returns -1
			// rather than throwing.
			return System.Array.IndexOf ( _array,(System.Xml.XmlElement)value, startIndex );
		}
		[System.Runtime.InteropServices.DispId(40)]
		public int IndexOf(XmlElement value, int startIndex, int count)
		{
			return System.Array.IndexOf ( _array,(System.Xml.XmlElement)value, startIndex, count );
		}
		[System.Runtime.InteropServices.DispId(41)]
		public void Initialize()
		{
			// Array.Initialize only runs constructors for value-type elements, so the reference
			// entries here are left as they are.
			_array.Initialize();
		}
			[System.Runtime.InteropServices.DispId(42)]
		public int LastIndexOf(XmlElement value)
		{
			return System.Array.LastIndexOf ( _array,(System.Xml.XmlElement)value );
		}
		
		[System.Runtime.InteropServices.DispId(43)]
		public int LastIndexOf(XmlElement value, int startIndex)
		{
			// Searches backward from startIndex down to index 0.
			return System.Array.LastIndexOf ( _array,(System.Xml.XmlElement)value, startIndex );
		}
		[System.Runtime.InteropServices.DispId(44)]
		public int LastIndexOf(XmlElement value, int startIndex, int count)
		{
			// Searches backward over count elements ending at startIndex; for example, startIndex
			// 5 and count 3 checks indices 5, 4 and 3.
			return System.Array.LastIndexOf ( _array,(System.Xml.XmlElement)value, startIndex, count );
		}
		[System.Runtime.InteropServices.DispId(45)]
		public void Reverse()
		{
			System.Array.Reverse ( _array );
		}
			[System.Runtime.InteropServices.DispId(46)]
		public void Reverse(int index,int length)
		{
			// Reverses only the slice; for example, Reverse(1, 3) on A B C D E gives A D C B E.
			System.Array.Reverse ( _array , index, length );
		}
	
		[System.Runtime.InteropServices.DispId(47)]
		public void SetValue(XmlElement value,int index)
		{
			// Converts the XmlElement wrapper to its System.Xml.XmlElement form before storing it
			// at index.
			_array.SetValue((System.Xml.XmlElement)value, index);
		}
		
		[System.Runtime.InteropServices.DispId(48)]
		public void SetValue(XmlElement value,long index)
		{
			_array.SetValue((System.Xml.XmlElement)value, index);
		}
		
		[System.Runtime.InteropServices.DispId(49)]
		public void SetValue(XmlElement value,Int32Array indices)
		{
			_array.SetValue((System.Xml.XmlElement)value, (int[])indices);
		}
		
		[System.Runtime.InteropServices.DispId(50)]
		public void SetValue(XmlElement value,Int64Array indices)
		{
			_array.SetValue((System.Xml.XmlElement)value, (long[])indices);
		}
		
		[System.Runtime.InteropServices.DispId(51)]
		public void SetValue(XmlElement value,int index1,int index2)
		{
			_array.SetValue((System.Xml.XmlElement)value, index1, index2);
		}
		
		[System.Runtime.InteropServices.DispId(52)]
		public void SetValue(XmlElement value,long index1,long index2)
		{
			_array.SetValue((System.Xml.XmlElement)value, index1, index2);
		}
		
		[System.Runtime.InteropServices.DispId(53)]
		public void SetValue(XmlElement value,int index1,int  index2,int index3)
		{
			_array.SetValue((System.Xml.XmlElement)value, index1, index2, index3);
		}
		
		[System.Runtime.InteropServices.DispId(54)]
		public void SetValue(XmlElement value,long index1,long index2,long index3)
		{
			_array.SetValue((System.Xml.XmlElement)value, index1, index2, index3);
		}
		[System.Runtime.InteropServices.DispId(55)]
		public void Sort()
		{
			System.Array.Sort ( _array);
		}
		
		[System.Runtime.InteropServices.DispId(56)]
		public void Sort(Array keys,Array items)
		{
			// Sorts the two given arrays together, reordering items to follow keys; the wrapped
			// array takes no part unless it is passed in as one of them.
			System.Array.Sort ( (System.Array)keys, (System.Array)items);
		}
		
		[System.Runtime.InteropServices.DispId(57)]
		public void Sort(VallaRel.Collections.IComparer comparer)
		{
			// A null comparer becomes null so that the default ordering is used.
			System.Array.Sort ( _array, (comparer == null)? null: comparer.AsObject);
		}
		
		[System.Runtime.InteropServices.DispId(58)]
		public void Sort(Array keys,Array items,VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort ( (System.Array)keys, (System.Array)items, (comparer == null)? null: comparer.AsObject);
		}
		
		[System.Runtime.InteropServices.DispId(59)]
		public void Sort(int index,int length)
		{
			// Sorts only the length elements starting at index; the rest keep their positions.
			System.Array.Sort ( _array, index, length);
		}
		
		[System.Runtime.InteropServices.DispId(60)]
		public void Sort(Array keys,Array items,int index,int length)
		{
			System.Array.Sort ( (System.Array)keys, (System.Array)items, index, length);
		}
		
		[System.Runtime.InteropServices.DispId(61)]
		public void Sort(int index,int length,VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort ( _array, index, length, (comparer == null)? null: comparer.AsObject);
		}
		
		[System.Runtime.InteropServices.DispId(62)]
		public void Sort(Array keys,Array items,int index,int length,VallaRel.Collections.IComparer comparer)
		{
			System.Array.Sort ( (System.Array)keys, (System.Array)items, index, length, (comparer == null)? null: comparer.AsObject);
		}

		[System.Runtime.InteropServices.DispId(63)]
		public Type GetType()
		{
			// Reports the runtime type of the wrapped array; GetWrappedType is the member that
			// returns this wrapper's own type.
			return ( Type ) _array.GetType();
		}

		[System.Runtime.InteropServices.DispId(64)]
		public object Unwrap()
		{
			// Returns the live array itself, which the ClrObject constructor relies on to detect
			// and share an existing wrapper.
			return _array;
		}
		
		[System.Runtime.InteropServices.DispId(65)]
		public IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer ( _array);
		}	
		
		[System.Runtime.InteropServices.DispId(66)]
		public ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject ( ( System.Xml.XmlElement[])_array);
		}	
		
		[System.Runtime.InteropServices.DispId(67)]
		public Array AsArray()
		{
			return (Array)(System.Array)_array;
		}	
		#region Static Methods
		
		[System.Runtime.InteropServices.DispId(68)]
		public void Resize(int newSize)
		{
			// Allocates a new array, copies the overlapping elements into it and replaces the
			// field; growing 3 to 5 adds two nulls, shrinking to 2 drops the last one, and holders
			// of the old array keep seeing the old length.
			System.Array.Resize(ref _array, newSize);
		}
		#endregion
		
		#region Shortened Methods
		[System.Runtime.InteropServices.DispId(69)]
		public Type GetWrappedType()
		{
			// base.GetType reaches object.GetType, so this is the wrapper's runtime type rather
			// than the array's.
			return ( Type ) base.GetType ();
		}
		
		[System.Runtime.InteropServices.DispId(70)]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly()
		{
			// The read-only view wraps the current array, so it shows later element writes but not
			// a later Resize.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection> ( System.Array.AsReadOnly ( _array ) );
		}
		
		[System.Runtime.InteropServices.DispId(71)]
		public bool Exists(GenericPredicate match)
		{
			// The match wrapper is unwrapped and cast to Predicate<System.Xml.XmlElement> inside
			// the lambda, once per element; on an empty array it never runs, so a match of the
			// wrong type raises nothing there and the result is false.
			return System.Array.Exists ( _array, new System.Predicate<System.Xml.XmlElement>((a)=>(bool)((System.Predicate<System.Xml.XmlElement>)VallaRel.Common.ClrUtils.UnwrapObject (match)).Invoke((System.Xml.XmlElement)a)) );
		}	
		
		[System.Runtime.InteropServices.DispId(72)]
		public XmlElement Find(GenericPredicate match)
		{
			// When nothing matches, Array.Find yields null, which is then converted to the
			// XmlElement wrapper type.
			return (XmlElement)System.Array.Find ( _array, new System.Predicate<System.Xml.XmlElement>((a)=>(bool)((System.Predicate<System.Xml.XmlElement>)VallaRel.Common.ClrUtils.UnwrapObject (match)).Invoke((System.Xml.XmlElement)a)) );
		}	
		
		[System.Runtime.InteropServices.DispId(73)]
		public XmlElementArray FindAll(GenericPredicate match)
		{
			// Array.FindAll returns a new array, empty when nothing matches, and the implicit
			// operator wraps it, so the result is never null and never shares storage with this
			// wrapper.
			return (XmlElementArray)System.Array.FindAll ( _array, new System.Predicate<System.Xml.XmlElement>((a)=>(bool)((System.Predicate<System.Xml.XmlElement>)VallaRel.Common.ClrUtils.UnwrapObject (match)).Invoke((System.Xml.XmlElement)a)) );
		}	
		
		[System.Runtime.InteropServices.DispId(74)]
		public int FindIndex(GenericPredicate match)
		{
			// Returns the first matching index, or -1 when no element matches.
			return System.Array.FindIndex ( _array, new System.Predicate<System.Xml.XmlElement>((a)=>(bool)((System.Predicate<System.Xml.XmlElement>)VallaRel.Common.ClrUtils.UnwrapObject (match)).Invoke((System.Xml.XmlElement)a)) );
		}
		
		[System.Runtime.InteropServices.DispId(75)]
		public int FindIndex(int startIndex,GenericPredicate match)
		{
			return System.Array.FindIndex ( _array, startIndex, new System.Predicate<System.Xml.XmlElement>((a)=>(bool)((System.Predicate<System.Xml.XmlElement>)VallaRel.Common.ClrUtils.UnwrapObject (match)).Invoke((System.Xml.XmlElement)a) ) );
		}
		
		[System.Runtime.InteropServices.DispId(76)]
		public int FindIndex(int startIndex,int count,GenericPredicate match)
		{
			// Tests count elements going forward from startIndex; for example, startIndex 2 and
			// count 3 checks indices 2, 3 and 4.
			return System.Array.FindIndex ( _array, startIndex, count, new System.Predicate<System.Xml.XmlElement>((a)=>(bool)((System.Predicate<System.Xml.XmlElement>)VallaRel.Common.ClrUtils.UnwrapObject (match)).Invoke((System.Xml.XmlElement)a) ) );
		}
		
		[System.Runtime.InteropServices.DispId(77)]
		public XmlElement FindLast(GenericPredicate match)
		{
			// Scans from the end and returns the last match, or null when none matches.
			return ( XmlElement ) System.Array.FindLast ( _array, new System.Predicate<System.Xml.XmlElement>((a)=>(bool)((System.Predicate<System.Xml.XmlElement>)VallaRel.Common.ClrUtils.UnwrapObject (match)).Invoke((System.Xml.XmlElement)a)) );
		}	
		
		[System.Runtime.InteropServices.DispId(78)]
		public int FindLastIndex(GenericPredicate match)
		{
			return System.Array.FindLastIndex ( _array, new System.Predicate<System.Xml.XmlElement>((a)=>(bool)((System.Predicate<System.Xml.XmlElement>)VallaRel.Common.ClrUtils.UnwrapObject (match)).Invoke((System.Xml.XmlElement)a)) );
		}	
		
		[System.Runtime.InteropServices.DispId(79)]
		public int FindLastIndex(int startIndex,GenericPredicate match)
		{
			return System.Array.FindLastIndex ( _array,  startIndex, new System.Predicate<System.Xml.XmlElement>((a)=>(bool)((System.Predicate<System.Xml.XmlElement>)VallaRel.Common.ClrUtils.UnwrapObject (match)).Invoke((System.Xml.XmlElement)a)) );
		}	
		
		[System.Runtime.InteropServices.DispId(80)]
		public int FindLastIndex(int startIndex,int count,GenericPredicate match)
		{
			// Tests count elements going backward from startIndex; for example, startIndex 4 and
			// count 2 checks indices 4 and 3.
			return System.Array.FindLastIndex ( _array,  startIndex, count, new System.Predicate<System.Xml.XmlElement>((a)=>(bool)((System.Predicate<System.Xml.XmlElement>)VallaRel.Common.ClrUtils.UnwrapObject (match)).Invoke((System.Xml.XmlElement)a)) );
		}	
		
		[System.Runtime.InteropServices.DispId(81)]
		public void ForEach(GenericAction action)
		{
			// The action is unwrapped and cast to Action<System.Xml.XmlElement> for each element,
			// and elements are visited in index order.
			System.Array.ForEach ( _array, new System.Action<System.Xml.XmlElement>((a)=>((System.Action<System.Xml.XmlElement>)VallaRel.Common.ClrUtils.UnwrapObject (action)).Invoke((System.Xml.XmlElement)a)) );
		}	
		
		[System.Runtime.InteropServices.DispId(82)]
		public bool TrueForAll(GenericPredicate match)
		{
			// Returns true for an empty array, since no element can fail the test.
			return System.Array.TrueForAll ( _array, new System.Predicate<System.Xml.XmlElement>((a)=>(bool)((System.Predicate<System.Xml.XmlElement>)VallaRel.Common.ClrUtils.UnwrapObject (match)).Invoke((System.Xml.XmlElement)a) ) );
		}	
		#endregion
		#endregion
	}
}
