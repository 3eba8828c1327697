/*
 * Wraps System.Web.Routing.VirtualPathData, the URL and data tokens a route produces, so COM
 * callers can read and change them. Every member forwards to the one stored instance, and implicit
 * conversions move it to and from the system type and ClrObject, with null kept as null.
 */
using System;
using VallaRel.Common;
using System.Runtime.InteropServices;

using SystemVirtualPathData = System.Web.Routing.VirtualPathData;

namespace VallaRel.Web.Routing
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    public class VirtualPathData : IClrObject
    {
        #region ---------------- Member Objects ----------------

        /// <summary>
        /// The wrapped instance; the property setters change it in place.
        /// </summary>
        private SystemVirtualPathData _VirtualPathData;

        #endregion //EOF Member Objects


        #region ---------------- Constructor / Destructor ----------------

        public VirtualPathData(SystemVirtualPathData virtualPathData)
        {
            _VirtualPathData = virtualPathData;
        }

        public VirtualPathData(RouteBase route, string virtualPath)
        {
            // Builds a new system instance; route is converted implicitly from the library
            // RouteBase to the system RouteBase.
            _VirtualPathData = new SystemVirtualPathData(
                route
                , virtualPath);
        }

        public static implicit operator VirtualPathData(SystemVirtualPathData virtualPathData)
        {
            return (virtualPathData != null) ? new VirtualPathData(virtualPathData)
                                              : null;
        }

        public static implicit operator SystemVirtualPathData(VirtualPathData virtualPathData)
        {
            return (virtualPathData != null) ? virtualPathData._VirtualPathData
                                             : null;
        }

        public static implicit operator VirtualPathData(ClrObject rObject)
        {
            // The direct cast means a ClrObject holding another type throws InvalidCastException.
            return (rObject != null) ? new VirtualPathData((SystemVirtualPathData)ClrUtils.UnwrapObject(rObject))
                                     : null;
        }

         public static implicit operator ClrObject(VirtualPathData virtualPathData)
        {
             return (virtualPathData != null) ? ClrUtils.AsClrObject(virtualPathData._VirtualPathData)
                                              : null;
        }

        #endregion //EOF Constructor / Destructor


        #region ---------------- Properties ----------------

        /// <summary>
        /// Read-only, as on the system type; the dictionary is converted to the library wrapper on
        /// each read.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public RouteValueDictionary DataTokens
        {
            get
            {
                return (RouteValueDictionary)_VirtualPathData.DataTokens;
            }

        }

        [System.Runtime.InteropServices.DispId(1)]
        public RouteBase Route
        {
            get
            {
                // Cast to the library RouteBase wrapper; the setter converts back implicitly and
                // replaces the route the path belongs to.
                return (RouteBase)_VirtualPathData.Route;
            }

            set
            {
                _VirtualPathData.Route = value;
            }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public string VirtualPath
        {
            get
            {
                // The relative URL the route produced; the setter overwrites it in the wrapped
                // instance.
                return _VirtualPathData.VirtualPath;
            }

            set
            {
                _VirtualPathData.VirtualPath = value;
            }
        }

        #endregion //EOF Properties

        #region ---------------- IObject Implementation ----------------

        [System.Runtime.InteropServices.DispId(3)]
        public override string ToString()
        {
            return _VirtualPathData.ToString();
        }

        [System.Runtime.InteropServices.DispId(4)]
        public override bool Equals(object obj)
        {
            // obj is unwrapped first, so a wrapper around the same system instance compares equal
            // to this one.
            return _VirtualPathData.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _VirtualPathData.Equals(ClrUtils.UnwrapObject(obj));
        }

        [System.Runtime.InteropServices.DispId(6)]
        public override int GetHashCode()
        {
            return _VirtualPathData.GetHashCode();
        }


        #endregion // EOF IObject Implementation

        #region ---------------- IClrObject ----------------

        [System.Runtime.InteropServices.DispId(7)]
        public Type GetType()
        {
            // Reports the system type; GetWrappedType below gives the wrapper's type through the
            // unhidden object.GetType.
            return _VirtualPathData.GetType();
        }

        [System.Runtime.InteropServices.DispId(8)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(9)]
        public object Unwrap()
        {
            return _VirtualPathData;
        }

        [System.Runtime.InteropServices.DispId(10)]
        public IntPtr AsPointer()
        {
            // The pointer and ClrObject forms are both built from the system instance, not from
            // this wrapper.
            return ClrUtils.AsPointer(_VirtualPathData);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_VirtualPathData);
        }

        #endregion //EOF IClrObject
    }
}
