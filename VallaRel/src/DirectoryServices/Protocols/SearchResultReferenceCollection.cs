using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.DirectoryServices.Protocols
{
    /// <summary>
    /// class that represents a collection of SearchResultReferences returned from a server in response to search request. 
    /// </summary>
    public class SearchResultReferenceCollection : IClrObject
    {
        /// <summary>
        /// Read-only view; every member forwards to this collection, which keeps its own order and
        /// contents.
        /// </summary>
        private System.DirectoryServices.Protocols.SearchResultReferenceCollection _SearchResultReferenceCollection;

        /// <summary>
        /// SearchResultReferenceCollection constructor.
        /// </summary>
        public SearchResultReferenceCollection(System.DirectoryServices.Protocols.SearchResultReferenceCollection searchResultReferenceCollection)
        {
			// Stored unchecked; a null collection fails only at first use.
			_SearchResultReferenceCollection = searchResultReferenceCollection;
        }

        /// <summary>
        /// SearchResultReferenceCollection constructor.
        /// </summary>
        public SearchResultReferenceCollection(VallaRel.Collections.ReadOnlyCollectionBase readonlycollectionbase) : this(ClrUtils.UnWrap<System.DirectoryServices.Protocols.SearchResultReferenceCollection>(readonlycollectionbase))
        {
        }

        /// <summary>
        /// Cast System.DirectoryServices.Protocols.SearchResultReferenceCollection as Interop.DirectoryServices.Protocols.SearchResultReferenceCollection
        /// </summary>
        public static implicit operator SearchResultReferenceCollection(System.DirectoryServices.Protocols.SearchResultReferenceCollection searchResultReferenceCollection)
        {
            // A null collection maps to a null wrapper so that scripts can test for it.
            if (searchResultReferenceCollection != null)
			{
				return new VallaRel.DirectoryServices.Protocols.SearchResultReferenceCollection(searchResultReferenceCollection);
			}
			return null;
        }

        /// <summary>
        /// Cast Interop.DirectoryServices.Protocols.SearchResultReferenceCollection as System.DirectoryServices.Protocols.SearchResultReferenceCollection
        /// </summary>
        public static implicit operator System.DirectoryServices.Protocols.SearchResultReferenceCollection(SearchResultReferenceCollection searchResultReferenceCollection)
        {
			// Returns the shared collection and not a copy.
			if(searchResultReferenceCollection != null)
				return searchResultReferenceCollection._SearchResultReferenceCollection;
			return null;
        }

		/// <summary>
		/// The direct cast throws when the ClrObject holds another type.
		/// </summary>
		public static implicit operator SearchResultReferenceCollection(ClrObject rObject)
		{
			if (rObject != null)
				return new SearchResultReferenceCollection((System.DirectoryServices.Protocols.SearchResultReferenceCollection)ClrUtils.UnwrapObject(rObject));
			return null;
		}
		/// <summary>
		/// A null wrapper converts to null, matching the inbound conversion.
		/// </summary>
		public static implicit operator ClrObject(SearchResultReferenceCollection searchResultReferenceCollection)
		{
			if (searchResultReferenceCollection != null)
				return ClrUtils.AsClrObject(searchResultReferenceCollection._SearchResultReferenceCollection);
			return null;
		}

		///<summary>
		///<para>ISearchResultReference array indexer</para> 
		///</summary>
        [DispId(0)]
        public VallaRel.DirectoryServices.Protocols.SearchResultReference this[int index]
        {
			get
			{
				// An index out of range throws from the underlying collection; nothing is checked
				// here.
				return (VallaRel.DirectoryServices.Protocols.SearchResultReference) this._SearchResultReferenceCollection[index];
			}
		}

		///<summary>
		///<para>SearchResult reference count</para>
		///</summary>
        [DispId(1)]
        public int Count
        {
			get
			{
				return this._SearchResultReferenceCollection.Count;
			}
		}

		///<summary>
		///<para> returns true if a specific SearchResultReference presents in the returned object and false if not.</para>    
		///</summary>
        [DispId(2)]
        public bool Contains( VallaRel.DirectoryServices.Protocols.SearchResultReference value)
        {
            // The wrapper argument is unwrapped, so the test matches the underlying reference the
            // wrapper holds.
            return this._SearchResultReferenceCollection.Contains((System.DirectoryServices.Protocols.SearchResultReference) value);
        }


		///<summary>
		/// <para>method to return the index of a specific SearchResultReference from the collection</para>  
		///</summary>
        [DispId(3)]
        public int IndexOf( VallaRel.DirectoryServices.Protocols.SearchResultReference value)
        {
            // Gives -1 when the reference is absent, the same as the underlying collection.
            return this._SearchResultReferenceCollection.IndexOf((System.DirectoryServices.Protocols.SearchResultReference) value);
        }

		///<summary>
		///<para>method to copy the referral collection to anarray</para>  
		///</summary>
        [DispId(4)]
        public void CopyTo( VallaRel.DirectoryServices.Protocols.SearchResultReferenceArray values, int index)
        {
             // The target array is converted first, so the copy lands in whatever array that
             // conversion returns; the library checks the index and the room left in it.
             this._SearchResultReferenceCollection.CopyTo((System.DirectoryServices.Protocols.SearchResultReference[]) values, index);
        }

        /// <summary>
        /// <para>method to implement IEnumerable interface</para>     
        /// </summary>
        [DispId(5)]
        public VallaRel.Collections.IEnumerator GetEnumerator()
        {
            // The enumerator is wrapped so scripting clients can iterate; it walks the live
            // collection.
            return (VallaRel.Collections.IEnumerator)ClrUtils.Wrap<VallaRel.Collections.IEnumerator>(this._SearchResultReferenceCollection.GetEnumerator());
        }


		///<summary>
		///<para> Gets a string representation for this instance.</para>          
		///</summary>     
		///<returns> 
		///<para> A string that represents the value of this <see cref="System.DirectoryServices.Protocols.SearchResultReferenceCollection"/></para>          
		///</returns>
		[DispId(6)]
        public override string ToString()
        {
            return this._SearchResultReferenceCollection.ToString();
        }

		///<summary>
		///<para>determines whether two Object instances are equal.</para>         
		///</summary> 
		///<param name="obj"><para>object to compare to the current object.</para></param>
		///<returns> 
		///<para>true if the specified Object is equal to the current Object; otherwise, false.</para>
		///</returns>
		[DispId(7)]
        public override bool Equals(object obj)
        {
            // Unwrapping the argument makes two wrappers of one collection compare equal.
            return this._SearchResultReferenceCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

		///<summary>
		///<para>determines whether two Object instances are equal.</para>         
		///</summary> 
		///<param name="obj"><para>object to compare to the current object.</para></param>
		///<returns> 
		///<para>true if the specified Object is equal to the current Object; otherwise, false.</para>
		///</returns>
		[DispId(8)]
        public bool Equals(ClrObject obj)
        {
            return this._SearchResultReferenceCollection.Equals(ClrUtils.UnwrapObject(obj));
        }

		///<summary>
		///<para>Serves as a hash function for a particular type, suitable for use in hashing algorithms and data structures like a hash table.</para> 
		///</summary>
		///<returns>
		///<para>A hash code for the current Object.</para> 
		///</returns>        
		[DispId(9)]
		public override int GetHashCode()
		{
			return this._SearchResultReferenceCollection.GetHashCode();
		}

        ///<summary>
        ///<para> Gets SearchResultReferenceCollection as VallaRel.Collections.ReadOnlyCollectionBase.</para>         
        ///</summary>     
        ///<returns> 
        ///<para>VallaRel.Collections.ReadOnlyCollectionBase instance associated with this.</para>
        ///</returns>  
        [DispId(10)]
		public VallaRel.Collections.ReadOnlyCollectionBase AsReadOnlyCollectionBase()
		{
			// This view and the two below all wrap this same collection under a different
			// interface, and none of them copies it.
			return (VallaRel.Collections.ReadOnlyCollectionBase)ClrUtils.Wrap<VallaRel.Collections.ReadOnlyCollectionBase>(this._SearchResultReferenceCollection);
		}

		///<summary>
		///<para> Gets SearchResultReferenceCollection as VallaRel.Collections.ICollection.</para>         
		///</summary>     
		///<returns> 
		///<para>VallaRel.Collections.ICollection instance associated with this.</para>
		///</returns>  
		[DispId(11)]
		public VallaRel.Collections.ICollection AsICollection()
		{
			return (VallaRel.Collections.ICollection)ClrUtils.Wrap<VallaRel.Collections.ICollection>(this._SearchResultReferenceCollection);
		}

		///<summary>
		///<para> Gets SearchResultReferenceCollection as VallaRel.Collections.IEnumerable.</para>         
		///</summary>     
		///<returns> 
		///<para>VallaRel.Collections.IEnumerable instance associated with this.</para>
		///</returns>  
		[DispId(12)]
		public VallaRel.Collections.IEnumerable AsIEnumerable()
		{
			return (VallaRel.Collections.IEnumerable)ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(this._SearchResultReferenceCollection);
		}

		/// <summary>
		/// GetType method
		/// </summary>
		[DispId(13)]
        public new Type GetType()
        {
            // Hides object.GetType so scripts see the wrapped library type.
            return this._SearchResultReferenceCollection.GetType();
        }

		/// <summary>
		/// GetWrappedType method. Used to implement interface IClrObject
		/// </summary>
		[DispId(14)]
        public Type GetWrappedType()
        {
            // base.GetType gives this wrapper class, not the collection.
            return (Type)base.GetType();
        }

		/// <summary>
		/// Unwrap method. Gets the wrapped instance of the Interop class. Used to implement interface IClrObject
		/// </summary>
		[DispId(15)]
        public object Unwrap()
        {
            return this._SearchResultReferenceCollection;
        }

		/// <summary>
		/// AsPointer method. Returns the address of the wrapped instance of the Interop class. Used to implement interface IClrObject
		/// </summary>
		[DispId(16)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SearchResultReferenceCollection);
        }

		/// <summary>
		/// AsClrObject method. Return a CLR wrapper for the instance of the Interop class. Used to implement interface IClrObject
		/// </summary>
        [DispId(17)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SearchResultReferenceCollection);
        }
    }
}
