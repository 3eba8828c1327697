/*
 * Wraps a System.Net.Http.StreamContent so a DispId-based host can send a stream as an HTTP body
 * and read it back. Each member forwards to the inner instance in _StreamContent. Task results
 * that carry a value are passed through ClrUtils.Wrap. Conversions to and from the inner type and
 * ClrObject map null to null and otherwise share the same inner object.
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
    public class StreamContent : IClrObject
    {
        private System.Net.Http.StreamContent _StreamContent; public StreamContent(System.Net.Http.StreamContent streamContent) { _StreamContent = streamContent; }
        /// <summary>
        /// The library reads the body from the stream's current position, and disposing this
        /// content also disposes the stream, so the caller gives up ownership of it.
        /// </summary>
        public StreamContent(Stream content) { _StreamContent = new System.Net.Http.StreamContent(content); }
        /// <summary>
        /// The library throws ArgumentOutOfRangeException when bufferSize is zero or negative.
        /// </summary>
        public StreamContent(Stream content, int bufferSize) { _StreamContent = new System.Net.Http.StreamContent(content, bufferSize); }
        /// <summary>
        /// Extracts the object behind the HttpContent wrapper as a StreamContent through
        /// ClrUtils.UnWrap and shares it without copying.
        /// </summary>
        public StreamContent(HttpContent httpcontent) : this(ClrUtils.UnWrap<System.Net.Http.StreamContent>(httpcontent)) { }
        public static implicit operator StreamContent(System.Net.Http.StreamContent streamContent) {
            return streamContent != null ? new StreamContent(streamContent) : null;
        }

        public static implicit operator System.Net.Http.StreamContent(StreamContent streamContent) {
            return streamContent?._StreamContent;
        }
        
        public static implicit operator StreamContent(ClrObject rObject){
            return rObject != (ClrObject)null ? new StreamContent((System.Net.Http.StreamContent)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(StreamContent streamContent) {
            return streamContent != null ? ClrUtils.AsClrObject(streamContent._StreamContent) : null;
        }

        [DispId(0)]
        public HttpContentHeaders Headers => _StreamContent.Headers;

        [DispId(1)]
        public GenericTask ReadAsByteArrayAsync() => ClrUtils.Wrap<GenericTask>(_StreamContent.ReadAsByteArrayAsync());

        /// <summary>
        /// The returned task fails if the stream yields more than maxBufferSize bytes while it is
        /// being buffered.
        /// </summary>
        [DispId(2)]
        public Task LoadIntoBufferAsync(long maxBufferSize) => _StreamContent.LoadIntoBufferAsync(maxBufferSize);

        [DispId(3)]
        public GenericTask ReadAsStringAsync() => ClrUtils.Wrap<GenericTask>(_StreamContent.ReadAsStringAsync());

        [DispId(4)]
        public GenericTask ReadAsStreamAsync() => ClrUtils.Wrap<GenericTask>(_StreamContent.ReadAsStreamAsync());

        [DispId(5)]
        public Task CopyToAsync(Stream stream, TransportContext context) => _StreamContent.CopyToAsync(stream, context);

        /// <summary>
        /// Serializing reads the source stream; if that stream cannot seek, the library can
        /// serialize it only once.
        /// </summary>
        [DispId(6)]
        public Task CopyToAsync(Stream stream) => _StreamContent.CopyToAsync(stream);

        [DispId(7)]
        public Task LoadIntoBufferAsync() => _StreamContent.LoadIntoBufferAsync();

        /// <summary>
        /// This also disposes the stream given to the constructor, so no later read of this content
        /// or of that stream can succeed.
        /// </summary>
        [DispId(8)]
        public void Dispose() => _StreamContent.Dispose();

        [DispId(9)]
        public override string ToString() => _StreamContent.ToString();

        /// <summary>
        /// The argument passes through ClrUtils.UnwrapObject before the inner Equals compares it;
        /// GetHashCode likewise reports the inner object's hash.
        /// </summary>
        [DispId(10)]
        public override bool Equals(object obj) => _StreamContent.Equals(ClrUtils.UnwrapObject(obj));
        
        [DispId(11)]
        public bool Equals(ClrObject obj) => _StreamContent.Equals(ClrUtils.UnwrapObject(obj));

        [DispId(12)]
        public override int GetHashCode() => _StreamContent.GetHashCode();

        /// <summary>
        /// Returns a view of the same inner object typed as its base class; it builds no new
        /// content.
        /// </summary>
        [DispId(13)]
        public HttpContent AsHttpContent() => ClrUtils.Wrap<HttpContent>(_StreamContent);

        [DispId(14)]
        public IDisposable AsIDisposable() => ClrUtils.Wrap<IDisposable>(_StreamContent);

        /// <summary>
        /// Reports the inner type, while GetWrappedType uses base.GetType to report this wrapper's
        /// own type.
        /// </summary>
        [DispId(15)]
        public Type GetType() => _StreamContent.GetType();

        [DispId(16)]
        public Type GetWrappedType() => base.GetType();

        [DispId(17)]
        public object Unwrap() => _StreamContent;

        [DispId(18)]
        public IntPtr AsPointer() => ClrUtils.AsPointer(_StreamContent);

        [DispId(19)]
        public ClrObject AsClrObject() => ClrUtils.AsClrObject(_StreamContent);
    }
}
