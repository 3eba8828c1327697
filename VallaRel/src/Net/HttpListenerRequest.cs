/*
 * Exposes a framework HTTP listener request to COM callers as a read-only view. Every property
 * reads the held request on demand and converts the result into its wrapper type by a cast, so
 * nothing is cached here. Client certificate retrieval comes in three forms: synchronous,
 * Begin/End with a callback, and task-based. Each form forwards to the framework request.
 * Conversions to and from the framework request and ClrObject map null to null, and equality and
 * hashing defer to the held request after the comparand is unwrapped.
 */
using System;
using System.Threading.Tasks;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections.Specialized;
using VallaRel.Text;
using VallaRel.IO;
using VallaRel.Security.Cryptography;
using VallaRel.Security.Cryptography.X509Certificates;
using VallaRel.Threading.Tasks;

namespace VallaRel.Net {
	/// <summary>
	/// Represents an incoming HTTP request to an System.Net.HttpListener object.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
    [Guid("2e969e4e-df87-494d-be79-c1a0475cb376")]
    [BaseClass(typeof(System.Net.HttpListenerRequest))]
    public class HttpListenerRequest:IClrObject {
		
		/// <summary>
		/// Held framework request, set only by the constructor and with no null check. Wrapping
		/// null therefore defers the failure to the first member access.
		/// </summary>
		System.Net.HttpListenerRequest _HttpListenerRequest;

		public HttpListenerRequest( System.Net.HttpListenerRequest httpListenerRequest) {
			_HttpListenerRequest=httpListenerRequest;
		}

        public static implicit operator HttpListenerRequest(System.Net.HttpListenerRequest httpListenerRequest) {
            if (httpListenerRequest != null) {
                return new HttpListenerRequest(httpListenerRequest);
            }
            else {
                return null;
            }
        }

        public static implicit operator System.Net.HttpListenerRequest(HttpListenerRequest httpListenerRequest) {
            return httpListenerRequest != null ? httpListenerRequest._HttpListenerRequest : null;
        }

        public static implicit operator HttpListenerRequest(ClrObject rObject) {
            // Casts the unwrapped object to the framework request type. If the COM object holds
            // anything else, this throws InvalidCastException.
            return rObject != null ? new HttpListenerRequest((System.Net.HttpListenerRequest)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(HttpListenerRequest httpListenerRequest) {
            return httpListenerRequest != null ? ClrUtils.AsClrObject(httpListenerRequest._HttpListenerRequest) : null;
        }

        [DispId(0)]
		public Guid RequestTraceIdentifier { get => (Guid)_HttpListenerRequest.RequestTraceIdentifier; }

        [DispId(1)]
		public StringArray AcceptTypes {  get => (StringArray)_HttpListenerRequest.AcceptTypes;  }

        [DispId(2)]
		public Encoding ContentEncoding { get =>(Encoding)_HttpListenerRequest.ContentEncoding;  } 

        [DispId(3)]
		public long ContentLength64 { get =>  _HttpListenerRequest.ContentLength64;   }

        [DispId(4)]
		public string ContentType { get => _HttpListenerRequest.ContentType;   }

        [DispId(5)]
		public NameValueCollection Headers  { get => (NameValueCollection)_HttpListenerRequest.Headers;   }

        [DispId(6)]
		public string HttpMethod { get =>  _HttpListenerRequest.HttpMethod; }

        [DispId(7)]
		public Stream InputStream { get => (Stream)_HttpListenerRequest.InputStream;   }

        [DispId(8)]
		public bool IsAuthenticated { get => _HttpListenerRequest.IsAuthenticated; }

        [DispId(9)]
		public bool IsLocal { get => _HttpListenerRequest.IsLocal;   }

        [DispId(10)]
		public bool IsSecureConnection { get => _HttpListenerRequest.IsSecureConnection;  }

        [DispId(11)]
		public bool IsWebSocketRequest { get => _HttpListenerRequest.IsWebSocketRequest;  }

        [DispId(12)]
		public NameValueCollection QueryString { get => (NameValueCollection)_HttpListenerRequest.QueryString;  }

        [DispId(13)]
		public string RawUrl { get =>_HttpListenerRequest.RawUrl;   }

        [DispId(14)]
		public string ServiceName { get => _HttpListenerRequest.ServiceName;  }

        [DispId(15)]
		public Uri Url { get => (Uri)_HttpListenerRequest.Url; }

        [DispId(16)]
		public Uri UrlReferrer {  get => (Uri)_HttpListenerRequest.UrlReferrer; }

        [DispId(17)]
		public string UserAgent { get => _HttpListenerRequest.UserAgent;  }

        [DispId(18)]
		public string UserHostAddress {   get => _HttpListenerRequest.UserHostAddress;  }

        [DispId(19)]
		public string UserHostName {  get => _HttpListenerRequest.UserHostName; }

        [DispId(20)]
		public StringArray UserLanguages { get => (StringArray)_HttpListenerRequest.UserLanguages; }

        /// <summary>
        /// The framework throws unless the client certificate has already been fetched, either
        /// through GetClientCertificate or through the Begin/End pair below. Read this only after
        /// one of those calls.
        /// </summary>
        [DispId(21)]
		public int ClientCertificateError {  get => _HttpListenerRequest.ClientCertificateError;   }

        [DispId(22)]
		public TransportContext TransportContext {   get =>(TransportContext)_HttpListenerRequest.TransportContext;   }

        [DispId(23)]
		public CookieCollection Cookies { get => (CookieCollection)_HttpListenerRequest.Cookies; }

        [DispId(24)]
		public Version ProtocolVersion { get => (Version)_HttpListenerRequest.ProtocolVersion;   }

        [DispId(25)]
		public bool HasEntityBody { get=> _HttpListenerRequest.HasEntityBody;  }

        [DispId(26)]
		public bool KeepAlive { get => _HttpListenerRequest.KeepAlive;  }

        /// <summary>
        /// The cast relies on the implicit conversion in the IPEndPoint wrapper, which yields null
        /// when the framework endpoint is null.
        /// </summary>
        [DispId(27)]
		public IPEndPoint RemoteEndPoint { get => (IPEndPoint)_HttpListenerRequest.RemoteEndPoint;  }

        [DispId(28)]
		public IPEndPoint LocalEndPoint { get => (IPEndPoint)_HttpListenerRequest.LocalEndPoint;  }

        [DispId(29)]
		public  X509Certificate2 GetClientCertificate() {
			// Blocks until the certificate is available. The framework returns null when the
			// client sent none.
			return (X509Certificate2)_HttpListenerRequest.GetClientCertificate();	
		}

        [DispId(30)]
		public IAsyncResult BeginGetClientCertificate(AsyncCallback requestCallback, object state) {
			// The framework's IAsyncResult is wrapped before it reaches the COM callback, and
			// state is passed on unwrapped. A null requestCallback is skipped on completion.
			return ClrUtils.Wrap<IAsyncResult>(_HttpListenerRequest.BeginGetClientCertificate(new System.AsyncCallback( (ar) => requestCallback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar))), ClrUtils.UnwrapObject(state)));
		}

        [DispId(31)]
		public IAsyncResult BeginGetClientCertificate(AsyncCallback requestCallback, ClrObject state) {
			// Same as the overload above, for callers whose state is a ClrObject. The state is
			// unwrapped so the framework sees the underlying object.
			return ClrUtils.Wrap<IAsyncResult>(_HttpListenerRequest.BeginGetClientCertificate(new System.AsyncCallback((ar) => requestCallback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar))), ClrUtils.UnwrapObject(state)));
		}

        [DispId(32)]
		public X509Certificate2 EndGetClientCertificate(IAsyncResult asyncResult) {
			// Expects the wrapper returned by one of the Begin overloads. It is unwrapped back to
			// the framework IAsyncResult, which the framework requires to come from this same
			// request.
			return (X509Certificate2)_HttpListenerRequest.EndGetClientCertificate(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
		}

		/// <summary>
		/// Asynchronously retrieves the client certificate for the requestor.
		/// </summary>
		/// <returns>
		/// The task object representing the asynchronous operation.
		///  This task represents the underlying managed ::System.Threading.Tasks.Task`1 wrapper for the operation.
		///  Type argument T represents the ::X509Certificate2 wrapper for the the ::System.Security.Cryptography.X509Certificates.X509Certificate2 object containing the
		///  client certificate on success, or <b>null</b> otherwise.
		/// </returns>
        [DispId(33)]
		public GenericTask GetClientCertificateAsync() {
			// The framework task is wrapped without being awaited. The call returns at once, and
			// the certificate is only available once that task completes.
			return ClrUtils.Wrap<GenericTask>(_HttpListenerRequest.GetClientCertificateAsync());
		}

        [DispId(34)]
		public override string ToString() {
			return _HttpListenerRequest.ToString();
		}
        [DispId(35)]
		public override bool Equals(object obj) {
			 // Unwrapping lets a wrapper argument compare through its held request. The framework
			 // request uses reference equality, so only wrappers of the same request are equal.
			 return _HttpListenerRequest.Equals(ClrUtils.UnwrapObject(obj));
		}
        [DispId(36)]
		public bool Equals(ClrObject obj) {
			return _HttpListenerRequest.Equals(ClrUtils.UnwrapObject(obj));
		}
        [DispId(37)]
		public override int GetHashCode() => _HttpListenerRequest.GetHashCode();

        [DispId(38)]
        public Type GetType() => (Type)_HttpListenerRequest.GetType();

        [DispId(39)]
        public Type GetWrappedType() => (Type)base.GetType();

        /// <summary>
        /// Returns the held framework request itself, the same object the implicit conversion to
        /// the framework type yields.
        /// </summary>
        [DispId(40)]
        public object Unwrap() => _HttpListenerRequest;

        [DispId(41)]
        public IntPtr AsPointer() => ClrUtils.AsPointer(_HttpListenerRequest);

        [DispId(42)]
        public ClrObject AsClrObject() => ClrUtils.AsClrObject(_HttpListenerRequest);
        
    }
}
