/*
 * Wraps three System.Net.Http types (request headers, the client handler and the HTTP method) in
 * classes that a late-bound caller can drive by DispId, and adds a helper that hands out the
 * library's predefined methods. Each wrapper holds one library instance in a private field and
 * forwards its members to it. Values with wrapper types of their own, such as header value
 * collections, nullables, enumerables, proxies and credentials, pass through ClrUtils.Wrap on the
 * way out and through ClrUtils.UnWrap or UnwrapObject on the way in. Implicit operators convert
 * between each wrapper, its library type and ClrObject, which is how the helper's getters turn
 * library statics into wrappers.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security.Authentication.ExtendedProtection;
using System.Net.Http;
using System.Net.Http.Headers;
using VallaRel.Collections;
using VallaRel.Collections.Specialized;
using VallaRel.Collections.Generic;
using VallaRel.Reflection;
using VallaRel.Threading.Tasks;
using WinForms = System.Windows.Forms;
using System.Security.Cryptography;
using System.Linq;
using System.Collections.Concurrent;
using VallaRel.Common;
namespace VallaRel
{
    namespace Net.Http.Headers
    {


        /// <summary>
        /// Exposes the header set of a library request. Every read and write goes straight to the
        /// wrapped instance, so changes show up on the request or client that owns those headers.
        /// </summary>
        public class HttpRequestHeaders: IClrObject
        {
            
            #region Fields
            /// <summary>
            /// The only state, and the object every member forwards to. Nothing checks it for null,
            /// so a wrapper built around null throws NullReferenceException on its first member
            /// use.
            /// </summary>
            private System.Net.Http.Headers.HttpRequestHeaders _HttpRequestHeaders;
            #endregion Fields
            #region Constructors

            /// <summary>
            /// Stores the reference as given, without copying, so this wrapper and any other holder
            /// of the instance see the same headers.
            /// </summary>
            public HttpRequestHeaders(System.Net.Http.Headers.HttpRequestHeaders httpRequestHeaders)
            {
                _HttpRequestHeaders = httpRequestHeaders;
            }

            /// <summary>
            /// ClrUtils.UnWrap is asked for the request-header type specifically, so the general
            /// headers wrapper passed in is expected to hold request headers before the call chains
            /// to the constructor above.
            /// </summary>
            public HttpRequestHeaders(VallaRel.Net.Http.Headers.HttpHeaders httpheaders) : this(ClrUtils.UnWrap<System.Net.Http.Headers.HttpRequestHeaders>(httpheaders)) { }

            #endregion Constructors

            #region Casting

            /// <summary>
            /// Null maps to null rather than to a wrapper around null. Each non-null conversion
            /// allocates a new wrapper, so converting the same headers twice gives two distinct
            /// wrapper objects over one instance.
            /// </summary>
            public static implicit operator HttpRequestHeaders(System.Net.Http.Headers.HttpRequestHeaders httpRequestHeaders)
            {
                if (httpRequestHeaders != null)
                {
                    return new HttpRequestHeaders(httpRequestHeaders);
                }
                else return null;
            }

            /// <summary>
            /// Hands back the stored instance itself, so library-side code mutates the same headers
            /// this wrapper exposes.
            /// </summary>
            public static implicit operator System.Net.Http.Headers.HttpRequestHeaders(HttpRequestHeaders httpRequestHeaders)
            {
                if (httpRequestHeaders != null)
                {
                    return httpRequestHeaders._HttpRequestHeaders;
                }
                else return null;
            }

            /// <summary>
            /// The object from ClrUtils.UnwrapObject is cast to the library request-headers type,
            /// and the cast throws InvalidCastException when the ClrObject holds something else.
            /// </summary>
            public static implicit operator HttpRequestHeaders(ClrObject rObject)
            {
                if (!(rObject == null))
                {
                    return new HttpRequestHeaders((System.Net.Http.Headers.HttpRequestHeaders)ClrUtils.UnwrapObject(rObject));
                }
                else return null;
            }

            /// <summary>
            /// Passes the inner instance, not the wrapper, to ClrUtils.AsClrObject, so the
            /// resulting ClrObject refers to the library headers.
            /// </summary>
            public static implicit operator ClrObject(HttpRequestHeaders httpRequestHeaders)
            {
                if (httpRequestHeaders != null)
                {
                    return ClrUtils.AsClrObject(httpRequestHeaders._HttpRequestHeaders);
                }
                else return null;
            }

            #endregion Casting

            #region Properties

            /// <summary>
            /// DispId values number this class's members from 0 upward and are what a late-bound
            /// caller dispatches on, so renumbering or reordering them changes which member such a
            /// call reaches. Accept, like the other collection properties, has no setter: callers
            /// edit the returned collection instead of assigning a new one.
            /// </summary>
            [DispId(0)]
            public GenericHttpHeaderValueCollection Accept
            {
                get
                {
                    // The library collection goes through ClrUtils.Wrap on every read rather than
                    // being cached in a field.
                    return ClrUtils.Wrap<GenericHttpHeaderValueCollection>(_HttpRequestHeaders.Accept);
                }
            }

            [DispId(1)]
            public GenericHttpHeaderValueCollection AcceptCharset
            {
                get
                {
                    return ClrUtils.Wrap<GenericHttpHeaderValueCollection>(_HttpRequestHeaders.AcceptCharset);
                }
            }

            [DispId(2)]
            public GenericHttpHeaderValueCollection AcceptEncoding
            {
                get
                {
                    return ClrUtils.Wrap<GenericHttpHeaderValueCollection>(_HttpRequestHeaders.AcceptEncoding);
                }
            }

            [DispId(3)]
            public GenericHttpHeaderValueCollection AcceptLanguage
            {
                get
                {
                    return ClrUtils.Wrap<GenericHttpHeaderValueCollection>(_HttpRequestHeaders.AcceptLanguage);
                }
            }

            /// <summary>
            /// Header value objects such as this one are returned and assigned with no ClrUtils
            /// call, unlike the collections and nullables. Assigning null clears the Authorization
            /// header in the library.
            /// </summary>
            [DispId(4)]
            public AuthenticationHeaderValue Authorization
            {
                get
                {
                    return _HttpRequestHeaders.Authorization;
                }
                set
                {
                    _HttpRequestHeaders.Authorization = value;
                }
            }

            [DispId(5)]
            public GenericHttpHeaderValueCollection Expect
            {
                get
                {
                    return ClrUtils.Wrap<GenericHttpHeaderValueCollection>(_HttpRequestHeaders.Expect);
                }
            }

            /// <summary>
            /// The library derives ExpectContinue from the 100-continue token inside the Expect
            /// header, so this property and the Expect collection are two views of one header. The
            /// setter asks ClrUtils.UnWrap for bool?, the same type the library property takes.
            /// </summary>
            [DispId(6)]
            public GenericNullable ExpectContinue
            {
                get
                {
                    return ClrUtils.Wrap<GenericNullable>(_HttpRequestHeaders.ExpectContinue);
                }
                set
                {
                    _HttpRequestHeaders.ExpectContinue = ClrUtils.UnWrap<bool?>(value);
                }
            }

            /// <summary>
            /// The library checks From as a mail address when it is set and throws FormatException
            /// for a value it cannot parse.
            /// </summary>
            [DispId(7)]
            public string From
            {
                get
                {
                    return _HttpRequestHeaders.From;
                }
                set
                {
                    _HttpRequestHeaders.From = value;
                }
            }

            /// <summary>
            /// Host is held as a plain string, and the library getter returns null while no Host
            /// header is present.
            /// </summary>
            [DispId(8)]
            public string Host
            {
                get
                {
                    return _HttpRequestHeaders.Host;
                }
                set
                {
                    _HttpRequestHeaders.Host = value;
                }
            }

            /// <summary>
            /// If-Match and its counterpart If-None-Match hold entity tags and are edited through
            /// the returned collections.
            /// </summary>
            [DispId(9)]
            public GenericHttpHeaderValueCollection IfMatch
            {
                get
                {
                    return ClrUtils.Wrap<GenericHttpHeaderValueCollection>(_HttpRequestHeaders.IfMatch);
                }
            }

            /// <summary>
            /// Date-valued conditional headers cross as a GenericNullable around DateTimeOffset?.
            /// Setting a value that unwraps to null makes the library remove the header.
            /// </summary>
            [DispId(10)]
            public GenericNullable IfModifiedSince
            {
                get
                {
                    return ClrUtils.Wrap<GenericNullable>(_HttpRequestHeaders.IfModifiedSince);
                }
                set
                {
                    _HttpRequestHeaders.IfModifiedSince = ClrUtils.UnWrap<DateTimeOffset?>(value);
                }
            }

            [DispId(11)]
            public GenericHttpHeaderValueCollection IfNoneMatch
            {
                get
                {
                    return ClrUtils.Wrap<GenericHttpHeaderValueCollection>(_HttpRequestHeaders.IfNoneMatch);
                }
            }

            [DispId(12)]
            public RangeConditionHeaderValue IfRange
            {
                get
                {
                    return _HttpRequestHeaders.IfRange;
                }
                set
                {
                    _HttpRequestHeaders.IfRange = value;
                }
            }

            [DispId(13)]
            public GenericNullable IfUnmodifiedSince
            {
                get
                {
                    return ClrUtils.Wrap<GenericNullable>(_HttpRequestHeaders.IfUnmodifiedSince);
                }
                set
                {
                    _HttpRequestHeaders.IfUnmodifiedSince = ClrUtils.UnWrap<DateTimeOffset?>(value);
                }
            }

            /// <summary>
            /// Crosses as a nullable int, and the library removes the header when the unwrapped
            /// value is null.
            /// </summary>
            [DispId(14)]
            public GenericNullable MaxForwards
            {
                get
                {
                    return ClrUtils.Wrap<GenericNullable>(_HttpRequestHeaders.MaxForwards);
                }
                set
                {
                    _HttpRequestHeaders.MaxForwards = ClrUtils.UnWrap<int?>(value);
                }
            }

            /// <summary>
            /// Like Authorization, Proxy-Authorization passes its header value object straight
            /// through without ClrUtils.
            /// </summary>
            [DispId(15)]
            public AuthenticationHeaderValue ProxyAuthorization
            {
                get
                {
                    return _HttpRequestHeaders.ProxyAuthorization;
                }
                set
                {
                    _HttpRequestHeaders.ProxyAuthorization = value;
                }
            }

            /// <summary>
            /// Takes one RangeHeaderValue that carries the unit and all ranges, and assigning null
            /// removes the header.
            /// </summary>
            [DispId(16)]
            public RangeHeaderValue Range
            {
                get
                {
                    return _HttpRequestHeaders.Range;
                }
                set
                {
                    _HttpRequestHeaders.Range = value;
                }
            }

            /// <summary>
            /// A System.Uri in both directions with no wrapping. The library writes it under the
            /// Referer header name.
            /// </summary>
            [DispId(17)]
            public Uri Referrer
            {
                get
                {
                    return _HttpRequestHeaders.Referrer;
                }
                set
                {
                    _HttpRequestHeaders.Referrer = value;
                }
            }

            [DispId(18)]
            public GenericHttpHeaderValueCollection TE
            {
                get
                {
                    return ClrUtils.Wrap<GenericHttpHeaderValueCollection>(_HttpRequestHeaders.TE);
                }
            }

            /// <summary>
            /// The library holds User-Agent as a product collection. With no setter here, callers
            /// add entries to the returned wrapper.
            /// </summary>
            [DispId(19)]
            public GenericHttpHeaderValueCollection UserAgent
            {
                get
                {
                    return ClrUtils.Wrap<GenericHttpHeaderValueCollection>(_HttpRequestHeaders.UserAgent);
                }
            }

            [DispId(20)]
            public CacheControlHeaderValue CacheControl
            {
                get
                {
                    return _HttpRequestHeaders.CacheControl;
                }
                set
                {
                    _HttpRequestHeaders.CacheControl = value;
                }
            }

            [DispId(21)]
            public GenericHttpHeaderValueCollection Connection
            {
                get
                {
                    return ClrUtils.Wrap<GenericHttpHeaderValueCollection>(_HttpRequestHeaders.Connection);
                }
            }

            /// <summary>
            /// The library derives ConnectionClose from the close token of the Connection
            /// collection, the same pairing ExpectContinue has with Expect.
            /// </summary>
            [DispId(22)]
            public GenericNullable ConnectionClose
            {
                get
                {
                    return ClrUtils.Wrap<GenericNullable>(_HttpRequestHeaders.ConnectionClose);
                }
                set
                {
                    _HttpRequestHeaders.ConnectionClose = ClrUtils.UnWrap<bool?>(value);
                }
            }

            /// <summary>
            /// Crosses as DateTimeOffset?, like the conditional date headers above.
            /// </summary>
            [DispId(23)]
            public GenericNullable Date
            {
                get
                {
                    return ClrUtils.Wrap<GenericNullable>(_HttpRequestHeaders.Date);
                }
                set
                {
                    _HttpRequestHeaders.Date = ClrUtils.UnWrap<DateTimeOffset?>(value);
                }
            }

            [DispId(24)]
            public GenericHttpHeaderValueCollection Pragma
            {
                get
                {
                    return ClrUtils.Wrap<GenericHttpHeaderValueCollection>(_HttpRequestHeaders.Pragma);
                }
            }

            [DispId(25)]
            public GenericHttpHeaderValueCollection Trailer
            {
                get
                {
                    return ClrUtils.Wrap<GenericHttpHeaderValueCollection>(_HttpRequestHeaders.Trailer);
                }
            }

            [DispId(26)]
            public GenericHttpHeaderValueCollection TransferEncoding
            {
                get
                {
                    return ClrUtils.Wrap<GenericHttpHeaderValueCollection>(_HttpRequestHeaders.TransferEncoding);
                }
            }

            /// <summary>
            /// The library derives this from the chunked token of the TransferEncoding collection
            /// exposed just above.
            /// </summary>
            [DispId(27)]
            public GenericNullable TransferEncodingChunked
            {
                get
                {
                    return ClrUtils.Wrap<GenericNullable>(_HttpRequestHeaders.TransferEncodingChunked);
                }
                set
                {
                    _HttpRequestHeaders.TransferEncodingChunked = ClrUtils.UnWrap<bool?>(value);
                }
            }

            [DispId(28)]
            public GenericHttpHeaderValueCollection Upgrade
            {
                get
                {
                    return ClrUtils.Wrap<GenericHttpHeaderValueCollection>(_HttpRequestHeaders.Upgrade);
                }
            }

            [DispId(29)]
            public GenericHttpHeaderValueCollection Via
            {
                get
                {
                    return ClrUtils.Wrap<GenericHttpHeaderValueCollection>(_HttpRequestHeaders.Via);
                }
            }

            [DispId(30)]
            public GenericHttpHeaderValueCollection Warning
            {
                get
                {
                    return ClrUtils.Wrap<GenericHttpHeaderValueCollection>(_HttpRequestHeaders.Warning);
                }
            }
            #endregion Properties

            #region Methods



            /// <summary>
            /// Adds values for a header name without the library's format checks. The
            /// GenericIEnumerable is unwrapped and cast to IEnumerable&lt;string&gt;, so a wrapper
            /// holding any other sequence type throws InvalidCastException before the library is
            /// reached. The result is the library's: false when it refuses the name.
            /// </summary>
            [DispId(31)]
            public bool TryAddWithoutValidation(string name, VallaRel.Collections.Generic.GenericIEnumerable values)
            {
                return _HttpRequestHeaders.TryAddWithoutValidation(name, (System.Collections.Generic.IEnumerable<string>)ClrUtils.UnwrapObject(values));
            }
            /// <summary>
            /// The library enumerator yields one pair per header name, with that header's strings
            /// as the value.
            /// </summary>
            [DispId(32)]
            public GenericIEnumerator GetEnumerator()
            {
                return ClrUtils.Wrap<GenericIEnumerator>(_HttpRequestHeaders.GetEnumerator());
            }

            /// <summary>
            /// Unlike TryAddWithoutValidation, Add runs the library's parsing. It throws
            /// FormatException on a malformed value and InvalidOperationException for a name that
            /// belongs to content headers rather than request headers.
            /// </summary>
            [DispId(33)]
            public void Add(string name, string value)
            {
                _HttpRequestHeaders.Add(name, value);
            }

            /// <summary>
            /// Same cast rule as the sequence overload of TryAddWithoutValidation: the values must
            /// unwrap to an IEnumerable&lt;string&gt;.
            /// </summary>
            [DispId(34)]
            public void Add(string name, VallaRel.Collections.Generic.GenericIEnumerable values)
            {
                _HttpRequestHeaders.Add(name, (System.Collections.Generic.IEnumerable<string>)ClrUtils.UnwrapObject(values));
            }

            [DispId(35)]
            public bool TryAddWithoutValidation(string name, string value)
            {
                return _HttpRequestHeaders.TryAddWithoutValidation(name, value);
            }
            /// <summary>
            /// Removes every header from the wrapped instance, including those set through the
            /// typed properties above, because they share its storage.
            /// </summary>
            [DispId(36)]
            public void Clear()
            {
                _HttpRequestHeaders.Clear();
            }

            /// <summary>
            /// Returns the library's answer, which is false when no header of that name was
            /// present.
            /// </summary>
            [DispId(37)]
            public bool Remove(string name)
            {
                return _HttpRequestHeaders.Remove(name);
            }

            /// <summary>
            /// The library throws InvalidOperationException when the name is absent. TryGetValues
            /// below is the route that does not throw.
            /// </summary>
            [DispId(38)]
            public GenericIEnumerable GetValues(string name)
            {
                return ClrUtils.Wrap<GenericIEnumerable>(_HttpRequestHeaders.GetValues(name));
            }

            /// <summary>
            /// values is assigned first with a default, so the out parameter is set on every path,
            /// and then with the wrapped library result. It is wrapped even when the library
            /// returns false, so callers must check the bool before using values.
            /// </summary>
            [DispId(39)]
            public bool TryGetValues(string name, out GenericIEnumerable values)
            {
                values = ClrUtils.GetDefault<GenericIEnumerable>();
                // The library's out parameter needs a local of exactly IEnumerable<string>. The
                // default placed here is overwritten by the call.
                System.Collections.Generic.IEnumerable<string> values1 = ClrUtils.GetDefault<System.Collections.Generic.IEnumerable<string>>();
                bool returnValue = _HttpRequestHeaders.TryGetValues(name, out values1);
                values = ClrUtils.Wrap<GenericIEnumerable>(values1);
                return returnValue;


            }
            /// <summary>
            /// True when the wrapped headers hold an entry for the name.
            /// </summary>
            [DispId(40)]
            public bool Contains(string name)
            {
                return _HttpRequestHeaders.Contains(name);
            }
            /// <summary>
            /// The library renders the headers as one "name: value" line per header.
            /// </summary>
            [DispId(41)]
            public override string ToString()
            {
                return _HttpRequestHeaders.ToString();
            }
            /// <summary>
            /// obj is unwrapped before the comparison, so a wrapper or ClrObject around the same
            /// library instance can compare equal to this one. The comparison itself is the library
            /// object's Equals.
            /// </summary>
            [DispId(42)]
            public override bool Equals(object obj)
            {
                return _HttpRequestHeaders.Equals(ClrUtils.UnwrapObject(obj));
            }

            /// <summary>
            /// Overload for ClrObject arguments, following the same unwrap-then-compare path.
            /// </summary>
            [DispId(43)]
            public bool Equals(ClrObject obj)
            {
                return _HttpRequestHeaders.Equals(ClrUtils.UnwrapObject(obj));
            }

            /// <summary>
            /// Uses the inner instance's hash so that hashing agrees with the Equals members, which
            /// also compare the inner instance.
            /// </summary>
            [DispId(44)]
            public override int GetHashCode()
            {
                return _HttpRequestHeaders.GetHashCode();
            }
            /// <summary>
            /// Presents the same library instance under the general headers wrapper. The
            /// constructor that takes that wrapper converts in the opposite direction.
            /// </summary>
            [DispId(45)]
            public VallaRel.Net.Http.Headers.HttpHeaders AsHttpHeaders()
            {
                return ClrUtils.Wrap<VallaRel.Net.Http.Headers.HttpHeaders>(_HttpRequestHeaders);
            }

            /// <summary>
            /// Another view of the same instance, this time as the non-generic enumerable wrapper.
            /// </summary>
            [DispId(46)]
            public VallaRel.Collections.IEnumerable AsIEnumerable()
            {
                return ClrUtils.Wrap<VallaRel.Collections.IEnumerable>(_HttpRequestHeaders);
            }

            /// <summary>
            /// Hides object.GetType with new, so it reports the library type only when the call is
            /// made through this class's static type. A call through object or an interface still
            /// reaches object.GetType and reports the wrapper class.
            /// </summary>
            [DispId(47)]
            public new Type GetType()
            {
                return _HttpRequestHeaders.GetType();
            }


            /// <summary>
            /// base.GetType() is object.GetType, so this returns the runtime type of the wrapper
            /// itself, the counterpart to GetType above.
            /// </summary>
            [DispId(48)]
            public Type GetWrappedType()
            {
                return base.GetType();
            }

            /// <summary>
            /// Returns the stored instance, the same reference that the implicit conversion to the
            /// library type yields.
            /// </summary>
            [DispId(49)]
            public object Unwrap()
            {
                return _HttpRequestHeaders;
            }

            [DispId(50)]
            public IntPtr AsPointer()
            {
                return ClrUtils.AsPointer(_HttpRequestHeaders);
            }

            [DispId(51)]
            public ClrObject AsClrObject()
            {
                return ClrUtils.AsClrObject(_HttpRequestHeaders);
            }
            #endregion Methods
        }

    }
    namespace Net.Http
    {


        /// <summary>
        /// Wraps a library client handler so its cookie, proxy, credential, redirect and
        /// decompression settings can be read and set through the same dispatch pattern. The
        /// library throws InvalidOperationException if these properties change after the handler
        /// has started sending, so configure it through this wrapper before use.
        /// </summary>
        public class HttpClientHandler: IClrObject
        {
            
            #region Fields
            /// <summary>
            /// Holds the handler. As with the headers wrapper, constructing with null is not
            /// checked.
            /// </summary>
            private System.Net.Http.HttpClientHandler _HttpClientHandler;
            #endregion Fields
            #region Constructors

            public HttpClientHandler(System.Net.Http.HttpClientHandler httpClientHandler)
            {
                _HttpClientHandler = httpClientHandler;
            }

            /// <summary>
            /// Creates a fresh library handler with the library's defaults. Disposing it is left to
            /// Dispose below.
            /// </summary>
            public HttpClientHandler()
            {
                _HttpClientHandler = new System.Net.Http.HttpClientHandler();
            }

            /// <summary>
            /// Accepts a message-handler wrapper and asks ClrUtils.UnWrap for a client handler, so
            /// the handler behind it is expected to be one.
            /// </summary>
            public HttpClientHandler(HttpMessageHandler httpmessagehandler) : this(ClrUtils.UnWrap<System.Net.Http.HttpClientHandler>(httpmessagehandler)) { }

            #endregion Constructors

            #region Casting

            /// <summary>
            /// Null stays null. Every non-null handler gets a new wrapper that shares the handler
            /// rather than copying it.
            /// </summary>
            public static implicit operator HttpClientHandler(System.Net.Http.HttpClientHandler httpClientHandler)
            {
                if (httpClientHandler != null)
                {
                    return new HttpClientHandler(httpClientHandler);
                }
                else return null;
            }

            public static implicit operator System.Net.Http.HttpClientHandler(HttpClientHandler httpClientHandler)
            {
                if (httpClientHandler != null)
                {
                    return httpClientHandler._HttpClientHandler;
                }
                else return null;
            }

            /// <summary>
            /// The cast after unwrapping throws InvalidCastException when the ClrObject holds
            /// something other than a client handler.
            /// </summary>
            public static implicit operator HttpClientHandler(ClrObject rObject)
            {
                if (!(rObject == null))
                {
                    return new HttpClientHandler((System.Net.Http.HttpClientHandler)ClrUtils.UnwrapObject(rObject));
                }
                else return null;
            }

            public static implicit operator ClrObject(HttpClientHandler httpClientHandler)
            {
                if (httpClientHandler != null)
                {
                    return ClrUtils.AsClrObject(httpClientHandler._HttpClientHandler);
                }
                else return null;
            }

            #endregion Casting

            #region Properties
            /// <summary>
            /// This and the two Supports properties after it are read-only capability flags
            /// reported by the library.
            /// </summary>
            [DispId(0)]
            public bool SupportsAutomaticDecompression
            {
                get
                {
                    return _HttpClientHandler.SupportsAutomaticDecompression;
                }
            }

            [DispId(1)]
            public bool SupportsProxy
            {
                get
                {
                    return _HttpClientHandler.SupportsProxy;
                }
            }

            [DispId(2)]
            public bool SupportsRedirectConfiguration
            {
                get
                {
                    return _HttpClientHandler.SupportsRedirectConfiguration;
                }
            }

            /// <summary>
            /// When this is true, the library uses CookieContainer for the requests this handler
            /// sends.
            /// </summary>
            [DispId(3)]
            public bool UseCookies
            {
                get
                {
                    return _HttpClientHandler.UseCookies;
                }
                set
                {
                    _HttpClientHandler.UseCookies = value;
                }
            }

            [DispId(4)]
            public CookieContainer CookieContainer
            {
                get
                {
                    return _HttpClientHandler.CookieContainer;
                }
                set
                {
                    _HttpClientHandler.CookieContainer = value;
                }
            }

            [DispId(5)]
            public System.Net.Http.ClientCertificateOption ClientCertificateOptions
            {
                get
                {
                    return _HttpClientHandler.ClientCertificateOptions;
                }
                set
                {
                    _HttpClientHandler.ClientCertificateOptions = value;
                }
            }

            /// <summary>
            /// DecompressionMethods is a flags enum, so several methods can be combined in one
            /// value.
            /// </summary>
            [DispId(6)]
            public System.Net.DecompressionMethods AutomaticDecompression
            {
                get
                {
                    return _HttpClientHandler.AutomaticDecompression;
                }
                set
                {
                    _HttpClientHandler.AutomaticDecompression = value;
                }
            }

            [DispId(7)]
            public bool UseProxy
            {
                get
                {
                    return _HttpClientHandler.UseProxy;
                }
                set
                {
                    _HttpClientHandler.UseProxy = value;
                }
            }

            /// <summary>
            /// Proxy and Credentials cross through ClrUtils in both directions, wrapped on reads
            /// and unwrapped to the library interface on writes. CookieContainer, by contrast, is
            /// passed through with no ClrUtils call.
            /// </summary>
            [DispId(8)]
            public IWebProxy Proxy
            {
                get
                {
                    return ClrUtils.Wrap<IWebProxy>(_HttpClientHandler.Proxy);
                }
                set
                {
                    _HttpClientHandler.Proxy = ClrUtils.UnWrap<System.Net.IWebProxy>(value);
                }
            }

            [DispId(9)]
            public bool PreAuthenticate
            {
                get
                {
                    return _HttpClientHandler.PreAuthenticate;
                }
                set
                {
                    _HttpClientHandler.PreAuthenticate = value;
                }
            }

            [DispId(10)]
            public bool UseDefaultCredentials
            {
                get
                {
                    return _HttpClientHandler.UseDefaultCredentials;
                }
                set
                {
                    _HttpClientHandler.UseDefaultCredentials = value;
                }
            }

            [DispId(11)]
            public ICredentials Credentials
            {
                get
                {
                    return ClrUtils.Wrap<ICredentials>(_HttpClientHandler.Credentials);
                }
                set
                {
                    _HttpClientHandler.Credentials = ClrUtils.UnWrap<System.Net.ICredentials>(value);
                }
            }

            [DispId(12)]
            public bool AllowAutoRedirect
            {
                get
                {
                    return _HttpClientHandler.AllowAutoRedirect;
                }
                set
                {
                    _HttpClientHandler.AllowAutoRedirect = value;
                }
            }

            /// <summary>
            /// The library requires a positive count and throws ArgumentOutOfRangeException for
            /// zero or less.
            /// </summary>
            [DispId(13)]
            public int MaxAutomaticRedirections
            {
                get
                {
                    return _HttpClientHandler.MaxAutomaticRedirections;
                }
                set
                {
                    _HttpClientHandler.MaxAutomaticRedirections = value;
                }
            }

            /// <summary>
            /// The library rejects negative sizes, and sizes above int.MaxValue, with
            /// ArgumentOutOfRangeException.
            /// </summary>
            [DispId(14)]
            public long MaxRequestContentBufferSize
            {
                get
                {
                    return _HttpClientHandler.MaxRequestContentBufferSize;
                }
                set
                {
                    _HttpClientHandler.MaxRequestContentBufferSize = value;
                }
            }
            #endregion Properties

            #region Methods



            /// <summary>
            /// Disposes the wrapped handler itself. Any other holder of the same instance,
            /// including an HttpClient built on it, can then no longer send through it.
            /// </summary>
            [DispId(15)]
            public void Dispose()
            {
                _HttpClientHandler.Dispose();
            }
            [DispId(16)]
            public override string ToString()
            {
                return _HttpClientHandler.ToString();
            }
            /// <summary>
            /// Compares the unwrapped argument with the handler through the handler's own Equals.
            /// </summary>
            [DispId(17)]
            public override bool Equals(object obj)
            {
                return _HttpClientHandler.Equals(ClrUtils.UnwrapObject(obj));
            }

            [DispId(18)]
            public bool Equals(ClrObject obj)
            {
                return _HttpClientHandler.Equals(ClrUtils.UnwrapObject(obj));
            }

            [DispId(19)]
            public override int GetHashCode()
            {
                return _HttpClientHandler.GetHashCode();
            }
            /// <summary>
            /// This and AsIDisposable hand the same handler to ClrUtils.Wrap under a different
            /// wrapper type.
            /// </summary>
            [DispId(20)]
            public HttpMessageHandler AsHttpMessageHandler()
            {
                return ClrUtils.Wrap<HttpMessageHandler>(_HttpClientHandler);
            }

            [DispId(21)]
            public IDisposable AsIDisposable()
            {
                return ClrUtils.Wrap<IDisposable>(_HttpClientHandler);
            }

            /// <summary>
            /// Same hiding rule as in the headers wrapper: only calls typed as this class reach
            /// this GetType.
            /// </summary>
            [DispId(22)]
            public new Type GetType()
            {
                return _HttpClientHandler.GetType();
            }


            [DispId(23)]
            public Type GetWrappedType()
            {
                return base.GetType();
            }

            [DispId(24)]
            public object Unwrap()
            {
                return _HttpClientHandler;
            }

            [DispId(25)]
            public IntPtr AsPointer()
            {
                return ClrUtils.AsPointer(_HttpClientHandler);
            }

            [DispId(26)]
            public ClrObject AsClrObject()
            {
                return ClrUtils.AsClrObject(_HttpClientHandler);
            }
            #endregion Methods
        }

        /// <summary>
        /// Wraps a library HTTP method, the kind of value HttpMethodHelper hands out. It exposes
        /// the read-only Method string plus equality and conversion members.
        /// </summary>
        public class HttpMethod: IClrObject
        {
            
            #region Fields
            private System.Net.Http.HttpMethod _HttpMethod;
            #endregion Fields
            #region Constructors

            public HttpMethod(System.Net.Http.HttpMethod httpMethod)
            {
                _HttpMethod = httpMethod;
            }

            /// <summary>
            /// The library constructor throws for a null or empty name and for one that is not a
            /// valid HTTP token.
            /// </summary>
            public HttpMethod(string method)
            {
                _HttpMethod = new System.Net.Http.HttpMethod(method);
            }

            #endregion Constructors

            #region Casting

            /// <summary>
            /// Each conversion allocates a new wrapper. HttpMethodHelper's getters rely on this
            /// operator.
            /// </summary>
            public static implicit operator HttpMethod(System.Net.Http.HttpMethod httpMethod)
            {
                if (httpMethod != null)
                {
                    return new HttpMethod(httpMethod);
                }
                else return null;
            }

            public static implicit operator System.Net.Http.HttpMethod(HttpMethod httpMethod)
            {
                if (httpMethod != null)
                {
                    return httpMethod._HttpMethod;
                }
                else return null;
            }

            public static implicit operator HttpMethod(ClrObject rObject)
            {
                if (!(rObject == null))
                {
                    return new HttpMethod((System.Net.Http.HttpMethod)ClrUtils.UnwrapObject(rObject));
                }
                else return null;
            }

            public static implicit operator ClrObject(HttpMethod httpMethod)
            {
                if (httpMethod != null)
                {
                    return ClrUtils.AsClrObject(httpMethod._HttpMethod);
                }
                else return null;
            }

            #endregion Casting

            #region Properties
            /// <summary>
            /// The verb text exactly as the library stores it.
            /// </summary>
            [DispId(0)]
            public string Method
            {
                get
                {
                    return _HttpMethod.Method;
                }
            }
            #endregion Properties

            #region Methods



            /// <summary>
            /// other goes through the implicit operator to the library type, so a null wrapper
            /// becomes null, for which the library's Equals returns false.
            /// </summary>
            [DispId(1)]
            public bool Equals(VallaRel.Net.Http.HttpMethod other)
            {
                return _HttpMethod.Equals((System.Net.Http.HttpMethod)other);
            }

            /// <summary>
            /// The library compares methods by their verb text, so once obj is unwrapped, methods
            /// built separately from the same name can compare equal here.
            /// </summary>
            [DispId(2)]
            public override bool Equals(object obj)
            {
                return _HttpMethod.Equals(ClrUtils.UnwrapObject(obj));
            }

            [DispId(3)]
            public bool Equals(ClrObject obj)
            {
                return _HttpMethod.Equals(ClrUtils.UnwrapObject(obj));
            }

            /// <summary>
            /// The library derives this hash from the verb text, which keeps it consistent with the
            /// text-based Equals.
            /// </summary>
            [DispId(4)]
            public override int GetHashCode()
            {
                return _HttpMethod.GetHashCode();
            }
            [DispId(5)]
            public override string ToString()
            {
                return _HttpMethod.ToString();
            }

            [DispId(6)]
            public new Type GetType()
            {
                return _HttpMethod.GetType();
            }


            [DispId(7)]
            public Type GetWrappedType()
            {
                return base.GetType();
            }

            [DispId(8)]
            public object Unwrap()
            {
                return _HttpMethod;
            }

            [DispId(9)]
            public IntPtr AsPointer()
            {
                return ClrUtils.AsPointer(_HttpMethod);
            }

            [DispId(10)]
            public ClrObject AsClrObject()
            {
                return ClrUtils.AsClrObject(_HttpMethod);
            }
            #endregion Methods
        }

        /// <summary>
        /// Gives instance access to the library's predefined methods for callers that create an
        /// object and read properties rather than calling statics. It holds no fields.
        /// </summary>
        public class HttpMethodHelper
        {
            
            
            #region Constructors
            public HttpMethodHelper() { }
            #endregion Constructors
            #region Properties
            [DispId(0)]
            public HttpMethod Get
            {
                get
                {
                    // The library static is converted through HttpMethod's implicit operator, so
                    // each read returns a new wrapper around the same shared library instance. Two
                    // reads give distinct wrapper objects over one method.
                    return System.Net.Http.HttpMethod.Get;
                }
            }

            [DispId(1)]
            public HttpMethod Put
            {
                get
                {
                    return System.Net.Http.HttpMethod.Put;
                }
            }

            [DispId(2)]
            public HttpMethod Post
            {
                get
                {
                    return System.Net.Http.HttpMethod.Post;
                }
            }

            [DispId(3)]
            public HttpMethod Delete
            {
                get
                {
                    return System.Net.Http.HttpMethod.Delete;
                }
            }

            [DispId(4)]
            public HttpMethod Head
            {
                get
                {
                    return System.Net.Http.HttpMethod.Head;
                }
            }

            [DispId(5)]
            public HttpMethod Options
            {
                get
                {
                    return System.Net.Http.HttpMethod.Options;
                }
            }

            /// <summary>
            /// Trace is the last of the seven verbs offered here. Any other verb is built with the
            /// HttpMethod string constructor instead.
            /// </summary>
            [DispId(6)]
            public HttpMethod Trace
            {
                get
                {
                    return System.Net.Http.HttpMethod.Trace;
                }
            }
            #endregion Properties
        }

    }
}
