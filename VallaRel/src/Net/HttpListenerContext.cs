/*
 * Wraps a System.Net.HttpListenerContext for COM dispatch, exposing its request, response and user
 * and forwarding the four AcceptWebSocketAsync overloads. The task results of those overloads are
 * packed by ClrUtils.Wrap. The implicit operators map null to null and otherwise create a fresh
 * wrapper around the same context. Every member reads through the single readonly field.
 */
using System.Runtime.InteropServices;

using VallaRel.Collections;
using VallaRel.Common;
using VallaRel.Security.Principal;
using VallaRel.Threading.Tasks;

namespace VallaRel.Net
{
    [GuidAttribute("5B25D146-37D1-47EC-8C40-2C3350708142")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class HttpListenerContext : IClrObject
    {
        /// <summary>
        /// Set once by the constructor, which stores a null context without a check, so later
        /// members that dereference it throw NullReferenceException.
        /// </summary>
        private readonly System.Net.HttpListenerContext _HttpListenerContext = null;

        public HttpListenerContext(System.Net.HttpListenerContext httpListenerContext)
        {
            this._HttpListenerContext = httpListenerContext;
        }

        public static implicit operator HttpListenerContext(System.Net.HttpListenerContext httpListenerContext)
        {
            if (httpListenerContext != null)
            {
                return new HttpListenerContext(httpListenerContext);
            }

            return null;
        }

        public static implicit operator System.Net.HttpListenerContext(HttpListenerContext httpListenerContext)
        {
            if (httpListenerContext != null)
            {
                return httpListenerContext._HttpListenerContext;
            }

            return null;
        }

        /// <summary>
        /// The unwrapped object is cast directly. Another type throws InvalidCastException, and an
        /// object that unwraps to null yields a wrapper over null rather than null.
        /// </summary>
        public static implicit operator HttpListenerContext(ClrObject rObject)
        {
            if (rObject != null)
            { return new HttpListenerContext((System.Net.HttpListenerContext)ClrUtils.UnwrapObject(rObject)); }

            return null;
        }

        public static implicit operator ClrObject(HttpListenerContext httpListenerContext)
        {
            if (httpListenerContext != null)
            {
                return ClrUtils.AsClrObject(httpListenerContext._HttpListenerContext);
            }

            return null;
        }

        [DispId(0)]
        public HttpListenerRequest Request { get { return this._HttpListenerContext.Request; } }
        [DispId(1)]
        public HttpListenerResponse Response { get { return this._HttpListenerContext.Response; } }
        [DispId(2)]
        public IPrincipal User { get { return ClrUtils.Wrap<IPrincipal>(this._HttpListenerContext.User); } }

        /// <summary>
        /// Each overload passes its arguments unchanged and hands the framework task to
        /// ClrUtils.Wrap without awaiting it. Completion and the resulting WebSocket context are
        /// observed through the returned GenericTask.
        /// </summary>
        [DispId(3)]
        public GenericTask AcceptWebSocketAsync(string subProtocol)
        {
            return ClrUtils.Wrap<GenericTask>(
                this._HttpListenerContext.AcceptWebSocketAsync(subProtocol)
            );
        }

        [DispId(4)]
        public GenericTask AcceptWebSocketAsync(string subProtocol, TimeSpan keepAliveInterval)
        {
            return ClrUtils.Wrap<GenericTask>(
                this._HttpListenerContext.AcceptWebSocketAsync(subProtocol, keepAliveInterval)
            );
        }

        /// <summary>
        /// Range checks on the buffer size and keep-alive interval are left to the framework
        /// method.
        /// </summary>
        [DispId(5)]
        public GenericTask AcceptWebSocketAsync(string subProtocol, int receiveBufferSize, TimeSpan keepAliveInterval)
        {
            return ClrUtils.Wrap<GenericTask>(
                this._HttpListenerContext.AcceptWebSocketAsync(subProtocol, receiveBufferSize, keepAliveInterval)
            );
        }

        /// <summary>
        /// The buffer is unwrapped and unboxed to ArraySegment&lt;byte&gt;, a struct. A ClrObject
        /// that unwraps to null throws NullReferenceException, and one holding another type throws
        /// InvalidCastException, before the handshake starts.
        /// </summary>
        [DispId(6)]
        public GenericTask AcceptWebSocketAsync(string subProtocol, int receiveBufferSize, TimeSpan keepAliveInterval, GenericArraySegment internalBuffer)
        {
            return ClrUtils.Wrap<GenericTask>(
                this._HttpListenerContext.AcceptWebSocketAsync(subProtocol, receiveBufferSize, keepAliveInterval, (System.ArraySegment<byte>)ClrUtils.UnwrapObject(internalBuffer))
            );
        }

        #region Object overrides

        [DispId(7)]
        public override string ToString()
        {
            return this._HttpListenerContext.ToString();
        }

        [DispId(8)]
        public override bool Equals(object obj)
        {
            // Equality and GetHashCode both delegate to the wrapped context, with obj unwrapped
            // first, so they follow the framework object rather than wrapper identity.
            return this._HttpListenerContext.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(9)]
        public bool Equals(ClrObject obj)
        {
            return this._HttpListenerContext.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(10)]
        public override int GetHashCode()
        {
            return this._HttpListenerContext.GetHashCode();
        }

        #endregion

        #region

        /// <summary>
        /// New hides object.GetType only for calls made through this static type or by dispatch.
        /// Through an object reference, the wrapper type is returned.
        /// </summary>
        [DispId(11)]
        public new Type GetType()
        {
            return this._HttpListenerContext.GetType();
        }

        [DispId(12)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        #endregion

        #region IClrObject

        [DispId(13)]
        public object Unwrap()
        {
            return this._HttpListenerContext;
        }

        [DispId(14)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(this._HttpListenerContext);
        }

        [DispId(15)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(this._HttpListenerContext);
        }

        #endregion
    }
}
