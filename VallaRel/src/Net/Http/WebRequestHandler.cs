/*
 * Wraps a System.Net.Http.WebRequestHandler, which holds connection, security, cookie, proxy,
 * credential and redirect settings, so a DispId-based host can set them before requests are sent.
 * Most properties read and write the inner handler directly. Proxy and Credentials pass through
 * ClrUtils.Wrap and ClrUtils.UnWrap, and the certificate validation callback is adapted between
 * two delegate types by closures. The implicit operators map null to null and otherwise share one
 * inner handler.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Collections;
using VallaRel.Threading;
using VallaRel.Threading.Tasks;
using VallaRel.IO;
using System.Net.Http;
using TokenImpersonationLevel = System.Security.Principal.TokenImpersonationLevel;
using RequestCachePolicy = VallaRel.Net.Cache.RequestCachePolicy;
using AuthenticationLevel = System.Net.Security.AuthenticationLevel;
using X509Certificate = VallaRel.Security.Cryptography.X509Certificates.X509Certificate;
using X509Chain = VallaRel.Security.Cryptography.X509Certificates.X509Chain;
using X509CertificateCollection = VallaRel.Security.Cryptography.X509Certificates.X509CertificateCollection;
using SslPolicyErrors = System.Net.Security.SslPolicyErrors;
using DecompressionMethods = System.Net.DecompressionMethods;
using RemoteCertificateValidationCallback = VallaRel.Net.Security.RemoteCertificateValidationCallback;
using VallaRel.Net.Http.Headers;

namespace VallaRel.Net.Http
{
    public class WebRequestHandler : IClrObject
    {
        private System.Net.Http.WebRequestHandler _WebRequestHandler; public WebRequestHandler(System.Net.Http.WebRequestHandler webRequestHandler) { _WebRequestHandler = webRequestHandler; }
        /// <summary>
        /// Creates a handler with the library defaults, which the properties below can change
        /// before the first request.
        /// </summary>
        public WebRequestHandler() { _WebRequestHandler = new System.Net.Http.WebRequestHandler(); }
        /// <summary>
        /// Extracts the object behind the HttpClientHandler wrapper as a WebRequestHandler through
        /// ClrUtils.UnWrap and shares it without copying.
        /// </summary>
        public WebRequestHandler(HttpClientHandler httpclienthandler) : this(ClrUtils.UnWrap<System.Net.Http.WebRequestHandler>(httpclienthandler)) { }
        public static implicit operator WebRequestHandler(System.Net.Http.WebRequestHandler webRequestHandler) {
            return webRequestHandler != null ? new WebRequestHandler(webRequestHandler) : null;
        }

        public static implicit operator System.Net.Http.WebRequestHandler(WebRequestHandler webRequestHandler) {
            return webRequestHandler?._WebRequestHandler;
        }
        
        public static implicit operator WebRequestHandler(ClrObject rObject){
            return rObject != (ClrObject)null ? new WebRequestHandler((System.Net.Http.WebRequestHandler)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(WebRequestHandler webRequestHandler) {
            return webRequestHandler != null ? ClrUtils.AsClrObject(webRequestHandler._WebRequestHandler) : null;
        }

        /// <summary>
        /// The library throws InvalidOperationException when a settable property on this handler is
        /// changed after the handler has started sending requests, so configure everything first.
        /// </summary>
        [DispId(0)]
        public AuthenticationLevel AuthenticationLevel { get => _WebRequestHandler.AuthenticationLevel; set => _WebRequestHandler.AuthenticationLevel = value; }

        [DispId(1)]
        public TokenImpersonationLevel ImpersonationLevel { get => _WebRequestHandler.ImpersonationLevel; set => _WebRequestHandler.ImpersonationLevel = value; }

        [DispId(2)]
        public bool AllowPipelining { get => _WebRequestHandler.AllowPipelining; set => _WebRequestHandler.AllowPipelining = value; }

        [DispId(3)]
        public bool UnsafeAuthenticatedConnectionSharing { get => _WebRequestHandler.UnsafeAuthenticatedConnectionSharing; set => _WebRequestHandler.UnsafeAuthenticatedConnectionSharing = value; }

        /// <summary>
        /// The value is in kilobytes, so 64 allows up to 64 KB of response headers.
        /// </summary>
        [DispId(4)]
        public int MaxResponseHeadersLength { get => _WebRequestHandler.MaxResponseHeadersLength; set => _WebRequestHandler.MaxResponseHeadersLength = value; }

        /// <summary>
        /// The value is in milliseconds; the library default of 300000 means five minutes for a
        /// single read or write on the connection.
        /// </summary>
        [DispId(5)]
        public int ReadWriteTimeout { get => _WebRequestHandler.ReadWriteTimeout; set => _WebRequestHandler.ReadWriteTimeout = value; }

        [DispId(6)]
        public RequestCachePolicy CachePolicy { get => _WebRequestHandler.CachePolicy; set => _WebRequestHandler.CachePolicy = value; }

        /// <summary>
        /// Sets how long the handler waits for a 100-Continue reply before it sends the request
        /// body anyway.
        /// </summary>
        [DispId(7)]
        public TimeSpan ContinueTimeout { get => _WebRequestHandler.ContinueTimeout; set => _WebRequestHandler.ContinueTimeout = value; }

        [DispId(8)]
        public X509CertificateCollection ClientCertificates => _WebRequestHandler.ClientCertificates;

        [DispId(9)]
        public RemoteCertificateValidationCallback ServerCertificateValidationCallback {
            get
            {
                // The handler's current delegate is read once here, so the closure returned below
                // keeps calling that delegate even if the property is set again later.
                System.Net.Security.RemoteCertificateValidationCallback callback = _WebRequestHandler.ServerCertificateValidationCallback;
                // Each get builds a new delegate of the VallaRel delegate type. Two reads
                // therefore return different delegate objects, and neither equals the one that was
                // assigned.
                return callback != null ? (sender, certificate, chain, sslPolicyErrors) => callback(sender, certificate, chain, sslPolicyErrors) : (RemoteCertificateValidationCallback)null;
            }
            set
            {
                // Null stays null, so the handler returns to its default certificate validation.
                // Any other value is wrapped in a closure that forwards all four arguments and
                // returns the callback's verdict.
                if (value == null) _WebRequestHandler.ServerCertificateValidationCallback = null;
                else _WebRequestHandler.ServerCertificateValidationCallback = (sender, certificate, chain, sslPolicyErrors) => value.Invoke(sender, certificate, chain, sslPolicyErrors);
            }
        }

        [DispId(10)]
        public bool SupportsAutomaticDecompression => _WebRequestHandler.SupportsAutomaticDecompression;

        [DispId(11)]
        public bool SupportsProxy => _WebRequestHandler.SupportsProxy;

        [DispId(12)]
        public bool SupportsRedirectConfiguration => _WebRequestHandler.SupportsRedirectConfiguration;

        /// <summary>
        /// CookieContainer below is used only while this is true.
        /// </summary>
        [DispId(13)]
        public bool UseCookies { get => _WebRequestHandler.UseCookies; set => _WebRequestHandler.UseCookies = value; }

        [DispId(14)]
        public CookieContainer CookieContainer { get => _WebRequestHandler.CookieContainer; set => _WebRequestHandler.CookieContainer = value; }

        [DispId(15)]
        public ClientCertificateOption ClientCertificateOptions { get => _WebRequestHandler.ClientCertificateOptions; set => _WebRequestHandler.ClientCertificateOptions = value; }

        /// <summary>
        /// The value is a flags combination, for example GZip | Deflate, and has effect only where
        /// SupportsAutomaticDecompression is true.
        /// </summary>
        [DispId(16)]
        public DecompressionMethods AutomaticDecompression { get => _WebRequestHandler.AutomaticDecompression; set => _WebRequestHandler.AutomaticDecompression = value; }

        [DispId(17)]
        public bool UseProxy { get => _WebRequestHandler.UseProxy; set => _WebRequestHandler.UseProxy = value; }

        /// <summary>
        /// Used only while UseProxy is true; each direction converts between the wrapper and the
        /// System.Net interface through ClrUtils.
        /// </summary>
        [DispId(18)]
        public IWebProxy Proxy { get => ClrUtils.Wrap<IWebProxy>(_WebRequestHandler.Proxy); set => _WebRequestHandler.Proxy = ClrUtils.UnWrap<System.Net.IWebProxy>(value); }

        [DispId(19)]
        public bool PreAuthenticate { get => _WebRequestHandler.PreAuthenticate; set => _WebRequestHandler.PreAuthenticate = value; }

        [DispId(20)]
        public bool UseDefaultCredentials { get => _WebRequestHandler.UseDefaultCredentials; set => _WebRequestHandler.UseDefaultCredentials = value; }

        /// <summary>
        /// Converted through ClrUtils in both directions, like Proxy.
        /// </summary>
        [DispId(21)]
        public ICredentials Credentials { get => ClrUtils.Wrap<ICredentials>(_WebRequestHandler.Credentials); set => _WebRequestHandler.Credentials = ClrUtils.UnWrap<System.Net.ICredentials>(value); }

        [DispId(22)]
        public bool AllowAutoRedirect { get => _WebRequestHandler.AllowAutoRedirect; set => _WebRequestHandler.AllowAutoRedirect = value; }

        /// <summary>
        /// Counted only while AllowAutoRedirect is true, and the library rejects zero or negative
        /// values.
        /// </summary>
        [DispId(23)]
        public int MaxAutomaticRedirections { get => _WebRequestHandler.MaxAutomaticRedirections; set => _WebRequestHandler.MaxAutomaticRedirections = value; }

        /// <summary>
        /// The library rejects values below zero with ArgumentOutOfRangeException.
        /// </summary>
        [DispId(24)]
        public long MaxRequestContentBufferSize { get => _WebRequestHandler.MaxRequestContentBufferSize; set => _WebRequestHandler.MaxRequestContentBufferSize = value; }

        /// <summary>
        /// Disposes the inner handler, so later requests through it cannot be sent.
        /// </summary>
        [DispId(25)]
        public void Dispose() => _WebRequestHandler.Dispose();

        [DispId(26)]
        public override string ToString() => _WebRequestHandler.ToString();

        [DispId(27)]
        public override bool Equals(object obj) => _WebRequestHandler.Equals(ClrUtils.UnwrapObject(obj));
        
        [DispId(28)]
        public bool Equals(ClrObject obj) => _WebRequestHandler.Equals(ClrUtils.UnwrapObject(obj));

        [DispId(29)]
        public override int GetHashCode() => _WebRequestHandler.GetHashCode();

        /// <summary>
        /// Returns a view of the same inner handler typed as its base class, so settings changed
        /// through either wrapper apply to both.
        /// </summary>
        [DispId(30)]
        public HttpClientHandler AsHttpClientHandler() => ClrUtils.Wrap<HttpClientHandler>(_WebRequestHandler);

        [DispId(31)]
        public IDisposable AsIDisposable() => ClrUtils.Wrap<IDisposable>(_WebRequestHandler);

        /// <summary>
        /// Reports the inner handler's type, while GetWrappedType uses base.GetType to report the
        /// wrapper's own type, VallaRel.Net.Http.WebRequestHandler.
        /// </summary>
        [DispId(32)]
        public Type GetType() => _WebRequestHandler.GetType();

        [DispId(33)]
        public Type GetWrappedType() => base.GetType();

        [DispId(34)]
        public object Unwrap() => _WebRequestHandler;

        [DispId(35)]
        public IntPtr AsPointer() => ClrUtils.AsPointer(_WebRequestHandler);

        [DispId(36)]
        public ClrObject AsClrObject() => ClrUtils.AsClrObject(_WebRequestHandler);
    }
}
