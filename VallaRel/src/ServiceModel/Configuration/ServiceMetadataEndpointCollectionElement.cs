/*
 * Exposes a System.ServiceModel.Configuration.ServiceMetadataEndpointCollectionElement to
 * late-bound COM callers by holding one framework instance and forwarding each property and method
 * to it. Instances come from the constructors or from the implicit operators, which convert
 * between this class, the framework type and ClrObject in both directions and turn null into null
 * instead of building a wrapper. Outgoing collection values pass through ClrUtils.Wrap, and
 * incoming comparands pass through ClrUtils.UnwrapObject. The DispId on each member sets the
 * dispatch number a COM client uses to call it.
 */
#pragma warning disable 436
using VallaRel.Common;
using VallaRel.Configuration;
using VallaRel.Collections.ObjectModel;
namespace VallaRel.ServiceModel.Configuration
{
    public class ServiceMetadataEndpointCollectionElement : IClrObject
    {
        /// <summary>
        /// Stores the given element as it is, with no null check. A null here makes every later
        /// member throw NullReferenceException, which is why the implicit operators return null
        /// instead of calling this constructor.
        /// </summary>
        public ServiceMetadataEndpointCollectionElement( System.ServiceModel.Configuration.ServiceMetadataEndpointCollectionElement serviceMetadataEndpointCollectionElement )
        {
            _ServiceMetadataEndpointCollectionElement = serviceMetadataEndpointCollectionElement;
        }

        public ServiceMetadataEndpointCollectionElement()
        {
            // Builds a fresh framework element that only this wrapper refers to until it is
            // unwrapped or converted.
            _ServiceMetadataEndpointCollectionElement = new System.ServiceModel.Configuration.ServiceMetadataEndpointCollectionElement();
        }

        /// <summary>
        /// Rewraps the framework object held by a base-class wrapper under this more specific type;
        /// AsGenericStandardEndpointCollectionElement takes the reverse step over the same object.
        /// </summary>
        public ServiceMetadataEndpointCollectionElement( GenericStandardEndpointCollectionElement standardendpointcollectionelement ) : this( ClrUtils.UnWrap<System.ServiceModel.Configuration.ServiceMetadataEndpointCollectionElement>( standardendpointcollectionelement ) )
        {
        }

        /// <summary>
        /// The wrapper's only state, assigned only in the constructors. Each implicit conversion
        /// creates a new wrapper around the same object, so two wrappers can share one element and
        /// should be compared with Equals, not by reference.
        /// </summary>
        private System.ServiceModel.Configuration.ServiceMetadataEndpointCollectionElement _ServiceMetadataEndpointCollectionElement;

        public static implicit operator ServiceMetadataEndpointCollectionElement( System.ServiceModel.Configuration.ServiceMetadataEndpointCollectionElement serviceMetadataEndpointCollectionElement )
        {
            if( serviceMetadataEndpointCollectionElement != null )
                return new ServiceMetadataEndpointCollectionElement( serviceMetadataEndpointCollectionElement );

            return null;
        }

        public static implicit operator System.ServiceModel.Configuration.ServiceMetadataEndpointCollectionElement( ServiceMetadataEndpointCollectionElement serviceMetadataEndpointCollectionElement )
        {
            if( serviceMetadataEndpointCollectionElement != null )
                return serviceMetadataEndpointCollectionElement._ServiceMetadataEndpointCollectionElement;

            return null;
        }

        public static implicit operator ServiceMetadataEndpointCollectionElement( ClrObject rObject )
        {
            if( rObject != null )
                return new ServiceMetadataEndpointCollectionElement( ( System.ServiceModel.Configuration.ServiceMetadataEndpointCollectionElement ) ClrUtils.UnwrapObject( rObject ) );

            return null;
        }

        public static implicit operator ClrObject( ServiceMetadataEndpointCollectionElement serviceMetadataEndpointCollectionElement )
        {
            if( serviceMetadataEndpointCollectionElement != null )
                return ClrUtils.AsClrObject( serviceMetadataEndpointCollectionElement._ServiceMetadataEndpointCollectionElement );

            return null;
        }

        //
        // Properties
        //
        [System.Runtime.InteropServices.DispId( 0 )] public GenericStandardEndpointElementCollection Endpoints { get { return ClrUtils.Wrap<GenericStandardEndpointElementCollection>( _ServiceMetadataEndpointCollectionElement.Endpoints ); } }
        [System.Runtime.InteropServices.DispId( 1 )] public Type EndpointType { get { return ( Type ) _ServiceMetadataEndpointCollectionElement.EndpointType; } }
        /// <summary>
        /// Like Endpoints, this value is passed through ClrUtils.Wrap on every read, and this class
        /// keeps no copy of the result.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 2 )] public GenericReadOnlyCollection ConfiguredEndpoints { get { return ClrUtils.Wrap<GenericReadOnlyCollection>( _ServiceMetadataEndpointCollectionElement.ConfiguredEndpoints ); } }
        [System.Runtime.InteropServices.DispId( 3 )] public string EndpointName { get { return _ServiceMetadataEndpointCollectionElement.EndpointName; } }
        [System.Runtime.InteropServices.DispId( 4 )] public ConfigurationLockCollection LockAttributes { get { return ( ConfigurationLockCollection ) _ServiceMetadataEndpointCollectionElement.LockAttributes; } }
        [System.Runtime.InteropServices.DispId( 5 )] public ConfigurationLockCollection LockAllAttributesExcept { get { return ( ConfigurationLockCollection ) _ServiceMetadataEndpointCollectionElement.LockAllAttributesExcept; } }
        [System.Runtime.InteropServices.DispId( 6 )] public ConfigurationLockCollection LockElements { get { return ( ConfigurationLockCollection ) _ServiceMetadataEndpointCollectionElement.LockElements; } }
        [System.Runtime.InteropServices.DispId( 7 )] public ConfigurationLockCollection LockAllElementsExcept { get { return ( ConfigurationLockCollection ) _ServiceMetadataEndpointCollectionElement.LockAllElementsExcept; } }
        /// <summary>
        /// LockItem is the only settable property here. The setter writes straight into the shared
        /// framework element, so the change shows through every wrapper of that element.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 8 )] public bool LockItem { get { return _ServiceMetadataEndpointCollectionElement.LockItem; } set { _ServiceMetadataEndpointCollectionElement.LockItem = value; } }
        [System.Runtime.InteropServices.DispId( 9 )] public ElementInformation ElementInformation { get { return ( ElementInformation ) _ServiceMetadataEndpointCollectionElement.ElementInformation; } }
        [System.Runtime.InteropServices.DispId( 10 )] public VallaRel.Configuration.Configuration CurrentConfiguration { get { return ( VallaRel.Configuration.Configuration ) _ServiceMetadataEndpointCollectionElement.CurrentConfiguration; } }
        //
        // Methods
        //
        [System.Runtime.InteropServices.DispId( 11 )] public bool ContainsKey( string name ) { return _ServiceMetadataEndpointCollectionElement.ContainsKey( name ); }
        [System.Runtime.InteropServices.DispId( 12 )] public bool IsReadOnly() { return _ServiceMetadataEndpointCollectionElement.IsReadOnly(); }
        /// <summary>
        /// The comparand is unwrapped first, so a wrapper or ClrObject around the same element
        /// compares as its inner object would. GetHashCode below also forwards to the framework
        /// object, which keeps hashing consistent with this equality.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 13 )] public override bool Equals( object compareTo ) { return _ServiceMetadataEndpointCollectionElement.Equals( ClrUtils.UnwrapObject( compareTo ) ); }
        [System.Runtime.InteropServices.DispId( 14 )] public bool Equals( ClrObject compareTo ) { return _ServiceMetadataEndpointCollectionElement.Equals( ClrUtils.UnwrapObject( compareTo ) ); }
        [System.Runtime.InteropServices.DispId( 15 )] public override int GetHashCode() { return _ServiceMetadataEndpointCollectionElement.GetHashCode(); }
        [System.Runtime.InteropServices.DispId( 16 )] public override string ToString() { return _ServiceMetadataEndpointCollectionElement.ToString(); }
        [System.Runtime.InteropServices.DispId( 17 )] public GenericStandardEndpointCollectionElement AsGenericStandardEndpointCollectionElement() { return ClrUtils.Wrap<GenericStandardEndpointCollectionElement>( _ServiceMetadataEndpointCollectionElement ); }
        /// <summary>
        /// Uses new to hide object.GetType, so a caller that holds this class gets the framework
        /// element's type. GetWrappedType calls base.GetType and returns this wrapper class
        /// instead. A call made through an object or interface reference still reaches the
        /// wrapper's own GetType.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 18 )] public new Type GetType() { return ( Type ) _ServiceMetadataEndpointCollectionElement.GetType(); }
        [System.Runtime.InteropServices.DispId( 19 )] public Type GetWrappedType() { return base.GetType(); }
        /// <summary>
        /// Returns the held element itself, not a copy, so changes made through the result are
        /// visible through this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 20 )] public object Unwrap() { return _ServiceMetadataEndpointCollectionElement; }
        [System.Runtime.InteropServices.DispId( 21 )] public IntPtr AsPointer() { return ClrUtils.AsPointer( _ServiceMetadataEndpointCollectionElement ); }
        [System.Runtime.InteropServices.DispId( 22 )] public ClrObject AsClrObject() { return ClrUtils.AsClrObject( _ServiceMetadataEndpointCollectionElement ); }
    }
}
#pragma warning restore 436
