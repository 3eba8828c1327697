/*
 * Exposes the ASP.NET request context and its resource lookups through numbered dispatch members.
 * Each member passes straight through to static members of System.Web.HttpContext, so the helper
 * keeps no state and every instance sees the same values.
 */
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Globalization;

namespace VallaRel.Web
{
    public class HttpContextHelper
    {
        #region IHttpContextHelper
        /// <summary>
        /// Both accessors go to the static System.Web.HttpContext.Current, so setting it through
        /// any helper instance changes the ambient context that every other reader of that property
        /// sees.
        /// </summary>
        [DispId(0)]
        public HttpContext Current { get { return System.Web.HttpContext.Current; } set { System.Web.HttpContext.Current = value; } }

        [DispId(1)]
        public object GetGlobalResourceObject(string classKey, string resourceKey)
        {
            return System.Web.HttpContext.GetGlobalResourceObject(classKey, resourceKey);
        }

        /// <summary>
        /// The trailing underscore gives the ClrObject-returning twin its own name, because C#
        /// cannot overload on return type alone; the same lookup runs and its result goes through
        /// ClrUtils.AsClrObject.
        /// </summary>
        [DispId(2)]
        public ClrObject GetGlobalResourceObject_(string classKey, string resourceKey)
        {
            return ClrUtils.AsClrObject(System.Web.HttpContext.GetGlobalResourceObject(classKey, resourceKey));
        }

        /// <summary>
        /// Unlike the two-argument form, which leaves the culture choice to ASP.NET, this overload
        /// looks the resource up for the given culture.
        /// </summary>
        [DispId(3)]
        public object GetGlobalResourceObject(string classKey, string resourceKey, CultureInfo culture)
        {
            return System.Web.HttpContext.GetGlobalResourceObject(classKey, resourceKey, culture);
        }

        [DispId(4)]
        public ClrObject GetGlobalResourceObject_(string classKey, string resourceKey, CultureInfo culture)
        {
            return ClrUtils.AsClrObject(System.Web.HttpContext.GetGlobalResourceObject(classKey, resourceKey, culture));
        }

        [DispId(5)]
        public object GetLocalResourceObject(string virtualPath, string resourceKey)
        {
            return System.Web.HttpContext.GetLocalResourceObject(virtualPath, resourceKey);
        }

        [DispId(6)]
        public ClrObject GetLocalResourceObject_(string virtualPath, string resourceKey)
        {
            return ClrUtils.AsClrObject(System.Web.HttpContext.GetLocalResourceObject(virtualPath, resourceKey));
        }

        [DispId(7)]
        public object GetLocalResourceObject(string virtualPath, string resourceKey, CultureInfo culture)
        {
            return System.Web.HttpContext.GetLocalResourceObject(virtualPath, resourceKey, culture);
        }

        [DispId(8)]
        public ClrObject GetLocalResourceObject_(string virtualPath, string resourceKey, CultureInfo culture)
        {
            return ClrUtils.AsClrObject(System.Web.HttpContext.GetLocalResourceObject(virtualPath, resourceKey, culture));
        }
        #endregion IHttpContextHelper
    }
}
