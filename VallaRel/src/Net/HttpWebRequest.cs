/*
 * Wraps a single System.Net.HttpWebRequest and exposes its properties and methods one-for-one,
 * each tagged with a DispId so that late-bound callers can reach members by number. The wrapped
 * request is the only state, so every getter and setter reads or writes the underlying request
 * directly, and two wrappers over one request always see the same values. Values cross the
 * boundary in three ways: through implicit conversions, through the Wrap and UnWrap extension
 * calls, or through lambdas that adapt one delegate type to the other. Asynchronous calls come in
 * pairs: a Begin method returns a wrapped IAsyncResult, and the matching End method unwraps that
 * result before handing it back to the underlying request.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Net;
using System.Security.Authentication;
using System.Security.Authentication.ExtendedProtection;
using System.Security.Cryptography.X509Certificates;
using System.Net.Cache;
using System.Net.Security;
using System.Threading;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Runtime.Remoting.Activation;
using System.Runtime.Serialization;
using System.Security;
using System.Runtime.Versioning;
using System.Security.Principal;
using VallaRel.Common;
using VallaRel.Threading.Tasks;



namespace VallaRel.Net
{
    public class HttpWebRequest : IClrObject // System.Net.HttpWebRequest
    {
        /// <summary>
        /// The wrapped request that every member forwards to. It is set once by a constructor and
        /// never reassigned.
        /// </summary>
        private System.Net.HttpWebRequest _HttpWebRequest;

        /// <summary>
        /// Stores the given request exactly as passed, without copying it.
        /// </summary>
        public HttpWebRequest(System.Net.HttpWebRequest httpWebRequest)
        {
            _HttpWebRequest = httpWebRequest;
        }
        /// <summary>
        /// Chains to the constructor above with whatever UnWrap&lt;System.Net.HttpWebRequest&gt;()
        /// returns for the given WebRequest wrapper.
        /// </summary>
        public HttpWebRequest(WebRequest webrequest) : this(webrequest.UnWrap<System.Net.HttpWebRequest>())
        {
        }
        public static implicit operator HttpWebRequest(System.Net.HttpWebRequest httpWebRequest)
        {
            // A null request converts to null rather than to an empty wrapper. Any other value
            // gets a new wrapper on every conversion, so converting the same request twice gives
            // two distinct wrapper objects over one shared request.
            return httpWebRequest == null ? null : new HttpWebRequest(httpWebRequest);
        }
        public static implicit operator System.Net.HttpWebRequest(HttpWebRequest httpWebRequest)
        {
            // Hands back the stored instance itself, so changes made through either side are
            // visible on the other.
            return httpWebRequest == null ? null : httpWebRequest._HttpWebRequest;
        }

        public static implicit operator HttpWebRequest(ClrObject rObject)
        {
            // The unwrapped object is cast to System.Net.HttpWebRequest. A ClrObject that holds
            // another non-null type fails this cast with InvalidCastException.
            return rObject == null ? null : new HttpWebRequest((System.Net.HttpWebRequest)rObject.UnwrapObject());
        }
        public static implicit operator ClrObject(HttpWebRequest httpWebRequest)
        {
            // Builds the ClrObject from the wrapped request rather than from this wrapper, which
            // makes it match what AsClrObject returns.
            return httpWebRequest == null ? null : ((System.Net.HttpWebRequest)httpWebRequest._HttpWebRequest).AsClrObject();
        }

        #region Property AllowAutoRedirect
        /// <summary>
        /// DispIds run in sequence from 0 through 81 across the members of this class. A new member
        /// should take an unused number so that the ids existing callers use stay the same. Plain
        /// properties like this one just pass the value through in both directions.
        /// </summary>
        [DispId(0)]
        public bool AllowAutoRedirect 
        { 
            get { return _HttpWebRequest.AllowAutoRedirect; }
            set { _HttpWebRequest.AllowAutoRedirect = value; }
        }
        #endregion
        #region Property AllowWriteStreamBuffering
        [DispId(1)]
        public bool AllowWriteStreamBuffering 
        { 
            get { return _HttpWebRequest.AllowWriteStreamBuffering; }
            set { _HttpWebRequest.AllowWriteStreamBuffering = value; }
        }
        #endregion
        #region Property AllowReadStreamBuffering
        [DispId(2)]
        public bool AllowReadStreamBuffering 
        { 
            get { return _HttpWebRequest.AllowReadStreamBuffering; }
            set { _HttpWebRequest.AllowReadStreamBuffering = value; }
        }
        #endregion
        #region Property HaveResponse
        [DispId(3)]
        public bool HaveResponse 
        { 
            // Read-only: there is no setter, because the value comes from the underlying request's
            // state.
            get { return _HttpWebRequest.HaveResponse; }
        }
        #endregion
        #region Property KeepAlive
        [DispId(4)]
        public bool KeepAlive 
        { 
            get { return _HttpWebRequest.KeepAlive; }
            set { _HttpWebRequest.KeepAlive = value; }
        }
        #endregion
        #region Property Pipelined
        [DispId(5)]
        public bool Pipelined 
        { 
            get { return _HttpWebRequest.Pipelined; }
            set { _HttpWebRequest.Pipelined = value; }
        }
        #endregion
        #region Property PreAuthenticate
        [DispId(6)]
        public bool PreAuthenticate 
        { 
            get { return _HttpWebRequest.PreAuthenticate; }
            set { _HttpWebRequest.PreAuthenticate = value; }
        }
        #endregion
        #region Property UnsafeAuthenticatedConnectionSharing
        [DispId(7)]
        public bool UnsafeAuthenticatedConnectionSharing 
        { 
            get { return _HttpWebRequest.UnsafeAuthenticatedConnectionSharing; }
            set { _HttpWebRequest.UnsafeAuthenticatedConnectionSharing = value; }
        }
        #endregion
        #region Property SendChunked
        [DispId(8)]
        public bool SendChunked 
        { 
            get { return _HttpWebRequest.SendChunked; }
            set { _HttpWebRequest.SendChunked = value; }
        }
        #endregion
        #region Property AutomaticDecompression
        [DispId(9)]
        public System.Net.DecompressionMethods AutomaticDecompression 
        { 
            get { return _HttpWebRequest.AutomaticDecompression; }
            set { _HttpWebRequest.AutomaticDecompression = value; }
        }
        #endregion
        #region Property MaximumResponseHeadersLength
        [DispId(10)]
        public int MaximumResponseHeadersLength 
        { 
            get { return _HttpWebRequest.MaximumResponseHeadersLength; }
            set { _HttpWebRequest.MaximumResponseHeadersLength = value; }
        }
        #endregion
        #region Property ClientCertificates
        [DispId(11)]
        public VallaRel.Security.Cryptography.X509Certificates.X509CertificateCollection ClientCertificates 
        { 
            // The declared type is the VallaRel collection while the wrapped request uses the
            // System one, so both the get and the set rely on implicit conversions between the two
            // types that are declared outside this class.
            get { return _HttpWebRequest.ClientCertificates; }
            set { _HttpWebRequest.ClientCertificates = value; }
        }
        #endregion
        #region Property CookieContainer
        [DispId(12)]
        public CookieContainer CookieContainer 
        { 
            get { return _HttpWebRequest.CookieContainer; }
            set { _HttpWebRequest.CookieContainer = value; }
        }
        #endregion
        #region Property SupportsCookieContainer
        [DispId(13)]
        public bool SupportsCookieContainer 
        { 
            get { return _HttpWebRequest.SupportsCookieContainer; }
        }
        #endregion
        #region Property RequestUri
        [DispId(14)]
        public Uri RequestUri 
        { 
            // Read-only. Compare Address, which also comes straight from the wrapped request.
            get { return _HttpWebRequest.RequestUri; }
        }
        #endregion
        #region Property ContentLength
        [DispId(15)]
        public long ContentLength 
        { 
            get { return _HttpWebRequest.ContentLength; }
            set { _HttpWebRequest.ContentLength = value; }
        }
        #endregion
        #region Property Timeout
        [DispId(16)]
        public int Timeout 
        { 
            get { return _HttpWebRequest.Timeout; }
            set { _HttpWebRequest.Timeout = value; }
        }
        #endregion
        #region Property ReadWriteTimeout
        [DispId(17)]
        public int ReadWriteTimeout 
        { 
            get { return _HttpWebRequest.ReadWriteTimeout; }
            set { _HttpWebRequest.ReadWriteTimeout = value; }
        }
        #endregion
        #region Property ContinueTimeout
        [DispId(18)]
        public int ContinueTimeout 
        { 
            get { return _HttpWebRequest.ContinueTimeout; }
            set { _HttpWebRequest.ContinueTimeout = value; }
        }
        #endregion
        #region Property Address
        [DispId(19)]
        public Uri Address 
        { 
            // Read-only. The value is whatever the underlying request reports, so it may differ
            // from RequestUri.
            get { return _HttpWebRequest.Address; }
        }
        #endregion
        #region Property ContinueDelegate
        [DispId(20)]
        public HttpContinueDelegate ContinueDelegate 
        { 
            get 
            { 
                // Copies the current delegate into a local first, so the returned wrapper keeps
                // calling that delegate even if the property is changed later.
                System.Net.HttpContinueDelegate continueDelegate = _HttpWebRequest.ContinueDelegate;
                // Null maps to null. Otherwise each get builds a new delegate that forwards the
                // status code and headers to the System delegate, so reading the property twice
                // gives two different instances.
                return (continueDelegate == null) ? null :
                    new HttpContinueDelegate((int StatusCode, WebHeaderCollection httpHeaders) => {continueDelegate(StatusCode, httpHeaders); });
            }
            set 
            { 
                // Wraps the caller's delegate in a System delegate that forwards both arguments to
                // it. For example, after setting d, a get returns a new HttpContinueDelegate that
                // calls the System delegate, which in turn calls d, so the value read back is
                // never the same instance as d.
                _HttpWebRequest.ContinueDelegate = (value == null) ? null : new System.Net.HttpContinueDelegate((int StatusCode, System.Net.WebHeaderCollection httpHeaders) => {value(StatusCode, httpHeaders); });
            }
        }
        #endregion
        #region Property ServicePoint
        [DispId(21)]
        public ServicePoint ServicePoint 
        { 
            // Read-only pass-through of the request's service point.
            get { return _HttpWebRequest.ServicePoint; }
        }
        #endregion
        #region Property Host
        [DispId(22)]
        public string Host 
        { 
            get { return _HttpWebRequest.Host; }
            set { _HttpWebRequest.Host = value; }
        }
        #endregion
        #region Property MaximumAutomaticRedirections
        [DispId(23)]
        public int MaximumAutomaticRedirections 
        { 
            get { return _HttpWebRequest.MaximumAutomaticRedirections; }
            set { _HttpWebRequest.MaximumAutomaticRedirections = value; }
        }
        #endregion
        #region Property Method
        [DispId(24)]
        public string Method 
        { 
            get { return _HttpWebRequest.Method; }
            set { _HttpWebRequest.Method = value; }
        }
        #endregion
        #region Property Credentials
        [DispId(25)]
        public ICredentials Credentials 
        { 
            // Unlike most properties here, Credentials and Proxy convert through Wrap and UnWrap
            // in both directions instead of through implicit conversions.
            get { return _HttpWebRequest.Credentials.Wrap<VallaRel.Net.ICredentials>(); }
            set { _HttpWebRequest.Credentials = value.UnWrap<System.Net.ICredentials>(); }
        }
        #endregion
        #region Property UseDefaultCredentials
        [DispId(26)]
        public bool UseDefaultCredentials 
        { 
            get { return _HttpWebRequest.UseDefaultCredentials; }
            set { _HttpWebRequest.UseDefaultCredentials = value; }
        }
        #endregion
        #region Property ConnectionGroupName
        [DispId(27)]
        public string ConnectionGroupName 
        { 
            get { return _HttpWebRequest.ConnectionGroupName; }
            set { _HttpWebRequest.ConnectionGroupName = value; }
        }
        #endregion
        #region Property Headers
        [DispId(28)]
        public WebHeaderCollection Headers 
        { 
            get { return _HttpWebRequest.Headers; }
            set { _HttpWebRequest.Headers = value; }
        }
        #endregion
        #region Property Proxy
        [DispId(29)]
        public IWebProxy Proxy 
        { 
            get { return _HttpWebRequest.Proxy.Wrap<VallaRel.Net.IWebProxy>(); }
            // Same Wrap and UnWrap pattern as Credentials, applied to the proxy interface.
            set { _HttpWebRequest.Proxy = value.UnWrap<System.Net.IWebProxy>(); }
        }
        #endregion
        #region Property ProtocolVersion
        [DispId(30)]
        public Version ProtocolVersion 
        { 
            get { return _HttpWebRequest.ProtocolVersion; }
            set { _HttpWebRequest.ProtocolVersion = value; }
        }
        #endregion
        #region Property ContentType
        [DispId(31)]
        public string ContentType 
        { 
            get { return _HttpWebRequest.ContentType; }
            set { _HttpWebRequest.ContentType = value; }
        }
        #endregion
        #region Property MediaType
        [DispId(32)]
        public string MediaType 
        { 
            get { return _HttpWebRequest.MediaType; }
            set { _HttpWebRequest.MediaType = value; }
        }
        #endregion
        #region Property TransferEncoding
        [DispId(33)]
        public string TransferEncoding 
        { 
            get { return _HttpWebRequest.TransferEncoding; }
            set { _HttpWebRequest.TransferEncoding = value; }
        }
        #endregion
        #region Property Connection
        [DispId(34)]
        public string Connection 
        { 
            get { return _HttpWebRequest.Connection; }
            set { _HttpWebRequest.Connection = value; }
        }
        #endregion
        #region Property Accept
        [DispId(35)]
        public string Accept 
        { 
            get { return _HttpWebRequest.Accept; }
            set { _HttpWebRequest.Accept = value; }
        }
        #endregion
        #region Property Referer
        [DispId(36)]
        public string Referer 
        { 
            get { return _HttpWebRequest.Referer; }
            set { _HttpWebRequest.Referer = value; }
        }
        #endregion
        #region Property UserAgent
        [DispId(37)]
        public string UserAgent 
        { 
            get { return _HttpWebRequest.UserAgent; }
            set { _HttpWebRequest.UserAgent = value; }
        }
        #endregion
        #region Property Expect
        [DispId(38)]
        public string Expect 
        { 
            get { return _HttpWebRequest.Expect; }
            set { _HttpWebRequest.Expect = value; }
        }
        #endregion
        #region Property IfModifiedSince
        [DispId(39)]
        public System.DateTime IfModifiedSince 
        { 
            get { return _HttpWebRequest.IfModifiedSince; }
            set { _HttpWebRequest.IfModifiedSince = value; }
        }
        #endregion
        #region Property Date
        [DispId(40)]
        public System.DateTime Date 
        { 
            get { return _HttpWebRequest.Date; }
            set { _HttpWebRequest.Date = value; }
        }
        #endregion
        #region Property ServerCertificateValidationCallback
        [DispId(41)]
        public VallaRel.Net.Security.RemoteCertificateValidationCallback ServerCertificateValidationCallback 
        { 
            get 
            { 
                // Follows the same capture-then-wrap pattern as ContinueDelegate, but the
                // forwarded call's bool result is passed back to the caller.
                System.Net.Security.RemoteCertificateValidationCallback callback = _HttpWebRequest.ServerCertificateValidationCallback;
                return (callback == null) ? null :
                    new VallaRel.Net.Security.RemoteCertificateValidationCallback((object sender, VallaRel.Security.Cryptography.X509Certificates.X509Certificate certificate, VallaRel.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors) => {return callback(sender, certificate, chain, sslPolicyErrors); });
            }
            set 
            { 
                // The System-side callback receives System certificate and chain objects and
                // passes them on to the caller's VallaRel-typed delegate. SslPolicyErrors needs no
                // conversion because both delegate types use the System enum.
                _HttpWebRequest.ServerCertificateValidationCallback = (value == null) ? null : new System.Net.Security.RemoteCertificateValidationCallback((object sender, System.Security.Cryptography.X509Certificates.X509Certificate certificate, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors) => {return value(sender, certificate, chain, sslPolicyErrors); });
            }
        }
        #endregion
        #region Property CachePolicy
        [DispId(42)]
        public VallaRel.Net.Cache.RequestCachePolicy CachePolicy 
        { 
            // Converts implicitly between the System cache policy and
            // VallaRel.Net.Cache.RequestCachePolicy in both directions.
            get { return _HttpWebRequest.CachePolicy; }
            set { _HttpWebRequest.CachePolicy = value; }
        }
        #endregion
        #region Property AuthenticationLevel
        [DispId(43)]
        public System.Net.Security.AuthenticationLevel AuthenticationLevel 
        { 
            get { return _HttpWebRequest.AuthenticationLevel; }
            set { _HttpWebRequest.AuthenticationLevel = value; }
        }
        #endregion
        #region Property ImpersonationLevel
        [DispId(44)]
        public System.Security.Principal.TokenImpersonationLevel ImpersonationLevel 
        { 
            get { return _HttpWebRequest.ImpersonationLevel; }
            set { _HttpWebRequest.ImpersonationLevel = value; }
        }
        #endregion
        #region Method BeginGetRequestStream(AsyncCallback callback, object state)
        [DispId(45)]
        public IAsyncResult BeginGetRequestStream(AsyncCallback callback, object state)
        {
            // The request always receives a non-null lambda, even when the caller passes no
            // callback. The ?. makes a null callback a no-op, and a real callback sees the raw
            // IAsyncResult wrapped first. The state object is unwrapped before it reaches the
            // System call.
            return _HttpWebRequest.BeginGetRequestStream(ar => callback?.Invoke(ar.Wrap<IAsyncResult>()), state.UnwrapObject()).Wrap<IAsyncResult> ();
        }
        #endregion
        #region Method BeginGetRequestStream(AsyncCallback callback, ClrObject state)
        [DispId(46)]
        public IAsyncResult BeginGetRequestStream(AsyncCallback callback, ClrObject state)
        {
            // Same as the object overload. Only the static type of the state differs, so script
            // callers can pass a ClrObject directly.
            return _HttpWebRequest.BeginGetRequestStream(ar => callback?.Invoke(ar.Wrap<IAsyncResult>()), state.UnwrapObject()).Wrap<IAsyncResult> ();
        }
        #endregion
        #region Method EndGetRequestStream(IAsyncResult asyncResult)
        [DispId(47)]
        public VallaRel.IO.Stream EndGetRequestStream(IAsyncResult asyncResult)
        {
            // The wrapped result from a Begin call is unwrapped here, and the System stream is
            // converted implicitly to VallaRel.IO.Stream on return.
            return _HttpWebRequest.EndGetRequestStream(asyncResult.UnWrap<System.IAsyncResult> ());
        }
        #endregion
        #region Method EndGetRequestStream(IAsyncResult asyncResult, out TransportContext context)
        [DispId(48)]
        public VallaRel.IO.Stream EndGetRequestStream(IAsyncResult asyncResult, out TransportContext context)
        {
            // context gets a default value up front and is then overwritten after the call. A
            // separate local is needed because an out argument must be a variable of exactly the
            // parameter's type, which here is System.Net.TransportContext.
            context = ClrUtils.GetDefault<TransportContext>();
            System.Net.TransportContext context1;
            System.IO.Stream rv = _HttpWebRequest.EndGetRequestStream(asyncResult.UnWrap<System.IAsyncResult> (), out context1);
            // Copies the reported transport context back, converting it on assignment.
            context  = context1;
            return rv;
        }
        #endregion
        #region Method GetRequestStream()
        [DispId(49)]
        public VallaRel.IO.Stream GetRequestStream()
        {
            // Synchronous form. The System stream is converted on return, just as in
            // EndGetRequestStream.
            return _HttpWebRequest.GetRequestStream();
        }
        #endregion
        #region Method GetRequestStream(out TransportContext context)
        [DispId(50)]
        public VallaRel.IO.Stream GetRequestStream(out TransportContext context)
        {
            // Uses the same local-variable pattern as the EndGetRequestStream overload with an out
            // parameter.
            context = ClrUtils.GetDefault<TransportContext>();
            System.Net.TransportContext context1;
            System.IO.Stream rv = _HttpWebRequest.GetRequestStream(out context1);
            context  = context1;
            return rv;
        }
        #endregion
        #region Method BeginGetResponse(AsyncCallback callback, object state)
        [DispId(51)]
        public IAsyncResult BeginGetResponse(AsyncCallback callback, object state)
        {
            // Adapts the callback and state in the same way as BeginGetRequestStream. Finish the
            // call with EndGetResponse on a result returned by this method.
            return _HttpWebRequest.BeginGetResponse(ar => callback?.Invoke(ar.Wrap<IAsyncResult>()), state.UnwrapObject()).Wrap<IAsyncResult> ();
        }
        #endregion
        #region Method BeginGetResponse(AsyncCallback callback, ClrObject state)
        [DispId(52)]
        public IAsyncResult BeginGetResponse(AsyncCallback callback, ClrObject state)
        {
            // Overload for a ClrObject state. Its behaviour matches the object overload.
            return _HttpWebRequest.BeginGetResponse(ar => callback?.Invoke(ar.Wrap<IAsyncResult>()), state.UnwrapObject()).Wrap<IAsyncResult> ();
        }
        #endregion
        #region Method EndGetResponse(IAsyncResult asyncResult)
        [DispId(53)]
        public WebResponse EndGetResponse(IAsyncResult asyncResult)
        {
            // Unwraps the result and converts the System WebResponse to the wrapper type on
            // return.
            return _HttpWebRequest.EndGetResponse(asyncResult.UnWrap<System.IAsyncResult> ());
        }
        #endregion
        #region Method GetResponse()
        [DispId(54)]
        public WebResponse GetResponse()
        {
            // Blocking form of BeginGetResponse and EndGetResponse, with the same conversion of
            // the result.
            return _HttpWebRequest.GetResponse();
        }
        #endregion
        #region Method Abort()
        [DispId(55)]
        public void Abort()
        {
             // Forwards directly to the wrapped request.
             _HttpWebRequest.Abort();
        }
        #endregion
        #region Method AddRange(int from, int to)
        [DispId(56)]
        public void AddRange(int from, int to)
        {
             // The AddRange overloads come in int and long pairs, with or without a range
             // specifier. Each one passes its arguments through unchanged. For example,
             // AddRange(100, 199) asks for units 100 through 199 of the resource.
             _HttpWebRequest.AddRange(@from, to);
        }
        #endregion
        #region Method AddRange(long from, long to)
        [DispId(57)]
        public void AddRange(long from, long to)
        {
             _HttpWebRequest.AddRange(@from, to);
        }
        #endregion
        #region Method AddRange(int range)
        [DispId(58)]
        public void AddRange(int range)
        {
             // Single-value form. With System.Net, a positive value such as 100 asks for
             // everything from 100 to the end, and a negative value such as -500 asks for the last
             // 500.
             _HttpWebRequest.AddRange(range);
        }
        #endregion
        #region Method AddRange(long range)
        [DispId(59)]
        public void AddRange(long range)
        {
             _HttpWebRequest.AddRange(range);
        }
        #endregion
        #region Method AddRange(string rangeSpecifier, int from, int to)
        [DispId(60)]
        public void AddRange(string rangeSpecifier, int from, int to)
        {
             // Lets the caller name the range unit instead of using the default one.
             _HttpWebRequest.AddRange(rangeSpecifier, @from, to);
        }
        #endregion
        #region Method AddRange(string rangeSpecifier, long from, long to)
        [DispId(61)]
        public void AddRange(string rangeSpecifier, long from, long to)
        {
             _HttpWebRequest.AddRange(rangeSpecifier, @from, to);
        }
        #endregion
        #region Method AddRange(string rangeSpecifier, int range)
        [DispId(62)]
        public void AddRange(string rangeSpecifier, int range)
        {
             _HttpWebRequest.AddRange(rangeSpecifier, range);
        }
        #endregion
        #region Method AddRange(string rangeSpecifier, long range)
        [DispId(63)]
        public void AddRange(string rangeSpecifier, long range)
        {
             _HttpWebRequest.AddRange(rangeSpecifier, range);
        }
        #endregion
        #region Method GetRequestStreamAsync()
        [DispId(64)]
        public VallaRel.Threading.Tasks.GenericTask GetRequestStreamAsync()
        {
            // The task is wrapped as a GenericTask, so the wrapper's return type does not show the
            // stream result type.
            return _HttpWebRequest.GetRequestStreamAsync().Wrap<VallaRel.Threading.Tasks.GenericTask> ();
        }
        #endregion
        #region Method GetResponseAsync()
        [DispId(65)]
        public VallaRel.Threading.Tasks.GenericTask GetResponseAsync()
        {
            // Same wrapping as GetRequestStreamAsync, applied to the response task.
            return _HttpWebRequest.GetResponseAsync().Wrap<VallaRel.Threading.Tasks.GenericTask> ();
        }
        #endregion
        #region Method GetLifetimeService()
        [DispId(66)]
        public object GetLifetimeService()
        {
            // Returns the lifetime object as a plain object.
            return (object) _HttpWebRequest.GetLifetimeService();
        }
        #endregion
        [DispId(67)]
        public ClrObject GetLifetimeService_()
        {
            // An overload cannot differ only by return type, so the ClrObject form takes an
            // underscore suffix.
            return _HttpWebRequest.GetLifetimeService().AsClrObject();
        }
        #region Method InitializeLifetimeService()
        [DispId(68)]
        public object InitializeLifetimeService()
        {
            // Returns the result as a plain object, like GetLifetimeService.
            return (object) _HttpWebRequest.InitializeLifetimeService();
        }
        #endregion
        [DispId(69)]
        public ClrObject InitializeLifetimeService_()
        {
            // ClrObject form of InitializeLifetimeService, named with a suffix for the same reason
            // as GetLifetimeService_.
            return _HttpWebRequest.InitializeLifetimeService().AsClrObject();
        }
        #region Method CreateObjRef(Type requestedType)
        [DispId(70)]
        public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
        {
            // The System ObjRef is converted implicitly to the VallaRel remoting type.
            return _HttpWebRequest.CreateObjRef(requestedType);
        }
        #endregion
        #region Method ToString()
        [DispId(71)]
        public override string ToString()
        {
            // Reports the wrapped request's string, not this wrapper's type name.
            return _HttpWebRequest.ToString();
        }
        #endregion
        #region Method Equals(object obj)
        [DispId(72)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, and equality is then decided by the wrapped
            // request's own Equals.
            return _HttpWebRequest.Equals(obj.UnwrapObject());
        }
        #endregion
        [DispId(73)]
        public bool Equals(ClrObject obj)
        {
            // ClrObject overload that uses the same unwrap-then-compare rule.
            return _HttpWebRequest.Equals(obj.UnwrapObject());
        }
        #region Method GetHashCode()
        [DispId(74)]
        public override int GetHashCode()
        {
            // Uses the wrapped request's hash, which keeps it consistent with Equals because both
            // defer to the same object.
            return _HttpWebRequest.GetHashCode();
        }
        #endregion
        [DispId(75)]
        // This method is an explicit type cast conversion - it presents a different type interface of the object
        public WebRequest AsWebRequest()
        {
            // The returned wrapper shares this object's underlying request.
            return _HttpWebRequest.Wrap<VallaRel.Net.WebRequest> ();
        }
        [DispId(76)]
        // This method is an explicit type cast conversion - it presents a different type interface of the object
        public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
        {
            // Same sharing applies here, seen through the serialization interface wrapper.
            return _HttpWebRequest.Wrap<VallaRel.Runtime.Serialization.ISerializable> ();
        }
        #region Method GetType()
        [DispId(77)]
        public Type GetType()
        {
            // This hides object.GetType rather than overriding it. A call through a reference
            // typed as this class returns the wrapped request's runtime type, while a call through
            // an object reference still returns the wrapper's type.
            return _HttpWebRequest.GetType();
        }
        #endregion
        [DispId(78)]
        public Type GetWrappedType()
        {
            // base.GetType() gives this wrapper object's own runtime type, the counterpart of the
            // hiding GetType above.
            return base.GetType();
        }
        [DispId(79)]
        public object Unwrap()
        {
            // Returns the same raw instance that the implicit conversion to the System type gives.
            return _HttpWebRequest;
        }
        [DispId(80)]
        public IntPtr AsPointer()
        {
            // Forwards to the wrapped request's AsPointer.
            return this._HttpWebRequest.AsPointer();
        }
        [DispId(81)]
        public ClrObject AsClrObject()
        {
            // Matches the ClrObject conversion operator: both are built from the wrapped request.
            return this._HttpWebRequest.AsClrObject();
        }
    }
}
