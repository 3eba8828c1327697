/*
 * Lets COM and script code drive an ASP.NET response through one System.Web.HttpResponse held by
 * each wrapper. Arguments come in as VallaRel wrappers or ClrObject values, are unwrapped or
 * converted, and are handed to the inner response; results go back out cast to VallaRel types such
 * as Encoding, Stream and TextWriter. The wrapper keeps no state of its own beyond that inner
 * response, so every read shows the live response and several wrappers over one response stay in
 * step. The framework's ordering rules pass through unchanged, such as setting status and headers
 * before the first flush.
 */
using VallaRel.Collections;
using VallaRel.Collections.Specialized;
using VallaRel.Common;
using VallaRel.Text;
using VallaRel.Threading;
using VallaRel.Web.Caching;
using VallaRel.Web.Routing;
using TextWriter = VallaRel.IO.TextWriter;
using Stream = VallaRel.IO.Stream;
using System.Runtime.InteropServices;

namespace VallaRel.Web
{
	/// <summary>
	/// Exposes one System.Web.HttpResponse to COM and script callers; every member forwards to that
	/// instance, unwrapping arguments on the way in and casting results to the matching wrapper
	/// types on the way out.
	/// </summary>
	public class HttpResponse : IClrObject
	{
		/// <summary>
		/// The single wrapped response; all members read and write through it, so a null here makes
		/// every member throw.
		/// </summary>
		private System.Web.HttpResponse _HttpResponse;

		/// <summary>
		/// Keeps the caller's response as it is, so anything set through this wrapper is visible to
		/// other code holding that same response.
		/// </summary>
		public HttpResponse(System.Web.HttpResponse httpResponse) => _HttpResponse = httpResponse;

		/// <summary>
		/// Creates a fresh System.Web.HttpResponse over the given writer, so this wrapper owns a
		/// response that belongs to no live request.
		/// </summary>
		public HttpResponse(TextWriter writer) => _HttpResponse = new System.Web.HttpResponse(writer);

		/// <summary>
		/// Each conversion builds a new wrapper, so two conversions of one response give distinct
		/// wrapper objects over the same instance.
		/// </summary>
		public static implicit operator HttpResponse(System.Web.HttpResponse httpResponse)
			=> httpResponse == null ? null : new HttpResponse(httpResponse);

		/// <summary>
		/// A null wrapper converts to null rather than throwing.
		/// </summary>
		public static implicit operator System.Web.HttpResponse(HttpResponse httpResponse)
			=> httpResponse?._HttpResponse;

		/// <summary>
		/// The unwrapped object must really be a System.Web.HttpResponse, or the cast throws
		/// InvalidCastException.
		/// </summary>
		public static implicit operator HttpResponse(ClrObject rObject)
			=> rObject == null ? null : new HttpResponse((System.Web.HttpResponse)ClrUtils.UnwrapObject(rObject));

		/// <summary>
		/// Hands out the inner response, not this wrapper, so the caller gets the plain framework
		/// object back.
		/// </summary>
		public static implicit operator ClrObject(HttpResponse httpResponse)
			=> httpResponse == null ? null : ClrUtils.AsClrObject(httpResponse._HttpResponse);

		/* ——— Сharacteristics ——— */

		[DispId(0)]
		public bool HeadersWritten => _HttpResponse.HeadersWritten;

		/// <summary>
		/// The DispId values are the late-bound member numbers COM callers use, so renumbering or
		/// reordering them changes which member a script reaches.
		/// </summary>
		[DispId(1)]
		public bool SupportsAsyncFlush => _HttpResponse.SupportsAsyncFlush;

		[DispId(2)]
		public HttpCookieCollection Cookies => (HttpCookieCollection)_HttpResponse.Cookies;

		[DispId(3)]
		public NameValueCollection Headers => (NameValueCollection)_HttpResponse.Headers;

		/// <summary>
		/// The framework throws if the status is set after headers have gone out, so check
		/// HeadersWritten first when output may already have been flushed.
		/// </summary>
		[DispId(4)]
		public int StatusCode { get => _HttpResponse.StatusCode; set => _HttpResponse.StatusCode = value; }

		[DispId(5)]
		public int SubStatusCode { get => _HttpResponse.SubStatusCode; set => _HttpResponse.SubStatusCode = value; }

		[DispId(6)]
		public string StatusDescription { get => _HttpResponse.StatusDescription; set => _HttpResponse.StatusDescription = value; }

		[DispId(7)]
		public bool TrySkipIisCustomErrors { get => _HttpResponse.TrySkipIisCustomErrors; set => _HttpResponse.TrySkipIisCustomErrors = value; }

		[DispId(8)]
		public bool SuppressFormsAuthenticationRedirect { get => _HttpResponse.SuppressFormsAuthenticationRedirect; set => _HttpResponse.SuppressFormsAuthenticationRedirect = value; }

		[DispId(9)]
		public bool SuppressDefaultCacheControlHeader { get => _HttpResponse.SuppressDefaultCacheControlHeader; set => _HttpResponse.SuppressDefaultCacheControlHeader = value; }

		/// <summary>
		/// With buffering off, headers leave with the first Write, and any later header, status or
		/// cookie change then fails.
		/// </summary>
		[DispId(10)]
		public bool BufferOutput { get => _HttpResponse.BufferOutput; set => _HttpResponse.BufferOutput = value; }

		[DispId(11)]
		public string ContentType { get => _HttpResponse.ContentType; set => _HttpResponse.ContentType = value; }

		[DispId(12)]
		public string Charset { get => _HttpResponse.Charset; set => _HttpResponse.Charset = value; }

		/// <summary>
		/// The getter and setter convert between the wrapper Encoding and the framework encoding in
		/// opposite directions; the encoding set here is the one the framework uses for text passed
		/// to Write.
		/// </summary>
		[DispId(13)]
		public Encoding ContentEncoding { get => (Encoding)_HttpResponse.ContentEncoding; set => _HttpResponse.ContentEncoding = value; }

		[DispId(14)]
		public Encoding HeaderEncoding { get => (Encoding)_HttpResponse.HeaderEncoding; set => _HttpResponse.HeaderEncoding = value; }

		[DispId(15)]
		public HttpCachePolicy Cache => (HttpCachePolicy)_HttpResponse.Cache;

		[DispId(16)]
		public bool IsClientConnected => _HttpResponse.IsClientConnected;

		[DispId(17)]
		public CancellationToken ClientDisconnectedToken => (CancellationToken)_HttpResponse.ClientDisconnectedToken;

		[DispId(18)]
		public bool IsRequestBeingRedirected => _HttpResponse.IsRequestBeingRedirected;

		[DispId(19)]
		public string RedirectLocation { get => _HttpResponse.RedirectLocation; set => _HttpResponse.RedirectLocation = value; }

		[DispId(20)]
		public TextWriter Output { get => (TextWriter)_HttpResponse.Output; set => _HttpResponse.Output = value; }

		[DispId(21)]
		public Stream OutputStream => (Stream)_HttpResponse.OutputStream;

		/// <summary>
		/// A stream set here sits between the response and the client and sees the output bytes
		/// before they are sent, so it has to be set before any output is flushed.
		/// </summary>
		[DispId(22)]
		public Stream Filter { get => (Stream)_HttpResponse.Filter; set => _HttpResponse.Filter = value; }

		[DispId(23)]
		public bool SuppressContent { get => _HttpResponse.SuppressContent; set => _HttpResponse.SuppressContent = value; }

		[DispId(24)]
		public string Status { get => _HttpResponse.Status; set => _HttpResponse.Status = value; }

		/// <summary>
		/// Buffer and BufferOutput reach the same framework setting, so changing one shows up in
		/// the other.
		/// </summary>
		[DispId(25)]
		public bool Buffer { get => _HttpResponse.Buffer; set => _HttpResponse.Buffer = value; }

		/// <summary>
		/// The value is a number of minutes from now; for example, 30 lets the page be cached for
		/// half an hour.
		/// </summary>
		[DispId(26)]
		public int Expires { get => _HttpResponse.Expires; set => _HttpResponse.Expires = value; }

		[DispId(27)]
		public System.DateTime ExpiresAbsolute { get => _HttpResponse.ExpiresAbsolute; set => _HttpResponse.ExpiresAbsolute = value; }

		[DispId(28)]
		public string CacheControl { get => _HttpResponse.CacheControl; set => _HttpResponse.CacheControl = value; }

		/* ——— Methods ——— */

		[DispId(29)]
		public string ApplyAppPathModifier(string virtualPath)
			=> _HttpResponse.ApplyAppPathModifier(virtualPath);

		[DispId(30)]
		public void Close() => _HttpResponse.Close();

		[DispId(31)]
		public void BinaryWrite(ByteArray buffer)
			=> _HttpResponse.BinaryWrite(buffer);

		[DispId(32)]
		public void Pics(string value) => _HttpResponse.Pics(value);

		[DispId(33)]
		public void AppendHeader(string name, string value)
			=> _HttpResponse.AppendHeader(name, value);

		/// <summary>
		/// AppendCookie adds a cookie even when one of that name is already present, while
		/// SetCookie replaces the existing cookie of that name.
		/// </summary>
		[DispId(34)]
		public void AppendCookie(HttpCookie cookie) => _HttpResponse.AppendCookie(cookie);

		[DispId(35)]
		public void SetCookie(HttpCookie cookie) => _HttpResponse.SetCookie(cookie);

		[DispId(36)]
		public void ClearHeaders() => _HttpResponse.ClearHeaders();

		[DispId(37)]
		public void ClearContent() => _HttpResponse.ClearContent();

		/// <summary>
		/// Clear removes both the buffered headers and the buffered content, which makes it the
		/// same as calling ClearHeaders and then ClearContent; output that has already been flushed
		/// stays sent.
		/// </summary>
		[DispId(38)]
		public void Clear() => _HttpResponse.Clear();

		[DispId(39)]
		public void Flush() => _HttpResponse.Flush();

		/// <summary>
		/// The callback is unwrapped and cast each time headers are sent rather than at
		/// registration, so a callback that is not an Action of HttpContext only fails with
		/// InvalidCastException once the headers go out; the returned token is wrapped for the
		/// script.
		/// </summary>
		[DispId(40)]
		public ISubscriptionToken AddOnSendingHeaders(GenericAction callback)
			=> ClrUtils.Wrap<ISubscriptionToken>(_HttpResponse.AddOnSendingHeaders(obj => ((System.Action<System.Web.HttpContext>)ClrUtils.UnwrapObject(callback))(obj)));

		[DispId(41)]
		public void AppendToLog(string param) => _HttpResponse.AppendToLog(param);

		/// <summary>
		/// This one-argument form ends the response, which the framework does by throwing
		/// ThreadAbortException, so no code after the call runs.
		/// </summary>
		[DispId(42)]
		public void Redirect(string url) => _HttpResponse.Redirect(url);

		/// <summary>
		/// Passing false sends the redirect status and location but lets the calling code keep
		/// running after the call.
		/// </summary>
		[DispId(43)]
		public void Redirect(string url, bool endResponse)
			=> _HttpResponse.Redirect(url, endResponse);

		[DispId(44)]
		public void RedirectToRoute(object routeValues)
			=> _HttpResponse.RedirectToRoute(ClrUtils.UnwrapObject(routeValues));

		/// <summary>
		/// The object and ClrObject overloads unwrap their argument before forwarding, so
		/// anonymous-object route values reach routing as plain CLR objects; the
		/// RouteValueDictionary overloads pass the dictionary as it is.
		/// </summary>
		[DispId(45)]
		public void RedirectToRoute(ClrObject routeValues)
			=> _HttpResponse.RedirectToRoute(ClrUtils.UnwrapObject(routeValues));

		/// <summary>
		/// A lone string argument is taken as a route name rather than as route values, because C#
		/// overload resolution prefers the string overload over the object one.
		/// </summary>
		[DispId(46)]
		public void RedirectToRoute(string routeName) => _HttpResponse.RedirectToRoute(routeName);

		[DispId(47)]
		public void RedirectToRoute(RouteValueDictionary routeValues)
			=> _HttpResponse.RedirectToRoute(routeValues);

		[DispId(48)]
		public void RedirectToRoute(string routeName, object routeValues)
			=> _HttpResponse.RedirectToRoute(routeName, ClrUtils.UnwrapObject(routeValues));

		[DispId(49)]
		public void RedirectToRoute(string routeName, ClrObject routeValues)
			=> _HttpResponse.RedirectToRoute(routeName, ClrUtils.UnwrapObject(routeValues));

		[DispId(50)]
		public void RedirectToRoute(string routeName, RouteValueDictionary routeValues)
			=> _HttpResponse.RedirectToRoute(routeName, routeValues);

		[DispId(51)]
		public void RedirectToRoutePermanent(object routeValues)
			=> _HttpResponse.RedirectToRoutePermanent(ClrUtils.UnwrapObject(routeValues));

		[DispId(52)]
		public void RedirectToRoutePermanent(ClrObject routeValues)
			=> _HttpResponse.RedirectToRoutePermanent(ClrUtils.UnwrapObject(routeValues));

		[DispId(53)]
		public void RedirectToRoutePermanent(string routeName)
			=> _HttpResponse.RedirectToRoutePermanent(routeName);

		[DispId(54)]
		public void RedirectToRoutePermanent(RouteValueDictionary routeValues)
			=> _HttpResponse.RedirectToRoutePermanent(routeValues);

		[DispId(55)]
		public void RedirectToRoutePermanent(string routeName, object routeValues)
			=> _HttpResponse.RedirectToRoutePermanent(routeName, ClrUtils.UnwrapObject(routeValues));

		[DispId(56)]
		public void RedirectToRoutePermanent(string routeName, ClrObject routeValues)
			=> _HttpResponse.RedirectToRoutePermanent(routeName, ClrUtils.UnwrapObject(routeValues));

		[DispId(57)]
		public void RedirectToRoutePermanent(string routeName, RouteValueDictionary routeValues)
			=> _HttpResponse.RedirectToRoutePermanent(routeName, routeValues);

		[DispId(58)]
		public void RedirectPermanent(string url) => _HttpResponse.RedirectPermanent(url);

		[DispId(59)]
		public void RedirectPermanent(string url, bool endResponse)
			=> _HttpResponse.RedirectPermanent(url, endResponse);

		[DispId(60)]
		public void Write(string s) => _HttpResponse.Write(s);

		/// <summary>
		/// Unwrapping first means the written text comes from the inner object's ToString and not
		/// from the wrapper's.
		/// </summary>
		[DispId(61)]
		public void Write(object obj) => _HttpResponse.Write(ClrUtils.UnwrapObject(obj));

		[DispId(62)]
		public void Write(ClrObject obj) => _HttpResponse.Write(ClrUtils.UnwrapObject(obj));

		/// <summary>
		/// Casts the wrapper Char down to a CLR char so the single-character Write overload is
		/// chosen rather than Write(object).
		/// </summary>
		[DispId(63)]
		public void Write(Char ch) => _HttpResponse.Write((char)ch);

		/// <summary>
		/// Writes count characters starting at index; for example, with the characters abcdef,
		/// index 2 and count 3 write cde, and a range past the end makes the framework throw.
		/// </summary>
		[DispId(64)]
		public void Write(CharArray buffer, int index, int count)
			=> _HttpResponse.Write(buffer, index, count);

		/// <summary>
		/// The lambda adapts the script callback to the framework delegate type; the framework
		/// calls it later, including when cached output is served, and passes the context of that
		/// request.
		/// </summary>
		[DispId(65)]
		public void WriteSubstitution(HttpResponseSubstitutionCallback callback)
			=> _HttpResponse.WriteSubstitution(context => callback(context));

		[DispId(66)]
		public void WriteFile(string filename) => _HttpResponse.WriteFile(filename);

		[DispId(67)]
		public void WriteFile(string filename, bool readIntoMemory)
			=> _HttpResponse.WriteFile(filename, readIntoMemory);

		[DispId(68)]
		public void TransmitFile(string filename) => _HttpResponse.TransmitFile(filename);

		/// <summary>
		/// Offset and length choose a byte range of the file; for example, offset 100 with length
		/// 50 sends bytes 100 to 149.
		/// </summary>
		[DispId(69)]
		public void TransmitFile(string filename, long offset, long length)
			=> _HttpResponse.TransmitFile(filename, offset, length);

		[DispId(70)]
		public void WriteFile(string filename, long offset, long size)
			=> _HttpResponse.WriteFile(filename, offset, size);

		/// <summary>
		/// Reads from a file handle that is already open, and the offset and size choose the byte
		/// range the same way as the filename overload.
		/// </summary>
		[DispId(71)]
		public void WriteFile(IntPtr fileHandle, long offset, long size)
			=> _HttpResponse.WriteFile(fileHandle, offset, size);

		[DispId(72)]
		public void AddHeader(string name, string value) => _HttpResponse.AddHeader(name, value);

		/// <summary>
		/// Ends the response by throwing ThreadAbortException, so statements after the call do not
		/// run.
		/// </summary>
		[DispId(73)]
		public void End() => _HttpResponse.End();

		/// <summary>
		/// Both the framework's result and the result passed to the callback are wrapped, the
		/// null-conditional call lets a script pass no callback, and the state is unwrapped so the
		/// framework holds the plain object.
		/// </summary>
		[DispId(74)]
		public IAsyncResult BeginFlush(AsyncCallback callback, object state)
			=> ClrUtils.Wrap<IAsyncResult>(_HttpResponse.BeginFlush(ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state)));

		[DispId(75)]
		public IAsyncResult BeginFlush(AsyncCallback callback, ClrObject state)
			=> ClrUtils.Wrap<IAsyncResult>(_HttpResponse.BeginFlush(ar => callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state)));

		/// <summary>
		/// Takes the wrapped result returned by BeginFlush or passed to its callback and unwraps it
		/// back to the framework result that BeginFlush created.
		/// </summary>
		[DispId(76)]
		public void EndFlush(IAsyncResult asyncResult)
			=> _HttpResponse.EndFlush(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));

		[DispId(77)]
		public void DisableKernelCache() => _HttpResponse.DisableKernelCache();

		[DispId(78)]
		public void DisableUserCache() => _HttpResponse.DisableUserCache();

		/// <summary>
		/// Ties the cached output of this response to a file, so the cache entry is dropped when
		/// that file changes.
		/// </summary>
		[DispId(79)]
		public void AddFileDependency(string filename) => _HttpResponse.AddFileDependency(filename);

		[DispId(80)]
		public void AddFileDependencies(ArrayList filenames)
			=> _HttpResponse.AddFileDependencies(filenames);

		/// <summary>
		/// Same as the ArrayList overload, but it takes the file names as a string array.
		/// </summary>
		[DispId(81)]
		public void AddFileDependencies(StringArray filenames)
			=> _HttpResponse.AddFileDependencies(filenames);

		[DispId(82)]
		public void AddCacheItemDependency(string cacheKey)
			=> _HttpResponse.AddCacheItemDependency(cacheKey);

		[DispId(83)]
		public void AddCacheItemDependencies(ArrayList cacheKeys)
			=> _HttpResponse.AddCacheItemDependencies(cacheKeys);

		[DispId(84)]
		public void AddCacheItemDependencies(StringArray cacheKeys)
			=> _HttpResponse.AddCacheItemDependencies(cacheKeys);

		[DispId(85)]
		public void AddCacheDependency(CacheDependencyArray dependencies)
			=> _HttpResponse.AddCacheDependency(dependencies);

		/* ——— Сomparison ——— */

		[DispId(86)]
		public override string ToString() => _HttpResponse.ToString();

		/// <summary>
		/// Equality compares the inner response with the unwrapped argument, so two wrappers over
		/// one response are equal and a wrapper also equals the bare response.
		/// </summary>
		[DispId(87)]
		public override bool Equals(object obj)
			=> _HttpResponse.Equals(ClrUtils.UnwrapObject(obj));

		[DispId(88)]
		public bool Equals(ClrObject obj)
			=> _HttpResponse.Equals(ClrUtils.UnwrapObject(obj));

		/// <summary>
		/// The hash comes from the inner response, which matches Equals, so wrappers over one
		/// response hash alike and can serve as the same dictionary key.
		/// </summary>
		[DispId(89)]
		public override int GetHashCode() => _HttpResponse.GetHashCode();

		/* ——— Typization ——— */

		[DispId(90)]
		public Type GetType() { return _HttpResponse.GetType(); }

		/// <summary>
		/// base.GetType() skips the hiding GetType above and returns this wrapper's own type.
		/// </summary>
		[DispId(91)]
		public Type GetWrappedType()
			=> base.GetType();

		/// <summary>
		/// Returns the same inner object as the implicit conversion to System.Web.HttpResponse,
		/// just typed as object for late-bound callers.
		/// </summary>
		[DispId(92)]
		public object Unwrap()
			=> _HttpResponse;

		[DispId(93)]
		public IntPtr AsPointer()
			=> ClrUtils.AsPointer(_HttpResponse);

		/// <summary>
		/// Unlike the implicit ClrObject conversion, this is called on an existing wrapper, so the
		/// null check that conversion makes does not apply.
		/// </summary>
		[DispId(94)]
		public ClrObject AsClrObject()
			=> ClrUtils.AsClrObject(_HttpResponse);
	}
}
