/*
 * Wraps an ASP.NET System.Web.IHttpHandlerFactory so its handler lookup can be called through
 * late-bound dispatch and passed around as a ClrObject. The constructor stores the factory
 * reference once. GetHandler converts the context wrapper to the ASP.NET type, calls the factory
 * and wraps the returned handler. ReleaseHandler unwraps a handler and hands it back to the
 * factory, the step the IHttpHandlerFactory contract expects for each handler obtained from
 * GetHandler.
 */
using System;
using System.Web;
using System.Data.SqlClient;
using System.Runtime.InteropServices;

using VallaRel.Common;
using VallaRel.IO;
using VallaRel.Text;
using VallaRel.Speech;
using VallaRel.ComponentModel;
using VallaRel.Drawing;
using VallaRel.CodeDom;
using VallaRel.Web.UI;
using VallaRel.Web.UI.WebControls;
using VallaRel.Web.Configuration;
using VallaRel.Security.Cryptography;
using VallaRel.Security.Principal;
using VallaRel.Security.AccessControl;
using VallaRel.Configuration;
using VallaRel.Data;
using VallaRel.EnterpriseServices;
using VallaRel.Messaging;
using VallaRel.Net;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;
using VallaRel.ServiceModel;
using VallaRel.ServiceProcess;
using VallaRel.Threading;
using VallaRel.Xml;
using VallaRel.Web.Services;

namespace VallaRel.Web
{
    public class IHttpHandlerFactory : IClrObject
    {
        private System.Web.IHttpHandlerFactory _IHttpHandlerFactory = null;

        //
        // Constructor
        // 
        public IHttpHandlerFactory(System.Web.IHttpHandlerFactory iHttpHandlerFactory)
        {
            _IHttpHandlerFactory = iHttpHandlerFactory; 
        }

        //
        // implicit operator
        // 
        public static implicit operator IHttpHandlerFactory(ClrObject rObject)
        {
            if (rObject != null)
            {
                // No conversion from the raw interface exists here, so callers reach the wrapper
                // through this ClrObject conversion or the constructor. The cast throws
                // InvalidCastException if the unwrapped object does not implement the interface.
                return new IHttpHandlerFactory((System.Web.IHttpHandlerFactory)ClrUtils.UnwrapObject(rObject));
            }

            return null;
        }

        //
        // implicit operator
        // 
        public static implicit operator ClrObject(IHttpHandlerFactory iHttpHandlerFactory)
        {
            if (iHttpHandlerFactory != null)
            {
                return ClrUtils.AsClrObject(iHttpHandlerFactory._IHttpHandlerFactory);
            }

            return null;
        }

        //
        // AsObject
        //
        internal System.Web.IHttpHandlerFactory AsObject
        {
            // This internal accessor gives other code in the assembly the raw factory, typed as
            // the interface, whereas the public Unwrap returns it only as object.
            get { return _IHttpHandlerFactory; }
        }

        //
        // =======================================================
        //

        //
        // GetHandler
        // 
        [DispId(0)]
        public IHttpHandler GetHandler(HttpContext context, string requestType, string url, string pathTranslated)
        {
            // The HttpContext wrapper is cast to the ASP.NET context, and the other three strings
            // are passed unchanged. The factory's handler is wrapped before it is returned.
            return ClrUtils.Wrap<IHttpHandler>(_IHttpHandlerFactory.GetHandler((System.Web.HttpContext) context, requestType, url, pathTranslated));
        }

        //
        // ReleaseHandler
        // 
        [DispId(1)]
        public void ReleaseHandler(IHttpHandler handler)
        {
            // The handler is unwrapped to the raw ASP.NET handler so that the factory receives the
            // same object its GetHandler produced, not the wrapper around it.
            _IHttpHandlerFactory.ReleaseHandler(ClrUtils.UnWrap<System.Web.IHttpHandler>(handler));
        }

        //
        // GetType
        //
        [DispId(2)]
        public Type GetType()
        {
            return (Type) _IHttpHandlerFactory.GetType();
        }

        //
        // GetWrappedType
        //
        [DispId(3)]
        public Type GetWrappedType()
        {
            return (Type) base.GetType();
        }

        //
        // Unwrap
        //
        [DispId(4)]
        public object Unwrap()
        {
            return _IHttpHandlerFactory;
        }

        //
        // AsPointer
        //
        [DispId(5)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IHttpHandlerFactory);
        }

        //
        // AsClrObject
        //
        [DispId(6)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IHttpHandlerFactory);
        }
    }
}
