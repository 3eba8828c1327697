/*
 * Exposes an ASP.NET System.Web.HttpWorkerRequest, the low-level request/response channel between
 * the hosting server and ASP.NET, to COM clients. Each property and method forwards to one held
 * instance. Values cross the boundary through conversions: byte buffers through ByteArray casts,
 * the unknown-header pairs through String2DimArray, and async results and state objects through
 * ClrUtils. Other wrapper types go through their implicit operators. The wrapper keeps no state of
 * its own, so call ordering rules and the validity of the request are those of the wrapped worker
 * request. The Begin/End pairs follow the .NET asynchronous programming pattern.
 */
using System;
using System.Web;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Web
{
    /// <summary>
    /// With ClassInterfaceType.None, no class interface is generated, so COM clients reach the
    /// object through IClrObject. The DispId values below are numbered in order from 0, and a
    /// client that cached a numeric id breaks if members are renumbered.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [Guid(@"99a9a6a7-a24d-4dfe-8357-db65ee731870")]
    [ProgId("CNWeb.HttpWorkerRequest")]
    public class HttpWorkerRequest : IClrObject
    {
        /// <summary>
        /// System.Web.HttpWorkerRequest is abstract and this class offers no way to create one.
        /// Every wrapper therefore holds a request supplied from outside, or null, in which case
        /// members that read this field throw NullReferenceException.
        /// </summary>
        private System.Web.HttpWorkerRequest _HttpWorkerRequest = default;

        public HttpWorkerRequest(System.Web.HttpWorkerRequest httpWorkerRequest)
        {
            _HttpWorkerRequest = httpWorkerRequest;
        }

        /// <summary>
        /// Each conversion allocates a new wrapper, so wrappers are not unique per request, and
        /// reference comparison of two wrappers says nothing about whether they share a request.
        /// </summary>
        public static implicit operator HttpWorkerRequest(System.Web.HttpWorkerRequest httpWorkerRequest)
        {
            return httpWorkerRequest == null ? null : new HttpWorkerRequest(httpWorkerRequest);
        }

        public static implicit operator  System.Web.HttpWorkerRequest(HttpWorkerRequest httpWorkerRequest)
        {
            return httpWorkerRequest == null ? null : httpWorkerRequest._HttpWorkerRequest;
        }

        /// <summary>
        /// A ClrObject that unwraps to something that is not a System.Web.HttpWorkerRequest makes
        /// the cast throw InvalidCastException.
        /// </summary>
        public static implicit operator HttpWorkerRequest(ClrObject rObject)
        {
                return rObject == null ? null : new HttpWorkerRequest((System.Web.HttpWorkerRequest)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(HttpWorkerRequest httpWorkerRequest)
        {
                return httpWorkerRequest == null ? null : ClrUtils.AsClrObject(httpWorkerRequest._HttpWorkerRequest);
        }

        /// <summary>
        /// These report whether the wrapped request supports BeginFlush/EndFlush and
        /// BeginRead/EndRead. The wrapper forwards those calls whatever the answer is.
        /// </summary>
        [DisplayName("_HttpWorkerRequest.SupportsAsyncFlush")]
        [Description("Retrieve the SupportsAsyncFlush by Halvard.")]
        [DispId(0)]
        public bool SupportsAsyncFlush
        {
            get
            {
                    return _HttpWorkerRequest.SupportsAsyncFlush;
            }
        }

        [DisplayName("_HttpWorkerRequest.SupportsAsyncRead")]
        [Description("Retrieve the SupportsAsyncRead by Halvard.")]
        [DispId(1)]
        public bool SupportsAsyncRead
        {
            get
            {
                    return _HttpWorkerRequest.SupportsAsyncRead;
            }
        }

        /// <summary>
        /// The configuration paths and the install directory are read from the wrapped request on
        /// each access and are not cached.
        /// </summary>
        [DisplayName("_HttpWorkerRequest.MachineConfigPath")]
        [Description("Retrieve the MachineConfigPath by Halvard.")]
        [DispId(2)]
        public string MachineConfigPath
        {
            get
            {
                    return _HttpWorkerRequest.MachineConfigPath;
            }
        }

        [DisplayName("_HttpWorkerRequest.RootWebConfigPath")]
        [Description("Retrieve the RootWebConfigPath by Halvard.")]
        [DispId(3)]
        public string RootWebConfigPath
        {
            get
            {
                    return _HttpWorkerRequest.RootWebConfigPath;
            }
        }

        [DisplayName("_HttpWorkerRequest.MachineInstallDirectory")]
        [Description("Retrieve the MachineInstallDirectory by Halvard.")]
        [DispId(4)]
        public string MachineInstallDirectory
        {
            get
            {
                    return _HttpWorkerRequest.MachineInstallDirectory;
            }
        }

        [DisplayName("_HttpWorkerRequest.RequestTraceIdentifier")]
        [Description("Retrieve the RequestTraceIdentifier by Halvard.")]
        [DispId(5)]
        public Guid RequestTraceIdentifier
        {
            get
            {
                    return (Guid)_HttpWorkerRequest.RequestTraceIdentifier;
            }
        }

        /// <summary>
        /// For a request to /app/page.aspx?x=1, GetUriPath gives /app/page.aspx and GetQueryString
        /// gives x=1. GetRawUrl gives the path and query together.
        /// </summary>
        [DisplayName("_HttpWorkerRequest.GetUriPath")]
        [Description("Invoke the GetUriPath by Halvard.")]
        [DispId(6)]
        public string GetUriPath()
        {
                return _HttpWorkerRequest.GetUriPath();
        }

        [DisplayName("_HttpWorkerRequest.GetQueryString")]
        [Description("Invoke the GetQueryString by Halvard.")]
        [DispId(7)]
        public string GetQueryString()
        {
                return _HttpWorkerRequest.GetQueryString();
        }

        [DisplayName("_HttpWorkerRequest.GetRawUrl")]
        [Description("Invoke the GetRawUrl by Halvard.")]
        [DispId(8)]
        public string GetRawUrl()
        {
                return _HttpWorkerRequest.GetRawUrl();
        }

        [DisplayName("_HttpWorkerRequest.GetHttpVerbName")]
        [Description("Invoke the GetHttpVerbName by Halvard.")]
        [DispId(9)]
        public string GetHttpVerbName()
        {
                return _HttpWorkerRequest.GetHttpVerbName();
        }

        [DisplayName("_HttpWorkerRequest.GetHttpVersion")]
        [Description("Invoke the GetHttpVersion by Halvard.")]
        [DispId(10)]
        public string GetHttpVersion()
        {
                return _HttpWorkerRequest.GetHttpVersion();
        }

        [DisplayName("_HttpWorkerRequest.GetRemoteAddress")]
        [Description("Invoke the GetRemoteAddress by Halvard.")]
        [DispId(11)]
        public string GetRemoteAddress()
        {
                return _HttpWorkerRequest.GetRemoteAddress();
        }

        [DisplayName("_HttpWorkerRequest.GetRemotePort")]
        [Description("Invoke the GetRemotePort by Halvard.")]
        [DispId(12)]
        public int GetRemotePort()
        {
                return _HttpWorkerRequest.GetRemotePort();
        }

        [DisplayName("_HttpWorkerRequest.GetLocalAddress")]
        [Description("Invoke the GetLocalAddress by Halvard.")]
        [DispId(13)]
        public string GetLocalAddress()
        {
                return _HttpWorkerRequest.GetLocalAddress();
        }

        [DisplayName("_HttpWorkerRequest.GetLocalPort")]
        [Description("Invoke the GetLocalPort by Halvard.")]
        [DispId(14)]
        public int GetLocalPort()
        {
                return _HttpWorkerRequest.GetLocalPort();
        }

        /// <summary>
        /// The query string as raw bytes, converted to ByteArray by cast.
        /// </summary>
        [DisplayName("_HttpWorkerRequest.GetQueryStringRawBytes")]
        [Description("Invoke the GetQueryStringRawBytes by Halvard.")]
        [DispId(15)]
        public ByteArray GetQueryStringRawBytes()
        {
                return (ByteArray)_HttpWorkerRequest.GetQueryStringRawBytes();
        }

        [DisplayName("_HttpWorkerRequest.GetRemoteName")]
        [Description("Invoke the GetRemoteName by Halvard.")]
        [DispId(16)]
        public string GetRemoteName()
        {
                return _HttpWorkerRequest.GetRemoteName();
        }

        [DisplayName("_HttpWorkerRequest.GetServerName")]
        [Description("Invoke the GetServerName by Halvard.")]
        [DispId(17)]
        public string GetServerName()
        {
                return _HttpWorkerRequest.GetServerName();
        }

        /// <summary>
        /// These identifiers and the app pool name come straight from the hosting server and are
        /// not interpreted here.
        /// </summary>
        [DisplayName("_HttpWorkerRequest.GetConnectionID")]
        [Description("Invoke the GetConnectionID by Halvard.")]
        [DispId(18)]
        public long GetConnectionID()
        {
                return _HttpWorkerRequest.GetConnectionID();
        }

        [DisplayName("_HttpWorkerRequest.GetUrlContextID")]
        [Description("Invoke the GetUrlContextID by Halvard.")]
        [DispId(19)]
        public long GetUrlContextID()
        {
                return _HttpWorkerRequest.GetUrlContextID();
        }

        [DisplayName("_HttpWorkerRequest.GetAppPoolID")]
        [Description("Invoke the GetAppPoolID by Halvard.")]
        [DispId(20)]
        public string GetAppPoolID()
        {
                return _HttpWorkerRequest.GetAppPoolID();
        }

        /// <summary>
        /// The value corresponds to one of the Reason constants on System.Web.HttpWorkerRequest.
        /// Those constants are not exposed on this wrapper.
        /// </summary>
        [DisplayName("_HttpWorkerRequest.GetRequestReason")]
        [Description("Invoke the GetRequestReason by Halvard.")]
        [DispId(21)]
        public int GetRequestReason()
        {
                return _HttpWorkerRequest.GetRequestReason();
        }

        /// <summary>
        /// The handles are returned as raw IntPtr values. The wrapper neither duplicates nor closes
        /// them.
        /// </summary>
        [DisplayName("_HttpWorkerRequest.GetUserToken")]
        [Description("Invoke the GetUserToken by Halvard.")]
        [DispId(22)]
        public IntPtr GetUserToken()
        {
                return (IntPtr)_HttpWorkerRequest.GetUserToken();
        }

        [DisplayName("_HttpWorkerRequest.GetVirtualPathToken")]
        [Description("Invoke the GetVirtualPathToken by Halvard.")]
        [DispId(23)]
        public IntPtr GetVirtualPathToken()
        {
                return (IntPtr)_HttpWorkerRequest.GetVirtualPathToken();
        }

        [DisplayName("_HttpWorkerRequest.IsSecure")]
        [Description("Invoke the IsSecure by Halvard.")]
        [DispId(24)]
        public bool IsSecure()
        {
                return _HttpWorkerRequest.IsSecure();
        }

        [DisplayName("_HttpWorkerRequest.GetProtocol")]
        [Description("Invoke the GetProtocol by Halvard.")]
        [DispId(25)]
        public string GetProtocol()
        {
                return _HttpWorkerRequest.GetProtocol();
        }

        /// <summary>
        /// For /app/page.aspx/extra, GetFilePath gives /app/page.aspx and GetPathInfo gives /extra.
        /// The Translated variants return the physical path on disk, and GetAppPath gives the
        /// virtual root of the application.
        /// </summary>
        [DisplayName("_HttpWorkerRequest.GetFilePath")]
        [Description("Invoke the GetFilePath by Halvard.")]
        [DispId(26)]
        public string GetFilePath()
        {
                return _HttpWorkerRequest.GetFilePath();
        }

        [DisplayName("_HttpWorkerRequest.GetFilePathTranslated")]
        [Description("Invoke the GetFilePathTranslated by Halvard.")]
        [DispId(27)]
        public string GetFilePathTranslated()
        {
                return _HttpWorkerRequest.GetFilePathTranslated();
        }

        [DisplayName("_HttpWorkerRequest.GetPathInfo")]
        [Description("Invoke the GetPathInfo by Halvard.")]
        [DispId(28)]
        public string GetPathInfo()
        {
                return _HttpWorkerRequest.GetPathInfo();
        }

        [DisplayName("_HttpWorkerRequest.GetAppPath")]
        [Description("Invoke the GetAppPath by Halvard.")]
        [DispId(29)]
        public string GetAppPath()
        {
                return _HttpWorkerRequest.GetAppPath();
        }

        [DisplayName("_HttpWorkerRequest.GetAppPathTranslated")]
        [Description("Invoke the GetAppPathTranslated by Halvard.")]
        [DispId(30)]
        public string GetAppPathTranslated()
        {
                return _HttpWorkerRequest.GetAppPathTranslated();
        }

        /// <summary>
        /// The server may have read part of the body before ASP.NET runs. For example, with a total
        /// length of 1000 and a preloaded length of 400, the first 400 bytes come from
        /// GetPreloadedEntityBody. The remaining 600 must come from ReadEntityBody unless
        /// IsEntireEntityBodyIsPreloaded is true.
        /// </summary>
        [DisplayName("_HttpWorkerRequest.GetPreloadedEntityBodyLength")]
        [Description("Invoke the GetPreloadedEntityBodyLength by Halvard.")]
        [DispId(31)]
        public int GetPreloadedEntityBodyLength()
        {
                return _HttpWorkerRequest.GetPreloadedEntityBodyLength();
        }

        /// <summary>
        /// Copies the preloaded bytes into the byte[] obtained from the ByteArray cast, starting at
        /// offset, and returns the count copied. The buffer needs room for
        /// GetPreloadedEntityBodyLength bytes after offset.
        /// </summary>
        [DisplayName("_HttpWorkerRequest.GetPreloadedEntityBody")]
        [Description("Invoke the GetPreloadedEntityBody by Halvard.")]
        [DispId(32)]
        public int GetPreloadedEntityBody(ByteArray buffer, int offset)
        {
                return _HttpWorkerRequest.GetPreloadedEntityBody((byte[])buffer, offset);
        }

        [DisplayName("_HttpWorkerRequest.GetPreloadedEntityBody")]
        [Description("Invoke the GetPreloadedEntityBody by Halvard.")]
        [DispId(33)]
        public ByteArray GetPreloadedEntityBody()
        {
                return (ByteArray)_HttpWorkerRequest.GetPreloadedEntityBody();
        }

        [DisplayName("_HttpWorkerRequest.IsEntireEntityBodyIsPreloaded")]
        [Description("Invoke the IsEntireEntityBodyIsPreloaded by Halvard.")]
        [DispId(34)]
        public bool IsEntireEntityBodyIsPreloaded()
        {
                return _HttpWorkerRequest.IsEntireEntityBodyIsPreloaded();
        }

        [DisplayName("_HttpWorkerRequest.GetTotalEntityBodyLength")]
        [Description("Invoke the GetTotalEntityBodyLength by Halvard.")]
        [DispId(35)]
        public int GetTotalEntityBodyLength()
        {
                return _HttpWorkerRequest.GetTotalEntityBodyLength();
        }

        /// <summary>
        /// Reads up to size more body bytes into the converted buffer and returns how many arrived.
        /// A return of 0 means no more data, so callers loop until they have
        /// GetTotalEntityBodyLength bytes or receive 0.
        /// </summary>
        [DisplayName("_HttpWorkerRequest.ReadEntityBody")]
        [Description("Invoke the ReadEntityBody by Halvard.")]
        [DispId(36)]
        public int ReadEntityBody(ByteArray buffer, int size)
        {
                return _HttpWorkerRequest.ReadEntityBody((byte[])buffer, size);
        }

        /// <summary>
        /// Same as the overload above, but fills the buffer starting at offset.
        /// </summary>
        [DisplayName("_HttpWorkerRequest.ReadEntityBody")]
        [Description("Invoke the ReadEntityBody by Halvard.")]
        [DispId(37)]
        public int ReadEntityBody(ByteArray buffer, int offset, int size)
        {
                return _HttpWorkerRequest.ReadEntityBody((byte[])buffer, offset, size);
        }

        [DisplayName("_HttpWorkerRequest.BeginFlush")]
        [Description("Invoke the BeginFlush by Halvard.")]
        [DispId(38)]
        public IAsyncResult BeginFlush(AsyncCallback callback, object state)
        {
                // The callback is re-wrapped so the client gets the wrapper's IAsyncResult and
                // never the native one; the state is unwrapped first, so the native side stores
                // the plain object. A null callback is skipped when the flush completes.
                return ClrUtils.Wrap<IAsyncResult>(_HttpWorkerRequest.BeginFlush(ar =>{ callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }, ClrUtils.UnwrapObject(state)));
        }

        /// <summary>
        /// Identical to the object overload. The separate DispId lets COM clients pass the state as
        /// a ClrObject.
        /// </summary>
        [DisplayName("_HttpWorkerRequest.BeginFlush")]
        [Description("Invoke the BeginFlush by Halvard.")]
        [DispId(39)]
        public IAsyncResult BeginFlush(AsyncCallback callback, ClrObject state)
        {
                return ClrUtils.Wrap<IAsyncResult>(_HttpWorkerRequest.BeginFlush(ar =>{ callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }, ClrUtils.UnwrapObject(state)));
        }

        /// <summary>
        /// The argument is converted with ClrUtils.UnWrap&lt;System.IAsyncResult&gt; before the
        /// inner EndFlush sees it. Callers pass the value that BeginFlush returned or the one given
        /// to their callback.
        /// </summary>
        [DisplayName("_HttpWorkerRequest.EndFlush")]
        [Description("Invoke the EndFlush by Halvard.")]
        [DispId(40)]
        public void EndFlush(IAsyncResult asyncResult)
        {
                _HttpWorkerRequest.EndFlush(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
        }

        /// <summary>
        /// Reads up to count bytes into the converted buffer at offset, using the same callback and
        /// state wrapping as BeginFlush. The byte count becomes available from EndRead.
        /// </summary>
        [DisplayName("_HttpWorkerRequest.BeginRead")]
        [Description("Invoke the BeginRead by Halvard.")]
        [DispId(41)]
        public IAsyncResult BeginRead(ByteArray buffer, int offset, int count, AsyncCallback callback, object state)
        {
                return ClrUtils.Wrap<IAsyncResult>(_HttpWorkerRequest.BeginRead((byte[])buffer, offset, count, ar =>{ callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }, ClrUtils.UnwrapObject(state)));
        }

        [DisplayName("_HttpWorkerRequest.BeginRead")]
        [Description("Invoke the BeginRead by Halvard.")]
        [DispId(42)]
        public IAsyncResult BeginRead(ByteArray buffer, int offset, int count, AsyncCallback callback, ClrObject state)
        {
                return ClrUtils.Wrap<IAsyncResult>(_HttpWorkerRequest.BeginRead((byte[])buffer, offset, count, ar =>{ callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)); }, ClrUtils.UnwrapObject(state)));
        }

        /// <summary>
        /// The result is unwrapped in the same way as in EndFlush, and the number of bytes read is
        /// returned.
        /// </summary>
        [DisplayName("_HttpWorkerRequest.EndRead")]
        [Description("Invoke the EndRead by Halvard.")]
        [DispId(43)]
        public int EndRead(IAsyncResult asyncResult)
        {
                return _HttpWorkerRequest.EndRead(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
        }

        /// <summary>
        /// The index is one of the Header constants of System.Web.HttpWorkerRequest, such as the
        /// index for User-Agent, not a position in the request.
        /// </summary>
        [DisplayName("_HttpWorkerRequest.GetKnownRequestHeader")]
        [Description("Invoke the GetKnownRequestHeader by Halvard.")]
        [DispId(44)]
        public string GetKnownRequestHeader(int index)
        {
                return _HttpWorkerRequest.GetKnownRequestHeader(index);
        }

        [DisplayName("_HttpWorkerRequest.GetUnknownRequestHeader")]
        [Description("Invoke the GetUnknownRequestHeader by Halvard.")]
        [DispId(45)]
        public string GetUnknownRequestHeader(string name)
        {
                return _HttpWorkerRequest.GetUnknownRequestHeader(name);
        }

        /// <summary>
        /// Headers without a known index, as an array of pairs in which each inner array holds the
        /// name at 0 and the value at 1. The result is converted to String2DimArray by cast.
        /// </summary>
        [DisplayName("_HttpWorkerRequest.GetUnknownRequestHeaders")]
        [Description("Invoke the GetUnknownRequestHeaders by Halvard.")]
        [DispId(46)]
        public String2DimArray GetUnknownRequestHeaders()
        {
                return (String2DimArray)_HttpWorkerRequest.GetUnknownRequestHeaders();
        }

        [DisplayName("_HttpWorkerRequest.GetServerVariable")]
        [Description("Invoke the GetServerVariable by Halvard.")]
        [DispId(47)]
        public string GetServerVariable(string name)
        {
                return _HttpWorkerRequest.GetServerVariable(name);
        }

        [DisplayName("_HttpWorkerRequest.GetBytesRead")]
        [Description("Invoke the GetBytesRead by Halvard.")]
        [DispId(48)]
        public long GetBytesRead()
        {
                return _HttpWorkerRequest.GetBytesRead();
        }

        /// <summary>
        /// Maps a virtual path of this application to a physical file path.
        /// </summary>
        [DisplayName("_HttpWorkerRequest.MapPath")]
        [Description("Invoke the MapPath by Halvard.")]
        [DispId(49)]
        public string MapPath(string virtualPath)
        {
                return _HttpWorkerRequest.MapPath(virtualPath);
        }

        /// <summary>
        /// For example, SendStatus(404, "Not Found") sets the response status line.
        /// </summary>
        [DisplayName("_HttpWorkerRequest.SendStatus")]
        [Description("Invoke the SendStatus by Halvard.")]
        [DispId(50)]
        public void SendStatus(int statusCode, string statusDescription)
        {
                _HttpWorkerRequest.SendStatus(statusCode, statusDescription);
        }

        /// <summary>
        /// The index is one of the response Header constants of System.Web.HttpWorkerRequest. Names
        /// without such an index go through SendUnknownResponseHeader.
        /// </summary>
        [DisplayName("_HttpWorkerRequest.SendKnownResponseHeader")]
        [Description("Invoke the SendKnownResponseHeader by Halvard.")]
        [DispId(51)]
        public void SendKnownResponseHeader(int index, string value)
        {
                _HttpWorkerRequest.SendKnownResponseHeader(index, value);
        }

        [DisplayName("_HttpWorkerRequest.SendUnknownResponseHeader")]
        [Description("Invoke the SendUnknownResponseHeader by Halvard.")]
        [DispId(52)]
        public void SendUnknownResponseHeader(string name, string value)
        {
                _HttpWorkerRequest.SendUnknownResponseHeader(name, value);
        }

        /// <summary>
        /// Sends the first length bytes of the converted buffer.
        /// </summary>
        [DisplayName("_HttpWorkerRequest.SendResponseFromMemory")]
        [Description("Invoke the SendResponseFromMemory by Halvard.")]
        [DispId(53)]
        public void SendResponseFromMemory(ByteArray data, int length)
        {
                _HttpWorkerRequest.SendResponseFromMemory((byte[])data, length);
        }

        /// <summary>
        /// Sends length bytes starting at the unmanaged address in data. The caller keeps that
        /// memory valid for the call.
        /// </summary>
        [DisplayName("_HttpWorkerRequest.SendResponseFromMemory")]
        [Description("Invoke the SendResponseFromMemory by Halvard.")]
        [DispId(54)]
        public void SendResponseFromMemory(IntPtr data, int length)
        {
                _HttpWorkerRequest.SendResponseFromMemory(data, length);
        }

        /// <summary>
        /// Sends length bytes of the file starting at offset. The handle overload reads from an
        /// already open file instead of a path.
        /// </summary>
        [DisplayName("_HttpWorkerRequest.SendResponseFromFile")]
        [Description("Invoke the SendResponseFromFile by Halvard.")]
        [DispId(55)]
        public void SendResponseFromFile(string filename, long offset, long length)
        {
                _HttpWorkerRequest.SendResponseFromFile(filename, offset, length);
        }

        [DisplayName("_HttpWorkerRequest.SendResponseFromFile")]
        [Description("Invoke the SendResponseFromFile by Halvard.")]
        [DispId(56)]
        public void SendResponseFromFile(IntPtr handle, long offset, long length)
        {
                _HttpWorkerRequest.SendResponseFromFile(handle, offset, length);
        }

        /// <summary>
        /// Passes true on the last flush of the response.
        /// </summary>
        [DisplayName("_HttpWorkerRequest.FlushResponse")]
        [Description("Invoke the FlushResponse by Halvard.")]
        [DispId(57)]
        public void FlushResponse(bool finalFlush)
        {
                _HttpWorkerRequest.FlushResponse(finalFlush);
        }

        /// <summary>
        /// Tells the wrapped request that processing is complete.
        /// </summary>
        [DisplayName("_HttpWorkerRequest.EndOfRequest")]
        [Description("Invoke the EndOfRequest by Halvard.")]
        [DispId(58)]
        public void EndOfRequest()
        {
                _HttpWorkerRequest.EndOfRequest();
        }

        /// <summary>
        /// The registered lambda converts the System.Web request it receives into a new wrapper
        /// through the implicit operator, then calls the callback. The extra data is unwrapped
        /// before registration and handed back to the callback in that unwrapped form, not
        /// re-wrapped.
        /// </summary>
        [DisplayName("_HttpWorkerRequest.SetEndOfSendNotification")]
        [Description("Invoke the SetEndOfSendNotification by Halvard.")]
        [DispId(59)]
        public void SetEndOfSendNotification(HttpWorkerRequest_EndOfSendNotification callback, object extraData)
        {
                _HttpWorkerRequest.SetEndOfSendNotification((wr, extraData_) =>{ callback.Invoke((HttpWorkerRequest)wr, extraData_); }, ClrUtils.UnwrapObject(extraData));
        }

        [DisplayName("_HttpWorkerRequest.SetEndOfSendNotification")]
        [Description("Invoke the SetEndOfSendNotification by Halvard.")]
        [DispId(60)]
        public void SetEndOfSendNotification(HttpWorkerRequest_EndOfSendNotification callback, ClrObject extraData)
        {
                _HttpWorkerRequest.SetEndOfSendNotification((wr, extraData_) =>{ callback.Invoke((HttpWorkerRequest)wr, extraData_); }, ClrUtils.UnwrapObject(extraData));
        }

        /// <summary>
        /// Both overloads forward the content length. The long one allows values above
        /// int.MaxValue.
        /// </summary>
        [DisplayName("_HttpWorkerRequest.SendCalculatedContentLength")]
        [Description("Invoke the SendCalculatedContentLength by Halvard.")]
        [DispId(61)]
        public void SendCalculatedContentLength(int contentLength)
        {
                _HttpWorkerRequest.SendCalculatedContentLength(contentLength);
        }

        [DisplayName("_HttpWorkerRequest.SendCalculatedContentLength")]
        [Description("Invoke the SendCalculatedContentLength by Halvard.")]
        [DispId(62)]
        public void SendCalculatedContentLength(long contentLength)
        {
                _HttpWorkerRequest.SendCalculatedContentLength(contentLength);
        }

        /// <summary>
        /// These are queried live on every call, so the answer can change between calls as the
        /// response progresses or the client disconnects.
        /// </summary>
        [DisplayName("_HttpWorkerRequest.HeadersSent")]
        [Description("Invoke the HeadersSent by Halvard.")]
        [DispId(63)]
        public bool HeadersSent()
        {
                return _HttpWorkerRequest.HeadersSent();
        }

        [DisplayName("_HttpWorkerRequest.IsClientConnected")]
        [Description("Invoke the IsClientConnected by Halvard.")]
        [DispId(64)]
        public bool IsClientConnected()
        {
                return _HttpWorkerRequest.IsClientConnected();
        }

        [DisplayName("_HttpWorkerRequest.CloseConnection")]
        [Description("Invoke the CloseConnection by Halvard.")]
        [DispId(65)]
        public void CloseConnection()
        {
                _HttpWorkerRequest.CloseConnection();
        }

        /// <summary>
        /// The client certificate is returned as raw bytes converted to ByteArray. The related
        /// methods below give its validity dates, issuer bytes, encoding and public key.
        /// </summary>
        [DisplayName("_HttpWorkerRequest.GetClientCertificate")]
        [Description("Invoke the GetClientCertificate by Halvard.")]
        [DispId(66)]
        public ByteArray GetClientCertificate()
        {
                return (ByteArray)_HttpWorkerRequest.GetClientCertificate();
        }

        [DisplayName("_HttpWorkerRequest.GetClientCertificateValidFrom")]
        [Description("Invoke the GetClientCertificateValidFrom by Halvard.")]
        [DispId(67)]
        public System.DateTime GetClientCertificateValidFrom()
        {
                return _HttpWorkerRequest.GetClientCertificateValidFrom();
        }

        [DisplayName("_HttpWorkerRequest.GetClientCertificateValidUntil")]
        [Description("Invoke the GetClientCertificateValidUntil by Halvard.")]
        [DispId(68)]
        public System.DateTime GetClientCertificateValidUntil()
        {
                return _HttpWorkerRequest.GetClientCertificateValidUntil();
        }

        [DisplayName("_HttpWorkerRequest.GetClientCertificateBinaryIssuer")]
        [Description("Invoke the GetClientCertificateBinaryIssuer by Halvard.")]
        [DispId(69)]
        public ByteArray GetClientCertificateBinaryIssuer()
        {
                return (ByteArray)_HttpWorkerRequest.GetClientCertificateBinaryIssuer();
        }

        [DisplayName("_HttpWorkerRequest.GetClientCertificateEncoding")]
        [Description("Invoke the GetClientCertificateEncoding by Halvard.")]
        [DispId(70)]
        public int GetClientCertificateEncoding()
        {
                return _HttpWorkerRequest.GetClientCertificateEncoding();
        }

        [DisplayName("_HttpWorkerRequest.GetClientCertificatePublicKey")]
        [Description("Invoke the GetClientCertificatePublicKey by Halvard.")]
        [DispId(71)]
        public ByteArray GetClientCertificatePublicKey()
        {
                return (ByteArray)_HttpWorkerRequest.GetClientCertificatePublicKey();
        }

        [DisplayName("_HttpWorkerRequest.HasEntityBody")]
        [Description("Invoke the HasEntityBody by Halvard.")]
        [DispId(72)]
        public bool HasEntityBody()
        {
                return _HttpWorkerRequest.HasEntityBody();
        }

        [DisplayName("_HttpWorkerRequest.ToString")]
        [Description("Provides way to call virtual method ToString by Halvard.")]
        [DispId(73)]
        public override string ToString()
        {
                return _HttpWorkerRequest.ToString();
        }

        /// <summary>
        /// The argument is unwrapped with ClrUtils before it reaches the inner request's Equals.
        /// GetHashCode also delegates, which keeps equality and hashing consistent.
        /// </summary>
        [DisplayName("_HttpWorkerRequest.Equals")]
        [Description("Provides way to call virtual method Equals by Halvard.")]
        [DispId(74)]
        public override bool Equals(object obj)
        {
                return _HttpWorkerRequest.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DisplayName("_HttpWorkerRequest.Equals")]
        [Description("Provides way to call virtual method Equals by Halvard.")]
        [DispId(75)]
        public bool Equals(ClrObject obj)
        {
                return _HttpWorkerRequest.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DisplayName("_HttpWorkerRequest.GetHashCode")]
        [Description("Provides way to call virtual method GetHashCode by Halvard.")]
        [DispId(76)]
        public override int GetHashCode()
        {
                return _HttpWorkerRequest.GetHashCode();
        }

        /// <summary>
        /// This GetType hides object.GetType, so it reports the inner request's runtime type only
        /// when called through this class.
        /// </summary>
        [DisplayName("_HttpWorkerRequest.GetType")]
        [Description("Provides way to call virtual method GetType by Halvard.")]
        [DispId(77)]
        public new Type GetType()
        {
                return _HttpWorkerRequest.GetType();
        }

        /// <summary>
        /// Returns the wrapper's own type through base.GetType.
        /// </summary>
        [DisplayName("Type_HttpWorkerRequest")]
        [Description("Retrieve the wrapped type information by Halvard.")]
        [DispId(78)]
        public Type GetWrappedType()
        {
                return base.GetType();
        }

        /// <summary>
        /// Hands out the inner System.Web request itself, so changes made through it affect this
        /// wrapper.
        /// </summary>
        [DisplayName("ObjectPointer_HttpWorkerRequest")]
        [Description("Invoke unwrap a managed object by Halvard.")]
        [DispId(79)]
        public object Unwrap()
        {
                return _HttpWorkerRequest;
        }

        [DisplayName("AsPointer")]
        [Description("Convert rObject Pointer into IntPtr by Halvard.")]
        [DispId(80)]
        public IntPtr AsPointer()
        {
                return ClrUtils.AsPointer(_HttpWorkerRequest);
        }

        /// <summary>
        /// This and the ClrObject conversion operator both call ClrUtils.AsClrObject on the inner
        /// request.
        /// </summary>
        [DisplayName("AsClrObect")]
        [Description("Convert managed object into rObject by Halvard.")]
        [DispId(81)]
        public ClrObject AsClrObject()
        {
                return ClrUtils.AsClrObject(_HttpWorkerRequest);
        }
    }
}
