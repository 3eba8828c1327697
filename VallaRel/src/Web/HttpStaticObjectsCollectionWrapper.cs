#pragma warning disable 1591

namespace VallaRel.Web {
	using System;
	using System.Collections.Generic;
	using System.Runtime.InteropServices;
	using System.Web;

	using VallaRel.Collections;
	using VallaRel.Common;
	using VallaRel.IO;

	/// <summary>
	///     C# wrapper class for <see cref="System.Web.HttpStaticObjectsCollectionWrapper" />
	/// </summary>
	public class HttpStaticObjectsCollectionWrapper : IClrObject {

		/// <summary>
		/// The native System.Web wrapper that every member forwards to. It is set only in the
		/// constructors and is not null-checked, so a wrapper built around null fails on first use
		/// rather than at construction.
		/// </summary>
		private System.Web.HttpStaticObjectsCollectionWrapper _HttpStaticObjectsCollectionWrapper;

		/// <summary>
		///		Initializes a new instance of the <see cref="HttpStaticObjectsCollectionWrapper" /> class
		/// </summary>
		/// <param name="httpStaticObjectsCollectionWrapper">object to wrap</param>
		public HttpStaticObjectsCollectionWrapper ( System.Web.HttpStaticObjectsCollectionWrapper httpStaticObjectsCollectionWrapper ) {

			// The instance is stored as given, with no copy, so changes made through either
			// reference are visible through the other.
			_HttpStaticObjectsCollectionWrapper = httpStaticObjectsCollectionWrapper;

		}

		/// <summary>
		///		Initializes a new instance of the <see cref="HttpStaticObjectsCollectionWrapper" /> class
		/// </summary>
		/// <param name="httpStaticObjectsCollection">object to wrap</param>
		public HttpStaticObjectsCollectionWrapper ( HttpStaticObjectsCollection httpStaticObjectsCollection ) {

			// The native collection is cast explicitly before it is wrapped, so a wrapper argument
			// that is null or cannot be converted fails here, at construction.
			_HttpStaticObjectsCollectionWrapper = new System.Web.HttpStaticObjectsCollectionWrapper( (System.Web.HttpStaticObjectsCollection)httpStaticObjectsCollection );

		}

		/// <summary>
		///		Initializes a new instance of the <see cref="HttpStaticObjectsCollectionWrapper" /> class
		/// </summary>
		/// <param name="httpstaticobjectscollectionbase">The httpstaticobjectscollectionbase.</param>
		public HttpStaticObjectsCollectionWrapper ( HttpStaticObjectsCollectionBase httpstaticobjectscollectionbase )
			: this( httpstaticobjectscollectionbase.UnWrap<System.Web.HttpStaticObjectsCollectionWrapper>() ) { }

		/// <summary>
		///		Conversion to wrapped type
		/// </summary>
		/// <param name="httpStaticObjectsCollectionWrapper">object to wrap</param>
		public static implicit operator HttpStaticObjectsCollectionWrapper ( System.Web.HttpStaticObjectsCollectionWrapper httpStaticObjectsCollectionWrapper ) {

			// A null native object maps to a null wrapper rather than to a wrapper holding null,
			// so null survives the round trip in both directions.
			return httpStaticObjectsCollectionWrapper == null ? null : new HttpStaticObjectsCollectionWrapper( httpStaticObjectsCollectionWrapper );

		}

		/// <summary>
		///		Conversion to wrapped type
		/// </summary>
		/// <param name="httpStaticObjectsCollectionWrapper">object to unwrap</param>
		public static implicit operator System.Web.HttpStaticObjectsCollectionWrapper ( HttpStaticObjectsCollectionWrapper httpStaticObjectsCollectionWrapper ) {

			// Unwrapping hands back the very instance held, not a copy.
			return httpStaticObjectsCollectionWrapper == null ? null : httpStaticObjectsCollectionWrapper._HttpStaticObjectsCollectionWrapper;

		}

		/// <summary>
		///		Conversion to wrapped type
		/// </summary>
		/// <param name="rObject">rObject to unwrap</param>
		public static implicit operator HttpStaticObjectsCollectionWrapper ( ClrObject rObject ) {

			// The scripting handle is unwrapped to the native type and a fresh wrapper is built
			// each time, so two conversions of one handle give two distinct wrapper objects around
			// the same collection.
			return rObject == null ? null : new HttpStaticObjectsCollectionWrapper( rObject.UnWrap<System.Web.HttpStaticObjectsCollectionWrapper>() );

		}

		/// <summary>
		///		Conversion to wrapped type
		/// </summary>
		/// <param name="httpStaticObjectsCollectionWrapper">object to wrap</param>
		public static implicit operator ClrObject ( HttpStaticObjectsCollectionWrapper httpStaticObjectsCollectionWrapper ) {

			// The scripting handle is made from the native collection rather than from this
			// wrapper, so converting it back does not yield this same wrapper instance.
			return httpStaticObjectsCollectionWrapper == null ? null : httpStaticObjectsCollectionWrapper._HttpStaticObjectsCollectionWrapper.AsClrObject();

		}

		/// <summary>
		///		Get a count of the totla number of items on the list of items.
		/// </summary>
		[DispId ( 0 )]
		public Int32 Count { 
			
			get {

				// Count and the other read-only properties read the live collection on every call
				// and hold no cached value.
				return _HttpStaticObjectsCollectionWrapper.Count;

			}

		}

		/// <summary>
		///		Gets a value indicating whether this instance is read only.
		/// </summary>
		[DispId ( 1 )]
		public Boolean IsReadOnly { 
			
			get {

				return _HttpStaticObjectsCollectionWrapper.IsReadOnly;

			}

		}

		/// <summary>
		///		Gets a value indicating whether this instance is synchronized.
		/// </summary>
		[DispId ( 2 )]
		public Boolean IsSynchronized { 
			
			get {

				return _HttpStaticObjectsCollectionWrapper.IsSynchronized;

			}

		}

		/// <summary>
		///		Gets the <see cref="System.Object"/> with the specified name.
		/// </summary>
		[DispId ( 3 )]
		public Object this [ string name ] { 
			
			get {

				// The value comes back as a raw Object with no wrapping; GetObject_ is the variant
				// that returns a scripting handle.
				return _HttpStaticObjectsCollectionWrapper[ name ];

			}

		}

		/// <summary>
		///		Gets a value indicating whether this instance has never been accessed.
		/// </summary>
		[DispId ( 4 )]
		public Boolean NeverAccessed { 
			
			get {

				return _HttpStaticObjectsCollectionWrapper.NeverAccessed;

			}

		}

		/// <summary>
		///		Gets the SyncRoot.
		/// </summary>
		[DispId ( 5 )]
		public Object SyncRoot { 
			
			get {

				return _HttpStaticObjectsCollectionWrapper.SyncRoot;

			}

		}

		/// <summary>
		/// Returns the same sync object as SyncRoot, wrapped as a scripting handle for clients that
		/// cannot hold a raw Object. The trailing underscore gives it a distinct member name.
		/// </summary>
		[DispId ( 6 )]
		public ClrObject SyncRoot_ { 
			
			get {

				// If the native collection has no sync object, the handle is built from null, and
				// how that behaves depends on AsClrObject.
				return _HttpStaticObjectsCollectionWrapper.SyncRoot.AsClrObject();

			}

		}

		/// <summary>
		///		Copies the to array.
		/// </summary>
		/// <param name="array">The array.</param>
		/// <param name="index">The index.</param>
		[DispId ( 7 )]
		public void CopyTo ( VallaRel.Array array, Int32 index ) {

			// The library array is cast to System.Array before the call, so the bounds and type
			// rules of the native CopyTo apply unchanged.
			_HttpStaticObjectsCollectionWrapper.CopyTo( (System.Array)array, index );

		}

		/// <summary>
		///		Gets the enumerator.
		/// </summary>
		/// <returns></returns>
		[DispId ( 8 )]
		public IEnumerator GetEnumerator ( ) {

			// The native enumerator is wrapped, so clients step through the live collection and do
			// not see a snapshot.
			return _HttpStaticObjectsCollectionWrapper.GetEnumerator().Wrap<IEnumerator>();

		}

		/// <summary>
		///		Gets the object.
		/// </summary>
		/// <param name="name">The name.</param>
		/// <returns>Object.</returns>
		[DispId ( 9 )]
		public Object GetObject ( String name ) {

			return _HttpStaticObjectsCollectionWrapper.GetObject( name );

		}

		/// <summary>
		/// Same lookup as GetObject, but the result is wrapped as a scripting handle.
		/// </summary>
		[DispId ( 10 )]
		public ClrObject GetObject_ ( String name ) {

			return _HttpStaticObjectsCollectionWrapper.GetObject( name ).AsClrObject();

		}

		/// <summary>
		///		Writes the contents of the collection to the specified binary writer.
		/// </summary>
		/// <param name="writer">The writer.</param>
		[DispId ( 11 )]
		public void Serialize ( BinaryWriter writer ) {

			// The library writer is cast to System.IO.BinaryWriter, and all writing goes through
			// that native writer.
			_HttpStaticObjectsCollectionWrapper.Serialize( (System.IO.BinaryWriter)writer );

		}

		/// <summary>
		///		Returns a <see cref="System.String"/> that represents this instance.
		/// </summary>
		/// <returns>The <see cref="System.String"/> that represents this instance.</returns>
		[DispId ( 12 )]
		public override String ToString ( ) {

			return _HttpStaticObjectsCollectionWrapper.ToString();

		}

		/// <summary>
		///		Determines whether the specified <see cref="System.Object"/>, is equal to this instance.
		/// </summary>
		/// <param name="obj">The <see cref="System.Object"/> to compare with this instance.</param>
		/// <returns>
		///		<c>true</c> if the specified <see cref="System.Object"/> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		[DispId ( 13 )]
		public override bool Equals ( object obj ) {

			// The argument is unwrapped first so that a wrapper compares by the native object it
			// holds. A null argument goes to UnwrapObject unchecked.
			return _HttpStaticObjectsCollectionWrapper.Equals( obj.UnwrapObject() );

		}

		/// <summary>
		///		Determines whether the specified <see cref="System.Object"/>, is equal to this instance.
		/// </summary>
		/// <param name="obj">The <see cref="System.Object"/> to compare with this instance.</param>
		/// <returns>
		///		<c>true</c> if the specified <see cref="System.Object"/> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		[DispId ( 14 )]
		public Boolean Equals ( ClrObject obj ) {

			// Overload for scripting handles; it unwraps them the same way as the object overload.
			return _HttpStaticObjectsCollectionWrapper.Equals( obj.UnwrapObject() );

		}

		/// <summary>
		///		Hash function.
		/// </summary>
		/// <returns>A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.</returns>
		[DispId ( 15 )]
		public override int GetHashCode ( ) {

			// The hash comes from the native object, which keeps it consistent with Equals, since
			// Equals also compares native objects.
			return _HttpStaticObjectsCollectionWrapper.GetHashCode();

		}

		/// <summary>
		/// Each of the As methods returns a new wrapper typed as a base or interface view of the
		/// same native instance.
		/// </summary>
		[DispId ( 16 )]
		public HttpStaticObjectsCollectionBase AsHttpStaticObjectsCollectionBase ( ) {

			return _HttpStaticObjectsCollectionWrapper.Wrap<HttpStaticObjectsCollectionBase>();

		}

		[DispId ( 17 )]
		public ICollection AsICollection ( ) {

			return _HttpStaticObjectsCollectionWrapper.Wrap<ICollection>();

		}

		[DispId ( 18 )]
		public IEnumerable AsIEnumerable ( ) {

			return _HttpStaticObjectsCollectionWrapper.Wrap<IEnumerable>();

		}

		/// <summary>
		///		Gets the Type of the wrapped instance.
		/// </summary>
		/// <returns>The exact runtime type of the wrapped instance.</returns>
		[DispId ( 19 )]
		public new VallaRel.Type GetType ( ) {

			// Hides Object.GetType with new and reports the type of the wrapped native object, not
			// of this wrapper.
			return (VallaRel.Type)_HttpStaticObjectsCollectionWrapper.GetType();

		}

		/// <summary>
		///		Gets the Type of the wrapper object
		/// </summary>
		/// <returns>The exact runtime type of the wrapper instance.</returns>
		[DispId ( 20 )]
		public VallaRel.Type GetWrappedType ( ) {

			// base.GetType gives the runtime type of this wrapper class, despite the method's
			// name.
			return (VallaRel.Type)base.GetType();

		}

		/// <summary>
		/// Returns the held native instance itself, not a copy.
		/// </summary>
		[DispId ( 21 )]
		public Object Unwrap ( ) {

			return _HttpStaticObjectsCollectionWrapper;

		}

		[DispId ( 22 )]
		public VallaRel.IntPtr AsPointer ( ) {

			return _HttpStaticObjectsCollectionWrapper.AsPointer();

		}

		[DispId ( 23 )]
		public ClrObject AsClrObject ( ) {

			return _HttpStaticObjectsCollectionWrapper.AsClrObject();

		}

	} // HttpStaticObjectsCollectionWrapper

} // VallaRel.Web
