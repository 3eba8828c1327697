/*
 * Exposes a System.Net.FileWebRequest through a wrapper class whose members forward to the single
 * framework request held in a private field. Implicit conversions connect the wrapper, the
 * framework request and ClrObject, and each turns null into null. A WebRequest wrapper can also
 * become this type through the constructor that uses ClrUtils.UnWrap. Framework results come back
 * in one of three ways: directly, through the WebResponse wrapper's implicit conversion, or via
 * ClrUtils.Wrap. Asynchronous callbacks are adapted so the caller's callback receives a wrapped
 * IAsyncResult.
 */
using VallaRel.Threading.Tasks;
using System;
using System.Net;
using System.Net.Cache;
using System.Net.Security;
using System.Security.Principal;
using System.Runtime.InteropServices;

namespace VallaRel.Net
{
    using Common;
    using IO;
    using Net.Cache;
    using Runtime.Remoting;
    using Runtime.Serialization;

    /// <summary>
    /// The System.Net.FileWebRequest class implements the System.Net.WebRequest class for
    /// URIs that use the file:// scheme. Though file is a local file system protocol,
    /// this scheme class streams data from a file over the network. You should not
    /// use this class directly. To instantiate a System.Net.FileWebRequest class, call
    /// WebRequest.Create or WebRequestFactory.Create for file:// URIs.
    /// </summary>
    public class FileWebRequest : IClrObject
    {
        /// <summary>
        /// The framework request that every member delegates to. It is stored as given, without a
        /// null check, so a wrapper built over null throws NullReferenceException the first time
        /// any member is used.
        /// </summary>
        private System.Net.FileWebRequest _FileWebRequest;

        public FileWebRequest(System.Net.FileWebRequest fileWebRequest)
        {
            _FileWebRequest = fileWebRequest;
        }

        /// <summary>
        /// Extracts the underlying object from the library's WebRequest wrapper with
        /// ClrUtils.UnWrap, typed as System.Net.FileWebRequest, and passes it to the first
        /// constructor.
        /// </summary>
        public FileWebRequest(WebRequest webrequest)
            : this(ClrUtils.UnWrap<System.Net.FileWebRequest>(webrequest))
        {
        }

        /// <summary>
        /// Each conversion allocates a new wrapper, so converting the same framework request twice
        /// gives two distinct wrapper references even though both share one request.
        /// </summary>
        public static implicit operator FileWebRequest(System.Net.FileWebRequest fileWebRequest)
        {
            return fileWebRequest != null ? new FileWebRequest(fileWebRequest) : null;
        }

        /// <summary>
        /// Hands back the stored framework request itself rather than a new object, so changes made
        /// through either side are visible through the other.
        /// </summary>
        public static implicit operator System.Net.FileWebRequest(FileWebRequest fileWebRequest)
        {
            return fileWebRequest != null ? fileWebRequest._FileWebRequest : null;
        }

        /// <summary>
        /// The unwrapped object is cast explicitly, so a ClrObject holding anything other than a
        /// System.Net.FileWebRequest throws InvalidCastException here instead of producing null.
        /// </summary>
        public static implicit operator FileWebRequest(ClrObject rObject)
        {
            return rObject != null ? new FileWebRequest((System.Net.FileWebRequest)rObject.UnwrapObject()) : null;
        }

        /// <summary>
        /// A null wrapper becomes null; otherwise the result comes from the wrapped request's
        /// AsClrObject, the same value the AsClrObject method returns.
        /// </summary>
        public static implicit operator ClrObject(FileWebRequest fileWebRequest)
        {
            return fileWebRequest != null ? fileWebRequest._FileWebRequest.AsClrObject() : null;
        }

        /// <summary>
        /// DispId values in this class run from 0 to 40 with no gaps or repeats. Changing one
        /// changes the dispatch identifier that late-bound callers use for that member.
        /// </summary>
        [DispId(0)]
        public string ConnectionGroupName
        {
            get
            {
                return _FileWebRequest.ConnectionGroupName;
            }
            set
            {
                _FileWebRequest.ConnectionGroupName = value;
            }
        }

        [DispId(1)]
        public long ContentLength
        {
            get
            {
                return _FileWebRequest.ContentLength;
            }
            set
            {
                _FileWebRequest.ContentLength = value;
            }
        }

        [DispId(2)]
        public string ContentType
        {
            get
            {
                return _FileWebRequest.ContentType;
            }
            set
            {
                _FileWebRequest.ContentType = value;
            }
        }

        /// <summary>
        /// Credentials cross the boundary in both directions. The getter passes the framework value
        /// through ClrUtils.Wrap as this library's ICredentials, and the setter passes the incoming
        /// value through ClrUtils.UnWrap to get a System.Net.ICredentials.
        /// </summary>
        [DispId(3)]
        public ICredentials Credentials
        {
            get
            {
                return ClrUtils.Wrap<ICredentials>(_FileWebRequest.Credentials);
            }
            set
            {
                _FileWebRequest.Credentials = ClrUtils.UnWrap<System.Net.ICredentials>(value);
            }
        }

        /// <summary>
        /// Only a getter exists, so headers are edited through the returned collection rather than
        /// by replacing it.
        /// </summary>
        [DispId(4)]
        public WebHeaderCollection Headers
        {
            get
            {
                return _FileWebRequest.Headers;
            }
        }

        [DispId(5)]
        public string Method
        {
            get
            {
                return _FileWebRequest.Method;
            }
            set
            {
                _FileWebRequest.Method = value;
            }
        }

        [DispId(6)]
        public bool PreAuthenticate
        {
            get
            {
                return _FileWebRequest.PreAuthenticate;
            }
            set
            {
                _FileWebRequest.PreAuthenticate = value;
            }
        }

        /// <summary>
        /// Follows the same pattern as Credentials, wrapping on get and unwrapping on set, here for
        /// the proxy.
        /// </summary>
        [DispId(7)]
        public IWebProxy Proxy
        {
            get
            {
                return ClrUtils.Wrap<IWebProxy>(_FileWebRequest.Proxy);
            }
            set
            {
                _FileWebRequest.Proxy = ClrUtils.UnWrap<System.Net.IWebProxy>(value);
            }
        }

        [DispId(8)]
        public int Timeout
        {
            get
            {
                return _FileWebRequest.Timeout;
            }
            set
            {
                _FileWebRequest.Timeout = value;
            }
        }

        /// <summary>
        /// Read-only; the URI comes from the wrapped request and cannot be changed through this
        /// wrapper.
        /// </summary>
        [DispId(9)]
        public Uri RequestUri
        {
            get
            {
                return _FileWebRequest.RequestUri;
            }
        }

        [DispId(10)]
        public bool UseDefaultCredentials
        {
            get
            {
                return _FileWebRequest.UseDefaultCredentials;
            }
            set
            {
                _FileWebRequest.UseDefaultCredentials = value;
            }
        }

        [DispId(11)]
        public RequestCachePolicy CachePolicy
        {
            get
            {
                return _FileWebRequest.CachePolicy;
            }
            set
            {
                _FileWebRequest.CachePolicy = value;
            }
        }

        [DispId(12)]
        public AuthenticationLevel AuthenticationLevel
        {
            get
            {
                return _FileWebRequest.AuthenticationLevel;
            }
            set
            {
                _FileWebRequest.AuthenticationLevel = value;
            }
        }

        [DispId(13)]
        public TokenImpersonationLevel ImpersonationLevel
        {
            get
            {
                return _FileWebRequest.ImpersonationLevel;
            }
            set
            {
                _FileWebRequest.ImpersonationLevel = value;
            }
        }

        /// <summary>
        /// The caller's callback is not handed to the framework directly. Instead, a new
        /// System.AsyncCallback wraps the framework IAsyncResult with ClrUtils.Wrap and invokes the
        /// caller's callback only when it is not null, so a null callback just means no
        /// notification. The state passes through UnwrapObject first, and the returned IAsyncResult
        /// is wrapped the same way; that returned value is what EndGetResponse expects.
        /// </summary>
        [DispId(14)]
        public IAsyncResult BeginGetResponse(AsyncCallback callback, object state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_FileWebRequest.BeginGetResponse(new System.AsyncCallback((System.IAsyncResult ar) => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar))), state.UnwrapObject()));
        }

        /// <summary>
        /// Performs the same adaptation as the object overload, but takes the state as a ClrObject.
        /// It has its own DispId so that each overload keeps a separate dispatch identifier.
        /// </summary>
        [DispId(15)]
        public IAsyncResult BeginGetResponse(AsyncCallback callback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_FileWebRequest.BeginGetResponse(new System.AsyncCallback((System.IAsyncResult ar) => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar))), state.UnwrapObject()));
        }

        /// <summary>
        /// Unwraps the IAsyncResult back to the framework object. The framework WebResponse it
        /// yields becomes this library's WebResponse wrapper through that type's implicit
        /// conversion, with null staying null.
        /// </summary>
        [DispId(16)]
        public WebResponse EndGetResponse(IAsyncResult asyncResult)
        {
            return _FileWebRequest.EndGetResponse(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
        }

        /// <summary>
        /// The result is the general WebResponse wrapper, not a FileWebResponse; pass it to the
        /// FileWebResponse(WebResponse) constructor to reach the file response wrapper.
        /// </summary>
        [DispId(17)]
        public WebResponse GetResponse()
        {
            return _FileWebRequest.GetResponse();
        }

        /// <summary>
        /// Uses the same callback and state adaptation as BeginGetResponse, here to obtain the
        /// request stream; its result is the value to pass to EndGetRequestStream.
        /// </summary>
        [DispId(18)]
        public IAsyncResult BeginGetRequestStream(AsyncCallback callback, object state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_FileWebRequest.BeginGetRequestStream(new System.AsyncCallback((System.IAsyncResult ar) => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar))), state.UnwrapObject()));
        }

        [DispId(19)]
        public IAsyncResult BeginGetRequestStream(AsyncCallback callback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_FileWebRequest.BeginGetRequestStream(new System.AsyncCallback((System.IAsyncResult ar) => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar))), state.UnwrapObject()));
        }

        /// <summary>
        /// Takes the wrapped IAsyncResult from BeginGetRequestStream and unwraps it before handing
        /// it to the framework.
        /// </summary>
        [DispId(20)]
        public Stream EndGetRequestStream(IAsyncResult asyncResult)
        {
            return _FileWebRequest.EndGetRequestStream(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
        }

        [DispId(21)]
        public Stream GetRequestStream()
        {
            return _FileWebRequest.GetRequestStream();
        }

        [DispId(22)]
        public void Abort()
        {
            _FileWebRequest.Abort();
        }

        /// <summary>
        /// The framework task is passed through ClrUtils.Wrap as a GenericTask, so callers receive
        /// it through this library's task type.
        /// </summary>
        [DispId(23)]
        public GenericTask GetRequestStreamAsync()
        {
            return ClrUtils.Wrap<GenericTask>(_FileWebRequest.GetRequestStreamAsync());
        }

        [DispId(24)]
        public GenericTask GetResponseAsync()
        {
            return ClrUtils.Wrap<GenericTask>(_FileWebRequest.GetResponseAsync());
        }

        [DispId(25)]
        public object GetLifetimeService()
        {
            return _FileWebRequest.GetLifetimeService();
        }

        /// <summary>
        /// Returns the lease object as a ClrObject. The trailing underscore keeps this name
        /// distinct from GetLifetimeService, because C# cannot overload methods on return type
        /// alone.
        /// </summary>
        [DispId(26)]
        public ClrObject GetLifetimeService_()
        {
            return _FileWebRequest.GetLifetimeService().AsClrObject();
        }

        [DispId(27)]
        public object InitializeLifetimeService()
        {
            return _FileWebRequest.InitializeLifetimeService();
        }

        [DispId(28)]
        public ClrObject InitializeLifetimeService_()
        {
            return _FileWebRequest.InitializeLifetimeService().AsClrObject();
        }

        [DispId(29)]
        public ObjRef CreateObjRef(Type requestedType)
        {
            return _FileWebRequest.CreateObjRef(requestedType);
        }

        [DispId(30)]
        public override string ToString()
        {
            return _FileWebRequest.ToString();
        }

        /// <summary>
        /// The argument goes through UnwrapObject first, so equality is decided by the wrapped
        /// request's Equals against the unwrapped argument.
        /// </summary>
        [DispId(31)]
        public override bool Equals(object obj)
        {
            return _FileWebRequest.Equals(obj.UnwrapObject());
        }

        [DispId(32)]
        public bool Equals(ClrObject obj)
        {
            return _FileWebRequest.Equals(obj.UnwrapObject());
        }

        [DispId(33)]
        public override int GetHashCode()
        {
            return _FileWebRequest.GetHashCode();
        }

        /// <summary>
        /// Presents the same underlying request under the library's WebRequest type via
        /// ClrUtils.Wrap; the FileWebRequest(WebRequest) constructor accepts that type as input.
        /// </summary>
        [DispId(34)]
        public WebRequest AsWebRequest()
        {
            return ClrUtils.Wrap<WebRequest>(_FileWebRequest);
        }

        [DispId(35)]
        public ISerializable AsISerializable()
        {
            return ClrUtils.Wrap<ISerializable>(_FileWebRequest);
        }

        /// <summary>
        /// Hides object.GetType with new so that it reports the wrapped framework request's type,
        /// while GetWrappedType below returns the wrapper's own type via base.GetType.
        /// </summary>
        [DispId(36)]
        public new Type GetType()
        {
            return _FileWebRequest.GetType();
        }

        [DispId(37)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the stored framework request itself, the same reference that the implicit
        /// conversion to System.Net.FileWebRequest gives.
        /// </summary>
        [DispId(38)]
        public object Unwrap()
        {
            return _FileWebRequest;
        }

        [DispId(39)]
        public IntPtr AsPointer()
        {
            return _FileWebRequest.AsPointer();
        }

        [DispId(40)]
        public ClrObject AsClrObject()
        {
            return _FileWebRequest.AsClrObject();
        }
    }
}
