/*
 * Wraps a system discovery endpoint configuration element so it can be used through VallaRel and
 * COM-style types. Every constructor or implicit conversion ends with one inner system element,
 * and each property and method reads, writes or calls through to it. Arguments arrive as VallaRel
 * wrappers and are cast to their system types before they reach the inner element. The `ClrObject`
 * conversions and the `Unwrap`/`AsClrObject` helpers move the same inner element between the
 * wrapper and the generic object form.
 */
using System;
using System.Configuration;
using System.ServiceModel.Configuration;
using System.ServiceModel.Discovery;
using System.ServiceModel.Discovery.Configuration;

namespace VallaRel.ServiceModel.Discovery.Configuration
{
    /// <summary>
    /// The class name matches the system type it wraps, so inside this namespace the plain name
    /// means the wrapper. That is why every reference to the inner type is fully qualified.
    /// </summary>
    public class DiscoveryEndpointElement : IClrObject
    {
        /// <summary>
        /// Holds the single inner element that all members work on. It is set only in constructors
        /// and is never reassigned.
        /// </summary>
        private System.ServiceModel.Discovery.Configuration.DiscoveryEndpointElement _DiscoveryEndpointElement;

        /// <summary>
        /// Stores the given reference without checking or copying it. Setters on this wrapper
        /// therefore change the same object the caller passed in.
        /// </summary>
        public DiscoveryEndpointElement(System.ServiceModel.Discovery.Configuration.DiscoveryEndpointElement discoveryEndpointElement )
        {
            _DiscoveryEndpointElement = discoveryEndpointElement;
        }

        /// <summary>
        /// Creates a fresh system element, so the properties start from the system type's own
        /// defaults.
        /// </summary>
        public DiscoveryEndpointElement()
        {
            _DiscoveryEndpointElement = new System.ServiceModel.Discovery.Configuration.DiscoveryEndpointElement();
        }

        /// <summary>
        /// Converts the standard endpoint wrapper to the system discovery type through
        /// `ClrUtils.UnWrap`, then hands the result to the wrapping constructor.
        /// </summary>
        public DiscoveryEndpointElement( VallaRel.ServiceModel.Configuration.StandardEndpointElement standardendpointelement ) : this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Discovery.Configuration.DiscoveryEndpointElement>(standardendpointelement))
        {
        }

        /// <summary>
        ///Conversion routine for converting Discovery Configuration Endpoint Element 
        ///from System.ServiceModel.Discovery.Configuration.DiscoveryEndpointElement to
        ///VallaRel.ServiceModel.Discovery.Configuration.DiscoveryEndpointElement
        /// </summary>
        /// <param name="discoveryEndpointElement"> object to be converted </param>
        /// <returns> converted version of system discovery endpoint element </returns>
        public static implicit operator DiscoveryEndpointElement( System.ServiceModel.Discovery.Configuration.DiscoveryEndpointElement discoveryEndpointElement )
        {
            // A null input gives a null wrapper instead of a wrapper around null. Code that tests
            // the converted value against null keeps working.
            if( discoveryEndpointElement != null ) return new DiscoveryEndpointElement( discoveryEndpointElement );
            return null;
        }

        /// <summary>
        /// Conversion routine for converting Discovery Endpoint Element 
        /// from VallaRel.ServiceModel.Discovery.Configuration.DiscoveryEndpointElement to
        /// System.ServiceModel.Discovery.Configuration.DiscoveryEndpointElement
        /// </summary>
        /// <param name="discoveryEndpointElement"> object to be converted </param>
        /// <returns> converted version of system discovery endpoint element </returns>
        public static implicit operator System.ServiceModel.Discovery.Configuration.DiscoveryEndpointElement( DiscoveryEndpointElement discoveryEndpointElement )
        {
            // Returns the stored inner element itself, not a new one. Null maps back to null.
            if( discoveryEndpointElement != null ) return discoveryEndpointElement._DiscoveryEndpointElement;
            return null;
        }

        /// <summary>
        /// Conversion routine for converting Discovery Endpoint Element 
        /// from ClrObject to
        /// VallaRel.ServiceModel.Discovery.Configuration.DiscoveryEndpointElement
        /// </summary>
        /// <param name="rObject"> object to be converted </param>
        /// <returns> converted version of system discovery endpoint element </returns>
        public static implicit operator DiscoveryEndpointElement( ClrObject rObject )
        {
            // The unwrapped object is cast directly. If `rObject` holds a non-null object of any
            // other type, the cast throws `InvalidCastException` instead of returning null.
            if( rObject != null ) return new DiscoveryEndpointElement( (System.ServiceModel.Discovery.Configuration.DiscoveryEndpointElement) VallaRel.Common.ClrUtils.UnwrapObject( rObject ) );
            return null;
        }

        /// <summary>
        /// Conversion routine for converting Discovery Endpoint Element 
        /// from VallaRel.ServiceModel.Discovery.Configuration.DiscoveryEndpointElement to
        /// ClrObject
        /// </summary>
        /// <param name="discoveryEndpointElement"> object to be converted </param>
        /// <returns> converted version of system discovery endpoint element </returns>
        public static implicit operator ClrObject( DiscoveryEndpointElement discoveryEndpointElement )
        {
            // Converts the inner element, not this wrapper. Code that unwraps the result later
            // gets the system object.
            if(discoveryEndpointElement != null) return VallaRel.Common.ClrUtils.AsClrObject( discoveryEndpointElement._DiscoveryEndpointElement );
            return null;
        }

        /// <summary>
        /// The dispatch ids run from 0 to 25 in declaration order. A new member needs an unused id
        /// so existing ids keep pointing at the same members.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute( 0 )]
        public TimeSpan MaxResponseDelay
        {
            get{return (TimeSpan) _DiscoveryEndpointElement.MaxResponseDelay;}
            // Writes straight into the inner element. Any validation or range checks come from the
            // system type, not from this wrapper.
            set{_DiscoveryEndpointElement.MaxResponseDelay = (System.TimeSpan) value;}
        }

        [System.Runtime.InteropServices.DispIdAttribute( 1 )]
        public System.ServiceModel.Discovery.ServiceDiscoveryMode DiscoveryMode
        {
            get{return _DiscoveryEndpointElement.DiscoveryMode;}
            set{_DiscoveryEndpointElement.DiscoveryMode = value;}
        }

        [System.Runtime.InteropServices.DispIdAttribute( 2 )]
        public DiscoveryVersion DiscoveryVersion
        {
            // Converts between the `DiscoveryVersion` named here and the system type on each get
            // and set. The system value is the one stored.
            get{return (DiscoveryVersion) _DiscoveryEndpointElement.DiscoveryVersion;}
            set{_DiscoveryEndpointElement.DiscoveryVersion = (System.ServiceModel.Discovery.DiscoveryVersion) value;}
        }

        [System.Runtime.InteropServices.DispIdAttribute( 3 )]
        public string Name
        {
            get{return _DiscoveryEndpointElement.Name;}
            set{_DiscoveryEndpointElement.Name = value;}
        }

        /// <summary>
        /// Each read casts the inner element's collection to the VallaRel type. Nothing is cached
        /// in this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute( 4 )]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
            get{return (VallaRel.Configuration.ConfigurationLockCollection) _DiscoveryEndpointElement.LockAttributes;}
        }

        [System.Runtime.InteropServices.DispIdAttribute( 5 )]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get{return (VallaRel.Configuration.ConfigurationLockCollection) _DiscoveryEndpointElement.LockAllAttributesExcept;}
        }

        [System.Runtime.InteropServices.DispIdAttribute( 6 )]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get{return (VallaRel.Configuration.ConfigurationLockCollection) _DiscoveryEndpointElement.LockElements;}
        }

        [System.Runtime.InteropServices.DispIdAttribute( 7 )]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get{return (VallaRel.Configuration.ConfigurationLockCollection) _DiscoveryEndpointElement.LockAllElementsExcept;}
        }

        /// <summary>
        /// `LockItem` is the only lock member with a setter. The four lock collections above are
        /// exposed read-only and can change only through their own contents.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute( 8 )]
        public bool LockItem
        {
            get{return _DiscoveryEndpointElement.LockItem;}
            set{_DiscoveryEndpointElement.LockItem = value;}
        }

        /// <summary>
        /// Each read returns a freshly cast view of the inner element's information.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute( 9 )]
        public VallaRel.Configuration.ElementInformation ElementInformation
        {
            get{return (VallaRel.Configuration.ElementInformation) _DiscoveryEndpointElement.ElementInformation;}
        }

        [System.Runtime.InteropServices.DispIdAttribute( 10 )]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get{return (VallaRel.Configuration.Configuration) _DiscoveryEndpointElement.CurrentConfiguration;}
        }

        /// <summary>
        /// Each overload casts its wrapper argument to the matching system type. This lets the
        /// system method's own overloads choose the channel form or the service form.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute( 11 )]
        public void InitializeAndValidate( VallaRel.ServiceModel.Configuration.ChannelEndpointElement channelEndpointElement ) => _DiscoveryEndpointElement.InitializeAndValidate((System.ServiceModel.Configuration.ChannelEndpointElement) channelEndpointElement);

        [System.Runtime.InteropServices.DispIdAttribute( 12 )]
        public void InitializeAndValidate( VallaRel.ServiceModel.Configuration.ServiceEndpointElement serviceEndpointElement ) => _DiscoveryEndpointElement.InitializeAndValidate((System.ServiceModel.Configuration.ServiceEndpointElement) serviceEndpointElement);

        /// <summary>
        /// Both arguments are cast before the call. The endpoint and the element reach the system
        /// method as system types.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute( 13 )]
        public void ApplyConfiguration( VallaRel.ServiceModel.Description.ServiceEndpoint endpoint , VallaRel.ServiceModel.Configuration.ChannelEndpointElement channelEndpointElement ) => _DiscoveryEndpointElement.ApplyConfiguration((System.ServiceModel.Description.ServiceEndpoint) endpoint,(System.ServiceModel.Configuration.ChannelEndpointElement) channelEndpointElement);

        [System.Runtime.InteropServices.DispIdAttribute( 14 )]
        public void ApplyConfiguration( VallaRel.ServiceModel.Description.ServiceEndpoint endpoint , VallaRel.ServiceModel.Configuration.ServiceEndpointElement serviceEndpointElement ) => _DiscoveryEndpointElement.ApplyConfiguration((System.ServiceModel.Description.ServiceEndpoint) endpoint,(System.ServiceModel.Configuration.ServiceEndpointElement) serviceEndpointElement);

        [System.Runtime.InteropServices.DispIdAttribute( 15 )]
        public bool IsReadOnly() { return _DiscoveryEndpointElement.IsReadOnly(); }


        /// <summary>
        /// Unwraps `compareTo` before comparing. Two wrappers around the same inner element
        /// therefore compare equal, as do a wrapper and that inner element itself.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute( 16 )]
        public override bool Equals( object compareTo ) { return _DiscoveryEndpointElement.Equals( VallaRel.Common.ClrUtils.UnwrapObject( compareTo ) ); }

        /// <summary>
        /// This overload takes a `ClrObject` directly. Callers holding the generic form can compare
        /// without first converting to a wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute( 17 )]
        public bool Equals( ClrObject compareTo ) { return _DiscoveryEndpointElement.Equals( VallaRel.Common.ClrUtils.UnwrapObject( compareTo ) ); }

        /// <summary>
        /// Uses the inner element's hash code, matching `Equals`. Equal wrappers hash alike and
        /// behave correctly as dictionary keys.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute( 18 )]
        public override int GetHashCode() { return _DiscoveryEndpointElement.GetHashCode(); }

        [System.Runtime.InteropServices.DispIdAttribute( 19 )]
        public override string ToString() { return _DiscoveryEndpointElement.ToString(); }


        /// <summary>
        /// Returns the inner element wrapped as a standard endpoint element, for callers that need
        /// the base configuration type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute( 20 )]
        public VallaRel.ServiceModel.Configuration.StandardEndpointElement AsStandardEndpointElement() { return VallaRel.Common.ClrUtils.Wrap<VallaRel.ServiceModel.Configuration.StandardEndpointElement>( _DiscoveryEndpointElement ); }

        /// <summary>
        /// Hides `object.GetType` with a method of the same name. A call made through the wrapper
        /// type reports the inner element's runtime type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute( 21 )]
        public Type GetType() { return (Type) _DiscoveryEndpointElement.GetType(); }

        /// <summary>
        /// Uses `base.GetType`, so this returns the runtime type of this wrapper object rather than
        /// the inner element's type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute( 22 )]
        public Type GetWrappedType() { return (Type) base.GetType(); }

        /// <summary>
        /// Returns the stored inner element as `object`, the same reference the system-type
        /// conversion gives.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute( 23 )]
        public object Unwrap() { return _DiscoveryEndpointElement; }

        /// <summary>
        /// Passes the inner element, not this wrapper, to `ClrUtils.AsPointer`. The result refers
        /// to the system object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute( 24 )]
        public IntPtr AsPointer() { return VallaRel.Common.ClrUtils.AsPointer( _DiscoveryEndpointElement ); }

        /// <summary>
        /// Produces the same result as the implicit `ClrObject` conversion, for a non-null wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute( 25 )]
        public ClrObject AsClrObject() { return VallaRel.Common.ClrUtils.AsClrObject( _DiscoveryEndpointElement ); }
    }
}
