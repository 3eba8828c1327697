/*
 * Wraps a framework FTP request so late-bound callers can set it up, send it and cancel it through
 * members numbered with DispId. Each property and method forwards to the one wrapped request.
 * Wrapper arguments are unwrapped to framework types on the way in, by casts or ClrUtils helpers,
 * and framework results are converted back to wrapper types. Callers usually set Method,
 * Credentials and transfer flags first, optionally write upload data to the request stream, and
 * then take the response synchronously, through a Begin/End pair or as a task.
 */
using System;
using System.Net;
using VallaRel.Common;

namespace VallaRel.Net
{
	public class FtpWebRequest : IClrObject
	{
		/// <summary>
		/// The only state, which every member reads or changes. The constructors accept null
		/// without checking, and any member that calls into this field then throws
		/// NullReferenceException.
		/// </summary>
		private System.Net.FtpWebRequest _FtpWebRequest;

		public FtpWebRequest(System.Net.FtpWebRequest ftpWebRequest)
		{
			_FtpWebRequest = ftpWebRequest;
		}

		/// <summary>
		/// Pulls the framework FTP request out of a general WebRequest wrapper with
		/// ClrUtils.UnWrap, so a request created as a generic web request can be re-wrapped with
		/// its FTP-specific members.
		/// </summary>
		public FtpWebRequest(WebRequest webrequest)
			: this(ClrUtils.UnWrap<System.Net.FtpWebRequest>(webrequest))
		{
		}

		/// <summary>
		/// The conversions map null to null in both directions rather than wrapping null.
		/// Converting in builds a new wrapper each time, so two wrappers can share one request and
		/// reference comparison between wrappers proves nothing.
		/// </summary>
		public static implicit operator FtpWebRequest(System.Net.FtpWebRequest ftpWebRequest)
		{
			if (ftpWebRequest != null) return new FtpWebRequest(ftpWebRequest);
			return null;
		}
		public static implicit operator System.Net.FtpWebRequest(FtpWebRequest ftpWebRequest)
		{
			if (ftpWebRequest != null) return ftpWebRequest._FtpWebRequest;
			return null;
		}

		/// <summary>
		/// Takes the object held by the ClrObject through ClrUtils.UnwrapObject and casts it to the
		/// framework FTP request, so a ClrObject holding some other type makes the cast fail.
		/// </summary>
		public static implicit operator FtpWebRequest(ClrObject rObject)
		{
			if (rObject != (ClrObject)null) return new FtpWebRequest((System.Net.FtpWebRequest)ClrUtils.UnwrapObject(rObject));
			return null;
		}
		public static implicit operator ClrObject(FtpWebRequest ftpWebRequest)
		{
			if (ftpWebRequest != null) return ClrUtils.AsClrObject(ftpWebRequest._FtpWebRequest);
			return null;
		}

		/// <summary>
		/// The DispId values count from 0 in declaration order. Late-bound callers reach a member
		/// by its number, so inserting or renumbering members changes what existing callers invoke.
		/// </summary>
		[System.Runtime.InteropServices.DispId(0)]
		public string Method
		{
			// Holds the FTP command as a string, such as a WebRequestMethods.Ftp value. The
			// framework validates it; this wrapper does not.
			get { return _FtpWebRequest.Method; }
			set { _FtpWebRequest.Method = value; }
		}

		[System.Runtime.InteropServices.DispId(1)]
		public string RenameTo
		{
			get { return _FtpWebRequest.RenameTo; }
			set { _FtpWebRequest.RenameTo = value; }
		}

		[System.Runtime.InteropServices.DispId(2)]
		public VallaRel.Net.ICredentials Credentials
		{
			// The getter wraps the framework credentials in the script-side interface, and the
			// setter unwraps the given value, so the framework request is always handed a
			// System.Net.ICredentials.
			get { return ClrUtils.Wrap<ICredentials>(_FtpWebRequest.Credentials); }
			set { _FtpWebRequest.Credentials = ClrUtils.UnWrap<System.Net.ICredentials>(value); }
		}

		[System.Runtime.InteropServices.DispId(3)]
		public Uri RequestUri
		{
			get { return (Uri)_FtpWebRequest.RequestUri; }
		}

		[System.Runtime.InteropServices.DispId(4)]
		public int Timeout
		{
			// Timeout bounds the wait for the response, while ReadWriteTimeout below bounds stream
			// reads and writes. Both are in milliseconds and pass through unchanged, so range
			// checks are left to the framework.
			get { return _FtpWebRequest.Timeout; }
			set { _FtpWebRequest.Timeout = value; }
		}

		[System.Runtime.InteropServices.DispId(5)]
		public int ReadWriteTimeout
		{
			get { return _FtpWebRequest.ReadWriteTimeout; }
			set { _FtpWebRequest.ReadWriteTimeout = value; }
		}

		[System.Runtime.InteropServices.DispId(6)]
		public long ContentOffset
		{
			// Byte position in the remote file where the transfer starts. For example, 1024
			// resumes after the first 1024 bytes.
			get { return _FtpWebRequest.ContentOffset; }
			set { _FtpWebRequest.ContentOffset = value; }
		}

		[System.Runtime.InteropServices.DispId(7)]
		public long ContentLength
		{
			get { return _FtpWebRequest.ContentLength; }
			set { _FtpWebRequest.ContentLength = value; }
		}

		[System.Runtime.InteropServices.DispId(8)]
		public VallaRel.Net.IWebProxy Proxy
		{
			get { return ClrUtils.Wrap<IWebProxy>(_FtpWebRequest.Proxy); }
			set { _FtpWebRequest.Proxy = ClrUtils.UnWrap<System.Net.IWebProxy>(value); }
		}

		[System.Runtime.InteropServices.DispId(9)]
		public string ConnectionGroupName
		{
			get { return _FtpWebRequest.ConnectionGroupName; }
			set { _FtpWebRequest.ConnectionGroupName = value; }
		}

		[System.Runtime.InteropServices.DispId(10)]
		public ServicePoint ServicePoint
		{
			get { return (ServicePoint)_FtpWebRequest.ServicePoint; }
		}

		[System.Runtime.InteropServices.DispId(11)]
		public bool KeepAlive
		{
			get { return _FtpWebRequest.KeepAlive; }
			set { _FtpWebRequest.KeepAlive = value; }
		}

		[System.Runtime.InteropServices.DispId(12)]
		public bool UseBinary
		{
			// True requests binary transfers, false requests ASCII transfers.
			get { return _FtpWebRequest.UseBinary; }
			set { _FtpWebRequest.UseBinary = value; }
		}

		[System.Runtime.InteropServices.DispId(13)]
		public bool UsePassive
		{
			// True selects passive mode, in which the client opens the data connection to a port
			// that the server names.
			get { return _FtpWebRequest.UsePassive; }
			set { _FtpWebRequest.UsePassive = value; }
		}

		[System.Runtime.InteropServices.DispId(14)]
		public VallaRel.Security.Cryptography.X509Certificates.X509CertificateCollection ClientCertificates
		{
			get { return (VallaRel.Security.Cryptography.X509Certificates.X509CertificateCollection)_FtpWebRequest.ClientCertificates; }
			set { _FtpWebRequest.ClientCertificates = (System.Security.Cryptography.X509Certificates.X509CertificateCollection)value; }
		}

		[System.Runtime.InteropServices.DispId(15)]
		public bool EnableSsl
		{
			get { return _FtpWebRequest.EnableSsl; }
			set { _FtpWebRequest.EnableSsl = value; }
		}

		[System.Runtime.InteropServices.DispId(16)]
		public VallaRel.Net.WebHeaderCollection Headers
		{
			get { return (WebHeaderCollection)_FtpWebRequest.Headers; }
			set { _FtpWebRequest.Headers = (System.Net.WebHeaderCollection)value; }
		}

		[System.Runtime.InteropServices.DispId(17)]
		public string ContentType
		{
			get { return _FtpWebRequest.ContentType; }
			set { _FtpWebRequest.ContentType = value; }
		}

		[System.Runtime.InteropServices.DispId(18)]
		public bool UseDefaultCredentials
		{
			get { return _FtpWebRequest.UseDefaultCredentials; }
			set { _FtpWebRequest.UseDefaultCredentials = value; }
		}

		[System.Runtime.InteropServices.DispId(19)]
		public bool PreAuthenticate
		{
			get { return _FtpWebRequest.PreAuthenticate; }
			set { _FtpWebRequest.PreAuthenticate = value; }
		}

		[System.Runtime.InteropServices.DispId(20)]
		public VallaRel.Net.Cache.RequestCachePolicy CachePolicy
		{
			get { return (VallaRel.Net.Cache.RequestCachePolicy)_FtpWebRequest.CachePolicy; }
			set { _FtpWebRequest.CachePolicy = (System.Net.Cache.RequestCachePolicy)value; }
		}

		[System.Runtime.InteropServices.DispId(21)]
		public System.Net.Security.AuthenticationLevel AuthenticationLevel
		{
			get { return _FtpWebRequest.AuthenticationLevel; }
			set { _FtpWebRequest.AuthenticationLevel = value; }
		}

		[System.Runtime.InteropServices.DispId(22)]
		public System.Security.Principal.TokenImpersonationLevel ImpersonationLevel
		{
			get { return _FtpWebRequest.ImpersonationLevel; }
			set { _FtpWebRequest.ImpersonationLevel = value; }
		}

		[System.Runtime.InteropServices.DispId(23)]
		public VallaRel.Net.WebResponse GetResponse()
		{
			// Blocks until the server answers and returns the general response wrapper. To reach
			// FTP-only members such as StatusCode, pass that wrapper to the FtpWebResponse
			// constructor that takes a WebResponse.
			return (WebResponse)_FtpWebRequest.GetResponse();
		}

		/// <summary>
		/// The framework's callback receives a framework async result, so the lambda wraps it
		/// before handing it to the script callback. A null callback is skipped when the
		/// operation completes.
		/// </summary>
		[System.Runtime.InteropServices.DispId(24)]
		public VallaRel.IAsyncResult BeginGetResponse(VallaRel.AsyncCallback callback, object state)
		{
			return ClrUtils.Wrap<IAsyncResult>(_FtpWebRequest.BeginGetResponse(ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state)));
		}

		/// <summary>
		/// Behaves like the overload above. Only the declared type of state differs, which decides
		/// the DispId a caller reaches.
		/// </summary>
		[System.Runtime.InteropServices.DispId(25)]
		public VallaRel.IAsyncResult BeginGetResponse(VallaRel.AsyncCallback callback, ClrObject state)
		{
			return ClrUtils.Wrap<IAsyncResult>(_FtpWebRequest.BeginGetResponse(ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state)));
		}

		[System.Runtime.InteropServices.DispId(26)]
		public VallaRel.Net.WebResponse EndGetResponse(VallaRel.IAsyncResult asyncResult)
		{
			// Expects a result from BeginGetResponse on this request. It is unwrapped back to the
			// framework result before the operation is ended.
			return (WebResponse)_FtpWebRequest.EndGetResponse(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
		}

		[System.Runtime.InteropServices.DispId(27)]
		public VallaRel.IO.Stream GetRequestStream()
		{
			// Used for upload commands: data written to this stream goes to the server, and the
			// response is taken after writing.
			return (VallaRel.IO.Stream)_FtpWebRequest.GetRequestStream();
		}

		[System.Runtime.InteropServices.DispId(28)]
		public VallaRel.IAsyncResult BeginGetRequestStream(VallaRel.AsyncCallback callback, object state)
		{
			return ClrUtils.Wrap<IAsyncResult>(_FtpWebRequest.BeginGetRequestStream(ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state)));
		}

		[System.Runtime.InteropServices.DispId(29)]
		public VallaRel.IAsyncResult BeginGetRequestStream(VallaRel.AsyncCallback callback, ClrObject state)
		{
			return ClrUtils.Wrap<IAsyncResult>(_FtpWebRequest.BeginGetRequestStream(ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state)));
		}

		[System.Runtime.InteropServices.DispId(30)]
		public VallaRel.IO.Stream EndGetRequestStream(VallaRel.IAsyncResult asyncResult)
		{
			return (VallaRel.IO.Stream)_FtpWebRequest.EndGetRequestStream(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
		}

		[System.Runtime.InteropServices.DispId(31)]
		public void Abort()
		{
			_FtpWebRequest.Abort();
		}

		[System.Runtime.InteropServices.DispId(32)]
		public VallaRel.Threading.Tasks.GenericTask GetRequestStreamAsync()
		{
			// The framework task goes through ClrUtils.Wrap as a GenericTask, so waiting on it and
			// reading its result happen through that wrapper.
			return ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_FtpWebRequest.GetRequestStreamAsync());
		}

		[System.Runtime.InteropServices.DispId(33)]
		public VallaRel.Threading.Tasks.GenericTask GetResponseAsync()
		{
			return ClrUtils.Wrap<VallaRel.Threading.Tasks.GenericTask>(_FtpWebRequest.GetResponseAsync());
		}

		[System.Runtime.InteropServices.DispId(34)]
		public object GetLifetimeService()
		{
			return _FtpWebRequest.GetLifetimeService();
		}

		[System.Runtime.InteropServices.DispId(35)]
		public ClrObject GetLifetimeService_()
		{
			// The underscore twin returns the same lifetime object passed through
			// ClrUtils.AsClrObject, for callers that work with ClrObject rather than plain object.
			return ClrUtils.AsClrObject(_FtpWebRequest.GetLifetimeService());
		}

		[System.Runtime.InteropServices.DispId(36)]
		public object InitializeLifetimeService()
		{
			return _FtpWebRequest.InitializeLifetimeService();
		}

		[System.Runtime.InteropServices.DispId(37)]
		public ClrObject InitializeLifetimeService_()
		{
			return ClrUtils.AsClrObject(_FtpWebRequest.InitializeLifetimeService());
		}

		[System.Runtime.InteropServices.DispId(38)]
		public VallaRel.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
		{
			// The Type argument is cast to System.Type before it reaches the framework, and the
			// resulting ObjRef is cast back to the wrapper type.
			return (VallaRel.Runtime.Remoting.ObjRef)_FtpWebRequest.CreateObjRef((System.Type)requestedType);
		}

		[System.Runtime.InteropServices.DispId(39)]
		public override string ToString()
		{
			return _FtpWebRequest.ToString();
		}

		[System.Runtime.InteropServices.DispId(40)]
		public override bool Equals(object obj)
		{
			// Equality and hashing come from the wrapped request. The argument first goes through
			// ClrUtils.UnwrapObject, so the framework request is compared with the unwrapped
			// value.
			return _FtpWebRequest.Equals(ClrUtils.UnwrapObject(obj));
		}
		[System.Runtime.InteropServices.DispId(41)]
		public bool Equals(ClrObject obj)
		{
			return _FtpWebRequest.Equals(ClrUtils.UnwrapObject(obj));
		}

		[System.Runtime.InteropServices.DispId(42)]
		public override int GetHashCode()
		{
			return _FtpWebRequest.GetHashCode();
		}

		[System.Runtime.InteropServices.DispId(43)]
		public VallaRel.Net.WebRequest AsWebRequest()
		{
			return ClrUtils.Wrap<VallaRel.Net.WebRequest>(_FtpWebRequest);
		}

		[System.Runtime.InteropServices.DispId(44)]
		public VallaRel.Runtime.Serialization.ISerializable AsISerializable()
		{
			return ClrUtils.Wrap<VallaRel.Runtime.Serialization.ISerializable>(_FtpWebRequest);
		}

		[System.Runtime.InteropServices.DispId(45)]
		public Type GetType()
		{
			// Hides object.GetType and reports the framework request's type. GetWrappedType below
			// uses base.GetType and so reports this wrapper class's own type.
			return (Type)_FtpWebRequest.GetType();
		}

		[System.Runtime.InteropServices.DispId(46)]
		public Type GetWrappedType()
		{
			return (Type)base.GetType();
		}

		[System.Runtime.InteropServices.DispId(47)]
		public object Unwrap()
		{
			// Returns the framework request itself, so changes made through it show up in this
			// wrapper.
			return _FtpWebRequest;
		}

		[System.Runtime.InteropServices.DispId(48)]
		public IntPtr AsPointer()
		{
			return ClrUtils.AsPointer(_FtpWebRequest);
		}

		[System.Runtime.InteropServices.DispId(49)]
		public ClrObject AsClrObject()
		{
			return ClrUtils.AsClrObject(_FtpWebRequest);
		}
	}
}
