/*
 * Wraps System.Web.Routing.Route for COM callers. The constructors either adopt an existing route
 * or build a new one from a URL pattern, optional defaults, constraints and data tokens, and a
 * route handler wrapper unwrapped to the system interface. Properties and methods forward to the
 * single stored route and convert the library's RouteValueDictionary, RouteData, VirtualPathData
 * and handler wrappers to and from their system types. Implicit conversions keep null as null in
 * both directions, so a missing route passes through as null rather than as an empty wrapper.
 */
using System;
using VallaRel.Common;
using System.Runtime.InteropServices;

using SystemRoute = System.Web.Routing.Route;

namespace VallaRel.Web.Routing
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    public class Route : IClrObject
    {
        #region ---------------- Member Objects ----------------

        /// <summary>
        /// The wrapped route; all members read and write through it, so setters change the system
        /// route seen by any other holder of it.
        /// </summary>
        private SystemRoute _Route;

        #endregion //EOF Member Objects


        #region ---------------- Constructor / Destructor ----------------

        public Route(SystemRoute route)
        {
            _Route = route;
        }

        /// <summary>
        /// Each overload maps to the system Route constructor with the same parameter order,
        /// casting the dictionaries to their system type and unwrapping the handler.
        /// </summary>
        public Route(string url, IRouteHandler routeHandler)
        {
            _Route = new SystemRoute(
                url
                , ClrUtils.UnWrap<System.Web.Routing.IRouteHandler>(routeHandler));
        }

        public Route(string url, RouteValueDictionary defaults, IRouteHandler routeHandler)
        {
            _Route = new SystemRoute(
                url
                , (System.Web.Routing.RouteValueDictionary)defaults
                , ClrUtils.UnWrap<System.Web.Routing.IRouteHandler>(routeHandler));
        }

        public Route(string url, RouteValueDictionary defaults, RouteValueDictionary constraints, IRouteHandler routeHandler)
        {
            _Route = new SystemRoute(
                url
                , (System.Web.Routing.RouteValueDictionary)defaults
                , (System.Web.Routing.RouteValueDictionary)constraints
                , ClrUtils.UnWrap<System.Web.Routing.IRouteHandler>(routeHandler));
        }

        public Route(string url, RouteValueDictionary defaults, RouteValueDictionary constraints, RouteValueDictionary dataTokens, IRouteHandler routeHandler)
        {
            _Route = new SystemRoute(
                url
                , (System.Web.Routing.RouteValueDictionary)defaults
                , (System.Web.Routing.RouteValueDictionary)constraints
                , (System.Web.Routing.RouteValueDictionary)dataTokens
                , ClrUtils.UnWrap<System.Web.Routing.IRouteHandler>(routeHandler));
        }

        /// <summary>
        /// Unwraps a RouteBase wrapper to the system Route it holds and adopts that route through
        /// the first constructor.
        /// </summary>
        public Route(RouteBase routebase) : this(ClrUtils.UnWrap<SystemRoute>(routebase))
        { }

        public static implicit operator Route(SystemRoute route)
        {
            return (route != null) ? new Route(route) : null;
        }

        public static implicit operator SystemRoute(Route route)
        {
            return (route != null) ? route._Route : null;
        }

        public static implicit operator Route(ClrObject rObject)
        {
            // The direct cast means a ClrObject holding anything other than a system Route throws
            // InvalidCastException.
            return (rObject != null) ? new Route((SystemRoute)ClrUtils.UnwrapObject(rObject))
                                     : null;
        }

         public static implicit operator ClrObject(Route route)
        {
             return (route != null) ? ClrUtils.AsClrObject(route._Route)
                                          : null;
        }

        #endregion //EOF Constructor / Destructor


        #region ---------------- Properties ----------------

        [System.Runtime.InteropServices.DispId(0)]
        public RouteValueDictionary Constraints
        {
            get
            {
                // Returned through an explicit conversion to the library's RouteValueDictionary;
                // the setter converts back, so changes land on the system route.
                return (RouteValueDictionary)_Route.Constraints;
            }

            set
            {
                _Route.Constraints = (System.Web.Routing.RouteValueDictionary)value;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public RouteValueDictionary DataTokens
        {
            get
            {
                return (RouteValueDictionary)_Route.DataTokens;
            }

            set
            {
                _Route.DataTokens = (System.Web.Routing.RouteValueDictionary)value;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public RouteValueDictionary Defaults
        {
            get
            {
                return (RouteValueDictionary)_Route.Defaults;
            }

            set
            {
                _Route.Defaults = (System.Web.Routing.RouteValueDictionary)value;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public IRouteHandler RouteHandler
        {
            get
            {
                // Reads and writes convert between the handler wrapper and the system
                // IRouteHandler through ClrUtils.
                return ClrUtils.Wrap<IRouteHandler>(_Route.RouteHandler);
            }

            set
            {
                _Route.RouteHandler = ClrUtils.UnWrap<System.Web.Routing.IRouteHandler>(value);
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public string Url
        {
            get
            {
                return _Route.Url;
            }

            set
            {
                _Route.Url = value;
            }
        }


        [System.Runtime.InteropServices.DispId(5)]
        public bool RouteExistingFiles
        {
            get
            {
                return _Route.RouteExistingFiles;
            }

            set
            {
                _Route.RouteExistingFiles = value;
            }
        }

        #endregion //EOF Properties

        #region Methods

        [System.Runtime.InteropServices.DispId(6)]
        public RouteData GetRouteData(VallaRel.Web.HttpContextBase httpContext)
        {
            // The system route returns null RouteData when the request URL does not match its
            // pattern or constraints.
            return _Route.GetRouteData(httpContext);
        }

        [System.Runtime.InteropServices.DispId(7)]
        public VirtualPathData GetVirtualPath(RequestContext requestContext, RouteValueDictionary values)
        {
            // The system route returns null when the values cannot fill its URL pattern or fail
            // its constraints.
            return _Route.GetVirtualPath(requestContext, values);
        }

        #endregion //Methods
        #region ---------------- IObject Implementation ----------------

        [System.Runtime.InteropServices.DispId(8)]
        public override string ToString()
        {
            return _Route.ToString();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public override bool Equals(object obj)
        {
            // obj is unwrapped first, so a wrapper around the same system route is compared by the
            // system route's own Equals.
            return _Route.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(10)]
        public bool Equals(ClrObject obj)
        {
            return _Route.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(11)]
        public override int GetHashCode()
        {
            return _Route.GetHashCode();
        }


        [System.Runtime.InteropServices.DispId(12)]
        public RouteBase AsRouteBase()
        {
            // Rewraps the same route as a RouteBase wrapper for COM callers that need base-class
            // members.
            return ClrUtils.Wrap<RouteBase>(_Route);
        }

        #endregion // EOF IObject Implementation

        #region ---------------- IClrObject ----------------

        [System.Runtime.InteropServices.DispId(13)]
        public Type GetType()
        {
            return _Route.GetType();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public Type GetWrappedType()
        {
            // base.GetType() is the unhidden object.GetType and gives this wrapper's type, while
            // GetType above gives the system route's type.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(15)]
        public object Unwrap()
        {
            return _Route;
        }

        [System.Runtime.InteropServices.DispId(16)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_Route);
        }

        [System.Runtime.InteropServices.DispId(17)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_Route);
        }

        #endregion //EOF IClrObject
    }
}
