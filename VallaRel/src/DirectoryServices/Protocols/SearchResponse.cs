using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.DirectoryServices.Protocols
{
    ///<summary>
    ///Class that defines the response from LDAP server for a query request
    ///</summary>
    public class SearchResponse : IClrObject
    {
        /// <summary>
        /// The response is only read through this wrapper; every property forwards to this
        /// instance.
        /// </summary>
        private System.DirectoryServices.Protocols.SearchResponse _SearchResponse;

        /// <summary>
        /// SearchResponse constructor.
        /// </summary>
        public SearchResponse(System.DirectoryServices.Protocols.SearchResponse searchResponse)
        {
			// Stored unchecked, so a null response fails only at first use.
			_SearchResponse = searchResponse;
        }

        /// <summary>
        /// SearchResponse constructor.
        /// </summary>
        public SearchResponse(VallaRel.DirectoryServices.Protocols.DirectoryResponse directoryresponse) : this(ClrUtils.UnWrap<System.DirectoryServices.Protocols.SearchResponse>(directoryresponse))
        {
        }

        /// <summary>
        /// Cast System.DirectoryServices.Protocols.SearchResponse as Interop.DirectoryServices.Protocols.SearchResponse
        /// </summary>
        public static implicit operator SearchResponse(System.DirectoryServices.Protocols.SearchResponse searchResponse)
        {
            // A null response maps to null so that scripts can test for no result.
            if (searchResponse != null)
			{
				return new VallaRel.DirectoryServices.Protocols.SearchResponse(searchResponse);
			}
			return null;
        }

        /// <summary>
        /// Cast Interop.DirectoryServices.Protocols.SearchResponse as System.DirectoryServices.Protocols.SearchResponse
        /// </summary>
        public static implicit operator System.DirectoryServices.Protocols.SearchResponse(SearchResponse searchResponse)
        {
			// Returns the same response object and not a copy.
			if(searchResponse != null)
				return searchResponse._SearchResponse;
			return null;
        }

		/// <summary>
		/// The direct cast throws when the ClrObject holds another response type.
		/// </summary>
		public static implicit operator SearchResponse(ClrObject rObject)
		{
			if (rObject != null)
				return new SearchResponse((System.DirectoryServices.Protocols.SearchResponse)ClrUtils.UnwrapObject(rObject));
			return null;
		}
		/// <summary>
		/// A null wrapper gives null, which mirrors the inbound conversion.
		/// </summary>
		public static implicit operator ClrObject(SearchResponse searchResponse)
		{
			if (searchResponse != null)
				return ClrUtils.AsClrObject(searchResponse._SearchResponse);
			return null;
		}

		///<summary>
		/// <para>DN of the entry closest to the one that the client requested in the request object.</para>       
		///</summary>
        [DispId(0)]
        public string MatchedDN
        {
            get
            {
				return this._SearchResponse.MatchedDN;
            }
        }
       
        /// <summary>
        /// <para>property to return the collection of controls attached to the response object</para>     
        /// </summary>
        [DispId(1)]
        public VallaRel.DirectoryServices.Protocols.DirectoryControlArray Controls
        {
            get
            {
				// Each read converts the control collection into a new array wrapper, so any
				// changes to it are not written back.
				return (VallaRel.DirectoryServices.Protocols.DirectoryControlArray) this._SearchResponse.Controls;
            }
        }

		///<summary>
		/// <para>gets the result code for the request</para>   
		///</summary>
        [DispId(2)]
        public System.DirectoryServices.Protocols.ResultCode ResultCode
        {
            get
            {
				return this._SearchResponse.ResultCode;
            }
        }

		///<summary>
		///<para>returns the error message of the server response</para>     
		///</summary>
        [DispId(3)]
        public string ErrorMessage
        {
            get
            {
				return this._SearchResponse.ErrorMessage;
            }
        }

		///<summary>
		/// <para> returns the URI of other LDAP servers that might know about the object if the server does not</para>    
		///</summary>
		///<remarks>
		/// <para> 
		/// This method can not process the referral information. User has to read the refferal array, based on the information in that array
		/// user needs to construct a new DirectoryConnection with a new directory identifier that points to the new server and reissue the request. 
		/// </para>
		/// </remarks>
        [DispId(4)]
        public VallaRel.UriArray Referral
        {
            get
            {
				// The referral URIs are returned for the caller to follow; nothing here connects
				// to them.
				return (VallaRel.UriArray) this._SearchResponse.Referral;
            }
        }

		///<summary> 
		///<para>returns the collection of referrals</para>    
		///</summary>
        [DispId(5)]
        public VallaRel.DirectoryServices.Protocols.SearchResultReferenceCollection References
        {
            get
            {
				// Converted on every read, so two reads give separate wrapper objects.
				return (VallaRel.DirectoryServices.Protocols.SearchResultReferenceCollection) this._SearchResponse.References;
            }
        }

		///<summary>
		///<para>returns all the entries counted from the search result</para> 
		///</summary>
        [DispId(6)]
        public VallaRel.DirectoryServices.Protocols.SearchResultEntryCollection Entries
        {
            get
            {
				// Converted on every read, like References above.
				return (VallaRel.DirectoryServices.Protocols.SearchResultEntryCollection) this._SearchResponse.Entries;
            }
        }

		///<summary>
		///<para>returns the request id of the response</para>  
		///</summary>
        [DispId(7)]
        public string RequestId
        {
            get
            {
				return this._SearchResponse.RequestId;
            }
        }

		///<summary>
		///<para> Gets a string representation for this instance.</para>          
		///</summary>     
		///<returns> 
		///<para>A string that represents the value of this <see cref="System.DirectoryServices.Protocols.SearchResponse"/></para>          
		///</returns> 
		[DispId(8)]
        public override string ToString()
        {
            return this._SearchResponse.ToString();
        }

		///<summary>
		///<para>determines whether two Object instances are equal.</para>         
		///</summary> 
		///<param name="obj"><para>object to compare to the current object.</para></param>
		///<returns> 
		///<para>true if the specified Object is equal to the current Object; otherwise, false.</para>
		///</returns>
		[DispId(9)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped so that comparisons against other wrappers reach the
            // underlying response.
            return this._SearchResponse.Equals(ClrUtils.UnwrapObject(obj));
        }

		///<summary>
		///<para>determines whether two Object instances are equal.</para>         
		///</summary> 
		///<param name="obj"><para>object to compare to the current object.</para></param>
		///<returns> 
		///<para>true if the specified Object is equal to the current Object; otherwise, false.</para>
		///</returns>
		[DispId(10)]
        public bool Equals(ClrObject obj)
        {
            return this._SearchResponse.Equals(ClrUtils.UnwrapObject(obj));
        }

		///<summary>
		///<para>Serves as a hash function for a particular type, suitable for use in hashing algorithms and data structures like a hash table.</para> 
		///</summary>
		///<returns>
		///<para>A hash code for the current Object.</para> 
		///</returns>        
		[DispId(11)]
		public override int GetHashCode()
		{
			return this._SearchResponse.GetHashCode();
		}

		///<summary>
		///<para> Gets SearchResponse as VallaRel.DirectoryServices.Protocols.DirectoryResponse.</para>         
		///</summary>     
		///<returns> 
		///<para>VallaRel.DirectoryServices.Protocols.DirectoryResponse instance associated with this.</para>
		///</returns> 
		[DispId(12)]
		public VallaRel.DirectoryServices.Protocols.DirectoryResponse AsDirectoryResponse()
		{
			// The same instance is re-wrapped under the base response type.
			return (DirectoryResponse)ClrUtils.Wrap<VallaRel.DirectoryServices.Protocols.DirectoryResponse>(this._SearchResponse);
		}

		/// <summary>
		/// GetType method
		/// </summary>
		[DispId(13)]
        public new Type GetType()
        {
            // Hides object.GetType so scripts see the wrapped library type.
            return this._SearchResponse.GetType();
        }

		/// <summary>
		/// GetWrappedType method. Used to implement interface IClrObject
		/// </summary>
		[DispId(14)]
        public Type GetWrappedType()
        {
            // base.GetType gives the wrapper class, not the response.
            return (Type)base.GetType();
        }

		/// <summary>
		/// Unwrap method. Gets the wrapped instance of the Interop class. Used to implement interface IClrObject
		/// </summary>
		[DispId(15)]
        public object Unwrap()
        {
            return this._SearchResponse;
        }

		/// <summary>
		/// AsPointer method. Returns the address of the wrapped instance of the Interop class. Used to implement interface IClrObject
		/// </summary>
		[DispId(16)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_SearchResponse);
        }

		/// <summary>
		/// AsClrObject method. Return a CLR wrapper for the instance of the Interop class. Used to implement interface IClrObject
		/// </summary>
        [DispId(17)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_SearchResponse);
        }
    }
}
