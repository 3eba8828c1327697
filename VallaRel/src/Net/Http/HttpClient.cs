/*
 * Wraps one System.Net.Http.HttpClient behind members tagged with fixed DispId numbers and
 * forwards properties and calls to it. Arguments are cast to their framework types on the way in.
 * Each asynchronous call returns the framework Task wrapped by ClrUtils.Wrap as a GenericTask.
 * Implicit conversions let the wrapper, the framework client and ClrObject stand in for one
 * another, with null mapping to null. Converting from a framework client builds a new wrapper
 * around that same instance, so several wrappers can share one client, its settings and its
 * disposal. AsHttpMessageInvoker and the HttpMessageInvoker constructor move the same client
 * between this wrapper and the invoker wrapper.
 */
using VallaRel.Common;
using VallaRel.Net.Http.Headers;
using VallaRel.Threading.Tasks;
using VallaRel.Threading;
using System;
using System.Net.Http;
using System.Runtime.InteropServices;

namespace VallaRel.Net.Http
{
    /// <summary>
    /// Its only state is the wrapped client, so two wrappers around one client behave alike;
    /// GetWrappedType is the one member that does not go to that client.
    /// </summary>
    public class HttpClient : IClrObject
    {
        /// <summary>
        /// Set only by the constructors and never reassigned; every member except GetWrappedType
        /// reads it.
        /// </summary>
        private System.Net.Http.HttpClient _HttpClient;

        /// <summary>
        /// Stores the given instance itself, so settings changed or disposal done here are seen by
        /// every other holder of that client.
        /// </summary>
        public HttpClient(System.Net.Http.HttpClient httpClient) => _HttpClient = httpClient;
        public HttpClient() => _HttpClient = new System.Net.Http.HttpClient();
        /// <summary>
        /// disposeHandler decides whether disposing the framework client also disposes handler; the
        /// one-argument form below uses the framework default, which disposes it.
        /// </summary>
        public HttpClient(HttpMessageHandler handler, Boolean disposeHandler) => _HttpClient = new System.Net.Http.HttpClient(handler, disposeHandler);
        public HttpClient(HttpMessageHandler handler) => _HttpClient = new System.Net.Http.HttpClient(handler);
        /// <summary>
        /// Unwraps the invoker wrapper as a System.Net.Http.HttpClient, which matches an invoker
        /// made by AsHttpMessageInvoker, then chains to the wrapping constructor to store that
        /// instance.
        /// </summary>
        public HttpClient(HttpMessageInvoker httpmessageinvoker) : this(ClrUtils.UnWrap<System.Net.Http.HttpClient>(httpmessageinvoker)) { }

        /// <summary>
        /// Each conversion from a framework client allocates a new wrapper, so comparing wrappers
        /// by reference says little; Equals compares the wrapped clients instead.
        /// </summary>
        public static implicit operator HttpClient(System.Net.Http.HttpClient httpClient) => (httpClient is null) ? null : new HttpClient(httpClient);
        public static implicit operator System.Net.Http.HttpClient(HttpClient httpClient) => (httpClient is null) ? null : httpClient._HttpClient;
        /// <summary>
        /// The unwrapped object is cast to System.Net.Http.HttpClient, so a ClrObject holding an
        /// object of another type makes this conversion throw InvalidCastException.
        /// </summary>
        public static implicit operator HttpClient(ClrObject rObject) => (rObject == null) ? null : new HttpClient((System.Net.Http.HttpClient)ClrUtils.UnwrapObject(rObject));
        /// <summary>
        /// Gives the same result as AsClrObject, but returns null for a null wrapper where calling
        /// AsClrObject on it would throw.
        /// </summary>
        public static implicit operator ClrObject(HttpClient httpClient) => (httpClient is null) ? null : ClrUtils.AsClrObject(httpClient._HttpClient);

        /// <summary>
        /// DispId values fix each member's dispatch number, and late-bound callers find members by
        /// that number, so changing or reusing one would send them to a different member. Headers
        /// added here go with every request sent through this client.
        /// </summary>
        [DispId(0)] public HttpRequestHeaders DefaultRequestHeaders => ((HttpRequestHeaders)_HttpClient.DefaultRequestHeaders);
        /// <summary>
        /// These setters forward to the framework client, which refuses changes to BaseAddress,
        /// Timeout and MaxResponseContentBufferSize once it has started sending requests.
        /// </summary>
        [DispId(1)] public Uri BaseAddress { get => ((Uri)_HttpClient.BaseAddress); set => _HttpClient.BaseAddress = (System.Uri)value; }
        [DispId(2)] public TimeSpan Timeout { get => ((TimeSpan)_HttpClient.Timeout); set => _HttpClient.Timeout = (System.TimeSpan)value; }
        [DispId(3)] public long MaxResponseContentBufferSize { get => _HttpClient.MaxResponseContentBufferSize; set => _HttpClient.MaxResponseContentBufferSize = value; }
        /// <summary>
        /// Overloads of one name still need distinct dispatch numbers, so GetAsync takes 4 and 12
        /// through 18.
        /// </summary>
        [DispId(4)] public GenericTask GetAsync(Uri requestUri, CancellationToken cancellationToken) => ClrUtils.Wrap<GenericTask>(_HttpClient.GetAsync((System.Uri)requestUri, (System.Threading.CancellationToken)cancellationToken));
        [DispId(5)] public GenericTask SendAsync(HttpRequestMessage request) => ClrUtils.Wrap<GenericTask>(_HttpClient.SendAsync((System.Net.Http.HttpRequestMessage)request));
        /// <summary>
        /// GetStringAsync, GetByteArrayAsync and GetStreamAsync yield only the body, and the
        /// framework's task faults when the response status is not a success code.
        /// </summary>
        [DispId(6)] public GenericTask GetStringAsync(String requestUri) => ClrUtils.Wrap<GenericTask>(_HttpClient.GetStringAsync(requestUri));
        [DispId(7)] public GenericTask GetStringAsync(Uri requestUri) => ClrUtils.Wrap<GenericTask>(_HttpClient.GetStringAsync((System.Uri)requestUri));
        [DispId(8)] public GenericTask GetByteArrayAsync(String requestUri) => ClrUtils.Wrap<GenericTask>(_HttpClient.GetByteArrayAsync(requestUri));
        [DispId(9)] public GenericTask GetByteArrayAsync(Uri requestUri) => ClrUtils.Wrap<GenericTask>(_HttpClient.GetByteArrayAsync((System.Uri)requestUri));
        [DispId(10)] public GenericTask GetStreamAsync(String requestUri) => ClrUtils.Wrap<GenericTask>(_HttpClient.GetStreamAsync(requestUri));
        [DispId(11)] public GenericTask GetStreamAsync(Uri requestUri) => ClrUtils.Wrap<GenericTask>(_HttpClient.GetStreamAsync((System.Uri)requestUri));
        [DispId(12)] public GenericTask GetAsync(String requestUri) => ClrUtils.Wrap<GenericTask>(_HttpClient.GetAsync(requestUri));
        [DispId(13)] public GenericTask GetAsync(Uri requestUri) => ClrUtils.Wrap<GenericTask>(_HttpClient.GetAsync((System.Uri)requestUri));
        /// <summary>
        /// ResponseHeadersRead lets the task finish once headers arrive and leaves the body unread.
        /// ResponseContentRead, which the overloads without this parameter use, buffers the whole
        /// body first, bounded by MaxResponseContentBufferSize.
        /// </summary>
        [DispId(14)] public GenericTask GetAsync(String requestUri, HttpCompletionOption completionOption) => ClrUtils.Wrap<GenericTask>(_HttpClient.GetAsync(requestUri, completionOption));
        [DispId(15)] public GenericTask GetAsync(Uri requestUri, HttpCompletionOption completionOption) => ClrUtils.Wrap<GenericTask>(_HttpClient.GetAsync((System.Uri)requestUri, completionOption));
        [DispId(16)] public GenericTask GetAsync(String requestUri, CancellationToken cancellationToken) => ClrUtils.Wrap<GenericTask>(_HttpClient.GetAsync(requestUri, (System.Threading.CancellationToken)cancellationToken));
        [DispId(17)] public GenericTask GetAsync(String requestUri, HttpCompletionOption completionOption, CancellationToken cancellationToken) => ClrUtils.Wrap<GenericTask>(_HttpClient.GetAsync(requestUri, completionOption, (System.Threading.CancellationToken)cancellationToken));
        [DispId(18)] public GenericTask GetAsync(Uri requestUri, HttpCompletionOption completionOption, CancellationToken cancellationToken) => ClrUtils.Wrap<GenericTask>(_HttpClient.GetAsync((System.Uri)requestUri, completionOption, (System.Threading.CancellationToken)cancellationToken));
        /// <summary>
        /// content is cast to the framework HttpContent and sent as the request body. Post, Put and
        /// Delete return the response itself and, unlike the Get*Async helpers, do not fault on an
        /// error status.
        /// </summary>
        [DispId(19)] public GenericTask PostAsync(String requestUri, HttpContent content) => ClrUtils.Wrap<GenericTask>(_HttpClient.PostAsync(requestUri, (System.Net.Http.HttpContent)content));
        [DispId(20)] public GenericTask PostAsync(Uri requestUri, HttpContent content) => ClrUtils.Wrap<GenericTask>(_HttpClient.PostAsync((System.Uri)requestUri, (System.Net.Http.HttpContent)content));
        [DispId(21)] public GenericTask PostAsync(String requestUri, HttpContent content, CancellationToken cancellationToken) => ClrUtils.Wrap<GenericTask>(_HttpClient.PostAsync(requestUri, (System.Net.Http.HttpContent)content, (System.Threading.CancellationToken)cancellationToken));
        [DispId(22)] public GenericTask PostAsync(Uri requestUri, HttpContent content, CancellationToken cancellationToken) => ClrUtils.Wrap<GenericTask>(_HttpClient.PostAsync((System.Uri)requestUri, (System.Net.Http.HttpContent)content, (System.Threading.CancellationToken)cancellationToken));
        [DispId(23)] public GenericTask PutAsync(String requestUri, HttpContent content) => ClrUtils.Wrap<GenericTask>(_HttpClient.PutAsync(requestUri, (System.Net.Http.HttpContent)content));
        [DispId(24)] public GenericTask PutAsync(Uri requestUri, HttpContent content) => ClrUtils.Wrap<GenericTask>(_HttpClient.PutAsync((System.Uri)requestUri, (System.Net.Http.HttpContent)content));
        [DispId(25)] public GenericTask PutAsync(String requestUri, HttpContent content, CancellationToken cancellationToken) => ClrUtils.Wrap<GenericTask>(_HttpClient.PutAsync(requestUri, (System.Net.Http.HttpContent)content, (System.Threading.CancellationToken)cancellationToken));
        [DispId(26)] public GenericTask PutAsync(Uri requestUri, HttpContent content, CancellationToken cancellationToken) => ClrUtils.Wrap<GenericTask>(_HttpClient.PutAsync((System.Uri)requestUri, (System.Net.Http.HttpContent)content, (System.Threading.CancellationToken)cancellationToken));
        [DispId(27)] public GenericTask DeleteAsync(String requestUri) => ClrUtils.Wrap<GenericTask>(_HttpClient.DeleteAsync(requestUri));
        [DispId(28)] public GenericTask DeleteAsync(Uri requestUri) => ClrUtils.Wrap<GenericTask>(_HttpClient.DeleteAsync((System.Uri)requestUri));
        [DispId(29)] public GenericTask DeleteAsync(String requestUri, CancellationToken cancellationToken) => ClrUtils.Wrap<GenericTask>(_HttpClient.DeleteAsync(requestUri, (System.Threading.CancellationToken)cancellationToken));
        [DispId(30)] public GenericTask DeleteAsync(Uri requestUri, CancellationToken cancellationToken) => ClrUtils.Wrap<GenericTask>(_HttpClient.DeleteAsync((System.Uri)requestUri, (System.Threading.CancellationToken)cancellationToken));
        /// <summary>
        /// A request message can be sent only once; sending the same HttpRequestMessage again
        /// through any overload makes the framework throw.
        /// </summary>
        [DispId(31)] public GenericTask SendAsync(HttpRequestMessage request, CancellationToken cancellationToken) => ClrUtils.Wrap<GenericTask>(_HttpClient.SendAsync((System.Net.Http.HttpRequestMessage)request, (System.Threading.CancellationToken)cancellationToken));
        [DispId(32)] public GenericTask SendAsync(HttpRequestMessage request, HttpCompletionOption completionOption) => ClrUtils.Wrap<GenericTask>(_HttpClient.SendAsync((System.Net.Http.HttpRequestMessage)request, completionOption));
        [DispId(33)] public GenericTask SendAsync(HttpRequestMessage request, HttpCompletionOption completionOption, CancellationToken cancellationToken) => ClrUtils.Wrap<GenericTask>(_HttpClient.SendAsync((System.Net.Http.HttpRequestMessage)request, completionOption, (System.Threading.CancellationToken)cancellationToken));
        /// <summary>
        /// Cancels every request still running on the wrapped client, including ones started
        /// through other wrappers of the same instance.
        /// </summary>
        [DispId(34)] public void CancelPendingRequests() => _HttpClient.CancelPendingRequests();
        /// <summary>
        /// Disposes the shared framework client, so no other wrapper or holder of that instance can
        /// send requests afterward.
        /// </summary>
        [DispId(35)] public void Dispose() => _HttpClient.Dispose();
        [DispId(36)] public override string ToString() => _HttpClient.ToString();
        /// <summary>
        /// obj goes through ClrUtils.UnwrapObject first, so the wrapped client is compared rather
        /// than this wrapper. GetHashCode follows the same client, which keeps the two consistent.
        /// </summary>
        [DispId(37)] public override bool Equals(object obj) => _HttpClient.Equals(ClrUtils.UnwrapObject(obj));
        [DispId(38)] public bool Equals(ClrObject obj) => _HttpClient.Equals(ClrUtils.UnwrapObject(obj));
        [DispId(39)] public override int GetHashCode() => _HttpClient.GetHashCode();

        /// <summary>
        /// Wraps the same client as its base type; the HttpClient(HttpMessageInvoker) constructor
        /// turns the result back into a wrapper of this class.
        /// </summary>
        [DispId(40)] public HttpMessageInvoker AsHttpMessageInvoker() => ClrUtils.Wrap<HttpMessageInvoker>(_HttpClient);
        [DispId(41)] public IDisposable AsIDisposable() => ClrUtils.Wrap<IDisposable>(_HttpClient);

        /// <summary>
        /// Hides object.GetType and reports the framework client's runtime type, while
        /// GetWrappedType reports this wrapper class's own type.
        /// </summary>
        [DispId(42)] public new Type GetType() => (Type)_HttpClient.GetType();
        [DispId(43)] public Type GetWrappedType() => (Type)base.GetType();
        /// <summary>
        /// Returns the framework instance itself, the same reference that the implicit conversion
        /// to System.Net.Http.HttpClient gives.
        /// </summary>
        [DispId(44)] public Object Unwrap() => (Object)_HttpClient;
        [DispId(45)] public IntPtr AsPointer() => ClrUtils.AsPointer(_HttpClient);
        [DispId(46)] public ClrObject AsClrObject() => ClrUtils.AsClrObject(_HttpClient);
    }
}
