/*
 * Wraps a System.Web.Routing.IRouteHandler so COM callers can hold it and ask it for an HTTP
 * handler. The wrapper only stores the reference and forwards calls, and the conversions move it
 * to and from ClrObject, with null kept as null.
 */
using System;
using System.Web.Routing;
using VallaRel.Common;
using System.Runtime.InteropServices;

namespace VallaRel.Web.Routing
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    public class IRouteHandler : IClrObject
    {
        #region ---------------- Member Objects ----------------

        /// <summary>
        /// The handler every member forwards to; the constructor stores it as given.
        /// </summary>
        private System.Web.Routing.IRouteHandler _IRouteHandler;

        #endregion //EOF Member Objects


        #region ---------------- Constructor / Destructor ----------------

        public IRouteHandler(System.Web.Routing.IRouteHandler iRouteHandler)
        {
            _IRouteHandler = iRouteHandler;
        }

        public static implicit operator IRouteHandler(ClrObject rObject)
        {
            // The direct cast means a ClrObject whose content is not an IRouteHandler throws
            // InvalidCastException.
            return (rObject != null) ? new IRouteHandler((System.Web.Routing.IRouteHandler)ClrUtils.UnwrapObject(rObject))
                                     : null;
        }

        public static implicit operator ClrObject(IRouteHandler iRouteHandler)
        {
            return (iRouteHandler != null) ? ClrUtils.AsClrObject(iRouteHandler._IRouteHandler)
                                           : null;
        }
        #endregion // EOF Constructor / Destructor

        /// <summary>
        /// Gives code inside the assembly the raw handler without going through Unwrap.
        /// </summary>
        internal System.Web.Routing.IRouteHandler AsObject
        {
            get
            {
                return _IRouteHandler;
            }
        }

        #region ---------------- Member Function ----------------

        [System.Runtime.InteropServices.DispId(0)]
        public VallaRel.Web.IHttpHandler GetHttpHandler(VallaRel.Web.Routing.RequestContext requestContext)
        {
            // requestContext reaches the system call through an implicit conversion from this
            // library's RequestContext; the handler that comes back is wrapped for COM.
            return ClrUtils.Wrap<VallaRel.Web.IHttpHandler>(_IRouteHandler.GetHttpHandler(
                requestContext));
        }

        #endregion //EOF Member Function


        #region ---------------- IClrObject Implementation ----------------

        [System.Runtime.InteropServices.DispId(1)]
        public Type GetType()
        {
            return this._IRouteHandler.GetType();
        }

        [System.Runtime.InteropServices.DispId(2)]
        public Type GetWrappedType()
        {
            // GetType is hidden here, so base.GetType() gives the wrapper type while GetType gives
            // the handler's type.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(3)]
        public object Unwrap()
        {
            return _IRouteHandler;
        }

        [System.Runtime.InteropServices.DispId(4)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IRouteHandler);
        }

        [System.Runtime.InteropServices.DispId(5)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IRouteHandler);
        }

        #endregion //EOF IClrObject
    }
}
