/*
 * Wraps four System.Data.Services.Client types (DataServiceQuery, DataServiceRequest, the two data
 * service exceptions and EntityChangedParams) in classes that expose their members with fixed COM
 * dispatch IDs. Each wrapper holds exactly one System object in a private field, and every
 * property and method forwards to that field. Results and arguments cross the boundary through
 * VallaRel.Common.ClrUtils (Wrap, UnWrap, UnwrapObject, AsClrObject, AsPointer) or through
 * implicit conversion operators. Those operators turn null into null and a non-null object into a
 * new wrapper, so callers can pass System objects, wrappers and VallaRel.ClrObject values
 * interchangeably.
 */
namespace VallaRel.Data.Services.Client
{
	/// <summary>
	/// Query wrapper; besides forwarding the query members, it offers AsDataServiceRequest,
	/// AsIQueryable and AsIEnumerable views of the same underlying query.
	/// </summary>
	public class DataServiceQuery : IClrObject
	{
		/// <summary>
		/// The only state of the wrapper; every member below dereferences it, so a wrapper built
		/// around null throws NullReferenceException on first use.
		/// </summary>
		private System.Data.Services.Client.DataServiceQuery _DataServiceQuery;
		/// <summary>
		/// Stores the reference as given with no null check, so the caller must supply a real query
		/// if the members are to be used.
		/// </summary>
		public DataServiceQuery(System.Data.Services.Client.DataServiceQuery dataServiceQuery)
		{
			this._DataServiceQuery = dataServiceQuery;
		}
		/// <summary>
		/// Gets a System DataServiceQuery out of the request wrapper through ClrUtils.UnWrap and
		/// then stores it through the primary constructor, so a request that does not hold a query
		/// cannot produce a usable wrapper.
		/// </summary>
		public DataServiceQuery(DataServiceRequest dataservicerequest) : this(VallaRel.Common.ClrUtils.UnWrap<System.Data.Services.Client.DataServiceQuery>(dataservicerequest))
		{
		}
		/// <summary>
		/// Allocates a fresh wrapper on each conversion, so converting the same System query twice
		/// gives two distinct wrappers; identity checks between wrappers therefore fail, while
		/// Equals below still matches them.
		/// </summary>
		public static implicit operator DataServiceQuery(System.Data.Services.Client.DataServiceQuery dataServiceQuery)
		{
			DataServiceQuery result;
			if (dataServiceQuery != null)
			{
				result = new DataServiceQuery(dataServiceQuery);
				return result;
			}
			result = null;
			return result;
		}
		/// <summary>
		/// Returns the stored reference itself, so a round trip System query, wrapper, System query
		/// yields the original object; a null wrapper gives null.
		/// </summary>
		public static implicit operator System.Data.Services.Client.DataServiceQuery(DataServiceQuery dataServiceQuery)
		{
			System.Data.Services.Client.DataServiceQuery result;
			if (dataServiceQuery != null)
			{
				result = dataServiceQuery._DataServiceQuery;
				return result;
			}
			result = null;
			return result;
		}
		/// <summary>
		/// The explicit cast throws InvalidCastException when the ClrObject unwraps to something
		/// that is not a System DataServiceQuery; a null ClrObject short-circuits to null before
		/// any unwrapping.
		/// </summary>
		public static implicit operator DataServiceQuery(VallaRel.ClrObject rObject)
		{
			DataServiceQuery result;
			if (rObject != null)
			{
				result = new DataServiceQuery((System.Data.Services.Client.DataServiceQuery)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
				return result;
			}
			result = null;
			return result;
		}
		/// <summary>
		/// Converts the wrapped query, not the wrapper, into a ClrObject, so the ClrObject side
		/// never sees this wrapper class.
		/// </summary>
		public static implicit operator VallaRel.ClrObject(DataServiceQuery dataServiceQuery)
		{
			VallaRel.ClrObject result;
			if (dataServiceQuery != null)
			{
				result = VallaRel.Common.ClrUtils.AsClrObject(dataServiceQuery._DataServiceQuery);
				return result;
			}
			result = null;
			return result;
		}
		/// <summary>
		/// Dispatch IDs run from 0 in declaration order within each class; late-bound callers
		/// address members by these numbers, so inserting, removing or reordering members changes
		/// what existing callers reach.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public VallaRel.Linq.Expressions.Expression Expression
		{
			get
			{
				// The System expression is returned where a VallaRel expression type is declared,
				// which the compiler allows only through an implicit conversion to that type.
				return this._DataServiceQuery.Expression;
			}
		}
		[System.Runtime.InteropServices.DispId(1)]
		public VallaRel.Linq.IQueryProvider Provider
		{
			get
			{
				// The provider goes through Wrap so callers receive the VallaRel query provider
				// interface rather than the System one.
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.Linq.IQueryProvider>(this._DataServiceQuery.Provider);
			}
		}
		[System.Runtime.InteropServices.DispId(2)]
		public Type ElementType
		{
			get
			{
				return this._DataServiceQuery.ElementType;
			}
		}
		[System.Runtime.InteropServices.DispId(3)]
		public Uri RequestUri
		{
			get
			{
				return this._DataServiceQuery.RequestUri;
			}
		}
		[System.Runtime.InteropServices.DispId(4)]
		public VallaRel.Collections.IEnumerable Execute()
		{
			// Execute runs the query synchronously on the wrapped object; the resulting sequence
			// is handed back through Wrap as a VallaRel enumerable.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(this._DataServiceQuery.Execute());
		}
		[System.Runtime.InteropServices.DispId(5)]
		public IAsyncResult BeginExecute(AsyncCallback callback, object state)
		{
			// Replaces the caller's callback with a delegate that first wraps the System
			// IAsyncResult, so the callback sees the same wrapper type that this method returns;
			// the state object is unwrapped before it reaches the System call.
			return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(this._DataServiceQuery.BeginExecute(delegate(System.IAsyncResult ar)
			{
				// The null-conditional call lets callers pass no callback: the System query still
				// gets a non-null delegate, which then does nothing.
				callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar));
			}, VallaRel.Common.ClrUtils.UnwrapObject(state)));
		}
		[System.Runtime.InteropServices.DispId(6)]
		public IAsyncResult BeginExecute(AsyncCallback callback, VallaRel.ClrObject state)
		{
			// Same flow as the object overload; only the declared type of the state differs, and
			// both paths send it through UnwrapObject.
			return VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(this._DataServiceQuery.BeginExecute(delegate(System.IAsyncResult ar)
			{
				callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar));
			}, VallaRel.Common.ClrUtils.UnwrapObject(state)));
		}
		[System.Runtime.InteropServices.DispId(7)]
		public VallaRel.Collections.IEnumerable EndExecute(IAsyncResult asyncResult)
		{
			// The wrapper passed in is turned back into the System IAsyncResult by UnWrap, so
			// callers should hand in the value from BeginExecute or from the callback, not a
			// foreign result.
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(this._DataServiceQuery.EndExecute(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(asyncResult)));
		}
		[System.Runtime.InteropServices.DispId(8)]
		public override string ToString()
		{
			return this._DataServiceQuery.ToString();
		}
		[System.Runtime.InteropServices.DispId(9)]
		public override bool Equals(object obj)
		{
			// Unwraps the argument before comparing, so two wrappers built around one System query
			// compare equal: for a and b both made from query q, b is unwrapped and, if that
			// yields q, the check is q.Equals(q).
			return this._DataServiceQuery.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(10)]
		public bool Equals(VallaRel.ClrObject obj)
		{
			return this._DataServiceQuery.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(11)]
		public override int GetHashCode()
		{
			// Takes the hash from the wrapped object, so wrappers that Equals treats as equal also
			// hash alike and behave as one key in dictionaries.
			return this._DataServiceQuery.GetHashCode();
		}
		[System.Runtime.InteropServices.DispId(12)]
		public DataServiceRequest AsDataServiceRequest()
		{
			// Produces a request-typed view of the same underlying query; the
			// DataServiceQuery(DataServiceRequest) constructor goes in the opposite direction.
			return VallaRel.Common.ClrUtils.Wrap<DataServiceRequest>(this._DataServiceQuery);
		}
		[System.Runtime.InteropServices.DispId(13)]
		public VallaRel.Linq.IQueryable AsIQueryable()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Linq.IQueryable>(this._DataServiceQuery);
		}
		[System.Runtime.InteropServices.DispId(14)]
		public VallaRel.Collections.IEnumerable AsIEnumerable()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(this._DataServiceQuery);
		}
		[System.Runtime.InteropServices.DispId(15)]
		public Type GetType()
		{
			return this._DataServiceQuery.GetType();
		}
		[System.Runtime.InteropServices.DispId(16)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		[System.Runtime.InteropServices.DispId(17)]
		public object Unwrap()
		{
			// Hands out the raw System object, the same reference the implicit conversion to the
			// System type returns.
			return this._DataServiceQuery;
		}
		[System.Runtime.InteropServices.DispId(18)]
		public VallaRel.IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(this._DataServiceQuery);
		}
		[System.Runtime.InteropServices.DispId(19)]
		public VallaRel.ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(this._DataServiceQuery);
		}
	}
	/// <summary>
	/// Request wrapper with the same layout as the query wrapper but only ElementType and
	/// RequestUri as forwarded data members.
	/// </summary>
	public class DataServiceRequest : IClrObject
	{
		private System.Data.Services.Client.DataServiceRequest _DataServiceRequest;
		public DataServiceRequest(System.Data.Services.Client.DataServiceRequest dataServiceRequest)
		{
			this._DataServiceRequest = dataServiceRequest;
		}
		/// <summary>
		/// Null maps to null; any other request gets a new wrapper on each conversion, so only
		/// Equals, not reference identity, relates two wrappers of one request.
		/// </summary>
		public static implicit operator DataServiceRequest(System.Data.Services.Client.DataServiceRequest dataServiceRequest)
		{
			DataServiceRequest result;
			if (dataServiceRequest != null)
			{
				result = new DataServiceRequest(dataServiceRequest);
				return result;
			}
			result = null;
			return result;
		}
		public static implicit operator System.Data.Services.Client.DataServiceRequest(DataServiceRequest dataServiceRequest)
		{
			System.Data.Services.Client.DataServiceRequest result;
			if (dataServiceRequest != null)
			{
				result = dataServiceRequest._DataServiceRequest;
				return result;
			}
			result = null;
			return result;
		}
		public static implicit operator DataServiceRequest(VallaRel.ClrObject rObject)
		{
			DataServiceRequest result;
			if (rObject != null)
			{
				// Throws InvalidCastException when the unwrapped ClrObject is not a System
				// DataServiceRequest.
				result = new DataServiceRequest((System.Data.Services.Client.DataServiceRequest)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
				return result;
			}
			result = null;
			return result;
		}
		public static implicit operator VallaRel.ClrObject(DataServiceRequest dataServiceRequest)
		{
			VallaRel.ClrObject result;
			if (dataServiceRequest != null)
			{
				result = VallaRel.Common.ClrUtils.AsClrObject(dataServiceRequest._DataServiceRequest);
				return result;
			}
			result = null;
			return result;
		}
		[System.Runtime.InteropServices.DispId(0)]
		public Type ElementType
		{
			get
			{
				return this._DataServiceRequest.ElementType;
			}
		}
		[System.Runtime.InteropServices.DispId(1)]
		public Uri RequestUri
		{
			get
			{
				return this._DataServiceRequest.RequestUri;
			}
		}
		[System.Runtime.InteropServices.DispId(2)]
		public override string ToString()
		{
			return this._DataServiceRequest.ToString();
		}
		[System.Runtime.InteropServices.DispId(3)]
		public override bool Equals(object obj)
		{
			// Compares the wrapped request against the unwrapped argument, so a wrapper compares
			// equal to another wrapper of the same request.
			return this._DataServiceRequest.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(4)]
		public bool Equals(VallaRel.ClrObject obj)
		{
			return this._DataServiceRequest.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(5)]
		public override int GetHashCode()
		{
			return this._DataServiceRequest.GetHashCode();
		}
		[System.Runtime.InteropServices.DispId(6)]
		public Type GetType()
		{
			return this._DataServiceRequest.GetType();
		}
		[System.Runtime.InteropServices.DispId(7)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		[System.Runtime.InteropServices.DispId(8)]
		public object Unwrap()
		{
			return this._DataServiceRequest;
		}
		[System.Runtime.InteropServices.DispId(9)]
		public VallaRel.IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(this._DataServiceRequest);
		}
		[System.Runtime.InteropServices.DispId(10)]
		public VallaRel.ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(this._DataServiceRequest);
		}
	}
	/// <summary>
	/// Exception wrapper; it can be created around an existing System exception or construct a new
	/// one itself, and it exposes the usual exception members plus views as
	/// InvalidOperationException, ISerializable and _Exception.
	/// </summary>
	public class DataServiceQueryException : IClrObject
	{
		private System.Data.Services.Client.DataServiceQueryException _DataServiceQueryException;
		public DataServiceQueryException(System.Data.Services.Client.DataServiceQueryException dataServiceQueryException)
		{
			this._DataServiceQueryException = dataServiceQueryException;
		}
		/// <summary>
		/// Unlike the query and request wrappers, this constructor creates its own System
		/// exception, so the wrapper owns a brand-new object that no other code references yet.
		/// </summary>
		public DataServiceQueryException()
		{
			this._DataServiceQueryException = new System.Data.Services.Client.DataServiceQueryException();
		}
		public DataServiceQueryException(string message)
		{
			this._DataServiceQueryException = new System.Data.Services.Client.DataServiceQueryException(message);
		}
		public DataServiceQueryException(string message, Exception innerException)
		{
			// The explicit cast turns the wrapper's inner exception argument into the
			// System.Exception that the underlying constructor takes.
			this._DataServiceQueryException = new System.Data.Services.Client.DataServiceQueryException(message, (System.Exception)innerException);
		}
		public DataServiceQueryException(string message, Exception innerException, QueryOperationResponse response)
		{
			// Both the inner exception and the response are cast to their System types before
			// construction; the resulting System exception carries them, and Response below reads
			// the response back from it.
			this._DataServiceQueryException = new System.Data.Services.Client.DataServiceQueryException(message, (System.Exception)innerException, (System.Data.Services.Client.QueryOperationResponse)response);
		}
		/// <summary>
		/// Accepts an InvalidOperationException wrapper and UnWraps it as a System
		/// DataServiceQueryException, so only a wrapper that holds that specific exception type
		/// yields a usable instance.
		/// </summary>
		public DataServiceQueryException(InvalidOperationException nvalidoperationexception) : this(VallaRel.Common.ClrUtils.UnWrap<System.Data.Services.Client.DataServiceQueryException>(nvalidoperationexception))
		{
		}
		public static implicit operator DataServiceQueryException(System.Data.Services.Client.DataServiceQueryException dataServiceQueryException)
		{
			DataServiceQueryException result;
			if (dataServiceQueryException != null)
			{
				result = new DataServiceQueryException(dataServiceQueryException);
				return result;
			}
			result = null;
			return result;
		}
		public static implicit operator System.Data.Services.Client.DataServiceQueryException(DataServiceQueryException dataServiceQueryException)
		{
			System.Data.Services.Client.DataServiceQueryException result;
			if (dataServiceQueryException != null)
			{
				result = dataServiceQueryException._DataServiceQueryException;
				return result;
			}
			result = null;
			return result;
		}
		public static implicit operator DataServiceQueryException(VallaRel.ClrObject rObject)
		{
			DataServiceQueryException result;
			if (rObject != null)
			{
				// The cast fails with InvalidCastException if the ClrObject holds any other
				// exception type, including the request exception below.
				result = new DataServiceQueryException((System.Data.Services.Client.DataServiceQueryException)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
				return result;
			}
			result = null;
			return result;
		}
		public static implicit operator VallaRel.ClrObject(DataServiceQueryException dataServiceQueryException)
		{
			VallaRel.ClrObject result;
			if (dataServiceQueryException != null)
			{
				result = VallaRel.Common.ClrUtils.AsClrObject(dataServiceQueryException._DataServiceQueryException);
				return result;
			}
			result = null;
			return result;
		}
		[System.Runtime.InteropServices.DispId(0)]
		public QueryOperationResponse Response
		{
			get
			{
				// Returns the System response where a QueryOperationResponse wrapper type is
				// declared, relying on an implicit conversion to that type.
				return this._DataServiceQueryException.Response;
			}
		}
		[System.Runtime.InteropServices.DispId(1)]
		public string Message
		{
			get
			{
				return this._DataServiceQueryException.Message;
			}
		}
		[System.Runtime.InteropServices.DispId(2)]
		public VallaRel.Collections.IDictionary Data
		{
			get
			{
				// Data goes through Wrap, so entries added through the returned dictionary view
				// land in the wrapped exception's own Data.
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(this._DataServiceQueryException.Data);
			}
		}
		[System.Runtime.InteropServices.DispId(3)]
		public Exception InnerException
		{
			get
			{
				return this._DataServiceQueryException.InnerException;
			}
		}
		[System.Runtime.InteropServices.DispId(4)]
		public VallaRel.Reflection.MethodBase TargetSite
		{
			get
			{
				return this._DataServiceQueryException.TargetSite;
			}
		}
		[System.Runtime.InteropServices.DispId(5)]
		public string StackTrace
		{
			get
			{
				return this._DataServiceQueryException.StackTrace;
			}
		}
		[System.Runtime.InteropServices.DispId(6)]
		public string HelpLink
		{
			get
			{
				return this._DataServiceQueryException.HelpLink;
			}
			set
			{
				// The setter writes straight to the wrapped exception, so the new value is seen by
				// any code that holds the System exception itself.
				this._DataServiceQueryException.HelpLink = value;
			}
		}
		[System.Runtime.InteropServices.DispId(7)]
		public string Source
		{
			get
			{
				return this._DataServiceQueryException.Source;
			}
			set
			{
				this._DataServiceQueryException.Source = value;
			}
		}
		[System.Runtime.InteropServices.DispId(8)]
		public int HResult
		{
			get
			{
				return this._DataServiceQueryException.HResult;
			}
		}
		[System.Runtime.InteropServices.DispId(9)]
		public Exception GetBaseException()
		{
			return this._DataServiceQueryException.GetBaseException();
		}
		[System.Runtime.InteropServices.DispId(10)]
		public override string ToString()
		{
			return this._DataServiceQueryException.ToString();
		}
		[System.Runtime.InteropServices.DispId(11)]
		public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
		{
			// Casts the VallaRel serialization arguments to their System types and lets the
			// wrapped exception fill the SerializationInfo itself.
			this._DataServiceQueryException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
		}
		[System.Runtime.InteropServices.DispId(12)]
		public override bool Equals(object obj)
		{
			return this._DataServiceQueryException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(13)]
		public bool Equals(VallaRel.ClrObject obj)
		{
			return this._DataServiceQueryException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(14)]
		public override int GetHashCode()
		{
			return this._DataServiceQueryException.GetHashCode();
		}
		[System.Runtime.InteropServices.DispId(15)]
		public InvalidOperationException AsInvalidOperationException()
		{
			// Gives the same underlying exception as an InvalidOperationException wrapper, the
			// type the InvalidOperationException constructor above accepts back.
			return VallaRel.Common.ClrUtils.Wrap<InvalidOperationException>(this._DataServiceQueryException);
		}
		[System.Runtime.InteropServices.DispId(16)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(this._DataServiceQueryException);
		}
		[System.Runtime.InteropServices.DispId(17)]
		public VallaRel.Runtime.InteropServices._Exception AsIException()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(this._DataServiceQueryException);
		}
		[System.Runtime.InteropServices.DispId(18)]
		public Type GetType()
		{
			return this._DataServiceQueryException.GetType();
		}
		[System.Runtime.InteropServices.DispId(19)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		[System.Runtime.InteropServices.DispId(20)]
		public object Unwrap()
		{
			return this._DataServiceQueryException;
		}
		[System.Runtime.InteropServices.DispId(21)]
		public VallaRel.IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(this._DataServiceQueryException);
		}
		[System.Runtime.InteropServices.DispId(22)]
		public VallaRel.ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(this._DataServiceQueryException);
		}
	}
	/// <summary>
	/// Same structure and member order as the query exception wrapper, with a DataServiceResponse
	/// in place of a QueryOperationResponse; the dispatch IDs of the two wrappers line up member
	/// for member.
	/// </summary>
	public class DataServiceRequestException : IClrObject
	{
		private System.Data.Services.Client.DataServiceRequestException _DataServiceRequestException;
		public DataServiceRequestException(System.Data.Services.Client.DataServiceRequestException dataServiceRequestException)
		{
			this._DataServiceRequestException = dataServiceRequestException;
		}
		public DataServiceRequestException()
		{
			this._DataServiceRequestException = new System.Data.Services.Client.DataServiceRequestException();
		}
		public DataServiceRequestException(string message)
		{
			this._DataServiceRequestException = new System.Data.Services.Client.DataServiceRequestException(message);
		}
		public DataServiceRequestException(string message, Exception innerException)
		{
			this._DataServiceRequestException = new System.Data.Services.Client.DataServiceRequestException(message, (System.Exception)innerException);
		}
		public DataServiceRequestException(string message, Exception innerException, DataServiceResponse response)
		{
			// The response is cast to the System DataServiceResponse before the new System
			// exception is built, and it is later read back through Response.
			this._DataServiceRequestException = new System.Data.Services.Client.DataServiceRequestException(message, (System.Exception)innerException, (System.Data.Services.Client.DataServiceResponse)response);
		}
		/// <summary>
		/// UnWraps the InvalidOperationException wrapper as a System DataServiceRequestException; a
		/// wrapper around some other exception cannot produce a usable instance.
		/// </summary>
		public DataServiceRequestException(InvalidOperationException nvalidoperationexception) : this(VallaRel.Common.ClrUtils.UnWrap<System.Data.Services.Client.DataServiceRequestException>(nvalidoperationexception))
		{
		}
		public static implicit operator DataServiceRequestException(System.Data.Services.Client.DataServiceRequestException dataServiceRequestException)
		{
			DataServiceRequestException result;
			if (dataServiceRequestException != null)
			{
				result = new DataServiceRequestException(dataServiceRequestException);
				return result;
			}
			result = null;
			return result;
		}
		public static implicit operator System.Data.Services.Client.DataServiceRequestException(DataServiceRequestException dataServiceRequestException)
		{
			System.Data.Services.Client.DataServiceRequestException result;
			if (dataServiceRequestException != null)
			{
				result = dataServiceRequestException._DataServiceRequestException;
				return result;
			}
			result = null;
			return result;
		}
		public static implicit operator DataServiceRequestException(VallaRel.ClrObject rObject)
		{
			DataServiceRequestException result;
			if (rObject != null)
			{
				result = new DataServiceRequestException((System.Data.Services.Client.DataServiceRequestException)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
				return result;
			}
			result = null;
			return result;
		}
		public static implicit operator VallaRel.ClrObject(DataServiceRequestException dataServiceRequestException)
		{
			VallaRel.ClrObject result;
			if (dataServiceRequestException != null)
			{
				result = VallaRel.Common.ClrUtils.AsClrObject(dataServiceRequestException._DataServiceRequestException);
				return result;
			}
			result = null;
			return result;
		}
		[System.Runtime.InteropServices.DispId(0)]
		public DataServiceResponse Response
		{
			get
			{
				// Returns the System response where the DataServiceResponse wrapper type is
				// declared, relying on an implicit conversion to that type.
				return this._DataServiceRequestException.Response;
			}
		}
		[System.Runtime.InteropServices.DispId(1)]
		public string Message
		{
			get
			{
				return this._DataServiceRequestException.Message;
			}
		}
		[System.Runtime.InteropServices.DispId(2)]
		public VallaRel.Collections.IDictionary Data
		{
			get
			{
				return VallaRel.Common.ClrUtils.Wrap<VallaRel.Collections.IDictionary>(this._DataServiceRequestException.Data);
			}
		}
		[System.Runtime.InteropServices.DispId(3)]
		public Exception InnerException
		{
			get
			{
				return this._DataServiceRequestException.InnerException;
			}
		}
		[System.Runtime.InteropServices.DispId(4)]
		public VallaRel.Reflection.MethodBase TargetSite
		{
			get
			{
				return this._DataServiceRequestException.TargetSite;
			}
		}
		[System.Runtime.InteropServices.DispId(5)]
		public string StackTrace
		{
			get
			{
				return this._DataServiceRequestException.StackTrace;
			}
		}
		[System.Runtime.InteropServices.DispId(6)]
		public string HelpLink
		{
			get
			{
				return this._DataServiceRequestException.HelpLink;
			}
			set
			{
				// Writes through to the wrapped exception rather than keeping a copy in this
				// wrapper.
				this._DataServiceRequestException.HelpLink = value;
			}
		}
		[System.Runtime.InteropServices.DispId(7)]
		public string Source
		{
			get
			{
				return this._DataServiceRequestException.Source;
			}
			set
			{
				this._DataServiceRequestException.Source = value;
			}
		}
		[System.Runtime.InteropServices.DispId(8)]
		public int HResult
		{
			get
			{
				return this._DataServiceRequestException.HResult;
			}
		}
		[System.Runtime.InteropServices.DispId(9)]
		public Exception GetBaseException()
		{
			return this._DataServiceRequestException.GetBaseException();
		}
		[System.Runtime.InteropServices.DispId(10)]
		public override string ToString()
		{
			return this._DataServiceRequestException.ToString();
		}
		[System.Runtime.InteropServices.DispId(11)]
		public void GetObjectData(VallaRel.Runtime.Serialization.SerializationInfo info, VallaRel.Runtime.Serialization.StreamingContext context)
		{
			// Forwards serialization to the wrapped exception after casting both arguments to
			// System types.
			this._DataServiceRequestException.GetObjectData((System.Runtime.Serialization.SerializationInfo)info, (System.Runtime.Serialization.StreamingContext)context);
		}
		[System.Runtime.InteropServices.DispId(12)]
		public override bool Equals(object obj)
		{
			return this._DataServiceRequestException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(13)]
		public bool Equals(VallaRel.ClrObject obj)
		{
			return this._DataServiceRequestException.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(14)]
		public override int GetHashCode()
		{
			return this._DataServiceRequestException.GetHashCode();
		}
		[System.Runtime.InteropServices.DispId(15)]
		public InvalidOperationException AsInvalidOperationException()
		{
			return VallaRel.Common.ClrUtils.Wrap<InvalidOperationException>(this._DataServiceRequestException);
		}
		[System.Runtime.InteropServices.DispId(16)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(this._DataServiceRequestException);
		}
		[System.Runtime.InteropServices.DispId(17)]
		public VallaRel.Runtime.InteropServices._Exception AsIException()
		{
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Exception>(this._DataServiceRequestException);
		}
		[System.Runtime.InteropServices.DispId(18)]
		public Type GetType()
		{
			return this._DataServiceRequestException.GetType();
		}
		[System.Runtime.InteropServices.DispId(19)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		[System.Runtime.InteropServices.DispId(20)]
		public object Unwrap()
		{
			return this._DataServiceRequestException;
		}
		[System.Runtime.InteropServices.DispId(21)]
		public VallaRel.IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(this._DataServiceRequestException);
		}
		[System.Runtime.InteropServices.DispId(22)]
		public VallaRel.ClrObject AsClrObject()
		{
			return VallaRel.Common.ClrUtils.AsClrObject(this._DataServiceRequestException);
		}
	}
	/// <summary>
	/// Read-only wrapper for the data of an entity change; only getters and the standard wrapper
	/// members are present, so nothing here alters the wrapped parameters.
	/// </summary>
	public class EntityChangedParams : IClrObject
	{
		private System.Data.Services.Client.EntityChangedParams _EntityChangedParams;
		public EntityChangedParams(System.Data.Services.Client.EntityChangedParams entityChangedParams)
		{
			this._EntityChangedParams = entityChangedParams;
		}
		public static implicit operator EntityChangedParams(System.Data.Services.Client.EntityChangedParams entityChangedParams)
		{
			EntityChangedParams result;
			if (entityChangedParams != null)
			{
				// Builds a new wrapper for each non-null System object, in the same way as the
				// other wrappers in this namespace.
				result = new EntityChangedParams(entityChangedParams);
				return result;
			}
			result = null;
			return result;
		}
		public static implicit operator System.Data.Services.Client.EntityChangedParams(EntityChangedParams entityChangedParams)
		{
			System.Data.Services.Client.EntityChangedParams result;
			if (entityChangedParams != null)
			{
				result = entityChangedParams._EntityChangedParams;
				return result;
			}
			result = null;
			return result;
		}
		public static implicit operator EntityChangedParams(VallaRel.ClrObject rObject)
		{
			EntityChangedParams result;
			if (rObject != null)
			{
				result = new EntityChangedParams((System.Data.Services.Client.EntityChangedParams)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
				return result;
			}
			result = null;
			return result;
		}
		public static implicit operator VallaRel.ClrObject(EntityChangedParams entityChangedParams)
		{
			VallaRel.ClrObject result;
			if (entityChangedParams != null)
			{
				result = VallaRel.Common.ClrUtils.AsClrObject(entityChangedParams._EntityChangedParams);
				return result;
			}
			result = null;
			return result;
		}
		[System.Runtime.InteropServices.DispId(0)]
		public DataServiceContext Context
		{
			get
			{
				// Converts the System context to the DataServiceContext wrapper type through an
				// implicit conversion on the way out.
				return this._EntityChangedParams.Context;
			}
		}
		[System.Runtime.InteropServices.DispId(1)]
		public object Entity
		{
			get
			{
				// Returns the entity as a plain object with no wrapping; Entity_ offers the same
				// value as a ClrObject.
				return this._EntityChangedParams.Entity;
			}
		}
		[System.Runtime.InteropServices.DispId(2)]
		public VallaRel.ClrObject Entity_
		{
			get
			{
				// Routes the same entity as Entity through AsClrObject, for callers that work with
				// ClrObject values instead of raw CLR objects.
				return VallaRel.Common.ClrUtils.AsClrObject(this._EntityChangedParams.Entity);
			}
		}
		[System.Runtime.InteropServices.DispId(3)]
		public string PropertyName
		{
			get
			{
				return this._EntityChangedParams.PropertyName;
			}
		}
		[System.Runtime.InteropServices.DispId(4)]
		public object PropertyValue
		{
			get
			{
				return this._EntityChangedParams.PropertyValue;
			}
		}
		[System.Runtime.InteropServices.DispId(5)]
		public VallaRel.ClrObject PropertyValue_
		{
			get
			{
				// ClrObject form of PropertyValue; both read the same underlying value, and they
				// differ only in how it is handed to the caller.
				return VallaRel.Common.ClrUtils.AsClrObject(this._EntityChangedParams.PropertyValue);
			}
		}
		[System.Runtime.InteropServices.DispId(6)]
		public string SourceEntitySet
		{
			get
			{
				return this._EntityChangedParams.SourceEntitySet;
			}
		}
		[System.Runtime.InteropServices.DispId(7)]
		public string TargetEntitySet
		{
			get
			{
				return this._EntityChangedParams.TargetEntitySet;
			}
		}
		[System.Runtime.InteropServices.DispId(8)]
		public override string ToString()
		{
			return this._EntityChangedParams.ToString();
		}
		[System.Runtime.InteropServices.DispId(9)]
		public override bool Equals(object obj)
		{
			// Unwraps the argument first, so equality follows the wrapped System parameters rather
			// than wrapper identity.
			return this._EntityChangedParams.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(10)]
		public bool Equals(VallaRel.ClrObject obj)
		{
			return this._EntityChangedParams.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(11)]
		public override int GetHashCode()
		{
			return this._EntityChangedParams.GetHashCode();
		}
		[System.Runtime.InteropServices.DispId(12)]
		public Type GetType()
		{
			return this._EntityChangedParams.GetType();
		}
		[System.Runtime.InteropServices.DispId(13)]
		public Type GetWrappedType()
		{
			return base.GetType();
		}
		[System.Runtime.InteropServices.DispId(14)]
		public object Unwrap()
		{
			return this._EntityChangedParams;
		}
		[System.Runtime.InteropServices.DispId(15)]
		public VallaRel.IntPtr AsPointer()
		{
			return VallaRel.Common.ClrUtils.AsPointer(this._EntityChangedParams);
		}
		[System.Runtime.InteropServices.DispId(16)]
		public VallaRel.ClrObject AsClrObject()
		{
			// Converts the wrapped System object, not the wrapper, so the ClrObject this returns
			// matches what the implicit conversion to ClrObject yields.
			return VallaRel.Common.ClrUtils.AsClrObject(this._EntityChangedParams);
		}
	}
}
