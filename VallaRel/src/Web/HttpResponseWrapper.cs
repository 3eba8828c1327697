/*
 * Adapts a System.Web.HttpResponseWrapper for the VallaRel layer and for late-bound callers, which
 * find each member by the number in its DispId attribute. Each instance holds one wrapped response
 * in a private field and forwards its properties and most methods to it. Values cross over in
 * three ways: plain values pass straight through, VallaRel counterparts such as Encoding, Stream
 * or TextWriter convert implicitly, and object or ClrObject arguments go through
 * Common.ClrUtils.UnwrapObject first. Callbacks are wrapped in lambdas that translate their
 * arguments when they fire. The implicit operators and the IClrObject members let callers move
 * between this wrapper, the raw System.Web object and a ClrObject handle.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

using SysIO = System.IO;
using SysText = System.Text;
using SysWeb = System.Web;

namespace VallaRel.Web
{
    // Using this class to model the HttpResponseBase abstract class should work, except that the HttpResponseWrapper class
    // is specifically a 4.0 object, not any 4.n version.  The 4.5 library should be able to handle 4.0.
    // https://docs.microsoft.com/en-us/dotnet/api/system.web.httpresponsewrapper?view=netframework-4.0
    public class HttpResponseWrapper : IClrObject
    {

        /// <summary>
        /// The one response every member reads or writes through, assigned only in the
        /// constructors. No constructor checks it for null, and each member dereferences it, so
        /// callers must supply a live response.
        /// </summary>
        private SysWeb.HttpResponseWrapper _HttpResponseWrapper;
        /// <summary>
        /// Stores the reference it is given, so two VallaRel wrappers built from the same
        /// System.Web instance act on the same response state.
        /// </summary>
        public HttpResponseWrapper(SysWeb.HttpResponseWrapper httpResponseWrapper)
        {
            _HttpResponseWrapper = httpResponseWrapper;
        }

        /// <summary>
        /// Builds a fresh System.Web wrapper around the given response, for callers that hold the
        /// response itself rather than an existing wrapper.
        /// </summary>
        public HttpResponseWrapper(HttpResponse httpResponse)
        {
            _HttpResponseWrapper = new SysWeb.HttpResponseWrapper(httpResponse);
        }

        /// <summary>
        /// Chains to the first constructor, with Common.ClrUtils.UnWrap pulling the
        /// System.Web.HttpResponseWrapper out of the HttpResponseBase handle.
        /// </summary>
        public HttpResponseWrapper(HttpResponseBase httpresponsebase) : this(Common.ClrUtils.UnWrap<SysWeb.HttpResponseWrapper>(httpresponsebase))
        {
        }

        // code object iterop methods
        public static implicit operator HttpResponseWrapper(SysWeb.HttpResponseWrapper httpResponseWrapper)
        {
            // Each conversion operator maps null to null, so it can be applied to optional values
            // without a separate check. Any other value allocates a new wrapper per conversion, so
            // converting one response twice gives two distinct wrapper objects that still compare
            // equal through Equals below.
            if (httpResponseWrapper != null)
                return new HttpResponseWrapper(httpResponseWrapper);
            return null;
        }

        public static implicit operator SysWeb.HttpResponseWrapper(HttpResponseWrapper httpResponseWrapper)
        {
            // Returns the stored instance itself, making this the inverse of the operator above.
            if (httpResponseWrapper != null)
                return httpResponseWrapper._HttpResponseWrapper;
            return null;
        }

        public static implicit operator HttpResponseWrapper(ClrObject rObject)
        {
            // Unwraps the handle and casts the result. A handle holding any other non-null type
            // makes the cast throw InvalidCastException.
            if (rObject != null)
                return new HttpResponseWrapper((SysWeb.HttpResponseWrapper)Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(HttpResponseWrapper httpResponseWrapper)
        {
            // Goes through the same Common.ClrUtils.AsClrObject call that AsClrObject() at the end
            // of the class uses, so both routes give the same kind of handle.
            if (httpResponseWrapper != null)
                return Common.ClrUtils.AsClrObject(httpResponseWrapper._HttpResponseWrapper);
            return null;
        }

        // Clr Properties (29)
        [DispId(0)]
        public bool Buffer
        {
            get
            {
                return _HttpResponseWrapper.Buffer;
            }

            set
            {
                _HttpResponseWrapper.Buffer = value;
            }
        }

        /// <summary>
        /// Both buffering flags are passed to the wrapped response unchanged, with no check of
        /// their own here.
        /// </summary>
        [DispId(1)]
        public bool BufferOutput
        {
            get
            {
                return _HttpResponseWrapper.BufferOutput;
            }

            set
            {
                _HttpResponseWrapper.BufferOutput = value;
            }
        }

        /// <summary>
        /// Read-only; the policy comes straight from the wrapped response.
        /// </summary>
        [DispId(2)]
        public HttpCachePolicyBase Cache
        {
            get
            {
                return _HttpResponseWrapper.Cache;
            }
        }
        [DispId(3)]
        public string CacheControl
        {
            get
            {
                return _HttpResponseWrapper.CacheControl;
            }

            set
            {
                _HttpResponseWrapper.CacheControl = value;
            }
        }

        [DispId(4)]
        public string Charset
        {
            get
            {
                return _HttpResponseWrapper.Charset;
            }

            set
            {
                _HttpResponseWrapper.Charset = value;
            }
        }

        /// <summary>
        /// Read-only; the System.Threading token converts implicitly to the VallaRel
        /// CancellationToken type on the way out.
        /// </summary>
        [DispId(5)]
        public VallaRel.Threading.CancellationToken ClientDisconnectedToken
        {
            get
            {
                return _HttpResponseWrapper.ClientDisconnectedToken;
            }
        }

        /// <summary>
        /// The getter and setter rely on implicit conversions between System.Text.Encoding and
        /// VallaRel.Text.Encoding, one in each direction. HeaderEncoding below works the same way.
        /// </summary>
        [DispId(6)]
        public VallaRel.Text.Encoding ContentEncoding
        {
            get
            {
                return _HttpResponseWrapper.ContentEncoding;
            }

            set
            {
                _HttpResponseWrapper.ContentEncoding = value;
            }
        }

        [DispId(7)]
        public string ContentType
        {
            get
            {
                return _HttpResponseWrapper.ContentType;
            }

            set
            {
                _HttpResponseWrapper.ContentType = value;
            }
        }

        [DispId(8)]
        public HttpCookieCollection Cookies
        {
            get
            {
                return _HttpResponseWrapper.Cookies;
            }
        }

        /// <summary>
        /// In System.Web, Expires is a number of minutes, while ExpiresAbsolute below sets a fixed
        /// DateTime instead.
        /// </summary>
        [DispId(9)]
        public int Expires
        {
            get
            {
                return _HttpResponseWrapper.Expires;
            }

            set
            {
                _HttpResponseWrapper.Expires = value;
            }
        }

        [DispId(10)]
        public System.DateTime ExpiresAbsolute
        {
            get
            {
                return _HttpResponseWrapper.ExpiresAbsolute;
            }

            set
            {
                _HttpResponseWrapper.ExpiresAbsolute = value;
            }
        }

        /// <summary>
        /// Converts between VallaRel.IO.Stream and the System.IO stream type in both directions.
        /// Because of this conversion, a filter read back may not be the same object that was
        /// assigned.
        /// </summary>
        [DispId(11)]
        public VallaRel.IO.Stream Filter
        {
            get
            {
                return _HttpResponseWrapper.Filter;
            }

            set
            {
                _HttpResponseWrapper.Filter = value;
            }
        }

        /// <summary>
        /// Read-only; callers change headers through AddHeader or AppendHeader, or by working on
        /// the returned collection.
        /// </summary>
        [DispId(12)]
        public VallaRel.Collections.Specialized.NameValueCollection Headers
        {
            get
            {
                return _HttpResponseWrapper.Headers;
            }
        }

        /// <summary>
        /// Read-only; once this is true, header changes are refused by the wrapped response.
        /// </summary>
        [DispId(13)]
        public bool HeadersWritten
        {
            get
            {
                return _HttpResponseWrapper.HeadersWritten;
            }
        }

        [DispId(14)]
        public VallaRel.Text.Encoding HeaderEncoding
        {
            get
            {
                return _HttpResponseWrapper.HeaderEncoding;
            }

            set
            {
                _HttpResponseWrapper.HeaderEncoding = value;
            }
        }

        [DispId(15)]
        public bool IsClientConnected
        {
            get
            {
                return _HttpResponseWrapper.IsClientConnected;
            }
        }

        [DispId(16)]
        public bool IsRequestBeingRedirected
        {
            get
            {
                return _HttpResponseWrapper.IsRequestBeingRedirected;
            }
        }

        /// <summary>
        /// Unlike OutputStream below, which is read-only, the text writer can be replaced; the
        /// value converts implicitly between the VallaRel and System.IO TextWriter types.
        /// </summary>
        [DispId(17)]
        public VallaRel.IO.TextWriter Output
        {
            get
            {
                return _HttpResponseWrapper.Output;
            }

            set
            {
                _HttpResponseWrapper.Output = value;
            }
        }        

        [DispId(18)]
        public VallaRel.IO.Stream OutputStream
        {
            get
            {
                return _HttpResponseWrapper.OutputStream;
            }
        }

        [DispId(19)]
        public string RedirectLocation
        {
            get
            {
                return _HttpResponseWrapper.RedirectLocation;
            }

            set
            {
                _HttpResponseWrapper.RedirectLocation = value;
            }
        }

        /// <summary>
        /// Status is the full status line, while StatusCode and StatusDescription below set its two
        /// parts separately.
        /// </summary>
        [DispId(20)]
        public string Status
        {
            get
            {
                return _HttpResponseWrapper.Status;
            }

            set
            {
                _HttpResponseWrapper.Status = value;
            }
        }

        [DispId(21)]
        public int StatusCode
        {
            get
            {
                return _HttpResponseWrapper.StatusCode;
            }

            set
            {
                _HttpResponseWrapper.StatusCode = value;
            }
        }

        [DispId(22)]
        public string StatusDescription
        {
            get
            {
                return _HttpResponseWrapper.StatusDescription;
            }

            set
            {
                _HttpResponseWrapper.StatusDescription = value;
            }
        }

        /// <summary>
        /// Forwarded as-is; the wrapped response decides whether this integrated-pipeline setting
        /// is supported.
        /// </summary>
        [DispId(23)]
        public int SubStatusCode
        {
            get
            {
                return _HttpResponseWrapper.SubStatusCode;
            }

            set
            {
                _HttpResponseWrapper.SubStatusCode = value;
            }
        }

        [DispId(24)]
        public bool SupportsAsyncFlush
        {
            get
            {
                return _HttpResponseWrapper.SupportsAsyncFlush;
            }
        }

        [DispId(25)]
        public bool SuppressContent
        {
            get
            {
                return _HttpResponseWrapper.SuppressContent;
            }

            set
            {
                _HttpResponseWrapper.SuppressContent = value;
            }
        }

        [DispId(26)]
        public bool SuppressDefaultCacheControlHeader
        {
            get
            {
                return _HttpResponseWrapper.SuppressDefaultCacheControlHeader;
            }

            set
            {
                _HttpResponseWrapper.SuppressDefaultCacheControlHeader = value;
            }
        }

        [DispId(27)]
        public bool SuppressFormsAuthenticationRedirect
        {
            get
            {
                return _HttpResponseWrapper.SuppressFormsAuthenticationRedirect;
            }

            set
            {
                _HttpResponseWrapper.SuppressFormsAuthenticationRedirect = value;
            }
        }

        [DispId(28)]
        public bool TrySkipIisCustomErrors
        {
            get
            {
                return _HttpResponseWrapper.TrySkipIisCustomErrors;
            }

            set
            {
                _HttpResponseWrapper.TrySkipIisCustomErrors = value;
            }
        }

        // Clr Methods (64)
        [DispId(29)]
        public void AddCacheItemDependency(string cacheKey)
        {
            _HttpResponseWrapper.AddCacheItemDependency(cacheKey);
        }

        /// <summary>
        /// There are two overloads for the key list, ArrayList and StringArray, and each converts
        /// implicitly to the System.Web parameter type. The file-dependency pair further down
        /// follows the same pattern.
        /// </summary>
        [DispId(30)]
        public void AddCacheItemDependencies(VallaRel.Collections.ArrayList cacheKeys)
        {
            _HttpResponseWrapper.AddCacheItemDependencies(cacheKeys);
        }

        [DispId(31)]
        public void AddCacheItemDependencies(StringArray cacheKeys)
        {
            _HttpResponseWrapper.AddCacheItemDependencies(cacheKeys);
        }

        /// <summary>
        /// The VallaRel CacheDependencyArray converts implicitly to the dependency array that
        /// System.Web expects.
        /// </summary>
        [DispId(32)]
        public void AddCacheDependency(Caching.CacheDependencyArray dependencies)
        {
            _HttpResponseWrapper.AddCacheDependency(dependencies);
        }

        [DispId(33)]
        public void AddFileDependency(string filename)
        {
            _HttpResponseWrapper.AddFileDependency(filename);
        }

        [DispId(34)]
        public ISubscriptionToken AddOnSendingHeaders(GenericAction callback)
        {
            // The handler registered with System.Web is a lambda that unwraps the callback into an
            // Action of HttpContextBase each time headers are sent, not at subscription. So a
            // callback of the wrong delegate type throws InvalidCastException only at that point.
            // The returned System.Web subscription is wrapped as an ISubscriptionToken.
            return Common.ClrUtils.Wrap<ISubscriptionToken>(_HttpResponseWrapper.AddOnSendingHeaders((obj) => ((System.Action<SysWeb.HttpContextBase>)Common.ClrUtils.UnwrapObject(callback)).Invoke(obj)));
        }

        [DispId(35)]
        public void AddFileDependencies(VallaRel.Collections.ArrayList filenames)
        {
            _HttpResponseWrapper.AddFileDependencies(filenames);
        }

        [DispId(36)]
        public void AddFileDependencies(StringArray filenames)
        {
            _HttpResponseWrapper.AddFileDependencies(filenames);
        }

        [DispId(37)]
        public void AddHeader(string name, string value)
        {
            _HttpResponseWrapper.AddHeader(name, value);
        }

        [DispId(38)]
        public void AppendCookie(HttpCookie cookie)
        {
            _HttpResponseWrapper.AppendCookie(cookie);
        }

        [DispId(39)]
        public void AppendHeader(string name, string value)
        {
            _HttpResponseWrapper.AppendHeader(name, value);
        }

        [DispId(40)]
        public void AppendToLog(string param)
        {
            _HttpResponseWrapper.AppendToLog(param);
        }

        [DispId(41)]
        public string ApplyAppPathModifier(string virtualPath)
        {
            return _HttpResponseWrapper.ApplyAppPathModifier(virtualPath);
        }

        [DispId(42)]
        public IAsyncResult BeginFlush(AsyncCallback callback, object state)
        {
            // The System.Web completion callback wraps its IAsyncResult before calling the
            // VallaRel callback, and the null-conditional call lets a null callback pass silently.
            // The state is unwrapped on the way in. The returned result must be handed back to
            // EndFlush, which unwraps it again.
            return Common.ClrUtils.Wrap<IAsyncResult>(_HttpResponseWrapper.BeginFlush((ar) => callback?.Invoke(Common.ClrUtils.Wrap<IAsyncResult>(ar)), Common.ClrUtils.UnwrapObject(state)));
        }

        [DispId(43)]
        public IAsyncResult BeginFlush(AsyncCallback callback, ClrObject state)
        {
            // Same flow as the overload above, for state that arrives as a ClrObject handle.
            return Common.ClrUtils.Wrap<IAsyncResult>(_HttpResponseWrapper.BeginFlush((ar) => callback?.Invoke(Common.ClrUtils.Wrap<IAsyncResult>(ar)), Common.ClrUtils.UnwrapObject(state)));
        }

        [DispId(44)]
        public void BinaryWrite(ByteArray buffer)
        {
            // The ByteArray converts implicitly to the byte array that System.Web writes.
            _HttpResponseWrapper.BinaryWrite(buffer);
        }

        [DispId(45)]
        public void Clear()
        {
            _HttpResponseWrapper.Clear();
        }

        [DispId(46)]
        public void ClearContent()
        {
            _HttpResponseWrapper.ClearContent();
        }

        [DispId(47)]
        public void ClearHeaders()
        {
            _HttpResponseWrapper.ClearHeaders();
        }

        [DispId(48)]
        public void Close()
        {
            // Forwarded directly to the wrapped response; this wrapper does no bookkeeping of its
            // own around closing, ending or clearing.
            _HttpResponseWrapper.Close();
        }

        [DispId(49)]
        public void DisableKernelCache()
        {
            _HttpResponseWrapper.DisableKernelCache();
        }

        [DispId(50)]
        public void DisableUserCache()
        {
            _HttpResponseWrapper.DisableUserCache();
        }

        [DispId(51)]
        public void End()
        {
            _HttpResponseWrapper.End();
        }

        [DispId(52)]
        public void EndFlush(IAsyncResult asyncResult)
        {
            // Expects the IAsyncResult returned by BeginFlush. It is unwrapped back to the
            // System.IAsyncResult that System.Web issued so the flush can be completed.
            _HttpResponseWrapper.EndFlush(Common.ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
        }

        [DispId(53)]
        public void Flush()
        {
            _HttpResponseWrapper.Flush();
        }

        [DispId(54)]
        public void Pics(string value)
        {
            _HttpResponseWrapper.Pics(value);
        }

        [DispId(55)]
        public void Redirect(string url)
        {
            // In System.Web, the one-argument form also ends the response, while the overload
            // below lets the caller keep processing by passing false.
            _HttpResponseWrapper.Redirect(url);
        }

        [DispId(56)]
        public void Redirect(string url, bool endResponse)
        {
            _HttpResponseWrapper.Redirect(url, endResponse);
        }

        [DispId(57)]
        public void RedirectPermanent(string url)
        {
            _HttpResponseWrapper.RedirectPermanent(url);
        }

        [DispId(58)]
        public void RedirectPermanent(string url, bool endResponse)
        {
            _HttpResponseWrapper.RedirectPermanent(url, endResponse);
        }

        [DispId(59)]
        public void RedirectToRoute(object routeValues)
        {
            // Route values given as a plain object, such as an anonymous object, are unwrapped
            // first so routing sees the raw object. The ClrObject overload below does the same for
            // handles.
            _HttpResponseWrapper.RedirectToRoute(Common.ClrUtils.UnwrapObject(routeValues));
        }

        [DispId(60)]
        public void RedirectToRoute(ClrObject routeValues)
        {
            _HttpResponseWrapper.RedirectToRoute(Common.ClrUtils.UnwrapObject(routeValues));
        }

        [DispId(61)]
        public void RedirectToRoute(string routeName)
        {
            // A route name and a RouteValueDictionary need no unwrapping, so these overloads pass
            // their arguments straight through.
            _HttpResponseWrapper.RedirectToRoute(routeName);
        }

        [DispId(62)]
        public void RedirectToRoute(Routing.RouteValueDictionary routeValues)
        {
            _HttpResponseWrapper.RedirectToRoute(routeValues);
        }

        [DispId(63)]
        public void RedirectToRoute(string routeName, object routeValues)
        {
            // Combines a named route with unwrapped route values; the ClrObject and dictionary
            // overloads below mirror this.
            _HttpResponseWrapper.RedirectToRoute(routeName, Common.ClrUtils.UnwrapObject(routeValues));
        }

        [DispId(64)]
        public void RedirectToRoute(string routeName, ClrObject routeValues)
        {
            _HttpResponseWrapper.RedirectToRoute(routeName, Common.ClrUtils.UnwrapObject(routeValues));
        }

        [DispId(65)]
        public void RedirectToRoute(string routeName, Routing.RouteValueDictionary routeValues)
        {
            _HttpResponseWrapper.RedirectToRoute(routeName, routeValues);
        }

        [DispId(66)]
        public void RedirectToRoutePermanent(object routeValues)
        {
            // The permanent redirects mirror the RedirectToRoute overloads above, with the same
            // unwrapping rules for object and ClrObject values.
            _HttpResponseWrapper.RedirectToRoutePermanent(Common.ClrUtils.UnwrapObject(routeValues));
        }

        [DispId(67)]
        public void RedirectToRoutePermanent(ClrObject routeValues)
        {
            _HttpResponseWrapper.RedirectToRoutePermanent(Common.ClrUtils.UnwrapObject(routeValues));
        }

        [DispId(68)]
        public void RedirectToRoutePermanent(string routeName)
        {
            _HttpResponseWrapper.RedirectToRoutePermanent(routeName);
        }

        [DispId(69)]
        public void RedirectToRoutePermanent(Routing.RouteValueDictionary routeValues)
        {
            _HttpResponseWrapper.RedirectToRoutePermanent(routeValues);
        }

        [DispId(70)]
        public void RedirectToRoutePermanent(string routeName, object routeValues)
        {
            _HttpResponseWrapper.RedirectToRoutePermanent(routeName, Common.ClrUtils.UnwrapObject(routeValues));
        }

        [DispId(71)]
        public void RedirectToRoutePermanent(string routeName, ClrObject routeValues)
        {
            _HttpResponseWrapper.RedirectToRoutePermanent(routeName, Common.ClrUtils.UnwrapObject(routeValues));
        }

        [DispId(72)]
        public void RedirectToRoutePermanent(string routeName, Routing.RouteValueDictionary routeValues)
        {
            _HttpResponseWrapper.RedirectToRoutePermanent(routeName, routeValues);
        }

        [DispId(73)]
        public void RemoveOutputCacheItem(string path)
        {
            _HttpResponseWrapper.RemoveOutputCacheItem(path);
        }

        [DispId(74)]
        public void RemoveOutputCacheItem(string path, string providerName)
        {
            // The extra argument picks which output-cache provider the entry is removed from.
            _HttpResponseWrapper.RemoveOutputCacheItem(path, providerName);
        }

        [DispId(75)]
        public void SetCookie(HttpCookie cookie)
        {
            _HttpResponseWrapper.SetCookie(cookie);
        }

        [DispId(76)]
        public void TransmitFile(string filename)
        {
            _HttpResponseWrapper.TransmitFile(filename);
        }

        [DispId(77)]
        public void TransmitFile(string filename, long offset, long length)
        {
            // Sends length bytes starting at offset. For example, offset 100 and length 50
            // transmit bytes 100 to 149 of the file.
            _HttpResponseWrapper.TransmitFile(filename, offset, length);
        }

        [DispId(78)]
        public void Write(string s)
        {
            _HttpResponseWrapper.Write(s);
        }

        [DispId(79)]
        public void Write(Char ch)
        {
            _HttpResponseWrapper.Write(ch);
        }

        [DispId(80)]
        public void Write(CharArray buffer, int index, int count)
        {
            // Writes count characters starting at index. For example, index 2 and count 3 write
            // buffer[2], buffer[3] and buffer[4]; the CharArray converts implicitly to a char
            // array.
            _HttpResponseWrapper.Write(buffer, index, count);
        }

        [DispId(81)]
        public void Write(object obj)
        {
            // The argument is unwrapped first, so a VallaRel wrapper passed here is written as the
            // object it holds.
            _HttpResponseWrapper.Write(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(82)]
        public void Write(ClrObject obj)
        {
            _HttpResponseWrapper.Write(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(83)]
        public void WriteFile(string filename)
        {
            _HttpResponseWrapper.WriteFile(filename);
        }

        [DispId(84)]
        public void WriteFile(string filename, bool readIntoMemory)
        {
            // The flag tells System.Web whether to load the whole file into memory before writing.
            _HttpResponseWrapper.WriteFile(filename, readIntoMemory);
        }

        [DispId(85)]
        public void WriteFile(string filename, long offset, long size)
        {
            _HttpResponseWrapper.WriteFile(filename, offset, size);
        }

        [DispId(86)]
        public void WriteFile(IntPtr fileHandle, long offset, long size)
        {
            // Reads from an already open native file handle, starting at offset for size bytes.
            _HttpResponseWrapper.WriteFile(fileHandle, offset, size);
        }

        [DispId(87)]
        public void WriteSubstitution(HttpResponseSubstitutionCallback callback)
        {
            // The lambda keeps a reference to the callback and calls it each time System.Web runs
            // the substitution, passing the context along. A null callback therefore fails only at
            // that later call.
            _HttpResponseWrapper.WriteSubstitution((context) => callback.Invoke(context));
        }

        [DispId(88)]
        public override string ToString()
        {
            return _HttpResponseWrapper.ToString();
        }

        [DispId(89)]
        public override bool Equals(object obj)
        {
            // Unwraps the argument before comparing, so comparing with another wrapper or a raw
            // object around the same response comes down to the wrapped object's own Equals.
            return _HttpResponseWrapper.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(90)]
        public bool Equals(ClrObject obj)
        {
            return _HttpResponseWrapper.Equals(Common.ClrUtils.UnwrapObject(obj));
        }

        [DispId(91)]
        public override int GetHashCode()
        {
            // Delegates to the wrapped response, keeping hash codes consistent with the unwrapping
            // Equals above.
            return _HttpResponseWrapper.GetHashCode();
        }

        [DispId(92)]
        public HttpResponseBase AsHttpResponseBase()
        {
            // Wraps the inner response as an HttpResponseBase; the HttpResponseBase constructor
            // above takes this back.
            return Common.ClrUtils.Wrap<HttpResponseBase>(_HttpResponseWrapper);
        }

        // IClrObject
        [DispId(93)]
        public Type GetType()
        {
            // Declared without override, since object.GetType cannot be overridden, so it hides
            // object.GetType when called through this class. It reports the wrapped System.Web
            // type.
            return _HttpResponseWrapper.GetType();
        }

        [DispId(94)]
        public Type GetWrappedType()
        {
            // base.GetType() gives the runtime type of this VallaRel wrapper, the opposite of what
            // GetType above returns.
            return base.GetType();
        }

        [DispId(95)]
        public object Unwrap()
        {
            // Hands out the stored System.Web instance itself, so changes made through it affect
            // this wrapper too.
            return _HttpResponseWrapper;
        }

        [DispId(96)]
        public IntPtr AsPointer()
        {
            // Pointer creation is left entirely to Common.ClrUtils, applied to the inner response.
            return Common.ClrUtils.AsPointer(_HttpResponseWrapper);
        }

        [DispId(97)]
        public ClrObject AsClrObject()
        {
            return Common.ClrUtils.AsClrObject(_HttpResponseWrapper);
        }
    }
} 
