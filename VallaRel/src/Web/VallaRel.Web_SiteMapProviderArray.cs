/*
 * Wraps one System.Web.SiteMapProvider array for COM callers and forwards nearly every call to
 * System.Array or to the array's own members. Its only state is that array, which every method
 * reads or changes in place. The array can come from a raw array, a new capacity, or a ClrObject,
 * and a ClrObject that holds another wrapper shares that wrapper's array. Elements are cast
 * between System.Web.SiteMapProvider and the SiteMapProvider type this namespace resolves to.
 * Predicates and actions arrive wrapped and are unwrapped inside each per-element delegate.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Web
{
	/// <summary>
	/// AutoDual gives COM clients a class interface that supports both late-bound dispatch and
	/// early binding, and the DispId on each member fixes its dispatch number.
	/// </summary>
	[ClassInterface( ClassInterfaceType.AutoDual )]
	public class SiteMapProviderArray : IClrObject
	{
		#region Private Fields

		/// <summary>
		/// Every operation below acts on this one array in place, so changes are seen by anyone
		/// else holding the same array.
		/// </summary>
		private System.Web.SiteMapProvider[] _array;


		#endregion //Private Fields

		#region Constructors

		/// <summary>
		/// Throws InvalidCastException unless the array is really a System.Web.SiteMapProvider[]
		/// (or an array of a derived element type).
		/// </summary>
		public SiteMapProviderArray( System.Array array ) { _array = (System.Web.SiteMapProvider[])(object)array; }
		/// <summary>
		/// Keeps the caller's array without copying it, so writes go both ways; a null array is
		/// accepted here and the first member that touches it throws NullReferenceException.
		/// </summary>
		public SiteMapProviderArray( System.Web.SiteMapProvider[] array ) { _array = array; }		
		/// <summary>
		/// All slots start as null; a negative Capacity makes array creation throw
		/// OverflowException.
		/// </summary>
		public SiteMapProviderArray( int Capacity ) { _array = new System.Web.SiteMapProvider[Capacity]; }
		/// <summary>
		/// Each branch calls Unwrap again rather than caching the result; a non-array value that is
		/// not a System.Web.SiteMapProvider throws InvalidCastException in the last branch.
		/// </summary>
		public SiteMapProviderArray( ClrObject array )
		{
			// Another wrapper shares its array instead of copying it; any other array is
			// unwrapped; a single provider becomes a one-element array.
			if ( array.Unwrap() is VallaRel.Web.SiteMapProviderArray ) // std[] 
				_array = ( array.Unwrap() as VallaRel.Web.SiteMapProviderArray )._array;
			else if ( array.IsArray ) // extra
				_array = (System.Web.SiteMapProvider[])(object)VallaRel.Common.ClrUtils.UnWrapArray( array );
			else
				_array = new System.Web.SiteMapProvider[] { (System.Web.SiteMapProvider)array.Unwrap() };
		}
		/// <summary>
		/// Clears only this wrapper's reference; the array itself stays alive while others hold it.
		/// </summary>
		~SiteMapProviderArray() { _array=null; }


		#endregion //Constructors

		#region Operators

		/// <summary>
		/// Null maps to null in both directions, so no wrapper ever holds a null array through this
		/// conversion.
		/// </summary>
		public static implicit operator SiteMapProviderArray( System.Web.SiteMapProvider[] array ) { return ( array != null ) ? new SiteMapProviderArray( array ) : null; }
		/// <summary>
		/// Returns the wrapped array itself rather than a copy, so changes made through the result
		/// show up in this wrapper.
		/// </summary>
		public static implicit operator System.Web.SiteMapProvider[]( SiteMapProviderArray array ) { return array != null ? array._array : null; }
		public static implicit operator SiteMapProviderArray( ClrObject array ) { return ( array == null ) ? null : new SiteMapProviderArray( array ); }
		/// <summary>
		/// Wraps this wrapper object, while AsClrObject wraps the bare array instead.
		/// </summary>
		public static implicit operator ClrObject( SiteMapProviderArray array ) { return ( array == null ) ? null : new ClrObject( array ); }

		#endregion //Operators

		#region Properties

		/// <summary>
		/// A single-dimensional array is fixed in size, so this is always true, and IsReadOnly and
		/// IsSynchronized below are always false.
		/// </summary>
		[DispId( 0 )]
		public bool IsFixedSize { get { return _array.IsFixedSize; } }
		[DispId( 1 )]
		public bool IsReadOnly { get { return _array.IsReadOnly; } }
		[DispId( 2 )]
		public bool IsSynchronized { get { return _array.IsSynchronized; } }
		[DispId( 3 )]
		public Int32 Length { get { return _array.Length; } }
		/// <summary>
		/// Reads Length, so the value never exceeds Int32.MaxValue.
		/// </summary>
		[DispId( 4 )]
		public Int64 LongLength { get { return _array.Length; } } // use "(long)" cast on the js proxy
		/// <summary>
		/// SiteMapProvider[] is a single-dimensional array, so Rank is always 1, and the two- and
		/// three-index GetValue and SetValue overloads throw ArgumentException.
		/// </summary>
		[DispId( 5 )]
		public Int32 Rank { get { return _array.Rank; } }
		[DispId( 6 )]
		public Object SyncRoot { get { return _array.SyncRoot; } }
		/// <summary>
		/// Same object as SyncRoot, but returned as a ClrObject for callers that need the wrapped
		/// form.
		/// </summary>
		[DispId( 7 )]
		public ClrObject SyncRoot_ { get { return VallaRel.Common.ClrUtils.AsClrObject( _array.SyncRoot ); } }

		/// <summary>
		/// Routes through GetValue and SetValue, so an index outside 0..Length-1 throws
		/// IndexOutOfRangeException.
		/// </summary>
		[DispId( 8 )]
		public SiteMapProvider this[Int32 Index] { get { return GetValue( Index ); } set { SetValue( value,Index ); } }


		#endregion //Properties
		#region Methods

		/// <summary>
		/// The array must already be sorted. A miss returns the bitwise complement of the insertion
		/// point; with sorted elements [a, c], searching for b gives ~1 = -2. The default
		/// comparison needs the elements to implement IComparable.
		/// </summary>
		[DispId( 9 )]
		public Int32 BinarySearch( SiteMapProvider value ) { return System.Array.BinarySearch<System.Web.SiteMapProvider>( _array, value ); }
		/// <summary>
		/// A null comparer is passed on as null, which falls back to the default comparison.
		/// </summary>
		[DispId( 10 )]
		public Int32 BinarySearch( SiteMapProvider value, VallaRel.Collections.IComparer comparer ) { return System.Array.BinarySearch( _array, (System.Web.SiteMapProvider)value, comparer == null ? null : comparer.AsObject ); }
		[DispId( 11 )]
		public Int32 BinarySearch( Int32 index, Int32 length, SiteMapProvider value ) { return System.Array.BinarySearch<System.Web.SiteMapProvider>( _array, index, length, value ); }
		[DispId( 12 )]
		public Int32 BinarySearch( Int32 index, Int32 length, SiteMapProvider value, VallaRel.Collections.IComparer comparer ) { return System.Array.BinarySearch( _array, index, length, (System.Web.SiteMapProvider)value, comparer == null ? null : comparer.AsObject ); }
		/// <summary>
		/// Sets length slots starting at index to null; the array's length does not change.
		/// </summary>
		[DispId( 13 )]
		public void Clear( Int32 index, Int32 length ) { System.Array.Clear( _array, index, length ); }
		/// <summary>
		/// Shallow copy: a new array that refers to the same provider objects, so later structural
		/// changes to either wrapper stay separate. A null array yields a wrapper over null.
		/// </summary>
		[DispId( 14 )]
		public new SiteMapProviderArray Clone() { return new SiteMapProviderArray((System.Web.SiteMapProvider[])_array?.Clone()); }
		/// <summary>
		/// Unlike Copy, a failure partway through leaves the destination unchanged.
		/// </summary>
		[DispId( 15 )]
		public void ConstrainedCopy( int sourceIndex, Array destinationArray, int destinationIndex, int length ) { System.Array.ConstrainedCopy( _array, sourceIndex, (System.Array)destinationArray, destinationIndex, length ); }
		/// <summary>
		/// Copies from element 0 of the wrapped array into the start of the destination.
		/// </summary>
		[DispId( 16 )]
		public void Copy( Array destinationArray, Int32 length ) { System.Array.Copy( _array, (System.Array)destinationArray, length ); }
		[DispId( 17 )]
		public void Copy( Array destinationArray, Int64 length ) { System.Array.Copy( _array, (System.Array)destinationArray, length ); }
		[DispId( 18 )]
		public void Copy( Int32 sourceIndex, Array destinationArray, Int32 destinationIndex, Int32 length ) { System.Array.Copy( _array, sourceIndex, (System.Array)destinationArray, destinationIndex, length ); }
		[DispId( 19 )]
		public void Copy( Int64 sourceIndex, Array destinationArray, Int64 destinationIndex, Int64 length ) { System.Array.Copy( _array, sourceIndex, (System.Array)destinationArray, destinationIndex, length ); }
		[DispId( 20 )]
		public void CopyTo( Array array, Int32 index ) { _array.CopyTo( (System.Array)array, index ); }
		[DispId( 21 )]
		public void CopyTo( Array array, Int64 index ) { _array.CopyTo( (System.Array)array, index ); }
		[DispId( 22 )]
		public VallaRel.Collections.IEnumerator AsIEnumerator() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerator>( _array.GetEnumerator() ); }
		/// <summary>
		/// Wraps the array itself, not a copy; the same holds for AsIList and AsICollection.
		/// </summary>
		[DispId( 23 )]
		public ICloneable AsICloneable() { return ClrUtils.Wrap<ICloneable>( _array ); }
		/// <summary>
		/// Writes through the IList reach this array, but Add, Insert and Remove throw
		/// NotSupportedException because arrays are fixed size.
		/// </summary>
		[DispId( 24 )]
		public VallaRel.Collections.IList AsIList() { return ClrUtils.Wrap<VallaRel.Collections.IList>( _array ); }
		[DispId( 25 )]
		public VallaRel.Collections.ICollection AsICollection() { return ClrUtils.Wrap<VallaRel.Collections.ICollection>( _array ); }
		/// <summary>
		/// Only dimension 0 is valid here, since the rank is 1.
		/// </summary>
		[DispId( 26 )]
		public Int32 GetLength( Int32 dimension ) { return _array.GetLength( dimension ); }
		[DispId( 27 )]
		public Int64 GetLongLength( Int32 dimension ) { return _array.GetLongLength( dimension ); }
		[DispId( 28 )]
		public Int32 GetLowerBound( Int32 dimension ) { return _array.GetLowerBound( dimension ); }
		/// <summary>
		/// Returns Length - 1 for dimension 0; five elements give 4, and an empty array gives -1.
		/// </summary>
		[DispId( 29 )]
		public Int32 GetUpperBound( Int32 dimension ) { return _array.GetUpperBound( dimension ); }
		/// <summary>
		/// The first cast takes the element out of the object that GetValue returns, and the second
		/// converts it to the SiteMapProvider return type.
		/// </summary>
		[DispId( 30 )]
		public SiteMapProvider GetValue( Int32 index ) { return (SiteMapProvider)(System.Web.SiteMapProvider)_array.GetValue( index ); }
		[DispId( 31 )]
		public SiteMapProvider GetValue( Int64 index ) { return (SiteMapProvider)(System.Web.SiteMapProvider)_array.GetValue( index ); }
		/// <summary>
		/// The index array must hold exactly one entry, because the rank is 1.
		/// </summary>
		[DispId( 32 )]
		public SiteMapProvider GetValue( Int32Array indices ) { return (SiteMapProvider)(System.Web.SiteMapProvider)_array.GetValue( (int[])indices ); }
		[DispId( 33 )]
		public SiteMapProvider GetValue( Int64Array indices ) { return (SiteMapProvider)(System.Web.SiteMapProvider)_array.GetValue( (long[])indices ); }
		[DispId( 34 )]
		public SiteMapProvider GetValue( Int32 index1, Int32 index2 ) { return (SiteMapProvider)(System.Web.SiteMapProvider)_array.GetValue( index1, index2 ); }
		[DispId( 35 )]
		public SiteMapProvider GetValue( Int64 index1, Int64 index2 ) { return (SiteMapProvider)(System.Web.SiteMapProvider)_array.GetValue( index1, index2 ); }
		[DispId( 36 )]
		public SiteMapProvider GetValue( Int32 index1, Int32 index2, Int32 index3 ) { return (SiteMapProvider)(System.Web.SiteMapProvider)_array.GetValue( index1, index2, index3 ); }
		[DispId( 37 )]
		public SiteMapProvider GetValue( Int64 index1, Int64 index2, Int64 index3 ) { return (SiteMapProvider)(System.Web.SiteMapProvider)_array.GetValue( index1, index2, index3 ); }
		/// <summary>
		/// Uses the default equality comparer for the element type and returns -1 when nothing
		/// matches.
		/// </summary>
		[DispId( 38 )]
		public int IndexOf( SiteMapProvider value ) { return System.Array.IndexOf<System.Web.SiteMapProvider>( _array, value ); }
		[DispId( 39 )]
		public int IndexOf( SiteMapProvider value, Int32 startIndex ) { return System.Array.IndexOf<System.Web.SiteMapProvider>( _array, value, startIndex ); }
		[DispId( 40 )]
		public int IndexOf( SiteMapProvider value, Int32 startIndex, Int32 count ) { return System.Array.IndexOf<System.Web.SiteMapProvider>( _array, value, startIndex, count ); }
		/// <summary>
		/// The elements are reference types, so this call changes nothing.
		/// </summary>
		[DispId( 41 )]
		public void Initialize() { _array.Initialize(); }
		[DispId( 42 )]
		public int LastIndexOf( SiteMapProvider value ) { return System.Array.LastIndexOf<System.Web.SiteMapProvider>( _array, value ); }
		/// <summary>
		/// Searches backward from startIndex toward 0 and returns -1 when nothing is found.
		/// </summary>
		[DispId( 43 )]
		public int LastIndexOf( SiteMapProvider value, Int32 startIndex ) { return System.Array.LastIndexOf<System.Web.SiteMapProvider>( _array, value, startIndex ); }
		/// <summary>
		/// Covers count elements ending at startIndex; startIndex 3 with count 2 checks indices 3
		/// and then 2.
		/// </summary>
		[DispId( 44 )]
		public int LastIndexOf( SiteMapProvider value, Int32 startIndex, Int32 count ) { return System.Array.LastIndexOf<System.Web.SiteMapProvider>( _array, value, startIndex, count ); }
		/// <summary>
		/// Reverses in place, so every holder of the shared array sees the new order.
		/// </summary>
		[DispId( 45 )]
		public void Reverse() { System.Array.Reverse( _array ); }
		[DispId( 46 )]
		public void Reverse( Int32 index, Int32 length ) { System.Array.Reverse( _array, index, length ); }
		/// <summary>
		/// The value is cast to System.Web.SiteMapProvider before it is stored.
		/// </summary>
		[DispId( 47 )]
		public void SetValue( SiteMapProvider value, Int32 index ) { _array.SetValue( (System.Web.SiteMapProvider)value, index ); }
		[DispId( 48 )]
		public void SetValue( SiteMapProvider value, Int64 index ) { _array.SetValue( (System.Web.SiteMapProvider)value, index ); }
		[DispId( 49 )]
		public void SetValue( SiteMapProvider value, Int32Array indices ) { _array.SetValue( (System.Web.SiteMapProvider)value, (int[])indices ); }
		[DispId( 50 )]
		public void SetValue( SiteMapProvider value, Int64Array indices ) { _array.SetValue( (System.Web.SiteMapProvider)value, (long[])indices ); }
		[DispId( 51 )]
		public void SetValue( SiteMapProvider value, Int32 index1, Int32 index2 ) { _array.SetValue( (System.Web.SiteMapProvider)value, index1, index2 ); }
		[DispId( 52 )]
		public void SetValue( SiteMapProvider value, Int64 index1, Int64 index2 ) { _array.SetValue( (System.Web.SiteMapProvider)value, index1, index2 ); }
		[DispId( 53 )]
		public void SetValue( SiteMapProvider value, Int32 index1, Int32 index2, Int32 index3 ) { _array.SetValue( (System.Web.SiteMapProvider)value, index1, index2, index3 ); }
		[DispId( 54 )]
		public void SetValue( SiteMapProvider value, Int64 index1, Int64 index2, Int64 index3 ) { _array.SetValue( (System.Web.SiteMapProvider)value, index1, index2, index3 ); }
		/// <summary>
		/// Sorts in place with the default comparison, which needs IComparable elements.
		/// </summary>
		[DispId( 55 )]
		public void Sort() { System.Array.Sort( _array ); }
		/// <summary>
		/// Acts only on the keys and items arrays passed in, reordering items to follow keys; the
		/// wrapped array is untouched.
		/// </summary>
		[DispId( 56 )]
		public void Sort( Array keys, Array items ) { System.Array.Sort( (System.Array)keys, (System.Array)items ); }
		[DispId( 57 )]
		public void Sort( VallaRel.Collections.IComparer comparer ) { System.Array.Sort( _array, comparer == null ? null : comparer.AsObject ); }
		[DispId( 58 )]
		public void Sort(Array keys, Array items, VallaRel.Collections.IComparer comparer) { System.Array.Sort((System.Array)keys, (System.Array)items, comparer == null ? null : comparer.AsObject); }
		/// <summary>
		/// Sorts only the length elements starting at index.
		/// </summary>
		[DispId( 59 )]
		public void Sort( Int32 index, Int32 length ) { System.Array.Sort( _array, index,  length ); }
		[DispId( 60 )]
		public void Sort( Array keys, Array items, Int32 index, Int32 length ) { System.Array.Sort( (System.Array)keys, (System.Array)items, index, length ); }
		[DispId( 61 )]
		public void Sort( Int32 index,  Int32 length, VallaRel.Collections.IComparer comparer ) { System.Array.Sort( _array, index, length, comparer == null ? null : comparer.AsObject ); }
		[DispId( 62 )]
		public void Sort( Array keys, Array items, Int32 index, Int32 length, VallaRel.Collections.IComparer comparer ) { System.Array.Sort( (System.Array)keys, (System.Array)items, index, length, comparer == null ? null : comparer.AsObject ); }
		// Object
		[DispId( 63 )]
		public new Type GetType() { return _array.GetType(); }

		// IClrObject
		[DispId( 64 )]
		public Object Unwrap() { return _array; }
		/// <summary>
		/// Passes the underlying array to ClrUtils, not this wrapper.
		/// </summary>
		[DispId( 65 )]
		public IntPtr AsPointer() { return ClrUtils.AsPointer( _array ); }
		[DispId( 66 )]
		public ClrObject AsClrObject() { return ClrUtils.AsClrObject( _array ); }

		// CONVENIENCE

		[DispId( 67 )]
		public Array AsArray() { return _array; }
		/// <summary>
		/// Array.Resize puts a new array in _array whenever the size changes, so anyone still
		/// holding the old array stops seeing changes made here. Going from 3 to 5 copies the first
		/// 3 elements and leaves 2 nulls. A null array becomes a new one, and a negative size
		/// throws ArgumentOutOfRangeException.
		/// </summary>
		[DispId( 68 )]
		public void Resize(Int32 newSize) { System.Array.Resize<System.Web.SiteMapProvider>(ref _array,newSize); }

		// IWrapper

		[DispId( 69 )]
		public Type GetWrappedType() { return base.GetType(); }
		/// <summary>
		/// A read-only view over the same array, so later writes through this wrapper show up in
		/// it.
		/// </summary>
		[DispId( 70 )]
		public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection AsReadOnly() { return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(System.Array.AsReadOnly(_array)); }
		/// <summary>
		/// The match is unwrapped and cast to Predicate&lt;System.Web.SiteMapProvider&gt; once per
		/// element. A wrong type therefore throws InvalidCastException on the first element, and an
		/// empty array returns false without unwrapping.
		/// </summary>
		[DispId( 71 )]
		public bool Exists(GenericPredicate match) { return System.Array.Exists(_array, delegate(System.Web.SiteMapProvider a) { return ((Predicate<System.Web.SiteMapProvider>)ClrUtils.UnwrapObject(match))(a); }); }
		/// <summary>
		/// Returns null when no element matches.
		/// </summary>
		[DispId( 72 )]
		public SiteMapProvider Find(GenericPredicate match) { return (SiteMapProvider)System.Array.Find(_array, delegate(System.Web.SiteMapProvider a) { return ((Predicate<System.Web.SiteMapProvider>)ClrUtils.UnwrapObject(match))(a); }); }
		/// <summary>
		/// Builds a new array, so the result does not share storage with this one; with no match it
		/// wraps an empty array, not null.
		/// </summary>
		[DispId( 73 )]
		public SiteMapProviderArray FindAll(GenericPredicate match) { return (SiteMapProviderArray)(System.Web.SiteMapProvider[])(object)System.Array.FindAll(_array, delegate(System.Web.SiteMapProvider a) { return ((Predicate<System.Web.SiteMapProvider>)ClrUtils.UnwrapObject(match))(a); }); }
		/// <summary>
		/// Returns -1 when no element matches.
		/// </summary>
		[DispId( 74 )]
		public Int32 FindIndex(GenericPredicate match) { return System.Array.FindIndex(_array, delegate(System.Web.SiteMapProvider a) { return ((Predicate<System.Web.SiteMapProvider>)ClrUtils.UnwrapObject(match))(a); }); }
		/// <summary>
		/// Scans from startIndex through the last element.
		/// </summary>
		[DispId( 75 )]
		public Int32 FindIndex(Int32 startIndex, GenericPredicate match) { return System.Array.FindIndex(_array, startIndex, delegate(System.Web.SiteMapProvider a) { return ((Predicate<System.Web.SiteMapProvider>)ClrUtils.UnwrapObject(match))(a); }); }
		/// <summary>
		/// Scans count elements starting at startIndex.
		/// </summary>
		[DispId( 76 )]
		public Int32 FindIndex(Int32 startIndex, Int32 count, GenericPredicate match) { return System.Array.FindIndex(_array, startIndex, count, delegate(System.Web.SiteMapProvider a) { return ((Predicate<System.Web.SiteMapProvider>)ClrUtils.UnwrapObject(match))(a); }); }
		/// <summary>
		/// Returns the match closest to the end, or null when none matches.
		/// </summary>
		[DispId( 77 )]
		public SiteMapProvider FindLast(GenericPredicate match) { return (SiteMapProvider)System.Array.FindLast(_array, delegate(System.Web.SiteMapProvider a) { return ((Predicate<System.Web.SiteMapProvider>)ClrUtils.UnwrapObject(match))(a); }); }
		[DispId( 78 )]
		public Int32 FindLastIndex(GenericPredicate match) { return System.Array.FindLastIndex(_array, delegate(System.Web.SiteMapProvider a) { return ((Predicate<System.Web.SiteMapProvider>)ClrUtils.UnwrapObject(match))(a); }); }
		[DispId( 79 )]
		public Int32 FindLastIndex(Int32 startIndex, GenericPredicate match) { return System.Array.FindLastIndex(_array, startIndex, delegate(System.Web.SiteMapProvider a) { return ((Predicate<System.Web.SiteMapProvider>)ClrUtils.UnwrapObject(match))(a); }); }
		/// <summary>
		/// Scans backward over count elements ending at startIndex; startIndex 4 with count 3
		/// checks 4, 3 and then 2.
		/// </summary>
		[DispId( 80 )]
		public Int32 FindLastIndex(Int32 startIndex, Int32 count, GenericPredicate match) { return System.Array.FindLastIndex(_array, startIndex, count, delegate(System.Web.SiteMapProvider a) { return ((Predicate<System.Web.SiteMapProvider>)ClrUtils.UnwrapObject(match))(a); }); }
		/// <summary>
		/// The action is unwrapped as Action&lt;System.Web.SiteMapProvider&gt; for each element; an
		/// empty array never unwraps it.
		/// </summary>
		[DispId( 81 )]
		public void ForEach(GenericAction action) { System.Array.ForEach<System.Web.SiteMapProvider>(_array, delegate(System.Web.SiteMapProvider a) { ((Action<System.Web.SiteMapProvider>)ClrUtils.UnwrapObject(action))(a); }); }
		/// <summary>
		/// An empty array returns true without ever calling the predicate.
		/// </summary>
		[DispId( 82 )]
		public bool TrueForAll(GenericPredicate match) { return System.Array.TrueForAll(_array, delegate(System.Web.SiteMapProvider a) { return ((Predicate<System.Web.SiteMapProvider>)ClrUtils.UnwrapObject(match))(a); }); }

		#endregion //Methods
	}
}
