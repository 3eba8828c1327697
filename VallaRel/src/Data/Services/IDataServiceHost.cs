using System;
using System.Linq;
using System.Data.Services;
using VallaRel.Common;
using System.Security.Permissions;
using VallaRel.Security;
using System.IdentityModel.Selectors;
using System.EnterpriseServices;

namespace VallaRel.Data.Services
{
    /// <summary>
    /// Contains methods that allow the host to hook into the service execution pipeline.
    /// Represents a thin CLR wrapper around the <see cref="System.Data.Services.IDataServiceHost"/> object.
    /// </summary>
    public class IDataServiceHost : IClrObject
    {

        #region IDynamicClrObject Members

        /// <summary>
        /// Implicit conversion from <see cref="ClrObject"/> to <see cref="IDataServiceHost"/>
        /// </summary>
        /// <param name="rObject"><see cref="ClrObject"/> instance</param>
        /// <returns><see cref="IDataServiceHost"/> that encapsulates <see cref="ClrObject"/> instance</returns>
        public static implicit operator IDataServiceHost(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the unwrapped object does not implement
            // System.Data.Services.IDataServiceHost. Null maps to null.
            return rObject != null ? new IDataServiceHost((System.Data.Services.IDataServiceHost)ClrUtils.UnwrapObject(rObject)) : null;
        }

        /// <summary>
        /// Implicit conversion from <see cref="IDataServiceHost"/> to <see cref="ClrObject"/>.
        /// </summary>
        /// <param name="iDataServiceHost">IDataServiceHost object</param>
        /// <returns><see cref="ClrObject"/> containing encapsulated object</returns>
        public static implicit operator ClrObject(IDataServiceHost iDataServiceHost)
        {
            // A new ClrObject is built around the inner host, so the wrapper itself never ends up
            // inside the holder.
            return iDataServiceHost != null ? ClrUtils.AsClrObject(iDataServiceHost._IDataServiceHost) : null;

        }

        #endregion //IDynamicClrObject Members
        
        /// <summary>
        /// This is the only state of the wrapper. Every member below reads or writes through this
        /// reference.
        /// </summary>
        private System.Data.Services.IDataServiceHost _IDataServiceHost;
        
        /// <summary>
        /// Gets the underlying object
        /// </summary>
        internal System.Data.Services.IDataServiceHost AsObject { get { return _IDataServiceHost; } }
        
        
        /// <summary>
        /// Initializes a new instance of  <see cref="IDataServiceHost"/> using an instance of<see cref="System.Data.Services.IDataServiceHost"/>.
        /// </summary>
        public IDataServiceHost(System.Data.Services.IDataServiceHost iDataServiceHost)
        {
            // No null check is made here. A null host is stored as is, and each member then throws
            // NullReferenceException on first use.
            this._IDataServiceHost = iDataServiceHost;
        }
        #region IDataServiceHost Methods and Properties

        /// <summary>
        /// Gets the absolute request URI including OData query parameters for the respective <see cref="IDataServiceHost"/>.
        /// </summary>
        /// <value>The absolute request URI with the OData query parameters.</value>
        [System.Runtime.InteropServices.DispId(0)]
        public Uri AbsoluteRequestUri
        {
            // Read from the host on every call and not cached, so the value always reflects the
            // current request.
            get { return (Uri)this._IDataServiceHost.AbsoluteRequestUri; }
        }

        /// <summary>
        /// Gets the absolute URI for this data service for the respective <see cref="IDataServiceHost"/>.
        /// </summary>
        /// <value>The absolute URI for this data service.</value>
        [System.Runtime.InteropServices.DispId(1)]
        public Uri AbsoluteServiceUri
        {
            // Read through to the host on each access, like the request URI above.
            get { return (Uri)this._IDataServiceHost.AbsoluteServiceUri; }
        }

        /// <summary>
        /// Gets the request MIME types that are acceptable according to the request Accept header for the respective <see cref="IDataServiceHost"/>.
        /// </summary>
        /// <value>The request Accept header corresponding to the request.</value>
        [System.Runtime.InteropServices.DispId(2)]
        public String RequestAccept
        {
            // Returns the raw Accept header text from the host. No parsing into MIME types happens
            // here.
            get { return this._IDataServiceHost.RequestAccept; }
        }

        /// <summary>
        /// Gets the Accept-Charset header of the data service request for the respective <see cref="IDataServiceHost"/>.
        /// </summary>
        /// <value>The Accept-Charset header of the request.</value> 
        [System.Runtime.InteropServices.DispId(3)]
        public String RequestAcceptCharSet
        {
            // Passed through unchanged from the host.
            get { return this._IDataServiceHost.RequestAcceptCharSet; }
        }

        /// <summary>
        /// Gets the Content-Type header of the data service request for the respective <see cref="IDataServiceHost"/>.
        /// </summary>
        /// <value>The Content-Type header of the request.</value>
        [System.Runtime.InteropServices.DispId(4)]
        public String RequestContentType
        {
            // Passed through unchanged from the host.
            get { return this._IDataServiceHost.RequestContentType; }
        }

        /// <summary>
        /// The HTTP method such as POST, GET, HEAD, PUT, or MERGE for the respective <see cref="IDataServiceHost"/>.
        /// </summary>
        /// <value>The HTTP method of the respective request.</value>
        [System.Runtime.InteropServices.DispId(5)]
        public String RequestHttpMethod
        {
            // The method name is whatever string the host reports. No normalisation happens here.
            get { return _IDataServiceHost.RequestHttpMethod; }
        }

        /// <summary>
        /// Gets the If-Match value of the request header for this data service for the respective <see cref="IDataServiceHost"/>.
        /// </summary>
        /// <value>The If-Match header value of data service request or null if it's not provided.</value>
        [System.Runtime.InteropServices.DispId(6)]
        public String RequestIfMatch
        {
            // Null comes back when the header is absent, so callers have to tell null apart from
            // an empty string.
            get { return _IDataServiceHost.RequestIfMatch; }
        }

        /// <summary>
        /// Gets the If-None-Match value of the request header for this data service for the respective <see cref="IDataServiceHost"/>.
        /// </summary>
        /// <value>The If-None-Match header value of data service request or null if it's not provided.</value>
        [System.Runtime.InteropServices.DispId(7)]
        public String RequestIfNoneMatch
        {     
            // Null comes back when the header is absent, the same as If-Match.
            get { return _IDataServiceHost.RequestIfNoneMatch;}
        }

        /// <summary>
        /// Gets the OData-MaxVersion value of the request header for this data service for the respective <see cref="IDataServiceHost"/>.
        /// </summary>
        /// <value>The OData-MaxVersion header value of data service request or null if it's not provided.</value>
        [System.Runtime.InteropServices.DispId(8)]
        public String RequestMaxVersion
        {
            // Returned as the raw header string. Version comparison is left to the caller.
            get { return _IDataServiceHost.RequestMaxVersion; }
        }

        /// <summary>
        /// Gets the request body for the respective <see cref="IDataServiceHost"/>.
        /// </summary> 
        /// <value>The request body.</value>
        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.IO.Stream RequestStream
        {
            // The stream belongs to the host. It is converted to the wrapper Stream type on each
            // read.
            get { return (VallaRel.IO.Stream)this._IDataServiceHost.RequestStream; }
        }

        /// <summary>
        /// Gets the OData version of the request for the respective <see cref="IDataServiceHost"/>.
        /// </summary>
        /// <value>The protocol version.</value>
        [System.Runtime.InteropServices.DispId(10)]
        public String RequestVersion
        {
            // Returned as the raw string from the host.
            get { return _IDataServiceHost.RequestVersion; }
        }

        /// <summary>
        /// Gets or sets the value of the response Cache-Control header for the respective <see cref="IDataServiceHost"/>.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public String ResponseCacheControl
        {
            // Read straight from the host, so the value shows any earlier write made through this
            // wrapper or elsewhere.
            get { return _IDataServiceHost.ResponseCacheControl; }
            // Writes go straight to the host and change the live response. Nothing is buffered in
            // this wrapper.
            set { _IDataServiceHost.ResponseCacheControl = value; }
        }

        /// <summary>
        /// Gets or sets the Content-Type header of the response for the respective <see cref="IDataServiceHost"/>.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public String ResponseContentType
        {
            // Read straight from the host.
            get { return _IDataServiceHost.ResponseContentType; }
            // Written straight to the host, so the response's content type changes right away.
            set { _IDataServiceHost.ResponseContentType = value; }
        }

        /// <summary>
        /// Gets or sets the ETag value corresponding to the response for the respective <see cref="IDataServiceHost"/>.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public String ResponseETag
        {     
            // Read straight from the host.
            get { return _IDataServiceHost.ResponseETag;}
            // Written straight to the host for the current response.
            set {_IDataServiceHost.ResponseETag=value;}
        }

        /// <summary>
        /// Gets or sets the value of the response Location header for the respective <see cref="IDataServiceHost"/>.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public String ResponseLocation
        {
            // Read straight from the host.
            get { return _IDataServiceHost.ResponseLocation; }
            // Written straight to the host for the current response.
            set { _IDataServiceHost.ResponseLocation = value; }
        }

        /// <summary>
        /// Gets or sets the HTTP status code of the service response for the respective <see cref="IDataServiceHost"/>.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public Int32 ResponseStatusCode
        {
            // Read straight from the host.
            get { return _IDataServiceHost.ResponseStatusCode; }
            // The value goes to the host unchecked. Range checking of the status code is left to
            // the host.
            set { _IDataServiceHost.ResponseStatusCode = value;  }
        }

        /// <summary>
        /// Gets the response body for the respective <see cref="IDataServiceHost"/>.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.IO.Stream ResponseStream
        {
            // The stream belongs to the host. It is converted to the wrapper Stream type on each
            // read.
            get { return (VallaRel.IO.Stream)_IDataServiceHost.ResponseStream; }
        }

        /// <summary>
        /// Gets or sets the OData version for the response for the respective <see cref="IDataServiceHost"/>.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public String ResponseVersion
        {
            // Read straight from the host.
            get { return _IDataServiceHost.ResponseVersion; }
            // Written straight to the host for the current response.
            set { _IDataServiceHost.ResponseVersion = value; }
        }

        /// <summary>
        /// Gets value for a specified item from the query string for the respective <see cref="IDataServiceHost"/>.
        /// </summary>
        /// <param name="item">Query string item to fetch the value of; for example $top, $filter, etc.</param>
        /// <returns>The value of the query string item; returns null if the item wasn't specified as part of the request.</returns>
        [System.Runtime.InteropServices.DispId(18)]
        public String GetQueryStringItem(String item)
        {
            // The item name is passed unchanged, so a missing item gives null, not an empty
            // string.
            return _IDataServiceHost.GetQueryStringItem(item);
        }

        /// <summary>
        /// Processes a data service exception for the respective <see cref="IDataServiceHost"/>.
        /// </summary>
        /// <param name="args">Arguments associated with an exception that occurred during processing.</param>
        [System.Runtime.InteropServices.DispId(19)]
        public void ProcessException(VallaRel.Data.Services.HandleExceptionArgs args)
        {
            // The wrapper args are converted to the inner
            // System.Data.Services.HandleExceptionArgs, so the host gets the object it expects and
            // not the wrapper.
            _IDataServiceHost.ProcessException((System.Data.Services.HandleExceptionArgs)args);
        }

        #endregion //IDataServiceHost Methods and Properties
        #region IObject Methods

        /// <summary>
        /// Provides implementation of System.Data.Services.IDataServiceHost.GetType
        /// </summary>
        /// <remarks>
        /// Use GetWrappedType to return type of inner object
        /// </remarks>
        /// <returns>
        /// Returns System.Data.Services.IDataServiceHost.GetType
        /// </returns>
        [System.Runtime.InteropServices.DispId(20)]
        public new Type GetType()
        {
            return (Type)_IDataServiceHost.GetType();
        }

        /// <summary>
        /// Returns type of contained <see cref="System.Data.Services.IDataServiceHost"/> object.
        /// </summary>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(21)]
        public new Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Unwraps the current instance and return the underlying object.
        /// </summary>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(22)]
        public object Unwrap()
        {
            // Returns the stored host reference itself.
            return _IDataServiceHost;
        }

        /// <summary>
        /// Gets this instance as a <see cref="IntPtr"/> pointer.
        /// </summary>
        /// <returns><see cref="IntPtr"/> representation of <see cref="IDataServiceHost"/></returns>
        [System.Runtime.InteropServices.DispId(23)]
        public IntPtr AsPointer()
        {
            // The pointer is taken for the inner host, not for this wrapper.
            return ClrUtils.AsPointer(_IDataServiceHost);
        }

        /// <summary>
        /// Returns this instance as a <see cref="ClrObject"/>.
        /// </summary>
        /// <remarks>
        /// Useful if you need to call methods on the object (e.g. GetType())
        /// </remarks>
        /// <returns><see cref="ClrObject"/> representation of <see cref="IDataServiceHost"/></returns>
        [System.Runtime.InteropServices.DispId(24)]
        public ClrObject AsClrObject()
        {
            // A new holder is built around the inner host on each call.
            return ClrUtils.AsClrObject(_IDataServiceHost);
        }

        #endregion //IObject Methods
    }

    /// <summary>
    /// Provides a custom host for an instance of the <see cref="System.Data.Services.DataService{TDataSource}"/>.
    /// Represents a thin CLR wrapper around the <see cref="System.Data.Services.IRequestHandler"/> object.
    /// </summary>
    public class IRequestHandler : IClrObject
    {
        #region IDynamicClrObject Members

        /// <summary>
        /// Implicit conversion from <see cref="ClrObject"/> to <see cref="IRequestHandler"/>
        /// </summary>
        /// <param name="rObject"><see cref="ClrObject"/> instance</param>
        /// <returns><see cref="IRequestHandler"/> that encapsulates <see cref="ClrObject"/> instance</returns>
        public static implicit operator IRequestHandler(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the unwrapped object is not an
            // IRequestHandler. Null maps to null.
            return rObject != null ? new IRequestHandler((System.Data.Services.IRequestHandler)ClrUtils.UnwrapObject(rObject)) : null;
        }

        /// <summary>
        /// Implicit conversion from <see cref="IRequestHandler"/> to <see cref="ClrObject"/>.
        /// </summary>
        /// <param name="iRequestHandler">IRequestHandler object</param>
        /// <returns><see cref="ClrObject"/> containing encapsulated object</returns>
        public static implicit operator ClrObject(IRequestHandler iRequestHandler)
        {
            // A holder is built around the inner handler, not around this wrapper.
            return iRequestHandler != null ? ClrUtils.AsClrObject(iRequestHandler._IRequestHandler) : null;

        }

        #endregion //IDynamicClrObject Members
        /// <summary>
        /// This is the only state of the wrapper. Every member forwards through this reference.
        /// </summary>
        private System.Data.Services.IRequestHandler _IRequestHandler;

        /// <summary>
        /// Gets the underlying object
        /// </summary>
        internal System.Data.Services.IRequestHandler AsObject { get { return _IRequestHandler; } }


        /// <summary>
        /// Initializes a new instance of  <see cref="IRequestHandler"/> using an instance of<see cref="System.Data.Services.IRequestHandler"/>.
        /// </summary>
        public IRequestHandler(System.Data.Services.IRequestHandler iRequestHandler)
        {
            // No null check is made. A null handler throws only when a member is first used.
            this._IRequestHandler = iRequestHandler;
        }

        #region IRequestHandler Methods and Properties

        /// <summary>
        /// Loads the body of the incoming request into an VallaRel.ServiceModel.Channels.Message instance.
        /// Represents a thin CLR wrapper around the <see cref="System.Data.Services.IRequestHandler.ProcessRequestForMessage"/> method.
        /// </summary>
        /// <param name="messageBody">A <see cref="VallaRel.IO.Stream"/> instance containing information about the current Windows Communication Foundation (WCF) request.</param>
        /// <returns>An <see cref="VallaRel.ServiceModel.Channels.Message"/> instance that contains the body of an incoming Windows Communication Foundation (WCF) request.</returns>
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.ServiceModel.Channels.Message ProcessRequestForMessage(VallaRel.IO.Stream messageBody)
        {
            // The wrapper stream is converted to System.IO.Stream before the call, and the
            // returned Message is converted back to the wrapper type.
            return (VallaRel.ServiceModel.Channels.Message)this._IRequestHandler.ProcessRequestForMessage((System.IO.Stream)messageBody);
        }

        #endregion //IRequestHandler Methods and Properties

        #region IObject Methods

        /// <summary>
        /// Provides implementation of System.Data.Services.IRequestHandler.GetType
        /// </summary>
        /// <remarks>
        /// Use GetWrappedType to return type of inner object
        /// </remarks>
        /// <returns>
        /// Returns System.Data.Services.IRequestHandler.GetType
        /// </returns>
        [System.Runtime.InteropServices.DispId(1)]
        public new Type GetType()
        {
            return (Type)_IRequestHandler.GetType();
        }

        /// <summary>
        /// Returns type of contained <see cref="System.Data.Services.IRequestHandler"/> object.
        /// </summary>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(2)]
        public new Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Unwraps the current instance and return the underlying object.
        /// </summary>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(3)]
        public object Unwrap()
        {
            // Returns the stored handler reference itself.
            return _IRequestHandler;
        }

        /// <summary>
        /// Gets this instance as a <see cref="IntPtr"/> pointer.
        /// </summary>
        /// <returns><see cref="IntPtr"/> representation of <see cref="IRequestHandler"/></returns>
        [System.Runtime.InteropServices.DispId(4)]
        public IntPtr AsPointer()
        {
            // The pointer is taken for the inner handler.
            return ClrUtils.AsPointer(_IRequestHandler);
        }

        /// <summary>
        /// Returns this instance as a <see cref="ClrObject"/>.
        /// </summary>
        /// <remarks>
        /// Useful if you need to call methods on the object (e.g. GetType())
        /// </remarks>
        /// <returns><see cref="ClrObject"/> representation of <see cref="IRequestHandler"/></returns>
        [System.Runtime.InteropServices.DispId(5)]
        public ClrObject AsClrObject()
        {
            // A new holder is built around the inner handler on each call.
            return ClrUtils.AsClrObject(_IRequestHandler);
        }

        #endregion //IObject Methods
    }

    /// <summary>
    /// Provides data for the Data Services provider exception event.    
    /// Represents a thin CLR wrapper around the <see cref="System.Data.Services.HandleExceptionArgs"/> object.
    /// </summary>
    public class HandleExceptionArgs : IClrObject
    {
        #region IDynamicClrObject Members

        /// <summary>
        /// Implicit conversion from <see cref="System.Data.Services.HandleExceptionArgs"/> to <see cref="HandleExceptionArgs"/>
        /// </summary>
        /// <param name="handleExceptionArgs"><see cref="System.Data.Services.HandleExceptionArgs"/> instance</param>
        /// <returns><see cref="HandleExceptionArgs"/> that encapsulates <see cref="System.Data.Services.HandleExceptionArgs"/> instance</returns>
        public static implicit operator HandleExceptionArgs(System.Data.Services.HandleExceptionArgs handleExceptionArgs)
        {
            // Null maps to null, so optional arguments survive the round trip.
            return handleExceptionArgs != null ? new HandleExceptionArgs(handleExceptionArgs) : null;
        }

        /// <summary>
        /// Implicit conversion from <see cref="HandleExceptionArgs"/> to <see cref="System.Data.Services.HandleExceptionArgs"/>.
        /// </summary>
        /// <param name="handleExceptionArgs"><see cref="HandleExceptionArgs"/> object</param>
        /// <returns><see cref="System.Data.Services.HandleExceptionArgs"/> containing encapsulated object</returns>
        public static implicit operator System.Data.Services.HandleExceptionArgs(HandleExceptionArgs handleExceptionArgs)
        {
            // Hands back the exact inner object, so changes made through the wrapper show up in
            // the original args.
            return handleExceptionArgs != null ? handleExceptionArgs._HandleExceptionArgs : null;
        }

        /// <summary>
        /// Implicit conversion from <see cref="ClrObject"/> to <see cref="HandleExceptionArgs"/>.
        /// </summary>
        /// <param name="rObject"><see cref="ClrObject"/> containing encapsulated object</param>
        /// <returns><see cref="HandleExceptionArgs"/> that encapsulates <see cref="ClrObject"/> instance</returns>
        public static implicit operator HandleExceptionArgs(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the ClrObject does not hold a
            // HandleExceptionArgs.
            return rObject != null ? new HandleExceptionArgs((System.Data.Services.HandleExceptionArgs)ClrUtils.UnwrapObject(rObject)) : null;
        }

        /// <summary>
        /// Implicit conversion from <see cref="HandleExceptionArgs"/> to <see cref="ClrObject"/>.
        /// </summary>
        /// <param name="handleExceptionArgs"><see cref="HandleExceptionArgs"/> object</param>
        /// <returns><see cref="ClrObject"/> containing encapsulated object</returns>
        public static implicit operator ClrObject(HandleExceptionArgs handleExceptionArgs)
        {
            // A holder is built around the inner args, not around this wrapper.
            return handleExceptionArgs != null ? ClrUtils.AsClrObject(handleExceptionArgs._HandleExceptionArgs) : null;

        }

        #endregion //IDynamicClrObject Members

        /// <summary>
        /// This is the only state of the wrapper. Setters write through to this object.
        /// </summary>
        System.Data.Services.HandleExceptionArgs _HandleExceptionArgs;

        /// <summary>
        /// Initializes a new instance of <see cref="HandleExceptionArgs"/>
        /// </summary>
        /// <param name="handleExceptionArgs"></param>
        public HandleExceptionArgs(System.Data.Services.HandleExceptionArgs handleExceptionArgs)
        {
            // No null check is made. A null value throws on first member access.
            this._HandleExceptionArgs = handleExceptionArgs;
        }

        #region HandleExceptionArgs Methods and Properties

        /// <summary>
        /// Gets or sets the exception.
        /// Represents a thin CLR wrapper around the <see cref="System.Data.Services.HandleExceptionArgs.Exception"/> property.
        /// </summary>
        /// <value>The exception that occurred during service operation.</value>
        [System.Runtime.InteropServices.DispId(0)]
        public Exception Exception
        {
            // Read straight from the inner args.
            get { return (Exception)this._HandleExceptionArgs.Exception; }
            // Replacing the exception changes the inner args, so later error handling sees the new
            // exception.
            set { this._HandleExceptionArgs.Exception = (System.Exception)value; }
        }

        /// <summary>
        /// Gets the response content type.
        /// Represents a thin CLR wrapper around the <see cref="System.Data.Services.HandleExceptionArgs.ResponseContentType"/> method.
        /// </summary>
        /// <value>The response content type.</value>
        [System.Runtime.InteropServices.DispId(1)]
        public String ResponseContentType  
        {
            // This is read-only, because the inner args expose only a getter.
            get { return this._HandleExceptionArgs.ResponseContentType; }
        }

        /// <summary>
        /// Gets the response status code.
        /// Represents a thin CLR wrapper around the <see cref="System.Data.Services.HandleExceptionArgs.ResponseStatusCode"/> method.
        /// </summary>
        /// <value>The response status code.</value>
        [System.Runtime.InteropServices.DispId(2)]
        public Int32 ResponseStatusCode
        {
            // This is read-only, because the inner args expose only a getter.
            get { return this._HandleExceptionArgs.ResponseStatusCode; }
        }

        /// <summary>
        /// Gets a value indicating whether response has been written.
        /// Represents a thin CLR wrapper around the <see cref="System.Data.Services.HandleExceptionArgs.ResponseWritten"/> method.
        /// </summary>
        /// <value><c>true</c> if response has been written; otherwise, <c>false</c>.</value>
        [System.Runtime.InteropServices.DispId(3)]
        public Boolean ResponseWritten
        {
            // True means a response has already been written.
            get { return this._HandleExceptionArgs.ResponseWritten; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether error messages include a full response body.
        /// Represents a thin CLR wrapper around the <see cref="System.Data.Services.HandleExceptionArgs.UseVerboseErrors"/> method.
        /// </summary>
        /// <value><c>true</c> if verbose errors should be generated when application calls <see cref="System.Data.Services.IDataServiceHost.ProcessException"/>; otherwise, <c>false</c>.</value>
        [System.Runtime.InteropServices.DispId(4)]
        public Boolean UseVerboseErrors
        {
            // Read straight from the inner args.
            get { return this._HandleExceptionArgs.UseVerboseErrors; }
            // Written straight to the inner args, so it affects error output produced after this
            // point.
            set { this._HandleExceptionArgs.UseVerboseErrors = value; }
        }

        #endregion //HandleExceptionArgs Methods and Properties

        #region IObject Methods

        /// <summary>
        /// Provides implementation of System.Data.Services.HandleExceptionArgs.ToString
        /// </summary>
        /// <returns>
        /// Returns System.Data.Services.HandleExceptionArgs.ToString()
        /// </returns>
        [System.Runtime.InteropServices.DispId(5)]
        public override String ToString()
        {
            // Forwarded to the inner args.
            return this._HandleExceptionArgs.ToString();
        }

        /// <summary>
        /// Provides implementation of System.Data.Services.HandleExceptionArgs.Equals
        /// </summary>
        /// <returns>
        /// Returns System.Data.Services.HandleExceptionArgs.Equals
        /// </returns>
        [System.Runtime.InteropServices.DispId(6)]
        public override Boolean Equals(Object obj)
        {
            // The argument is unwrapped first, so comparing against a wrapper or holder compares
            // the inner objects.
            return this._HandleExceptionArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Provides implementation of System.Data.Services.HandleExceptionArgs.Equals
        /// </summary>
        /// <returns>
        /// Returns System.Data.Services.HandleExceptionArgs.Equals
        /// </returns>
        [System.Runtime.InteropServices.DispId(7)]
        public Boolean Equals(ClrObject obj)
        {
            // The ClrObject is unwrapped before comparing, the same as the Object overload.
            return this._HandleExceptionArgs.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Provides implementation of System.Data.Services.HandleExceptionArgs.GetHashCode
        /// </summary>
        /// <returns>
        /// Returns System.Data.Services.HandleExceptionArgs.GetHashCode
        /// </returns>
        [System.Runtime.InteropServices.DispId(8)]
        public override Int32 GetHashCode()
        {
            // Taken from the inner args, which keeps it consistent with the forwarded Equals.
            return this._HandleExceptionArgs.GetHashCode();
        }

        /// <summary>
        /// Provides implementation of System.Data.Services.HandleExceptionArgs.GetType
        /// </summary>
        /// <remarks>
        /// Use GetWrappedType to return type of inner object
        /// </remarks>
        /// <returns>
        /// Returns System.Data.Services.HandleExceptionArgs.GetType
        /// </returns>
        [System.Runtime.InteropServices.DispId(9)]
        public new Type GetType()
        {
            return (Type)_HandleExceptionArgs.GetType();
        }

        /// <summary>
        /// Returns type of contained <see cref="System.Data.Services.HandleExceptionArgs"/> object.
        /// </summary>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(10)]
        public new Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Unwraps the current instance and return the underlying object.
        /// </summary>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(11)]
        public object Unwrap()
        {
            // Returns the stored args reference itself.
            return _HandleExceptionArgs;
        }

        /// <summary>
        /// Gets this instance as a <see cref="IntPtr"/> pointer.
        /// </summary>
        /// <returns><see cref="IntPtr"/> representation of <see cref="HandleExceptionArgs"/></returns>
        [System.Runtime.InteropServices.DispId(12)]
        public IntPtr AsPointer()
        {
            // The pointer is taken for the inner args.
            return ClrUtils.AsPointer(_HandleExceptionArgs);
        }

        /// <summary>
        /// Returns this instance as a <see cref="ClrObject"/>.
        /// </summary>
        /// <remarks>
        /// Useful if you need to call methods on the object (e.g. GetType())
        /// </remarks>
        /// <returns><see cref="ClrObject"/> representation of <see cref="HandleExceptionArgs"/></returns>
        [System.Runtime.InteropServices.DispId(13)]
        public ClrObject AsClrObject()
        {
            // A new holder is built around the inner args on each call.
            return ClrUtils.AsClrObject(_HandleExceptionArgs);
        }

        #endregion //IObject Methods
    }

    /// <summary>
    /// IDataServiceHost2 provides additional information about a request, such as custom request and response headers.
    /// </summary>
    public class IDataServiceHost2 : IClrObject
    {
        #region IDynamicClrObject Members

        /// <summary>
        /// Implicit conversion from <see cref="ClrObject"/> to <see cref="IDataServiceHost2"/>
        /// </summary>
        /// <param name="rObject"><see cref="ClrObject"/> instance</param>
        /// <returns><see cref="IDataServiceHost2"/> that encapsulates <see cref="ClrObject"/> instance</returns>
        public static implicit operator IDataServiceHost2(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the unwrapped object does not implement
            // IDataServiceHost2. Null maps to null.
            return rObject != null ? new IDataServiceHost2((System.Data.Services.IDataServiceHost2)ClrUtils.UnwrapObject(rObject)) : null;
        }

        /// <summary>
        /// Implicit conversion from <see cref="IDataServiceHost2"/> to <see cref="ClrObject"/>.
        /// </summary>
        /// <param name="iDataServiceHost2">IDataServiceHost2 object</param>
        /// <returns><see cref="ClrObject"/> containing encapsulated object</returns>
        public static implicit operator ClrObject(IDataServiceHost2 iDataServiceHost2)
        {
            // A holder is built around the inner host, not around this wrapper.
            return iDataServiceHost2 != null ? ClrUtils.AsClrObject(iDataServiceHost2._IDataServiceHost2) : null;

        }

        #endregion //IDynamicClrObject Members

        /// <summary>
        /// This is the only state of the wrapper. The header collections are read through it on
        /// every access.
        /// </summary>
        private System.Data.Services.IDataServiceHost2 _IDataServiceHost2;
        
        /// <summary>
        /// Gets the underlying object
        /// </summary>
        internal System.Data.Services.IDataServiceHost2 AsObject { get { return _IDataServiceHost2; } }

        
        /// <summary>
        /// Initializes a new instance of <see cref="IDataServiceHost2"/>
        /// </summary>
        public IDataServiceHost2(System.Data.Services.IDataServiceHost2 iDataServiceHost2)
        {
            // No null check is made. A null host throws on first member access.
            this._IDataServiceHost2 = iDataServiceHost2;
        }

        #region IDataServiceHost2 Methods and Properties

        /// <summary>
        /// Gets headers in the incoming request.
        /// Represents a thin CLR wrapper around the <see cref="System.Data.Services.IDataServiceHost2.RequestHeaders"/> object.
        /// </summary>
        /// <value>A <see cref="VallaRel.Net.WebHeaderCollection"/> representing headers in the incoming request.</value>
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Net.WebHeaderCollection RequestHeaders
        {
            // Each access converts the host's collection to the wrapper type again.
            get { return (VallaRel.Net.WebHeaderCollection)this._IDataServiceHost2.RequestHeaders; }
        }

        /// <summary>
        /// Gets headers in the outgoing response.
        /// Represents a thin CLR wrapper around the <see cref="System.Data.Services.IDataServiceHost2.ResponseHeaders"/> object.
        /// </summary>
        /// <value>A <see cref="VallaRel.Net.WebHeaderCollection"/> representing headers in the outgoing response.</value>
        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Net.WebHeaderCollection ResponseHeaders
        {
            // Each access converts the host's collection again. Headers added to it apply to the
            // outgoing response.
            get { return (VallaRel.Net.WebHeaderCollection)this._IDataServiceHost2.ResponseHeaders; }
        }
        #endregion //IDataServiceHost2 Methods and Properties

        #region IObject Methods

        /// <summary>
        /// Provides implementation of System.Data.Services.IDataServiceHost2.AsIDataServiceHost.
        /// </summary>
        /// <remarks>
        /// Use this method to return instance as IDataServiceHost object.
        /// </remarks> 
        /// <returns>
        /// <see cref="VallaRel.Data.Services.IDataServiceHost"/> object that points to <see cref="System.Data.Services.IDataServiceHost2"/> object.
        /// </returns>
        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Data.Services.IDataServiceHost AsIDataServiceHost()
        {
            // The same inner object is wrapped as the base host interface, so the request and
            // response members stay reachable.
            return ClrUtils.Wrap<VallaRel.Data.Services.IDataServiceHost>(this._IDataServiceHost2);
        }

        /// <summary>
        /// Provides implementation of <see cref="System.Data.Services.IDataServiceHost2.GetType()"/>.
        /// </summary>
        /// <remarks>
        /// Use GetWrappedType to return type of inner object
        /// </remarks>
        /// <returns>
        /// Returns result of<see cref="System.Data.Services.IDataServiceHost2.GetType()"/>.
        /// </returns>
        [System.Runtime.InteropServices.DispId(3)]
        public new Type GetType()
        {
            // Returns the type of the inner host.
            return (Type)_IDataServiceHost2.GetType();
        }

        /// <summary>
        /// Returns type of contained <see cref="System.Data.Services.IDataServiceHost2"/> object.
        /// </summary>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(4)]
        public new Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Unwraps the current instance and return the underlying object.
        /// </summary>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(5)]
        public object Unwrap()
        {
            // Returns the stored host reference itself.
            return _IDataServiceHost2;
        }

        /// <summary>
        /// Gets this instance as a <see cref="IntPtr"/> pointer.
        /// </summary>
        /// <returns><see cref="IntPtr"/> representation of <see cref="IDataServiceHost2"/></returns>
        [System.Runtime.InteropServices.DispId(6)] 
        public IntPtr AsPointer()
        {
            // The pointer is taken for the inner host.
            return ClrUtils.AsPointer(_IDataServiceHost2);
        }

        /// <summary>
        /// Returns this instance as a <see cref="ClrObject"/>.
        /// </summary>
        /// <remarks>
        /// Useful if you need to call methods on the object (e.g. GetType())
        /// </remarks>
        /// <returns><see cref="ClrObject"/> representation of <see cref="IDataServiceHost2"/></returns>
        [System.Runtime.InteropServices.DispId(7)]
        public ClrObject AsClrObject()
        {
            // A new holder is built around the inner host on each call.
            return ClrUtils.AsClrObject(_IDataServiceHost2);
        }

        #endregion //IObject Methods
    }

    /// <summary>
    /// Returns a response representing the result of applying any expansions of a given result.
    /// Represents a thin CLR wrapper around the <see cref="System.Data.Services.IExpandedResult"/> object.
    /// </summary>
    public class IExpandedResult : IClrObject
    {
        #region IDynamicClrObject Members

        /// <summary>
        /// Implicit conversion from <see cref="ClrObject"/> to <see cref="IExpandedResult"/>
        /// </summary>
        /// <param name="rObject"><see cref="ClrObject"/> instance</param>
        /// <returns><see cref="IExpandedResult"/> that encapsulates <see cref="ClrObject"/> instance</returns>
        public static implicit operator IExpandedResult(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the unwrapped object is not an
            // IExpandedResult.
            return rObject != null ? new IExpandedResult((System.Data.Services.IExpandedResult)ClrUtils.UnwrapObject(rObject)) : null;
        }

        /// <summary>
        /// Implicit conversion from <see cref="IExpandedResult"/> to <see cref="ClrObject"/>.
        /// </summary>
        /// <param name="iExpandedResult">IExpandedResult object</param>
        /// <returns><see cref="ClrObject"/> containing encapsulated object</returns>
        public static implicit operator ClrObject(IExpandedResult iExpandedResult)
        {
            // A holder is built around the inner result.
            return iExpandedResult != null ? ClrUtils.AsClrObject(iExpandedResult._IExpandedResult) : null;

        }

        #endregion //IDynamicClrObject Members

        /// <summary>
        /// This is the only state of the wrapper.
        /// </summary>
        private System.Data.Services.IExpandedResult _IExpandedResult;
        
        /// <summary>
        /// Gets the underlying object
        /// </summary>
        internal System.Data.Services.IExpandedResult AsObject { get { return _IExpandedResult; } }

        
        /// <summary>
        /// Initializes a new instance of  <see cref="IExpandedResult"/>.
        /// </summary>
        public IExpandedResult(System.Data.Services.IExpandedResult iExpandedResult)
        {
            // No null check is made. A null result throws on first member access.
            this._IExpandedResult = iExpandedResult;
        }

        #region IExpandedResult Methods and Properties

        /// <summary>
        /// Gets the result after having expanded all associations.
        /// Represents a thin CLR wrapper around the <see cref="System.Data.Services.IExpandedResult.ExpandedElement"/> property.        
        /// </summary>
        /// <value><see cref="System.Object"/> representing the result after expanded associations were applied.</value>
        [System.Runtime.InteropServices.DispId(0)]
        public object ExpandedElement
        {
            // Returns the raw element, so COM callers get whatever marshalling the CLR applies to
            // object.
            get { return this._IExpandedResult.ExpandedElement; }
        }

        /// <summary>
        /// Returns companion method to <see cref="ExpandedElement"/> that returns <see cref="VallaRel.Common.ClrObject"/>. Used to workaround limitation in current CLR generator.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        public ClrObject ExpandedElement_
        {
            // This gives the same element as ExpandedElement, but inside a ClrObject holder, so
            // callers can keep calling members on it.
            get { return ClrUtils.AsClrObject(_IExpandedResult.ExpandedElement); }
        }

        /// <summary>
        /// Gets the value of the expanded navigation property for this type instance.
        /// Represents a thin CLR wrapper around the <see cref="System.Data.Services.IExpandedResult.GetExpandedPropertyValue"/> object.  
        /// </summary>
        /// <param name="name">Name of the navigation property.</param>
        /// <returns>The value of the expanded property.</returns>
        [System.Runtime.InteropServices.DispId(2)]
        public object GetExpandedPropertyValue(String name)
        {
            // The property name is passed unchanged. How an unknown name is handled is up to the
            // inner result.
            return this._IExpandedResult.GetExpandedPropertyValue(name);
        }

        /// <summary>
        /// Returns companion method to <see cref="GetExpandedPropertyValue(String)"/> that returns <see cref="VallaRel.Common.ClrObject"/>. Used to workaround limitation in current CLR generator.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        public ClrObject GetExpandedPropertyValue_(String name)
        {
            // This gives the same value as GetExpandedPropertyValue, but inside a ClrObject
            // holder.
            return ClrUtils.AsClrObject(this._IExpandedResult.GetExpandedPropertyValue(name));
        }
        
        #endregion //IExpandedResult Methods and Properties

        #region IObject Methods

        /// <summary>
        /// Provides implementation of System.Data.Services.IExpandedResult.GetType
        /// </summary>
        /// <remarks>
        /// Use GetWrappedType to return type of inner object
        /// </remarks>
        /// <returns>
        /// Returns System.Data.Services.IExpandedResult.GetType
        /// </returns>
        [System.Runtime.InteropServices.DispId(4)]
        public new Type GetType()
        {
            return (Type)_IExpandedResult.GetType();
        }

        /// <summary>
        /// Returns type of contained <see cref="System.Data.Services.IExpandedResult"/> object.
        /// </summary>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(5)]
        public new Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Unwraps the current instance and return the underlying object.
        /// </summary>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(6)]
        public object Unwrap()
        {
            // Returns the stored result reference itself.
            return _IExpandedResult;
        }

        /// <summary>
        /// Gets this instance as a <see cref="IntPtr"/> pointer.
        /// </summary>
        /// <returns><see cref="IntPtr"/> representation of <see cref="IExpandedResult"/></returns>
        [System.Runtime.InteropServices.DispId(7)]
        public IntPtr AsPointer()
        {
            // The pointer is taken for the inner result.
            return ClrUtils.AsPointer(_IExpandedResult);
        }

        /// <summary>
        /// Returns this instance as a <see cref="ClrObject"/>.
        /// </summary>
        /// <remarks>
        /// Useful if you need to call methods on the object (e.g. GetType())
        /// </remarks>
        /// <returns><see cref="ClrObject"/> representation of <see cref="IExpandedResult"/></returns>
        [System.Runtime.InteropServices.DispId(8)]
        public ClrObject AsClrObject()
        {
            // A new holder is built around the inner result on each call.
            return ClrUtils.AsClrObject(_IExpandedResult);
        }

        #endregion //IObject Methods
    }
   
    /// <summary>
    /// Provides an instance capable of performing query expansions.
    /// Represents a thin CLR wrapper around the <see cref="System.Data.Services.IExpandProvider"/> object.
    /// </summary>
    public class IExpandProvider : IClrObject
    {
        #region IDynamicClrObject Members

        /// <summary>
        /// Implicit conversion from <see cref="ClrObject"/> to <see cref="IExpandProvider"/>
        /// </summary>
        /// <param name="rObject"><see cref="ClrObject"/> instance</param>
        /// <returns><see cref="IExpandProvider"/> that encapsulates <see cref="ClrObject"/> instance</returns>
        public static implicit operator IExpandProvider(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the unwrapped object is not an
            // IExpandProvider.
            return rObject != null ? new IExpandProvider((System.Data.Services.IExpandProvider)ClrUtils.UnwrapObject(rObject)) : null;
        }

        /// <summary>
        /// Implicit conversion from <see cref="IExpandProvider"/> to <see cref="ClrObject"/>.
        /// </summary>
        /// <param name="iExpandProvider">IExpandProvider object</param>
        /// <returns><see cref="ClrObject"/> containing encapsulated object</returns>
        public static implicit operator ClrObject(IExpandProvider iExpandProvider)
        {
            // A holder is built around the inner provider.
            return iExpandProvider != null ? ClrUtils.AsClrObject(iExpandProvider._IExpandProvider) : null;

        }

        #endregion //IDynamicClrObject Members
        
        /// <summary>
        /// This is the only state of the wrapper.
        /// </summary>
        private System.Data.Services.IExpandProvider _IExpandProvider;

        /// <summary>
        /// Gets the underlying object
        /// </summary>
        internal System.Data.Services.IExpandProvider AsObject { get { return _IExpandProvider; } }


        /// <summary>
        /// Initializes a new instance of  <see cref="IExpandProvider"/>.
        /// </summary>
        public IExpandProvider(System.Data.Services.IExpandProvider iExpandProvider)
        {
            // No null check is made. A null provider throws on first call.
            this._IExpandProvider = iExpandProvider;
        }
        
        #region IExpandProvider Methods and Properties

        /// <summary>
        /// Applies expansions to the underlying query, if any.
        /// Represents a thin CLR wrapper around the <see cref="System.Data.Services.IExpandProvider.ApplyExpansions"/> object.
        /// </summary>
        /// <param name="queryable">Underlying queryable.</param>
        /// <param name="expandPaths">List of paths to expand.</param>
        /// <returns>An query corresponding to the underlying query and expanded paths, if any.</returns>
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Collections.IEnumerable ApplyExpansions(VallaRel.Linq.IQueryable queryable, VallaRel.Collections.Generic.GenericICollection expandPaths)
        {
            // Both inputs are unwrapped before the call. The expand paths have to hold an
            // ICollection of ExpandSegmentCollection or the cast throws. The result is wrapped
            // again as an enumerable.
            return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(this._IExpandProvider.ApplyExpansions(ClrUtils.UnWrap<System.Linq.IQueryable>(queryable), (System.Collections.Generic.ICollection<System.Data.Services.ExpandSegmentCollection>)ClrUtils.UnwrapObject(expandPaths)));
        }

        #endregion //IExpandProvider Methods and Properties
 
        #region IObject Methods

        /// <summary>
        /// Provides implementation of System.Data.Services.IExpandProvider.GetType
        /// </summary>
        /// <remarks>
        /// Use GetWrappedType to return type of inner object
        /// </remarks>
        /// <returns>
        /// Returns System.Data.Services.IExpandProvider.GetType
        /// </returns>
        [System.Runtime.InteropServices.DispId(1)]
        public new Type GetType()
        {
            return (Type)_IExpandProvider.GetType();
        }

        /// <summary>
        /// Returns type of contained <see cref="System.Data.Services.IExpandProvider"/> object.
        /// </summary>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(2)]
        public new Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Unwraps the current instance and return the underlying object.
        /// </summary>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(3)]
        public object Unwrap()
        {
            // Returns the stored provider reference itself.
            return _IExpandProvider;
        }

        /// <summary>
        /// Gets this instance as a <see cref="IntPtr"/> pointer.
        /// </summary>
        /// <returns><see cref="IntPtr"/> representation of <see cref="IExpandProvider"/></returns>
        [System.Runtime.InteropServices.DispId(4)]
        public IntPtr AsPointer()
        {
            // The pointer is taken for the inner provider.
            return ClrUtils.AsPointer(_IExpandProvider);
        }

        /// <summary>
        /// Returns this instance as a <see cref="ClrObject"/>.
        /// </summary>
        /// <remarks>
        /// Useful if you need to call methods on the object (e.g. GetType())
        /// </remarks>
        /// <returns><see cref="ClrObject"/> representation of <see cref="IExpandProvider"/></returns>
        [System.Runtime.InteropServices.DispId(5)]
        public ClrObject AsClrObject()
        {
            // A new holder is built around the inner provider on each call.
            return ClrUtils.AsClrObject(_IExpandProvider);
        }

        #endregion //IObject Methods
    }

    /// <summary>
    /// Marks types to allow any of their properties not be serialized by a data service provided 
    /// these properties are not declared by the service model to be rejected.  Mutations to these properties are ignored.
    /// Represents a thin CLR wrapper around the <see cref="System.Data.Services.IgnorePropertiesAttribute"/> object.
    /// </summary>
    /// <seealso cref="System.Attribute"/>
    public class IgnorePropertiesAttribute : IClrObject
    {
        #region IDynamicClrObject Members

        /// <summary>
        /// Implicit conversion from <see cref="System.Data.Services.IgnorePropertiesAttribute"/> to <see cref="IgnorePropertiesAttribute"/>
        /// </summary>
        /// <param name="ignorePropertiesAttribute"><see cref="System.Data.Services.IgnorePropertiesAttribute"/> instance</param>
        /// <returns><see cref="IgnorePropertiesAttribute"/> that encapsulates <see cref="System.Data.Services.IgnorePropertiesAttribute"/> instance</returns>
        public static implicit operator IgnorePropertiesAttribute(System.Data.Services.IgnorePropertiesAttribute ignorePropertiesAttribute)
        {
            // Null maps to null in both directions.
            return ignorePropertiesAttribute != null ? new IgnorePropertiesAttribute(ignorePropertiesAttribute) : null;
        }

        /// <summary>
        /// Implicit conversion from <see cref="IgnorePropertiesAttribute"/> to <see cref="System.Data.Services.IgnorePropertiesAttribute"/>.
        /// </summary>
        /// <param name="ignorePropertiesAttribute"><see cref="IgnorePropertiesAttribute"/> object</param>
        /// <returns><see cref="System.Data.Services.IgnorePropertiesAttribute"/> containing encapsulated object</returns>
        public static implicit operator System.Data.Services.IgnorePropertiesAttribute(IgnorePropertiesAttribute ignorePropertiesAttribute)
        {
            // Hands back the exact inner attribute, not a copy.
            return ignorePropertiesAttribute != null ? ignorePropertiesAttribute._IgnorePropertiesAttribute : null;
        }

        /// <summary>
        /// Implicit conversion from <see cref="ClrObject"/> to <see cref="IgnorePropertiesAttribute"/>
        /// </summary>
        /// <param name="rObject"><see cref="ClrObject"/> instance</param>
        /// <returns><see cref="IgnorePropertiesAttribute"/> that encapsulates <see cref="ClrObject"/> instance</returns>
        public static implicit operator IgnorePropertiesAttribute(ClrObject rObject)
        {
            // The cast throws InvalidCastException when the ClrObject does not hold an
            // IgnorePropertiesAttribute.
            return rObject != null ? new IgnorePropertiesAttribute((System.Data.Services.IgnorePropertiesAttribute)ClrUtils.UnwrapObject(rObject)) : null;
        }

        /// <summary>
        /// Implicit conversion from <see cref="IgnorePropertiesAttribute"/> to <see cref="ClrObject"/>.
        /// </summary>
        /// <param name="ignorePropertiesAttribute">IgnorePropertiesAttribute object</param>
        /// <returns><see cref="ClrObject"/> containing encapsulated object</returns>
        public static implicit operator ClrObject(IgnorePropertiesAttribute ignorePropertiesAttribute)
        {
            // A holder is built around the inner attribute.
            return ignorePropertiesAttribute != null ? ClrUtils.AsClrObject(ignorePropertiesAttribute._IgnorePropertiesAttribute) : null;

        }

        #endregion //IDynamicClrObject Members

        /// <summary>
        /// All the other constructors end up here, so this field is set on every construction path.
        /// </summary>
        private System.Data.Services.IgnorePropertiesAttribute _IgnorePropertiesAttribute;

        /// <summary>
        /// Initializes a new instance of <see cref="IgnorePropertiesAttribute"/>.
        /// </summary>
        public IgnorePropertiesAttribute(System.Data.Services.IgnorePropertiesAttribute ignorePropertiesAttribute)
        {
            // No null check is made. A null attribute throws on first member access.
            _IgnorePropertiesAttribute = ignorePropertiesAttribute;
        }
            
        /// <summary>
        /// Initializes a new instance of <see cref="IgnorePropertiesAttribute"/>.
        /// </summary>
        /// <param name="propertyName">Name of the property to ignore</param>
        public IgnorePropertiesAttribute(string propertyName)
            : this(new System.Data.Services.IgnorePropertiesAttribute(propertyName))
        { }

        /// <summary>
        /// Initializes a new instance of <see cref="IgnorePropertiesAttribute"/>.
        /// </summary>
        /// <param name="propertyNames">List of property names to ignore</param>
        public IgnorePropertiesAttribute(VallaRel.StringArray propertyNames)
            : this(new System.Data.Services.IgnorePropertiesAttribute((string[])propertyNames))
        { }
        /// <summary>
        /// Initializes a new instance of <see cref="IgnorePropertiesAttribute"/>.
        /// </summary>
        /// <param name="attribute">Attribute object that is being inherited from. </param>
        public IgnorePropertiesAttribute(Attribute attribute)
            : this((System.Data.Services.IgnorePropertiesAttribute)ClrUtils.UnWrap<System.Data.Services.IgnorePropertiesAttribute>(attribute))
        { }

        #region IgnorePropertiesAttribute Methods and Properties

        /// <summary>
        /// Gets properties to be ignored.
        /// Represents a thin CLR wrapper around the <see cref="System.Data.Services.IgnorePropertiesAttribute"/> object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Collections.ObjectModel.GenericReadOnlyCollection PropertyNames
        {
            // The inner read-only collection is wrapped, so callers cannot add or remove names
            // through it.
            get { return ClrUtils.Wrap<VallaRel.Collections.ObjectModel.GenericReadOnlyCollection>(this._IgnorePropertiesAttribute.PropertyNames); }
        }

        /// <summary>
        /// When implemented in a derived class, gets a unique identifier for this <see cref="T:System.Attribute"/>.
        /// </summary>
        /// <returns>
        /// An <see cref="T:System.Object"/> that is a unique identifier for the attribute.
        /// </returns>
        [System.Runtime.InteropServices.DispId(1)]
        public Object TypeId { 
            // Comes from System.Attribute. It is returned raw for callers that accept object.
            get {return _IgnorePropertiesAttribute.TypeId ; }
        }
        
        /// <summary>
        /// Returns companion method to <see cref="TypeId"/> that returns <see cref="VallaRel.Common.ClrObject"/>. Used to workaround limitation in current CLR generator.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.ClrObject TypeId_
        {
            // This gives the same identifier as TypeId, but inside a ClrObject holder.
            get { return ClrUtils.AsClrObject(_IgnorePropertiesAttribute.TypeId); }
        }
        #endregion //IgnorePropertiesAttribute Methods and Properties

        #region IObject Methods

        /// <summary>
        /// Provides implementation of System.Data.Services.IgnorePropertiesAttribute.Equals
        /// </summary>
        /// <returns>
        /// Returns System.Data.Services.IgnorePropertiesAttribute.Equals
        /// </returns>
        [System.Runtime.InteropServices.DispId(3)] 
        public override Boolean Equals(Object obj)
        {
            // The argument is unwrapped first, so comparing against a wrapper compares the inner
            // attributes.
            return _IgnorePropertiesAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Provides implementation of System.Data.Services.IgnorePropertiesAttribute.Equals
        /// </summary>
        /// <returns>
        /// Returns System.Data.Services.IgnorePropertiesAttribute.Equals
        /// </returns>
        [System.Runtime.InteropServices.DispId(4)]
        public Boolean Equals(ClrObject obj)
        {
            // The ClrObject is unwrapped before comparing, the same as the Object overload.
            return _IgnorePropertiesAttribute.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Provides implementation of System.Data.Services.IgnorePropertiesAttribute.GetHashCode
        /// </summary>
        /// <returns>
        /// Returns System.Data.Services.IgnorePropertiesAttribute.GetHashCode
        /// </returns>
        [System.Runtime.InteropServices.DispId(5)]
        public override Int32 GetHashCode()
        {
            // Taken from the inner attribute, which keeps it consistent with the forwarded Equals.
            return _IgnorePropertiesAttribute.GetHashCode();
        }

        /// <summary>
        /// When implemented in a derived class, returns whether the value of the given object "matches" a <see cref="System.Attribute"/> instance.
        /// </summary>
        /// <param name="obj">Provides implementation of System.Attribute.Match.
        /// An instance of <see cref="VallaRel.Common.ClrObject"/> or <see cref="object"/>.</param>
        /// <returns>
        /// Returns System.Attribute.Match
        /// </returns>
        [System.Runtime.InteropServices.DispId(6)]
        public Boolean Match(Object obj) {
            // The cast to System.Attribute calls the base Match. The argument is unwrapped first.
            return ((System.Attribute)_IgnorePropertiesAttribute).Match(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// When implemented in a derived class, returns whether the value of the given object "matches" a <see cref="System.Attribute"/> instance.
        /// </summary>
        /// <param name="obj">Provides implementation of System.Attribute.Match.</param>
        /// <returns>
        /// Returns System.Attribute.Match
        /// </returns>
        [System.Runtime.InteropServices.DispId(7)]
        public Boolean Match(ClrObject obj)
        {
            // This is the same path as the Object overload, taking a ClrObject holder.
            return ((System.Attribute)_IgnorePropertiesAttribute).Match(ClrUtils.UnwrapObject(obj));
        }        

        /// <summary>
        /// When overridden in a derived class, returns an indication whether the value of this instance is the default value for the derived class.
        /// </summary>
        /// <returns>
        /// Returns System.Attribute.IsDefaultAttribute
        /// </returns>
        [System.Runtime.InteropServices.DispId(8)]
        public Boolean IsDefaultAttribute()
        {
            // The cast to System.Attribute reaches the base IsDefaultAttribute.
            return ((System.Attribute)_IgnorePropertiesAttribute).IsDefaultAttribute();
        }

        /// <summary>
        /// Returns a string that represents the current <see cref="T:System.Object"/>.
        /// </summary>
        /// <returns>
        /// A string that represents the current <see cref="T:System.Object"/>.
        /// </returns>
        [System.Runtime.InteropServices.DispId(9)]
        public override String ToString()
        {
            return this._IgnorePropertiesAttribute.ToString();
        }

        /// <summary>
        /// Returns instance as <see cref="Attribute"/>
        /// </summary>
        /// <returns>
        /// Provides implementation of System.Data.Services.IgnorePropertiesAttribute.AsAttribute.
        /// </returns>
        [System.Runtime.InteropServices.DispId(10)]
        public Attribute AsAttribute()
        {
            // The inner attribute is wrapped as the general Attribute wrapper.
            return ClrUtils.Wrap<Attribute>(this._IgnorePropertiesAttribute);
        }

        /// <summary>
        /// Returns instance as _System.Runtime.InteropServices._Attribute
        /// </summary>
        /// <returns>
        /// Provides implementation of System.Data.Services.IgnorePropertiesAttribute.AsInteropAttribute.
        /// </returns>
        [System.Runtime.InteropServices.DispId(11)]
        public VallaRel.Runtime.InteropServices._Attribute AsIAttribute()
        {
            // The inner attribute is wrapped as the _Attribute interop interface wrapper.
            return ClrUtils.Wrap<VallaRel.Runtime.InteropServices._Attribute>(this._IgnorePropertiesAttribute);
        }

        /// <summary>
        /// Provides implementation of System.Data.Services.IgnorePropertiesAttribute.GetType
        /// </summary>
        /// <returns>
        /// Returns System.Data.Services.IgnorePropertiesAttribute.GetType
        /// </returns>
        [System.Runtime.InteropServices.DispId(12)]
        public new Type GetType()
        {
            return (Type)_IgnorePropertiesAttribute.GetType();
        }
        
        /// <summary>
        /// Returns type of contained <see cref="System.Data.Services.IgnorePropertiesAttribute"/> object.
        /// </summary>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(13)]
        public new Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        /// <summary>
        /// Unwraps the current instance and return the underlying object.
        /// </summary>
        /// <returns></returns>
        [System.Runtime.InteropServices.DispId(14)]
        public object Unwrap()
        {
            // Returns the stored attribute reference itself.
            return _IgnorePropertiesAttribute;
        }

        /// <summary>
        /// Gets this instance as a <see cref="IntPtr"/> pointer.
        /// </summary>
        /// <returns><see cref="IntPtr"/> representation of <see cref="IgnorePropertiesAttribute"/></returns>
        [System.Runtime.InteropServices.DispId(15)]
        public IntPtr AsPointer()
        {
            // The pointer is taken for the inner attribute.
            return ClrUtils.AsPointer(_IgnorePropertiesAttribute);
        }

        /// <summary>
        /// Returns this instance as a <see cref="ClrObject"/>.
        /// </summary>
        /// <remarks>
        /// Useful if you need to call methods on the object (e.g. GetType())
        /// </remarks>
        /// <returns><see cref="ClrObject"/> representation of <see cref="IgnorePropertiesAttribute"/></returns>
        [System.Runtime.InteropServices.DispId(16)]
        public ClrObject AsClrObject()
        {
            // A new holder is built around the inner attribute on each call.
            return ClrUtils.AsClrObject(_IgnorePropertiesAttribute);
        }

        #endregion //IObject Methods
    }
}
