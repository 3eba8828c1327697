/*
 * Wraps a System.Web.Routing.RouteData so it can cross the VallaRel interop layer, with every
 * member forwarding to the one framework instance held in _RouteData. Implicit conversions move
 * between the wrapper, the raw framework object and ClrObject, and each turns null into null.
 * Handlers crossing the boundary are unwrapped on the way in and wrapped on the way out. The
 * DispId numbers give late-bound callers fixed member identifiers, so reordering or renumbering
 * them changes what those callers reach.
 */
using System;

using VallaRel.Common;

namespace VallaRel.Web.Routing
{
    public class RouteData : IClrObject
    {
        /// <summary>
        /// The single framework object that every member reads and writes; only the constructors
        /// assign it.
        /// </summary>
        private System.Web.Routing.RouteData _RouteData;

        public RouteData( System.Web.Routing.RouteData routeData )
        {
            _RouteData = routeData;
        }
        public RouteData ()
        {
            _RouteData = new System.Web.Routing.RouteData();
        }
        public RouteData ( RouteBase route , IRouteHandler routeHandler )
        {
            // Both arguments are turned into their framework types before the framework
            // constructor sees them, so the framework never holds this layer's wrapper objects.
            _RouteData = new System.Web.Routing.RouteData( ( System.Web.Routing.RouteBase )route , routeHandler.UnWrap<System.Web.Routing.IRouteHandler>() );
        }

        public static implicit operator RouteData( System.Web.Routing.RouteData routeData )
        {
            // Casting to object keeps the null test a plain reference check, so a null framework
            // object becomes a null wrapper instead of a wrapper around null.
            return ( ( RouteData )( ( object )routeData != null ? new RouteData( routeData ) : null ) );
        }
        public static implicit operator System.Web.Routing.RouteData( RouteData routeData )
        {
            return ( ( RouteData )routeData != null ? routeData._RouteData : null );
        }

        public static implicit operator RouteData( ClrObject rObject )
        {
            // The unwrapped object is cast directly, so a ClrObject holding anything other than a
            // framework RouteData makes this conversion throw InvalidCastException.
            return ( rObject != null ? new RouteData( ( System.Web.Routing.RouteData )ClrUtils.UnwrapObject( rObject ) ) : null );
        }
        public static implicit operator ClrObject( RouteData routeData )
        {
            return ((RouteData)routeData != null ? ((RouteData)routeData)._RouteData.AsClrObject() : null);
        }
        [System.Runtime.InteropServices.DispId( 0 )]
        public RouteValueDictionary DataTokens
        {
            get
            {
                return ( ( RouteValueDictionary )this._RouteData.DataTokens );
            }
        }

        [System.Runtime.InteropServices.DispId( 1 )]
        public RouteBase Route
        {
            get
            {
                return ( ( RouteBase )this._RouteData.Route );
            }
            set
            {
                this._RouteData.Route = ( System.Web.Routing.RouteBase )value;
            }
        }

        [System.Runtime.InteropServices.DispId( 2 )]
        public IRouteHandler RouteHandler
        {
            get
            {
                // Each read wraps the framework's current handler, and the setter unwraps, so the
                // framework only ever stores its own handler type.
                return this._RouteData.RouteHandler.Wrap<IRouteHandler>();
            }
            set
            {
                this._RouteData.RouteHandler = value.UnWrap< System.Web.Routing.IRouteHandler >();
            }
        }

        [System.Runtime.InteropServices.DispId( 3 )]
        public RouteValueDictionary Values
        {
            get
            {
                return ( ( RouteValueDictionary )this._RouteData.Values );
            }
        }

        [System.Runtime.InteropServices.DispId( 4 )]
        public string GetRequiredString( string valueName )
        {
            // The framework throws InvalidOperationException when the named value is missing or is
            // an empty string.
            return this._RouteData.GetRequiredString( valueName );
        }

        [System.Runtime.InteropServices.DispId( 5 )]
        public override string ToString()
        {
            return ( ( object )this._RouteData ).ToString();
        }
        [System.Runtime.InteropServices.DispId( 6 )]
        public override bool Equals( object obj )
        {
            // The argument is unwrapped so the comparison runs on the underlying objects, which
            // makes two wrappers around the same framework instance equal; GetHashCode below
            // hashes that same object to stay consistent with this.
            return ( ( object )this._RouteData ).Equals( obj.UnwrapObject() );
        }
        [System.Runtime.InteropServices.DispId( 7 )]
        public bool Equals( ClrObject obj )
        {
            return ( ( object )this._RouteData ).Equals( obj.UnwrapObject() );
        }
        [System.Runtime.InteropServices.DispId( 8 )]
        public override int GetHashCode()
        {
            return this._RouteData.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId( 9 )]
        public Type GetType()
        {
            // Hides object.GetType and reports the framework type, while GetWrappedType reports
            // this wrapper's own type.
            return ( Type )( ( object )this._RouteData ).GetType();
        }
        [System.Runtime.InteropServices.DispId( 10 )]
        public Type GetWrappedType()
        {
            return ( Type )( ( object )this ).GetType();
        }
        [System.Runtime.InteropServices.DispId( 11 )]
        public object Unwrap()
        {
            return (object)_RouteData;
        }
        [System.Runtime.InteropServices.DispId( 12 )]
        public IntPtr AsPointer()
        {
            return this._RouteData.AsPointer();
        }
        [System.Runtime.InteropServices.DispId( 13 )]
        public ClrObject AsClrObject()
        {
            return this._RouteData.AsClrObject();
        }
    }
}
