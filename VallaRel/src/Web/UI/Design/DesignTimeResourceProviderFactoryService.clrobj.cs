/*
 * Wraps one framework design-time resource provider factory service so late-bound callers can
 * fetch its factory. GetFactory is the only service call; it is forwarded and its result is cast.
 * The remaining members convert, unwrap or describe the wrapped service. Null converts to null in
 * both directions through ClrObject.
 */
using System;
using System.Drawing;         using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Web;
using System.Web.UI;          using System.Web.UI.Design;
using System.Web.UI.WebControls;
using System.Xml;
using System.Xml.Serialization;

using VallaRel.Collections;       using VallaRel.ComponentModel;  using VallaRel.Drawing;   using VallaRel.Drawing.Design;
using VallaRel.Resources;         using VallaRel.Web;             using VallaRel.Web.UI;     using VallaRel.Web.UI.Design;
using VallaRel.Diagnostics;       using VallaRel.IO;              using VallaRel.Properties; using VallaRel.Security.AccessControl;
using VallaRel.Runtime.Serialization;
using VallaRel.Common;                      using VallaRel.Data;
using VallaRel.Data.SqlTypes;                             using VallaRel.Globalization;               using VallaRel.Net;
using VallaRel.Runtime.Serialization.Formatters.Binary;   using VallaRel.Runtime.Serialization.Formatters.Soap;
using VallaRel.Xml;                                       using VallaRel.Xml.XPath;

namespace VallaRel.Web.UI.Design
{
    public class IDesignTimeResourceProviderFactoryService:
        IClrObject
    {
        /// <summary>
        /// The wrapped service; it is assigned only in the constructor.
        /// </summary>
        private System.Web.UI.Design.IDesignTimeResourceProviderFactoryService _IDesignTimeResourceProviderFactoryService;

        /// <summary>
        /// Keeps the reference it is given without copying it or checking it for null, so a null
        /// service surfaces when a member first uses it.
        /// </summary>
        public IDesignTimeResourceProviderFactoryService(System.Web.UI.Design.IDesignTimeResourceProviderFactoryService iDesignTimeResourceProviderFactoryService)
        {
            _IDesignTimeResourceProviderFactoryService = iDesignTimeResourceProviderFactoryService;
        }

        /// <summary>
        /// The cast succeeds only if the unwrapped object implements the framework service
        /// interface.
        /// </summary>
        public static implicit operator IDesignTimeResourceProviderFactoryService(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new IDesignTimeResourceProviderFactoryService((System.Web.UI.Design.IDesignTimeResourceProviderFactoryService)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        /// <summary>
        /// Converts back by exposing the inner service, so wrapping and unwrapping return the same
        /// underlying object.
        /// </summary>
        public static implicit operator ClrObject(IDesignTimeResourceProviderFactoryService iDesignTimeResourceProviderFactoryService)
        {
            if (iDesignTimeResourceProviderFactoryService != null)
            {
                return ClrUtils.AsClrObject(iDesignTimeResourceProviderFactoryService._IDesignTimeResourceProviderFactoryService);
            }
            return null;
        }

        /// <summary>
        /// Gives other library code the raw framework service for calls that need the unwrapped
        /// interface.
        /// </summary>
        internal System.Web.UI.Design.IDesignTimeResourceProviderFactoryService AsObject
        {
            get { return this._IDesignTimeResourceProviderFactoryService; }
        }

        /// <summary>
        /// The factory returned by the service is cast to DesignTimeResourceProviderFactory before
        /// it is handed out.
        /// </summary>
        [DispId(0)]
        public DesignTimeResourceProviderFactory GetFactory() { return (DesignTimeResourceProviderFactory)this._IDesignTimeResourceProviderFactoryService.GetFactory(); }

        [DispId(1)]
        public new Type GetType() { return (Type)this._IDesignTimeResourceProviderFactoryService.GetType(); }

        [DispId(2)]
        public Type GetWrappedType() { return (Type)base.GetType(); }

        /// <summary>
        /// Returns the inner service as a plain object, the same reference that AsObject exposes.
        /// </summary>
        [DispId(3)]
        public object Unwrap() { return this._IDesignTimeResourceProviderFactoryService; }

        /// <summary>
        /// AsPointer and AsClrObject both derive their result from the inner service, not from this
        /// wrapper.
        /// </summary>
        [DispId(4)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(this._IDesignTimeResourceProviderFactoryService); }

        [DispId(5)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(this._IDesignTimeResourceProviderFactoryService); }
    }
}
