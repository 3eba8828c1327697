/*
 * Wraps an ASP.NET System.Web.HttpResponseBase so that the response can be used through VallaRel
 * types and, via the DispId attributes, by late-bound dispatch callers. The wrapped instance is
 * the only state; every property and method forwards to it and converts arguments and results
 * between VallaRel and System.Web types on the way. Arguments typed object or ClrObject go through
 * ClrUtils.UnwrapObject before being forwarded. Callbacks are adapted with lambdas that convert
 * their arguments only when ASP.NET calls them, so bad callbacks fail then rather than at
 * registration. The implicit operators let callers move between the wrapper, the raw response and
 * ClrObject without explicit construction.
 */
using System;

using System.IO;
using System.Web;
using System.Web.Routing;
using System.Web.Caching;
using System.Collections;

using VallaRel.Common;
using System.Text;
using System.Runtime.InteropServices;
using VallaRel.Web.Caching;
using VallaRel.Web.Routing;

namespace VallaRel.Web
{
    /// <summary>
    /// The DispId values run from 0 through 96 in declaration order, each used once; late-bound
    /// callers that cache these numbers depend on them, so adding members should take new numbers
    /// rather than renumbering existing ones.
    /// </summary>
    public class HttpResponseBase : IClrObject
    {
        #region Fields
        
        /// <summary>
        /// The wrapped response, assigned only in the constructor; no member checks it for null, so
        /// a wrapper built around null throws NullReferenceException on first use.
        /// </summary>
        private System.Web.HttpResponseBase _HttpResponseBase;

        #endregion

        #region Constructors
        
        /// <summary>
        /// Stores the reference as given with no null check; the conversion operators below avoid
        /// calling this with null for a null source.
        /// </summary>
        public HttpResponseBase(System.Web.HttpResponseBase httpResponseBase)
        {
            this._HttpResponseBase = httpResponseBase;
        }


        #endregion

        #region Conversion Constructors
        
        /// <summary>
        /// Builds a new wrapper on each conversion, so converting the same response twice yields
        /// two distinct instances; == is not overloaded here and compares references, so it is
        /// false between them.
        /// </summary>
        public static implicit operator HttpResponseBase(System.Web.HttpResponseBase httpResponseBase)
        {
            return httpResponseBase == null ? (HttpResponseBase)null : new HttpResponseBase(httpResponseBase);
        }
        
        /// <summary>
        /// Returns the stored field itself, so converting a response to the wrapper and back yields
        /// the same underlying instance.
        /// </summary>
        public static implicit operator System.Web.HttpResponseBase(HttpResponseBase httpResponseBase)
        {
            return httpResponseBase == null ? (System.Web.HttpResponseBase)null : httpResponseBase._HttpResponseBase;
        }
        
        
        
        /// <summary>
        /// The cast after UnwrapObject throws InvalidCastException if the ClrObject holds something
        /// other than a System.Web.HttpResponseBase; if unwrapping gives null, the cast succeeds
        /// and the wrapper holds null.
        /// </summary>
        public static implicit operator HttpResponseBase(ClrObject rObject)
        {
            return rObject == null ? (HttpResponseBase)null : new HttpResponseBase((System.Web.HttpResponseBase)ClrUtils.UnwrapObject(rObject));
        }
        
        /// <summary>
        /// Converts the wrapped response, not the wrapper, so the resulting ClrObject refers to the
        /// ASP.NET object.
        /// </summary>
        public static implicit operator ClrObject(HttpResponseBase httpResponseBase)
        {
            return httpResponseBase == null ? (ClrObject)null : ClrUtils.AsClrObject(httpResponseBase._HttpResponseBase);
        }
        
        
        #endregion

        #region Properties

        /// <summary>
        /// Each property reads or writes the same-named property of the wrapped response; where
        /// VallaRel and System.Web types differ, a cast or conversion operator on the VallaRel type
        /// bridges them in each direction.
        /// </summary>
        [DispId(0)]
        public bool Buffer
        {
        	get { return _HttpResponseBase.Buffer; } 
        	set { _HttpResponseBase.Buffer = value; } 
        }

        [DispId(1)]
        public bool BufferOutput
        {
        	get { return _HttpResponseBase.BufferOutput; } 
        	set { _HttpResponseBase.BufferOutput = value; } 
        }

        /// <summary>
        /// Read-only; changes go through the returned cache policy object rather than by replacing
        /// it.
        /// </summary>
        [DispId(2)]
        public HttpCachePolicyBase Cache
        {
        	get { return (HttpCachePolicyBase)_HttpResponseBase.Cache; } 
        }

        [DispId(3)]
        public string CacheControl
        {
        	get { return _HttpResponseBase.CacheControl; } 
        	set { _HttpResponseBase.CacheControl = value; } 
        }

        [DispId(4)]
        public string Charset
        {
        	get { return _HttpResponseBase.Charset; } 
        	set { _HttpResponseBase.Charset = value; } 
        }

        /// <summary>
        /// Read-only; the token comes from the wrapped response and is converted to the VallaRel
        /// token type on each read.
        /// </summary>
        [DispId(5)]
        public VallaRel.Threading.CancellationToken ClientDisconnectedToken
        {
        	get { return (VallaRel.Threading.CancellationToken)_HttpResponseBase.ClientDisconnectedToken; } 
        }

        [DispId(6)]
        public VallaRel.Text.Encoding ContentEncoding
        {
        	get { return _HttpResponseBase.ContentEncoding; } 
        	set { _HttpResponseBase.ContentEncoding = (System.Text.Encoding)value; } 
        }

        [DispId(7)]
        public string ContentType
        {
        	get { return _HttpResponseBase.ContentType; } 
        	set { _HttpResponseBase.ContentType = value; } 
        }

        [DispId(8)]
        public HttpCookieCollection Cookies
        {
        	get { return (HttpCookieCollection)_HttpResponseBase.Cookies; } 
        }

        /// <summary>
        /// Forwards an integer expiry in minutes; ExpiresAbsolute below sets the same kind of limit
        /// as a point in time.
        /// </summary>
        [DispId(9)]
        public int Expires
        {
        	get { return _HttpResponseBase.Expires; } 
        	set { _HttpResponseBase.Expires = value; } 
        }

        [DispId(10)]
        public DateTime ExpiresAbsolute
        {
        	get { return _HttpResponseBase.ExpiresAbsolute; } 
        	set { _HttpResponseBase.ExpiresAbsolute = value; } 
        }

        /// <summary>
        /// Setting a filter replaces the stream that output passes through; the value is cast to
        /// System.IO.Stream before assignment.
        /// </summary>
        [DispId(11)]
        public VallaRel.IO.Stream Filter
        {
        	get { return _HttpResponseBase.Filter; } 
        	set { _HttpResponseBase.Filter = (System.IO.Stream)value; } 
        }

        [DispId(12)]
        public VallaRel.Collections.Specialized.NameValueCollection Headers
        {
        	get { return (VallaRel.Collections.Specialized.NameValueCollection)_HttpResponseBase.Headers; } 
        }

        /// <summary>
        /// Lets a caller check before changing status or headers, since ASP.NET throws once headers
        /// have been sent.
        /// </summary>
        [DispId(13)]
        public bool HeadersWritten
        {
        	get { return _HttpResponseBase.HeadersWritten; } 
        }

        [DispId(14)]
        public VallaRel.Text.Encoding HeaderEncoding
        {
        	get { return _HttpResponseBase.HeaderEncoding; } 
        	set { _HttpResponseBase.HeaderEncoding = (System.Text.Encoding)value; } 
        }

        [DispId(15)]
        public bool IsClientConnected
        {
        	get { return _HttpResponseBase.IsClientConnected; } 
        }

        [DispId(16)]
        public bool IsRequestBeingRedirected
        {
        	get { return _HttpResponseBase.IsRequestBeingRedirected; } 
        }

        [DispId(17)]
        public VallaRel.IO.TextWriter Output
        {
        	get { return (VallaRel.IO.TextWriter)_HttpResponseBase.Output; } 
        	set { _HttpResponseBase.Output = (System.IO.TextWriter)value; } 
        }

        [DispId(18)]
        public VallaRel.IO.Stream OutputStream
        {
        	get { return _HttpResponseBase.OutputStream; } 
        }

        [DispId(19)]
        public string RedirectLocation
        {
        	get { return _HttpResponseBase.RedirectLocation; } 
        	set { _HttpResponseBase.RedirectLocation = value; } 
        }

        [DispId(20)]
        public string Status
        {
        	get { return _HttpResponseBase.Status; } 
        	set { _HttpResponseBase.Status = value; } 
        }

        /// <summary>
        /// Status, StatusCode, StatusDescription and SubStatusCode each forward separately; setting
        /// one here does not touch the others in this wrapper.
        /// </summary>
        [DispId(21)]
        public int StatusCode
        {
        	get { return _HttpResponseBase.StatusCode; } 
        	set { _HttpResponseBase.StatusCode = value; } 
        }

        [DispId(22)]
        public string StatusDescription
        {
        	get { return _HttpResponseBase.StatusDescription; } 
        	set { _HttpResponseBase.StatusDescription = value; } 
        }

        [DispId(23)]
        public int SubStatusCode
        {
        	get { return _HttpResponseBase.SubStatusCode; } 
        	set { _HttpResponseBase.SubStatusCode = value; } 
        }

        [DispId(24)]
        public bool SupportsAsyncFlush
        {
        	get { return _HttpResponseBase.SupportsAsyncFlush; } 
        }

        [DispId(25)]
        public bool SuppressContent
        {
        	get { return _HttpResponseBase.SuppressContent; } 
        	set { _HttpResponseBase.SuppressContent = value; } 
        }

        [DispId(26)]
        public bool SuppressDefaultCacheControlHeader
        {
        	get { return _HttpResponseBase.SuppressDefaultCacheControlHeader; } 
        	set { _HttpResponseBase.SuppressDefaultCacheControlHeader = value; } 
        }

        [DispId(27)]
        public bool SuppressFormsAuthenticationRedirect
        {
        	get { return _HttpResponseBase.SuppressFormsAuthenticationRedirect; } 
        	set { _HttpResponseBase.SuppressFormsAuthenticationRedirect = value; } 
        }

        [DispId(28)]
        public bool TrySkipIisCustomErrors
        {
        	get { return _HttpResponseBase.TrySkipIisCustomErrors; } 
        	set { _HttpResponseBase.TrySkipIisCustomErrors = value; } 
        }


		#endregion
		
		#region Methods

        /// <summary>
        /// The cache and file dependency methods forward to the output-cache dependency calls on
        /// the wrapped response, converting the VallaRel collection and array types to their
        /// System.Web or CLR forms.
        /// </summary>
        [DispId(29)]
        public void AddCacheItemDependency(string cacheKey)
        {
            _HttpResponseBase.AddCacheItemDependency(cacheKey);
        }

        [DispId(30)]
        public void AddCacheItemDependencies(VallaRel.Collections.ArrayList cacheKeys)
        {
            _HttpResponseBase.AddCacheItemDependencies((ArrayList)cacheKeys);
        }

        /// <summary>
        /// Same target as the ArrayList overload above, but reached through a string[] conversion;
        /// the parameter type alone chooses the overload.
        /// </summary>
        [DispId(31)]
        public void AddCacheItemDependencies(StringArray cacheKeys)
        {
            _HttpResponseBase.AddCacheItemDependencies((string[])cacheKeys);
        }

        [DispId(32)]
        public void AddCacheDependency(CacheDependencyArray dependencies)
        {
            _HttpResponseBase.AddCacheDependency((System.Web.Caching.CacheDependency[])dependencies);
        }

        [DispId(33)]
        public void AddFileDependency(string filename)
        {
            _HttpResponseBase.AddFileDependency(filename);
        }

        [DispId(34)]
        public void AddFileDependencies(VallaRel.Collections.ArrayList filenames)
        {
            _HttpResponseBase.AddFileDependencies((ArrayList)filenames);
        }

        [DispId(35)]
        public void AddFileDependencies(StringArray filenames)
        {
            _HttpResponseBase.AddFileDependencies((string[])filenames);
        }

        [DispId(36)]
        public void AddHeader(string name, string value)
        {
            _HttpResponseBase.AddHeader(name, value);
        }

        /// <summary>
        /// The callback is unwrapped and cast to Action&lt;HttpContextBase&gt; each time headers
        /// are about to be sent, not at registration, so an incompatible callback throws
        /// InvalidCastException only when the event fires; the returned subscription token is
        /// wrapped for the caller.
        /// </summary>
        [DispId(37)]
        public ISubscriptionToken AddOnSendingHeaders(GenericAction callback)
        {
            return ClrUtils.Wrap<ISubscriptionToken>(_HttpResponseBase.AddOnSendingHeaders(obj => ((Action<System.Web.HttpContextBase>)ClrUtils.UnwrapObject(callback))(obj)));
        }

        [DispId(38)]
        public void AppendCookie(HttpCookie cookie)
        {
            _HttpResponseBase.AppendCookie((System.Web.HttpCookie)cookie);
        }

        [DispId(39)]
        public void AppendHeader(string name, string value)
        {
            _HttpResponseBase.AppendHeader(name, value);
        }

        [DispId(40)]
        public void AppendToLog(string param)
        {
            _HttpResponseBase.AppendToLog(param);
        }

        [DispId(41)]
        public string ApplyAppPathModifier(string virtualPath)
        {
            return _HttpResponseBase.ApplyAppPathModifier(virtualPath);
        }

        /// <summary>
        /// The completion lambda wraps the ASP.NET async result before handing it to the callback,
        /// and callback?.Invoke means a null callback just skips notification; the returned result
        /// is wrapped the same way.
        /// </summary>
        [DispId(42)]
        public IAsyncResult BeginFlush(AsyncCallback callback, object state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_HttpResponseBase.BeginFlush(ar =>  callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state)));
        }

        /// <summary>
        /// Identical forwarding to the object overload; the two differ only in the static type of
        /// state, which is unwrapped before being passed on.
        /// </summary>
        [DispId(43)]
        public IAsyncResult BeginFlush(AsyncCallback callback, ClrObject state)
        {
            return ClrUtils.Wrap<IAsyncResult>(_HttpResponseBase.BeginFlush(ar =>  callback?.Invoke(ClrUtils.Wrap<IAsyncResult>(ar)), ClrUtils.UnwrapObject(state)));
        }

        [DispId(44)]
        public void BinaryWrite(ByteArray buffer)
        {
            _HttpResponseBase.BinaryWrite((byte[])buffer);
        }

        [DispId(45)]
        public void Clear()
        {
            _HttpResponseBase.Clear();
        }

        [DispId(46)]
        public void ClearContent()
        {
            _HttpResponseBase.ClearContent();
        }

        [DispId(47)]
        public void ClearHeaders()
        {
            _HttpResponseBase.ClearHeaders();
        }

        [DispId(48)]
        public void Close()
        {
            _HttpResponseBase.Close();
        }

        [DispId(49)]
        public void DisableKernelCache()
        {
            _HttpResponseBase.DisableKernelCache();
        }

        [DispId(50)]
        public void DisableUserCache()
        {
            _HttpResponseBase.DisableUserCache();
        }

        /// <summary>
        /// Forwards to the ASP.NET End, which stops processing of the current request rather than
        /// returning normally.
        /// </summary>
        [DispId(51)]
        public void End()
        {
            _HttpResponseBase.End();
        }

        /// <summary>
        /// Unwraps the result back to System.IAsyncResult, so pass the wrapped result obtained from
        /// BeginFlush or its callback.
        /// </summary>
        [DispId(52)]
        public void EndFlush(IAsyncResult asyncResult)
        {
            _HttpResponseBase.EndFlush(ClrUtils.UnWrap<System.IAsyncResult>(asyncResult));
        }

        [DispId(53)]
        public void Flush()
        {
            _HttpResponseBase.Flush();
        }

        [DispId(54)]
        public void Pics(string value)
        {
            _HttpResponseBase.Pics(value);
        }

        /// <summary>
        /// The single-argument ASP.NET Redirect also ends the response; use the overload below with
        /// endResponse false to keep running code after redirecting.
        /// </summary>
        [DispId(55)]
        public void Redirect(string url)
        {
            _HttpResponseBase.Redirect(url);
        }

        [DispId(56)]
        public void Redirect(string url, bool endResponse)
        {
            _HttpResponseBase.Redirect(url, endResponse);
        }

        /// <summary>
        /// The object and ClrObject overloads of RedirectToRoute both unwrap routeValues and
        /// forward to the ASP.NET overload taking an object of route values.
        /// </summary>
        [DispId(57)]
        public void RedirectToRoute(object routeValues)
        {
            _HttpResponseBase.RedirectToRoute(ClrUtils.UnwrapObject(routeValues));
        }

        [DispId(58)]
        public void RedirectToRoute(ClrObject routeValues)
        {
            _HttpResponseBase.RedirectToRoute(ClrUtils.UnwrapObject(routeValues));
        }
        
        [DispId(59)]
        public void RedirectToRoute(string routeName)
        {
            _HttpResponseBase.RedirectToRoute(routeName);
        }

        /// <summary>
        /// Typed overload: the VallaRel dictionary is converted to
        /// System.Web.Routing.RouteValueDictionary instead of going through UnwrapObject.
        /// </summary>
        [DispId(60)]
        public void RedirectToRoute(VallaRel.Web.Routing.RouteValueDictionary routeValues)
        {
            _HttpResponseBase.RedirectToRoute((System.Web.Routing.RouteValueDictionary)routeValues);
        }

        [DispId(61)]
        public void RedirectToRoute(string routeName, object routeValues)
        {
            _HttpResponseBase.RedirectToRoute(routeName, ClrUtils.UnwrapObject(routeValues));
        }

        [DispId(62)]
        public void RedirectToRoute(string routeName, ClrObject routeValues)
        {
            _HttpResponseBase.RedirectToRoute(routeName, ClrUtils.UnwrapObject(routeValues));
        }

        [DispId(63)]
        public void RedirectToRoute(string routeName, VallaRel.Web.Routing.RouteValueDictionary routeValues)
        {
            _HttpResponseBase.RedirectToRoute(routeName, (System.Web.Routing.RouteValueDictionary)routeValues);
        }

        /// <summary>
        /// The RedirectToRoutePermanent overloads mirror RedirectToRoute one for one, with the same
        /// unwrapping and conversions, but forward to the permanent variants.
        /// </summary>
        [DispId(64)]
        public void RedirectToRoutePermanent(object routeValues)
        {
            _HttpResponseBase.RedirectToRoutePermanent(ClrUtils.UnwrapObject(routeValues));
        }

        [DispId(65)]
        public void RedirectToRoutePermanent(ClrObject routeValues)
        {
            _HttpResponseBase.RedirectToRoutePermanent(ClrUtils.UnwrapObject(routeValues));
        }

        [DispId(66)]
        public void RedirectToRoutePermanent(string routeName)
        {
            _HttpResponseBase.RedirectToRoutePermanent(routeName);
        }

        [DispId(67)]
        public void RedirectToRoutePermanent(VallaRel.Web.Routing.RouteValueDictionary routeValues)
        {
            _HttpResponseBase.RedirectToRoutePermanent((System.Web.Routing.RouteValueDictionary)routeValues);
        }

        [DispId(68)]
        public void RedirectToRoutePermanent(string routeName, object routeValues)
        {
            _HttpResponseBase.RedirectToRoutePermanent(routeName, ClrUtils.UnwrapObject(routeValues));
        }

        [DispId(69)]
        public void RedirectToRoutePermanent(string routeName, ClrObject routeValues)
        {
            _HttpResponseBase.RedirectToRoutePermanent(routeName, ClrUtils.UnwrapObject(routeValues));
        }

        [DispId(70)]
        public void RedirectToRoutePermanent(string routeName, VallaRel.Web.Routing.RouteValueDictionary routeValues)
        {
            _HttpResponseBase.RedirectToRoutePermanent(routeName, (System.Web.Routing.RouteValueDictionary)routeValues);
        }

        /// <summary>
        /// Permanent counterparts of Redirect, with the same endResponse meaning in the
        /// two-argument form.
        /// </summary>
        [DispId(71)]
        public void RedirectPermanent(string url)
        {
            _HttpResponseBase.RedirectPermanent(url);
        }

        [DispId(72)]
        public void RedirectPermanent(string url, bool endResponse)
        {
            _HttpResponseBase.RedirectPermanent(url, endResponse);
        }

        [DispId(73)]
        public void RemoveOutputCacheItem(string path)
        {
            _HttpResponseBase.RemoveOutputCacheItem(path);
        }

        [DispId(74)]
        public void RemoveOutputCacheItem(string path, string providerName)
        {
            _HttpResponseBase.RemoveOutputCacheItem(path, providerName);
        }

        [DispId(75)]
        public void SetCookie(HttpCookie cookie)
        {
            _HttpResponseBase.SetCookie((System.Web.HttpCookie)cookie);
        }

        [DispId(76)]
        public void TransmitFile(string filename)
        {
            _HttpResponseBase.TransmitFile(filename);
        }

        /// <summary>
        /// Forwards offset and length unchanged; no range checks are made here, so invalid values
        /// surface from ASP.NET.
        /// </summary>
        [DispId(77)]
        public void TransmitFile(string filename, long offset, long length)
        {
            _HttpResponseBase.TransmitFile(filename, offset, length);
        }

        [DispId(78)]
        public void Write(Char ch)
        {
            _HttpResponseBase.Write((char)ch);
        }

        /// <summary>
        /// The VallaRel CharArray is converted to char[] before writing; index and count are
        /// forwarded unchecked.
        /// </summary>
        [DispId(79)]
        public void Write(CharArray buffer, int index, int count)
        {
            _HttpResponseBase.Write((char[])buffer, index, count);
        }

        /// <summary>
        /// The object and ClrObject overloads both unwrap the argument, so the ASP.NET Write
        /// receives the underlying object rather than its wrapper.
        /// </summary>
        [DispId(80)]
        public void Write(object obj)
        {
            _HttpResponseBase.Write(ClrUtils.UnwrapObject(obj));
        }

        [DispId(81)]
        public void Write(ClrObject obj)
        {
            _HttpResponseBase.Write(ClrUtils.UnwrapObject(obj));
        }

        [DispId(82)]
        public void Write(string s)
        {
            _HttpResponseBase.Write(s);
        }

        [DispId(83)]
        public void WriteFile(string filename)
        {
            _HttpResponseBase.WriteFile(filename);
        }

        /// <summary>
        /// readIntoMemory is forwarded as given and decides how ASP.NET reads the file into the
        /// response.
        /// </summary>
        [DispId(84)]
        public void WriteFile(string filename, bool readIntoMemory)
        {
            _HttpResponseBase.WriteFile(filename, readIntoMemory);
        }

        [DispId(85)]
        public void WriteFile(string filename, long offset, long size)
        {
            _HttpResponseBase.WriteFile(filename, offset, size);
        }

        [DispId(86)]
        public void WriteFile(IntPtr fileHandle, long offset, long size)
        {
            _HttpResponseBase.WriteFile((System.IntPtr)fileHandle, offset, size);
        }

        /// <summary>
        /// The callback is only dereferenced when ASP.NET runs the substitution, so it must be
        /// non-null then; the HttpContext passed by ASP.NET is cast to the HttpContext type the
        /// callback expects.
        /// </summary>
        [DispId(87)]
        public void WriteSubstitution(HttpResponseSubstitutionCallback callback)
        {
            _HttpResponseBase.WriteSubstitution(context => callback.Invoke((HttpContext)context));
        }



		#endregion
		
		#region ObjectMethods
		
		/// <summary>
		/// Returns the wrapped response's text, not a description of this wrapper.
		/// </summary>
		[DispId(88)]
        public override string ToString()
        {
            return _HttpResponseBase.ToString();
        }

        /// <summary>
        /// Equality is decided by the wrapped response's Equals against the unwrapped argument, so
        /// it follows the underlying object's rules rather than comparing wrapper references.
        /// </summary>
        [DispId(89)]
        public override bool Equals(object obj)
        {
            return _HttpResponseBase.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(90)]
        public bool Equals(ClrObject obj)
        {
            return _HttpResponseBase.Equals(ClrUtils.UnwrapObject(obj));
        }

        /// <summary>
        /// Taken from the wrapped response, consistent with the Equals overloads above, which also
        /// compare through the wrapped object.
        /// </summary>
        [DispId(91)]
        public override int GetHashCode()
        {
            return _HttpResponseBase.GetHashCode();
        }

        /// <summary>
        /// Reports the wrapped response's runtime type; object.GetType is not virtual, so this
        /// declaration hides it and a call through an object-typed reference still returns the
        /// wrapper's own type.
        /// </summary>
        [DispId(92)]
        public Type GetType()
        {
            return _HttpResponseBase.GetType();
        }

        /// <summary>
        /// base.GetType() is the runtime type of this wrapper instance, the reverse of what GetType
        /// above returns.
        /// </summary>
        [DispId(93)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the stored field directly, with no conversion, so callers get the same ASP.NET
        /// instance the wrapper forwards to.
        /// </summary>
        [DispId(94)]
        public object Unwrap()
        {
            return _HttpResponseBase;
        }

        /// <summary>
        /// Passes the wrapped response, not the wrapper, to ClrUtils.AsPointer.
        /// </summary>
        [DispId(95)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_HttpResponseBase);
        }

        /// <summary>
        /// Same result as the implicit ClrObject conversion for a non-null wrapper, produced from
        /// the wrapped response.
        /// </summary>
        [DispId(96)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_HttpResponseBase);
        }

        
        #endregion

    }
}
