/*
 * Wraps a System.Web.Routing.RouteBase for late-bound COM callers, keeping one reference in a
 * field that every member reads. The conversion operators move between this wrapper, the raw
 * RouteBase and ClrObject, and map null to null. The constructor accepts null, so a null route
 * fails only when a member is first used. Routing calls, equality and hashing forward to the held
 * route, and the IClrObject members hand out the raw route, a pointer or a ClrObject built from
 * it.
 */
using System;
using VallaRel.Common;
using System.Runtime.InteropServices;

using SystemRouteBase = System.Web.Routing.RouteBase;
namespace VallaRel.Web.Routing
{
    /// <summary>
    /// COM-visible wrapper for any System.Web.Routing.RouteBase; derived types such as Route are
    /// handled through this base view.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    public class RouteBase : IClrObject
    {
        #region ---------------- Member Objects ----------------

        /// <summary>
        /// Assigned only in the constructor and never replaced, so every wrapper built from the
        /// same route shares that route's state.
        /// </summary>
        private SystemRouteBase _RouteBase;

        #endregion //EOF Member Objects

        #region ---------------- Constructor / Destructor ----------------

        /// <summary>
        /// There is no null check here; a null route makes each later member call throw
        /// NullReferenceException.
        /// </summary>
        public RouteBase(SystemRouteBase routeBase)
        {
            _RouteBase = routeBase;
        }

        /// <summary>
        /// Each conversion builds a new wrapper around the same route, so two conversions of one
        /// route give two distinct wrapper objects.
        /// </summary>
        public static implicit operator RouteBase(SystemRouteBase routeBase)
        {
            return (routeBase != null)  ? new RouteBase(routeBase)
                                        : null;
        }

        /// <summary>
        /// Hands back the held route itself, so changes made through it are seen by this wrapper.
        /// </summary>
        public static implicit operator SystemRouteBase(RouteBase routeBase)
        {
            return (routeBase != null) ? routeBase._RouteBase
                                      : null;
        }

        public static implicit operator RouteBase(ClrObject rObject)
        {
            // The cast accepts any RouteBase subclass held in the ClrObject and throws for other
            // types.
            return (rObject != null) ? new RouteBase((SystemRouteBase)ClrUtils.UnwrapObject(rObject))
                                     : null;
        }

        public static implicit operator ClrObject(RouteBase routeBase)
        {
            return (routeBase != null) ? ClrUtils.AsClrObject(routeBase._RouteBase)
                                       : null;
        }

        #endregion //EOF Constructor / Destructor


        #region ---------------- Properties ----------------

        [System.Runtime.InteropServices.DispId(0)]
        public bool RouteExistingFiles
        {
            get
            {
                return _RouteBase.RouteExistingFiles;
            }

            set
            {
                // The write goes to the underlying route, so every wrapper around that route sees
                // the new value.
                _RouteBase.RouteExistingFiles = value;
            }

        }

        #endregion //EOF Properties
        #region ---------------- IObject Implementation ----------------

        [System.Runtime.InteropServices.DispId(1)]
        public RouteData GetRouteData(VallaRel.Web.HttpContextBase httpContext)
        {
            // Forwards to the virtual GetRouteData, so the derived route's own matching logic
            // runs.
            return _RouteBase.GetRouteData(httpContext);
        }

        [System.Runtime.InteropServices.DispId(2)]
        public VirtualPathData GetVirtualPath(RequestContext requestContext, RouteValueDictionary values)
        {
            // Returns null when the wrapped route produces no path, because the VirtualPathData
            // conversion maps null to null.
            return _RouteBase.GetVirtualPath(requestContext, values);
        }

        [System.Runtime.InteropServices.DispId(3)]
        public override string ToString()
        {
            return _RouteBase.ToString();
        }

        [System.Runtime.InteropServices.DispId(4)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so the result comes from the raw route's own
            // Equals.
            return _RouteBase.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _RouteBase.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public override int GetHashCode()
        {
            // Uses the route's own hash code, which keeps it in step with Equals comparing raw
            // routes.
            return _RouteBase.GetHashCode();
        }

        #endregion // EOF IObject Implementation


        #region ---------------- IClrObject ----------------

        [System.Runtime.InteropServices.DispId(7)]
        public Type GetType()
        {
            // This hides object.GetType without overriding it, so a call made through an
            // object-typed reference still returns the wrapper class.
            return _RouteBase.GetType();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public Type GetWrappedType()
        {
            // Returns the wrapper class, while GetType returns the wrapped route's runtime type.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public object Unwrap()
        {
            // Returns the held route as stored, which may be a derived type such as Route.
            return _RouteBase;
        }

        [System.Runtime.InteropServices.DispId(10)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_RouteBase);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_RouteBase);
        }

        #endregion //EOF IClrObject
    }
}
