/*
 * Wraps a native HttpRemotingHandlerFactory, the IHttpHandlerFactory that ASP.NET asks for a
 * handler per request, and forwards each member to the instance in _HttpRemotingHandlerFactory.
 * GetHandler passes the request details to the native factory and returns its handler through
 * ClrUtils.Wrap. ReleaseHandler takes such a wrapped handler back through ClrUtils.UnWrap, so a
 * handler obtained from the first call is the one given back to the second. Implicit operators
 * convert among the wrapper, the native factory and ClrObject, keeping null as null, and every
 * member has a fixed DispId.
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
    
    
    public class HttpRemotingHandlerFactory : IClrObject {
        
        /// <summary>
        /// Holds the one native factory that all calls reach. Only the constructors set it.
        /// </summary>
        private System.Runtime.Remoting.Channels.Http.HttpRemotingHandlerFactory _HttpRemotingHandlerFactory;
        
        public HttpRemotingHandlerFactory(System.Runtime.Remoting.Channels.Http.HttpRemotingHandlerFactory httpRemotingHandlerFactory) {
            this._HttpRemotingHandlerFactory = httpRemotingHandlerFactory;
        }
        
        public HttpRemotingHandlerFactory() {
            // Creates a native factory owned by this wrapper alone. The other constructor instead
            // adopts an existing one.
            this._HttpRemotingHandlerFactory = new System.Runtime.Remoting.Channels.Http.HttpRemotingHandlerFactory();
        }
        
        public static implicit operator HttpRemotingHandlerFactory(System.Runtime.Remoting.Channels.Http.HttpRemotingHandlerFactory httpRemotingHandlerFactory) {
            if ((httpRemotingHandlerFactory != null)) {
                // Returns a new wrapper for each conversion. A null input gives null.
                return new HttpRemotingHandlerFactory(httpRemotingHandlerFactory);
            }
            else {
                return null;
            }
        }
        
        public static implicit operator System.Runtime.Remoting.Channels.Http.HttpRemotingHandlerFactory(HttpRemotingHandlerFactory httpRemotingHandlerFactory) {
            if ((httpRemotingHandlerFactory != null)) {
                return httpRemotingHandlerFactory._HttpRemotingHandlerFactory;
            }
            else {
                return null;
            }
        }
        
        public static implicit operator HttpRemotingHandlerFactory(ClrObject rObject) {
            if ((rObject != null)) {
                // Throws InvalidCastException when ClrUtils.UnwrapObject gives something that is
                // not a native HttpRemotingHandlerFactory. A null result leaves a wrapper holding
                // null.
                return new HttpRemotingHandlerFactory(((System.Runtime.Remoting.Channels.Http.HttpRemotingHandlerFactory)(VallaRel.Common.ClrUtils.UnwrapObject(rObject))));
            }
            else {
                return null;
            }
        }
        
        public static implicit operator ClrObject(HttpRemotingHandlerFactory httpRemotingHandlerFactory) {
            if ((httpRemotingHandlerFactory != null)) {
                return ClrUtils.AsClrObject(httpRemotingHandlerFactory._HttpRemotingHandlerFactory);
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// The context is cast to System.Web.HttpContext, while verb, url and filePath pass through
        /// unchanged. The handler that the native factory picks comes back wrapped as IHttpHandler.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        public IHttpHandler GetHandler(HttpContext context, string verb, string url, string filePath) {
            return ClrUtils.Wrap<IHttpHandler>(this._HttpRemotingHandlerFactory.GetHandler(((System.Web.HttpContext)(context)), verb, url, filePath));
        }

        /// <summary>
        /// Expects the handler wrapper that GetHandler returned. ClrUtils.UnWrap turns it back into
        /// the native System.Web.IHttpHandler before the native factory sees it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public void ReleaseHandler(IHttpHandler handler) {
            this._HttpRemotingHandlerFactory.ReleaseHandler(VallaRel.Common.ClrUtils.UnWrap<System.Web.IHttpHandler>(handler));
        }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public override string ToString() {
            return this._HttpRemotingHandlerFactory.ToString();
        }

        /// <summary>
        /// Both Equals overloads make the same unwrap-then-compare call and differ only in
        /// parameter type and DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public override bool Equals(object obj) {
            return this._HttpRemotingHandlerFactory.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public bool Equals(ClrObject obj) {
            return this._HttpRemotingHandlerFactory.Equals(ClrUtils.UnwrapObject(obj));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public override int GetHashCode() {
            return this._HttpRemotingHandlerFactory.GetHashCode();
        }
        
        /// <summary>
        /// Gives an IHttpHandlerFactory-typed view of the same native factory through
        /// ClrUtils.Wrap.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public IHttpHandlerFactory AsIHttpHandlerFactory() {
            return VallaRel.Common.ClrUtils.Wrap<IHttpHandlerFactory>(this._HttpRemotingHandlerFactory);
        }
        
        /// <summary>
        /// Reports the native factory's type, while GetWrappedType reports this wrapper's own type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public Type GetType() {
            return ((Type)(this._HttpRemotingHandlerFactory.GetType()));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public Type GetWrappedType() {
            return ((Type)(base.GetType()));
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public object Unwrap() {
            // Returns the native factory itself, as the conversion operator to the native type
            // does.
            return this._HttpRemotingHandlerFactory;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public VallaRel.IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(this._HttpRemotingHandlerFactory);
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(this._HttpRemotingHandlerFactory);
        }
    }
}
