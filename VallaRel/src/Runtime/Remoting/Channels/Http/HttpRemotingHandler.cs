/*
 * Wraps a native System.Runtime.Remoting.Channels.Http.HttpRemotingHandler, an ASP.NET
 * IHttpHandler that serves remoting calls over HTTP, and forwards every member to the single
 * instance in _HttpRemotingHandler. ProcessRequest casts the caller's HttpContext to
 * System.Web.HttpContext and passes it on, and IsReusable reports the native value. Implicit
 * operators convert between the wrapper, the native handler and ClrObject, keeping null as null.
 * Each member keeps a fixed DispId for late-bound callers.
 */
namespace VallaRel.Runtime.Remoting.Channels.Http {
    using System.Runtime.Remoting;
    using System.Runtime.Remoting.Channels;
    using System.Runtime.Remoting.Messaging;
    using System.Runtime.Serialization.Formatters;
    using System.Security;
    using System.Security.Principal;
    using System.Web.Security;
    using VallaRel.Common;
    using VallaRel.Web;
    
    
    public class HttpRemotingHandler : IClrObject {
        
        /// <summary>
        /// Only the constructors set this field and nothing reassigns it, so every call on one
        /// wrapper reaches the same native handler.
        /// </summary>
        private System.Runtime.Remoting.Channels.Http.HttpRemotingHandler _HttpRemotingHandler;
        
        public HttpRemotingHandler(System.Runtime.Remoting.Channels.Http.HttpRemotingHandler httpRemotingHandler) {
            this._HttpRemotingHandler = httpRemotingHandler;
        }
        
        public HttpRemotingHandler() {
            // Creates a native handler owned by this wrapper. The first constructor instead adopts
            // an existing one.
            this._HttpRemotingHandler = new System.Runtime.Remoting.Channels.Http.HttpRemotingHandler();
        }
        
        /// <summary>
        /// The Type is cast to System.Type, and srvID is passed exactly as given. The ClrObject
        /// overload below differs: it runs srvID through ClrUtils.UnwrapObject first. An argument
        /// whose static type is ClrObject binds to that overload because it is the more specific
        /// match.
        /// </summary>
        public HttpRemotingHandler(Type type, object srvID) {
            this._HttpRemotingHandler = new System.Runtime.Remoting.Channels.Http.HttpRemotingHandler(((System.Type)(type)), srvID);
        }
        
        public HttpRemotingHandler(Type type, ClrObject srvID) {
            this._HttpRemotingHandler = new System.Runtime.Remoting.Channels.Http.HttpRemotingHandler(((System.Type)(type)), ClrUtils.UnwrapObject(srvID));
        }
        
        public static implicit operator HttpRemotingHandler(System.Runtime.Remoting.Channels.Http.HttpRemotingHandler httpRemotingHandler) {
            if ((httpRemotingHandler != null)) {
                // A new wrapper is made on every conversion, and null stays null rather than
                // becoming a wrapper around null.
                return new HttpRemotingHandler(httpRemotingHandler);
            }
            else {
                return null;
            }
        }
        
        public static implicit operator System.Runtime.Remoting.Channels.Http.HttpRemotingHandler(HttpRemotingHandler httpRemotingHandler) {
            if ((httpRemotingHandler != null)) {
                return httpRemotingHandler._HttpRemotingHandler;
            }
            else {
                return null;
            }
        }
        
        public static implicit operator HttpRemotingHandler(ClrObject rObject) {
            if ((rObject != null)) {
                // The cast throws InvalidCastException if ClrUtils.UnwrapObject gives anything
                // other than a native HttpRemotingHandler. A null result leaves the wrapper
                // holding null.
                return new HttpRemotingHandler(((System.Runtime.Remoting.Channels.Http.HttpRemotingHandler)(VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
            }
            else {
                return null;
            }
        }
        
        public static implicit operator ClrObject(HttpRemotingHandler httpRemotingHandler) {
            if ((httpRemotingHandler != null)) {
                return ClrUtils.AsClrObject(httpRemotingHandler._HttpRemotingHandler);
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Forwards the native IsReusable, which ASP.NET reads to decide whether one handler
        /// instance may serve more than one request.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public bool IsReusable {
            get {
                return this._HttpRemotingHandler.IsReusable;
            }
        }

        /// <summary>
        /// The cast to System.Web.HttpContext happens before the call, so the native handler only
        /// ever receives the platform context type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public void ProcessRequest(HttpContext context) {
            this._HttpRemotingHandler.ProcessRequest(((System.Web.HttpContext)(context)));
        }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public override string ToString() {
            return this._HttpRemotingHandler.ToString();
        }

        /// <summary>
        /// Both Equals overloads compare through the native handler after ClrUtils.UnwrapObject.
        /// They differ only in parameter type and DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public override bool Equals(object obj) {
            return this._HttpRemotingHandler.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public bool Equals(ClrObject obj) {
            return this._HttpRemotingHandler.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public override int GetHashCode() {
            return this._HttpRemotingHandler.GetHashCode();
        }
        
        /// <summary>
        /// Gives an IHttpHandler-typed view of the same native handler through ClrUtils.Wrap, since
        /// this class itself implements only IClrObject.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public IHttpHandler AsIHttpHandler() {
            return ClrUtils.Wrap<IHttpHandler>(this._HttpRemotingHandler);
        }
        
        /// <summary>
        /// Reports the native handler's type and hides object.GetType. GetWrappedType, by contrast,
        /// reports this wrapper's type through base.GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public Type GetType() {
            return ((Type)(this._HttpRemotingHandler.GetType()));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public Type GetWrappedType() {
            return ((Type)(base.GetType()));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public object Unwrap() {
            // Returns the native handler itself, the same object as the implicit conversion to the
            // native type.
            return this._HttpRemotingHandler;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public VallaRel.IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(this._HttpRemotingHandler);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(this._HttpRemotingHandler);
        }
    }
}
