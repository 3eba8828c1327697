/*
 * Wraps a System.Web.Routing.RequestContext, which pairs an HTTP context with the route data
 * matched for a request, as a VallaRel object. The wrapper either adopts an existing context or
 * builds a new inner one. Its two properties read and replace the inner values directly. Implicit
 * operators convert to and from the framework type and ClrObject, keeping null as null.
 */
using System;
using System.Runtime.InteropServices;

using VallaRel;
using VallaRel.Common;

using System.Web;
using VallaRel.Runtime.InteropServices;

namespace VallaRel.Web.Routing {
    public class RequestContext : IClrObject {
        private System.Web.Routing.RequestContext _RequestContext;

        public RequestContext(System.Web.Routing.RequestContext requestContext) {
            _RequestContext = requestContext;
        }

        /// <summary>
        /// The new inner context starts with HttpContext and RouteData unset; assign both through
        /// the setters before code reads them.
        /// </summary>
        public RequestContext() {
            _RequestContext = new System.Web.Routing.RequestContext();
        }

        /// <summary>
        /// Both arguments go to the framework constructor, which throws ArgumentNullException if
        /// either is null.
        /// </summary>
        public RequestContext(HttpContextBase httpContext, RouteData routeData) {
            _RequestContext = new System.Web.Routing.RequestContext(httpContext, routeData);
        }

        public static implicit operator RequestContext(System.Web.Routing.RequestContext requestContext) { if (requestContext != null) { return new RequestContext(requestContext); } else { return null; } }

        public static implicit operator System.Web.Routing.RequestContext(RequestContext requestContext) { if (requestContext != null) { return requestContext._RequestContext; } else { return null; } }

        public static implicit operator RequestContext(ClrObject rObject) { if (rObject != null) { return new RequestContext((System.Web.Routing.RequestContext)ClrUtils.UnwrapObject(rObject)); } else { return null; } }

        public static implicit operator ClrObject(RequestContext requestContext) { if (requestContext != null) { return requestContext._RequestContext.AsClrObject(); } else { return null; } }

        /// <summary>
        /// The getter casts the stored framework context to the HttpContextBase wrapper type. The
        /// setter stores the value into the inner context, so anyone holding the unwrapped object
        /// sees it.
        /// </summary>
        [DispId(0)]
        public HttpContextBase HttpContext { get { return (HttpContextBase)_RequestContext.HttpContext; } set { _RequestContext.HttpContext = value; } }

        [DispId(1)]
        public RouteData RouteData { get { return (RouteData)_RequestContext.RouteData; } set { _RequestContext.RouteData = value; } }

        [DispId(2)]
        public override string ToString() {
            return _RequestContext.ToString();
        }

        [DispId(3)]
        public override bool Equals(object obj) {
            return _RequestContext.Equals(obj.UnwrapObject());
        }

        [DispId(4)]
        public bool Equals(ClrObject obj) {
            return _RequestContext.Equals(obj.UnwrapObject());
        }

        [DispId(5)]
        public override int GetHashCode() {
            return _RequestContext.GetHashCode();
        }

        [DispId(6)]
        public new Type GetType() {
            return (Type)_RequestContext.GetType();
        }

        [DispId(7)]
        public new Type GetWrappedType() {
            return (Type)base.GetType();
        }

        [DispId(8)]
        public object Unwrap() {
            return _RequestContext;
        }

        [DispId(9)]
        public IntPtr AsPointer() {
            return _RequestContext.AsPointer();
        }

        [DispId(10)]
        public ClrObject AsClrObject() {
            return _RequestContext.AsClrObject();
        }
    }
}
