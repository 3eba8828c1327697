/*
 * Wraps a System.Net.Http.MultipartFormDataContent so a host that calls members by DispId can
 * build a multipart/form-data body and read it back. Each member forwards to the one inner
 * instance in _MultipartFormDataContent. Results that are enumerators or value-returning tasks
 * pass through ClrUtils.Wrap. The implicit operators convert between the wrapper, the inner type
 * and ClrObject, and map null to null. The usual order of calls is construct, Add each part, read,
 * copy or send the body, then Dispose.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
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
    /// <summary>
    /// The wrapper has no state of its own besides the inner instance, so two wrappers over one
    /// instance share the same parts and headers.
    /// </summary>
    public class MultipartFormDataContent : IClrObject
    {
        /// <summary>
        /// Stores the given instance by reference and does not copy it; a null argument leaves a
        /// wrapper whose forwarding members throw NullReferenceException when called.
        /// </summary>
        private System.Net.Http.MultipartFormDataContent _MultipartFormDataContent; public MultipartFormDataContent(System.Net.Http.MultipartFormDataContent multipartFormDataContent) { _MultipartFormDataContent = multipartFormDataContent; }
        public MultipartFormDataContent() { _MultipartFormDataContent = new System.Net.Http.MultipartFormDataContent(); }
        /// <summary>
        /// The library checks the boundary and rejects an invalid one, such as an empty string or
        /// one longer than 70 characters.
        /// </summary>
        public MultipartFormDataContent(string boundary) { _MultipartFormDataContent = new System.Net.Http.MultipartFormDataContent(boundary); }
        /// <summary>
        /// Extracts the object behind the base-type wrapper as a form-data instance through
        /// ClrUtils.UnWrap, then defers to the storing constructor, so the new wrapper shares that
        /// object.
        /// </summary>
        public MultipartFormDataContent(MultipartContent multipartcontent) : this(ClrUtils.UnWrap<System.Net.Http.MultipartFormDataContent>(multipartcontent)) { }
        public static implicit operator MultipartFormDataContent(System.Net.Http.MultipartFormDataContent multipartFormDataContent) {
            return multipartFormDataContent != null ? new MultipartFormDataContent(multipartFormDataContent) : null;
        }

        public static implicit operator System.Net.Http.MultipartFormDataContent(MultipartFormDataContent multipartFormDataContent) {
            return multipartFormDataContent?._MultipartFormDataContent;
        }
        
        /// <summary>
        /// A null rObject yields a null wrapper; otherwise the cast fails when the object behind
        /// rObject is of some other type.
        /// </summary>
        public static implicit operator MultipartFormDataContent(ClrObject rObject){
            return rObject != (ClrObject)null ? new MultipartFormDataContent((System.Net.Http.MultipartFormDataContent)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject(MultipartFormDataContent multipartFormDataContent) {
            return multipartFormDataContent != null ? ClrUtils.AsClrObject(multipartFormDataContent._MultipartFormDataContent) : null;
        }

        [DispId(0)]
        public HttpContentHeaders Headers => _MultipartFormDataContent.Headers;

        /// <summary>
        /// No field name is given here; the library adds a bare form-data Content-Disposition
        /// header to the part only when it has none.
        /// </summary>
        [DispId(1)]
        public void Add(HttpContent content) => _MultipartFormDataContent.Add(content);

        /// <summary>
        /// The name is written into the part's Content-Disposition header, and the library rejects
        /// a null or blank name.
        /// </summary>
        [DispId(2)]
        public void Add(HttpContent content, string name) => _MultipartFormDataContent.Add(content, name);

        [DispId(3)]
        public void Add(HttpContent content, string name, string fileName) => _MultipartFormDataContent.Add(content, name, fileName);

        /// <summary>
        /// Enumerates the parts in the order they were added; the enumerator is returned through
        /// ClrUtils.Wrap.
        /// </summary>
        [DispId(4)]
        public VallaRel.Collections.Generic.GenericIEnumerator GetEnumerator() => ClrUtils.Wrap<VallaRel.Collections.Generic.GenericIEnumerator>(_MultipartFormDataContent.GetEnumerator());

        [DispId(5)]
        public GenericTask ReadAsByteArrayAsync() => ClrUtils.Wrap<GenericTask>(_MultipartFormDataContent.ReadAsByteArrayAsync());

        /// <summary>
        /// The body is buffered only up to maxBufferSize bytes, and the returned task fails if the
        /// serialized body is larger.
        /// </summary>
        [DispId(6)]
        public Task LoadIntoBufferAsync(long maxBufferSize) => _MultipartFormDataContent.LoadIntoBufferAsync(maxBufferSize);

        [DispId(7)]
        public GenericTask ReadAsStringAsync() => ClrUtils.Wrap<GenericTask>(_MultipartFormDataContent.ReadAsStringAsync());

        [DispId(8)]
        public GenericTask ReadAsStreamAsync() => ClrUtils.Wrap<GenericTask>(_MultipartFormDataContent.ReadAsStreamAsync());

        [DispId(9)]
        public Task CopyToAsync(Stream stream, TransportContext context) => _MultipartFormDataContent.CopyToAsync(stream, context);

        [DispId(10)]
        public Task CopyToAsync(Stream stream) => _MultipartFormDataContent.CopyToAsync(stream);

        [DispId(11)]
        public Task LoadIntoBufferAsync() => _MultipartFormDataContent.LoadIntoBufferAsync();

        [DispId(12)]
        public void Dispose() => _MultipartFormDataContent.Dispose();

        [DispId(13)]
        public override string ToString() => _MultipartFormDataContent.ToString();

        /// <summary>
        /// Equality and hashing both defer to the inner instance. The argument first goes through
        /// ClrUtils.UnwrapObject before the inner Equals compares it.
        /// </summary>
        [DispId(14)]
        public override bool Equals(object obj) => _MultipartFormDataContent.Equals(ClrUtils.UnwrapObject(obj));
        
        [DispId(15)]
        public bool Equals(ClrObject obj) => _MultipartFormDataContent.Equals(ClrUtils.UnwrapObject(obj));

        [DispId(16)]
        public override int GetHashCode() => _MultipartFormDataContent.GetHashCode();

        [DispId(17)]
        public MultipartContent AsMultipartContent() => ClrUtils.Wrap<MultipartContent>(_MultipartFormDataContent);

        [DispId(18)]
        public IDisposable AsIDisposable() => ClrUtils.Wrap<IDisposable>(_MultipartFormDataContent);

        [DispId(19)]
        public IEnumerable AsIEnumerable() => ClrUtils.Wrap<IEnumerable>(_MultipartFormDataContent);
        
        /// <summary>
        /// This hides object.GetType and reports the inner type, while GetWrappedType calls
        /// base.GetType to report the wrapper's own runtime type,
        /// VallaRel.Net.Http.MultipartFormDataContent.
        /// </summary>
        [DispId(20)]
        public Type GetType() => _MultipartFormDataContent.GetType();

        [DispId(21)]
        public Type GetWrappedType() => base.GetType();

        /// <summary>
        /// Returns the live inner object rather than a copy, so parts added through it also appear
        /// in this wrapper.
        /// </summary>
        [DispId(22)]
        public object Unwrap() => _MultipartFormDataContent;

        [DispId(23)]
        public IntPtr AsPointer() => ClrUtils.AsPointer(_MultipartFormDataContent);

        [DispId(24)]
        public ClrObject AsClrObject() => ClrUtils.AsClrObject(_MultipartFormDataContent);
    }
}
