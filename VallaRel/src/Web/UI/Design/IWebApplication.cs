/*
 * Adapts a System.Web.UI.Design.IWebApplication for callers that use VallaRel wrapper types and
 * ClrObject handles. The project-item, configuration and service-provider members forward to the
 * single wrapped instance. Each passes the result through ClrUtils.Wrap or an explicit cast, so
 * callers get VallaRel wrappers rather than raw framework objects.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;

namespace VallaRel.Web.UI.Design
{
    public class IWebApplication : IClrObject
    {
        System.Web.UI.Design.IWebApplication _IWebApplication = null;

        public IWebApplication (System.Web.UI.Design.IWebApplication iWebApplication)
        {
            _IWebApplication = iWebApplication;
        }

        public static implicit operator IWebApplication (ClrObject rObject)
        {
            // Null maps to null. A non-null handle whose unwrapped object is not an
            // IWebApplication makes the cast throw InvalidCastException.
            return rObject != null ? new IWebApplication ((System.Web.UI.Design.IWebApplication)ClrUtils.UnwrapObject(rObject)) : null;
        }

        public static implicit operator ClrObject (IWebApplication iWebApplication)
        {
            // Null-tolerant form of AsClrObject. A null wrapper becomes a null handle instead of
            // throwing NullReferenceException on the field access.
            return iWebApplication != null ? ClrUtils.AsClrObject(iWebApplication._IWebApplication) : null;
        }

        internal System.Web.UI.Design.IWebApplication AsObject
        {
            get {return _IWebApplication;}
        }

        [DispId(0)]
        public IProjectItem RootProjectItem
        {
            get {return ClrUtils.Wrap<VallaRel.Web.UI.Design.IProjectItem>(_IWebApplication.RootProjectItem);}
        }

        [DispId(1)]
        public IProjectItem GetProjectItemFromUrl(string appRelativeUrl)
        {
            return ClrUtils.Wrap<VallaRel.Web.UI.Design.IProjectItem>(_IWebApplication.GetProjectItemFromUrl(appRelativeUrl));
        }

        [DispId(2)]
        public VallaRel.Configuration.Configuration OpenWebConfiguration(bool isReadOnly)
        {
            return (VallaRel.Configuration.Configuration)_IWebApplication.OpenWebConfiguration(isReadOnly);
        }

        /// <summary>
        /// The framework IWebApplication derives from IServiceProvider, so the same underlying
        /// object is re-exposed through the IServiceProvider wrapper without a conversion of its
        /// own.
        /// </summary>
        [DispId(3)]
        public IServiceProvider AsIServiceProvider()
        {
            return ClrUtils.Wrap<VallaRel.IServiceProvider>(_IWebApplication);
        }

        [DispId(4)]
        new public VallaRel.Type GetType()
        {
            return (System.Type)((System.Object)_IWebApplication).GetType();
        }

        /// <summary>
        /// Returns the wrapper's runtime type, not the wrapped instance's; GetType above reports
        /// the wrapped one.
        /// </summary>
        [DispId(5)]
        public System.Type GetWrappedType()
        {
            return (System.Type)((System.Object)this).GetType();
        }

        [DispId(6)]
        public object Unwrap()
        {
            return (object)_IWebApplication;
        }

        [DispId(7)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_IWebApplication);
        }

        [DispId(8)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_IWebApplication);
        }
    }
} // end of namespace VallaRel.Web.UI.Design
