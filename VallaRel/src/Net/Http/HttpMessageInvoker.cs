/*
 * Wraps a System.Net.Http.HttpMessageInvoker the same way the HttpClient wrapper wraps its client.
 * Members carry fixed DispId numbers, and SendAsync's Task comes back as a GenericTask. Implicit
 * conversions move between the wrapper, the framework invoker and ClrObject, with null mapping to
 * null.
 */
using VallaRel.Common;
using VallaRel.Threading.Tasks;
using VallaRel.Threading;
using System;
using System.Net.Http;
using System.Runtime.InteropServices;

namespace VallaRel.Net.Http
{
    /// <summary>
    /// HttpClient.AsHttpMessageInvoker asks ClrUtils to wrap a framework HttpClient as this type.
    /// </summary>
    public class HttpMessageInvoker : IClrObject
    {
        private System.Net.Http.HttpMessageInvoker _HttpMessageInvoker;

        /// <summary>
        /// Keeps the given reference, so disposal is shared with every other holder of that
        /// invoker.
        /// </summary>
        public HttpMessageInvoker(System.Net.Http.HttpMessageInvoker httpMessageInvoker) => _HttpMessageInvoker = httpMessageInvoker;
        /// <summary>
        /// disposeHandler decides whether Dispose also disposes handler; the one-argument form uses
        /// the framework default, which does.
        /// </summary>
        public HttpMessageInvoker(HttpMessageHandler handler, bool disposeHandler) => _HttpMessageInvoker = new System.Net.Http.HttpMessageInvoker(handler, disposeHandler);
        public HttpMessageInvoker(HttpMessageHandler handler) => _HttpMessageInvoker = new System.Net.Http.HttpMessageInvoker(handler);

        public static implicit operator HttpMessageInvoker(System.Net.Http.HttpMessageInvoker httpMessageInvoker) => (httpMessageInvoker is null) ? null : new HttpMessageInvoker(httpMessageInvoker);
        public static implicit operator System.Net.Http.HttpMessageInvoker(HttpMessageInvoker httpMessageInvoker) => (httpMessageInvoker is null) ? null : httpMessageInvoker._HttpMessageInvoker;
        /// <summary>
        /// Throws InvalidCastException if the ClrObject holds something other than a framework
        /// HttpMessageInvoker. A framework HttpClient passes, since it derives from that type.
        /// </summary>
        public static implicit operator HttpMessageInvoker(ClrObject rObject) => (rObject == null) ? null : new HttpMessageInvoker((System.Net.Http.HttpMessageInvoker)ClrUtils.UnwrapObject(rObject));
        public static implicit operator ClrObject(HttpMessageInvoker httpMessageInvoker) => (httpMessageInvoker is null) ? null : ClrUtils.AsClrObject(httpMessageInvoker._HttpMessageInvoker);

        /// <summary>
        /// A request message can be sent only once; the framework throws if the same one is sent
        /// again.
        /// </summary>
        [DispId(0)] public GenericTask SendAsync(HttpRequestMessage request, CancellationToken cancellationToken) => ClrUtils.Wrap<GenericTask>(_HttpMessageInvoker.SendAsync((System.Net.Http.HttpRequestMessage)request, (System.Threading.CancellationToken)cancellationToken));
        [DispId(1)] public void Dispose() => _HttpMessageInvoker.Dispose();
        [DispId(2)] public override string ToString() => _HttpMessageInvoker.ToString();
        [DispId(3)] public override bool Equals(object obj) => _HttpMessageInvoker.Equals(ClrUtils.UnwrapObject(obj));
        [DispId(4)] public bool Equals(ClrObject obj) => _HttpMessageInvoker.Equals(ClrUtils.UnwrapObject(obj));
        [DispId(5)] public override int GetHashCode() => _HttpMessageInvoker.GetHashCode();
        [DispId(6)] public IDisposable AsIDisposable() => ClrUtils.Wrap<IDisposable>(_HttpMessageInvoker);

        /// <summary>
        /// Reports the wrapped invoker's runtime type, which is HttpClient when it wraps a client;
        /// GetWrappedType gives this wrapper's own type.
        /// </summary>
        [DispId(7)] public new Type GetType() => (Type)_HttpMessageInvoker.GetType();
        [DispId(8)] public Type GetWrappedType() => (Type)base.GetType();
        [DispId(9)] public Object Unwrap() => (Object)_HttpMessageInvoker;
        [DispId(10)] public IntPtr AsPointer() => ClrUtils.AsPointer(_HttpMessageInvoker);
        [DispId(11)] public ClrObject AsClrObject() => ClrUtils.AsClrObject(_HttpMessageInvoker);
    }
}
