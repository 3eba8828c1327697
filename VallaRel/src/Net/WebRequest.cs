/*
 * Wraps one System.Net.WebRequest and exposes its settings, its synchronous, callback-based and
 * task-based request methods, and its remoting members through dispatch-numbered members. Property
 * reads and writes forward straight to the inner request, converting wrapper types through
 * ClrUtils.Wrap and UnWrap or implicit operators. Begin methods wrap the library's IAsyncResult
 * before the caller or callback sees it, and End methods unwrap it, so the result from a Begin
 * call or its callback must go to the matching End call. The implicit operators let other wrappers
 * accept this type where the library wants the raw request.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel;
using VallaRel.Common;
using VallaRel.Threading.Tasks;
using VallaRel.Globalization;

namespace VallaRel.Net {
    public class WebRequest : IClrObject
    {
        /// <summary>
        /// Every member reads or writes through this field; the constructor stores null without a
        /// check, so members then throw NullReferenceException.
        /// </summary>
        private System.Net.WebRequest _WebRequest;
        
        public WebRequest(System.Net.WebRequest webRequest)
        {
            _WebRequest = webRequest;
        }
        public static implicit operator WebRequest(System.Net.WebRequest webRequest)
        {
            if (webRequest != null) return new WebRequest(webRequest);
            return null;
        }
        public static implicit operator System.Net.WebRequest(WebRequest webRequest)
        {
            if (webRequest != null) return webRequest._WebRequest;
            return null;
        }
        public static implicit operator WebRequest(ClrObject rObject)
        {
            // A ClrObject holding anything other than a System.Net.WebRequest throws
            // InvalidCastException at this cast.
            if (!(rObject == null)) return new WebRequest((System.Net.WebRequest)ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(WebRequest webRequest)
        {
            if (webRequest != null) return ClrUtils.AsClrObject(webRequest._WebRequest);
            return null;
        }
        [DispId(0)] public VallaRel.Net.Cache.RequestCachePolicy CachePolicy { 
            get => _WebRequest.CachePolicy;
            set => _WebRequest.CachePolicy = value;
        }
        [DispId(1)] public string Method { 
            get => _WebRequest.Method;
            set => _WebRequest.Method = value;
        }
        /// <summary>
        /// Read-only because the target address is fixed when the inner request is created.
        /// </summary>
        [DispId(2)] public Uri RequestUri => _WebRequest.RequestUri;
        [DispId(3)] public string ConnectionGroupName { 
            get => _WebRequest.ConnectionGroupName;
            set => _WebRequest.ConnectionGroupName = value;
        }
        [DispId(4)] public WebHeaderCollection Headers { 
            get => _WebRequest.Headers;
            set => _WebRequest.Headers = value;
        }
        [DispId(5)] public long ContentLength { 
            get => _WebRequest.ContentLength;
            set => _WebRequest.ContentLength = value;
        }
        [DispId(6)] public string ContentType { 
            get => _WebRequest.ContentType;
            set => _WebRequest.ContentType = value;
        }
        /// <summary>
        /// Setting unwraps the supplied credentials so the inner request holds the library object;
        /// reading passes that stored object back through ClrUtils.Wrap.
        /// </summary>
        [DispId(7)] public ICredentials Credentials { 
            get => VallaRel.Common.ClrUtils.Wrap<ICredentials>(_WebRequest.Credentials);
            set => _WebRequest.Credentials = VallaRel.Common.ClrUtils.UnWrap<System.Net.ICredentials>(value);
        }
        [DispId(8)] public bool UseDefaultCredentials { 
            get => _WebRequest.UseDefaultCredentials;
            set => _WebRequest.UseDefaultCredentials = value;
        }
        /// <summary>
        /// The proxy follows the same unwrap-on-set, wrap-on-get path as Credentials.
        /// </summary>
        [DispId(9)] public IWebProxy Proxy { 
            get => VallaRel.Common.ClrUtils.Wrap<IWebProxy>(_WebRequest.Proxy);
            set => _WebRequest.Proxy = VallaRel.Common.ClrUtils.UnWrap<System.Net.IWebProxy>(value);
        }
        [DispId(10)] public bool PreAuthenticate { 
            get => _WebRequest.PreAuthenticate;
            set => _WebRequest.PreAuthenticate = value;
        }
        /// <summary>
        /// The value is in milliseconds and is forwarded unchanged; for example, 30000 lets a
        /// synchronous GetResponse wait thirty seconds before timing out.
        /// </summary>
        [DispId(11)] public int Timeout { 
            get => _WebRequest.Timeout;
            set => _WebRequest.Timeout = value;
        }
        [DispId(12)] public System.Net.Security.AuthenticationLevel AuthenticationLevel { 
            get => _WebRequest.AuthenticationLevel;
            set => _WebRequest.AuthenticationLevel = value;
        }
        [DispId(13)] public System.Security.Principal.TokenImpersonationLevel ImpersonationLevel { 
            get => _WebRequest.ImpersonationLevel;
            set => _WebRequest.ImpersonationLevel = value;
        }
        /// <summary>
        /// The stream is wrapped as VallaRel.IO.Stream, and disposing it is the caller's
        /// responsibility.
        /// </summary>
        [DispId(14)] public VallaRel.IO.Stream GetRequestStream() => _WebRequest.GetRequestStream();
        /// <summary>
        /// Blocks until the response arrives, then converts the library's WebResponse to the
        /// wrapper by implicit conversion.
        /// </summary>
        [DispId(15)] public WebResponse GetResponse() => _WebRequest.GetResponse();
        /// <summary>
        /// The lambda adapts the supplied callback to System.AsyncCallback, passing the library's
        /// result through ClrUtils.Wrap before the callback sees it, and the null-conditional call
        /// skips a null callback. The state is unwrapped first, so the library keeps the inner
        /// object as AsyncState.
        /// </summary>
        [DispId(16)] public IAsyncResult BeginGetResponse(AsyncCallback callback, object state) => VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_WebRequest.BeginGetResponse(new System.AsyncCallback(ar => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar))), VallaRel.Common.ClrUtils.UnwrapObject(state)));
        /// <summary>
        /// Same path as the object overload; only the declared type of state differs.
        /// </summary>
        [DispId(17)] public IAsyncResult BeginGetResponse(AsyncCallback callback, ClrObject state) => VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_WebRequest.BeginGetResponse(new System.AsyncCallback(ar => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar))), VallaRel.Common.ClrUtils.UnwrapObject(state)));
        /// <summary>
        /// Unwraps the result so the library receives its own IAsyncResult. Pass the one returned
        /// by BeginGetResponse on this request, or the one its callback received.
        /// </summary>
        [DispId(18)] public WebResponse EndGetResponse(IAsyncResult asyncResult) => _WebRequest.EndGetResponse(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
        [DispId(19)] public IAsyncResult BeginGetRequestStream(AsyncCallback callback, object state) => VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_WebRequest.BeginGetRequestStream(new System.AsyncCallback(ar => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar))), VallaRel.Common.ClrUtils.UnwrapObject(state)));
        [DispId(20)] public IAsyncResult BeginGetRequestStream(AsyncCallback callback, ClrObject state) => VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(_WebRequest.BeginGetRequestStream(new System.AsyncCallback(ar => callback?.Invoke(VallaRel.Common.ClrUtils.Wrap<IAsyncResult>(ar))), VallaRel.Common.ClrUtils.UnwrapObject(state)));
        /// <summary>
        /// Completes the operation begun by BeginGetRequestStream, with the result unwrapped the
        /// same way as in EndGetResponse.
        /// </summary>
        [DispId(21)] public VallaRel.IO.Stream EndGetRequestStream(IAsyncResult asyncResult) => _WebRequest.EndGetRequestStream(VallaRel.Common.ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
        /// <summary>
        /// The library task passes through ClrUtils.Wrap into a non-generic GenericTask, so the
        /// signature does not state the result type; the task completes with the request stream.
        /// </summary>
        [DispId(22)] public GenericTask GetRequestStreamAsync() => ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_WebRequest.GetRequestStreamAsync());
        /// <summary>
        /// Same wrapping as GetRequestStreamAsync, for the task that completes with the response.
        /// </summary>
        [DispId(23)] public GenericTask GetResponseAsync() => ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_WebRequest.GetResponseAsync());
        [DispId(24)] public void Abort() => _WebRequest.Abort();
        [DispId(25)] public object GetLifetimeService() => _WebRequest.GetLifetimeService();
        /// <summary>
        /// Each lifetime-service call comes in two forms: the plain one returns the library object
        /// as it is, and the underscore form passes it through ClrUtils.AsClrObject for callers
        /// that need a ClrObject.
        /// </summary>
        [DispId(26)] public VallaRel.ClrObject GetLifetimeService_() => ClrUtils.AsClrObject(_WebRequest.GetLifetimeService());
        [DispId(27)] public object InitializeLifetimeService() => _WebRequest.InitializeLifetimeService();
        [DispId(28)] public VallaRel.ClrObject InitializeLifetimeService_() => ClrUtils.AsClrObject(_WebRequest.InitializeLifetimeService());
        /// <summary>
        /// The library's ObjRef is converted to the wrapper type by implicit conversion.
        /// </summary>
        [DispId(29)] public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType) => _WebRequest.CreateObjRef(requestedType);
        [DispId(30)] public override string ToString() => _WebRequest.ToString();
        [DispId(31)] public override bool Equals(object obj) => _WebRequest.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        [DispId(32)] public bool Equals(ClrObject obj) => _WebRequest.Equals(VallaRel.Common.ClrUtils.UnwrapObject(obj));
        [DispId(33)] public override int GetHashCode() => _WebRequest.GetHashCode();
        /// <summary>
        /// Both views pass the same inner request to ClrUtils.Wrap, typed as the remoting base
        /// class or as the serialization interface.
        /// </summary>
        [DispId(34)] public MarshalByRefObject AsMarshalByRefObject() => ClrUtils.Wrap<MarshalByRefObject>(_WebRequest);
        [DispId(35)] public VallaRel.Runtime.Serialization.ISerializable AsISerializable() => ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_WebRequest);
        [DispId(36)] public new Type GetType() => _WebRequest.GetType();
        /// <summary>
        /// Goes through base.GetType, so it reports this wrapper class, while GetType above reports
        /// the inner request's runtime type.
        /// </summary>
        [DispId(37)] public Type GetWrappedType() => base.GetType();
        [DispId(38)] public object Unwrap() => _WebRequest;
        [DispId(39)] public IntPtr AsPointer() => ClrUtils.AsPointer(_WebRequest);
        [DispId(40)] public ClrObject AsClrObject() => ClrUtils.AsClrObject(_WebRequest);
    }
}
