/*
 * Wraps a System.Net.Http.StringContent so a DispId-based host can send text as an HTTP body and
 * read it back. Each member forwards to the inner instance in _StringContent. Task results that
 * carry a value go through ClrUtils.Wrap. The implicit operators map null to null and otherwise
 * share the inner object with the other side.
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
    public class StringContent : IClrObject
    {
        private System.Net.Http.StringContent _StringContent; public StringContent(System.Net.Http.StringContent stringContent) { _StringContent = stringContent; }
        /// <summary>
        /// The library throws ArgumentNullException on null content and defaults to UTF-8 with
        /// text/plain. For example, "héllo" becomes 6 bytes (é takes two), sent as text/plain;
        /// charset=utf-8.
        /// </summary>
        public StringContent(string content) { _StringContent = new System.Net.Http.StringContent(content); }
        /// <summary>
        /// A null encoding falls back to UTF-8, and the encoding's web name is written as the
        /// charset of the Content-Type header.
        /// </summary>
        public StringContent(string content, Text.Encoding encoding) { _StringContent = new System.Net.Http.StringContent(content, encoding); }
        /// <summary>
        /// A null mediaType falls back to text/plain, while the charset still comes from the
        /// encoding.
        /// </summary>
        public StringContent(string content, Text.Encoding encoding, string mediaType) { _StringContent = new System.Net.Http.StringContent(content, encoding, mediaType); }
        /// <summary>
        /// Extracts the object behind the ByteArrayContent wrapper as a StringContent through
        /// ClrUtils.UnWrap and shares it without copying.
        /// </summary>
        public StringContent(ByteArrayContent bytearraycontent) : this(ClrUtils.UnWrap<System.Net.Http.StringContent>(bytearraycontent)) { }
        public static implicit operator StringContent(System.Net.Http.StringContent stringContent) {
            return stringContent != null ? new StringContent(stringContent) : null;
        }

        public static implicit operator System.Net.Http.StringContent(StringContent stringContent) {
            return stringContent?._StringContent;
        }
        
        public static implicit operator StringContent(ClrObject rObject){
            return rObject != (ClrObject)null ? new StringContent((System.Net.Http.StringContent)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(StringContent stringContent) {
            return stringContent != null ? ClrUtils.AsClrObject(stringContent._StringContent) : null;
        }

        [DispId(0)]
        public HttpContentHeaders Headers => _StringContent.Headers;

        [DispId(1)]
        public GenericTask ReadAsByteArrayAsync() => ClrUtils.Wrap<GenericTask>(_StringContent.ReadAsByteArrayAsync());

        [DispId(2)]
        public Task LoadIntoBufferAsync(long maxBufferSize) => _StringContent.LoadIntoBufferAsync(maxBufferSize);

        /// <summary>
        /// The string is encoded to bytes once at construction, so this decodes those bytes again
        /// using the charset in Content-Type rather than returning the original string object.
        /// </summary>
        [DispId(3)]
        public GenericTask ReadAsStringAsync() => ClrUtils.Wrap<GenericTask>(_StringContent.ReadAsStringAsync());

        [DispId(4)]
        public GenericTask ReadAsStreamAsync() => ClrUtils.Wrap<GenericTask>(_StringContent.ReadAsStreamAsync());

        [DispId(5)]
        public Task CopyToAsync(Stream stream, TransportContext context) => _StringContent.CopyToAsync(stream, context);

        [DispId(6)]
        public Task CopyToAsync(Stream stream) => _StringContent.CopyToAsync(stream);

        [DispId(7)]
        public Task LoadIntoBufferAsync() => _StringContent.LoadIntoBufferAsync();

        [DispId(8)]
        public void Dispose() => _StringContent.Dispose();

        [DispId(9)]
        public override string ToString() => _StringContent.ToString();

        /// <summary>
        /// The argument is passed through ClrUtils.UnwrapObject before the inner Equals runs; the
        /// hash code is the inner object's as well.
        /// </summary>
        [DispId(10)]
        public override bool Equals(object obj) => _StringContent.Equals(ClrUtils.UnwrapObject(obj));
        
        [DispId(11)]
        public bool Equals(ClrObject obj) => _StringContent.Equals(ClrUtils.UnwrapObject(obj));

        [DispId(12)]
        public override int GetHashCode() => _StringContent.GetHashCode();

        /// <summary>
        /// Returns a view of the same inner object typed as its base class; the content is not
        /// re-encoded or copied.
        /// </summary>
        [DispId(13)]
        public ByteArrayContent AsByteArrayContent() => ClrUtils.Wrap<ByteArrayContent>(_StringContent);

        [DispId(14)]
        public IDisposable AsIDisposable() => ClrUtils.Wrap<IDisposable>(_StringContent);

        /// <summary>
        /// Reports the inner type, whereas GetWrappedType uses base.GetType to report the wrapper's
        /// type.
        /// </summary>
        [DispId(15)]
        public Type GetType() => _StringContent.GetType();

        [DispId(16)]
        public Type GetWrappedType() => base.GetType();

        [DispId(17)]
        public object Unwrap() => _StringContent;

        [DispId(18)]
        public IntPtr AsPointer() => ClrUtils.AsPointer(_StringContent);

        [DispId(19)]
        public ClrObject AsClrObject() => ClrUtils.AsClrObject(_StringContent);
    }
}
