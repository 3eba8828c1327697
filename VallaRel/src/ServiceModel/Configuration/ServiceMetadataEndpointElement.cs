/*
 * Wraps a System.ServiceModel.Configuration.ServiceMetadataEndpointElement for COM clients in the
 * same way as the collection element. It holds one framework object, offers implicit conversions
 * to and from the framework type and ClrObject that keep null as null, and forwards every member
 * to the held object. Name and LockItem write through to that object. The InitializeAndValidate
 * and ApplyConfiguration overloads pass their arguments unchanged and let the framework element do
 * all the work; the overload that runs depends on whether a channel or a service endpoint element
 * is supplied.
 */
#pragma warning disable 436
using VallaRel.Common;
using VallaRel.Configuration;
using VallaRel.ServiceModel.Description;
namespace VallaRel.ServiceModel.Configuration
{
    public class ServiceMetadataEndpointElement : IClrObject
    {
        /// <summary>
        /// Keeps the reference with no null check; only the implicit operators guard against null,
        /// so a null passed here fails later, at the first member access.
        /// </summary>
        public ServiceMetadataEndpointElement( System.ServiceModel.Configuration.ServiceMetadataEndpointElement serviceMetadataEndpointElement )
        {
            _ServiceMetadataEndpointElement = serviceMetadataEndpointElement;
        }

        public ServiceMetadataEndpointElement()
        {
            // Creates an unconfigured framework element, so Name and the lock settings start at
            // the framework's defaults.
            _ServiceMetadataEndpointElement = new System.ServiceModel.Configuration.ServiceMetadataEndpointElement();
        }

        /// <summary>
        /// Takes a base StandardEndpointElement wrapper and rewraps its framework object as this
        /// derived type; AsStandardEndpointElement goes back the other way over the same object.
        /// </summary>
        public ServiceMetadataEndpointElement( StandardEndpointElement standardendpointelement ) : this( ClrUtils.UnWrap<System.ServiceModel.Configuration.ServiceMetadataEndpointElement>( standardendpointelement ) )
        {
        }

        /// <summary>
        /// The only field, set only by the constructors. Every conversion operator makes a new
        /// wrapper, so several wrappers can point at one element and see each other's writes.
        /// </summary>
        private System.ServiceModel.Configuration.ServiceMetadataEndpointElement _ServiceMetadataEndpointElement;

        public static implicit operator ServiceMetadataEndpointElement( System.ServiceModel.Configuration.ServiceMetadataEndpointElement serviceMetadataEndpointElement )
        {
            if( serviceMetadataEndpointElement != null )
                return new ServiceMetadataEndpointElement( serviceMetadataEndpointElement );

            return null;
        }

        public static implicit operator System.ServiceModel.Configuration.ServiceMetadataEndpointElement( ServiceMetadataEndpointElement serviceMetadataEndpointElement )
        {
            if( serviceMetadataEndpointElement != null )
                return serviceMetadataEndpointElement._ServiceMetadataEndpointElement;

            return null;
        }

        public static implicit operator ServiceMetadataEndpointElement( ClrObject rObject )
        {
            if( rObject != null )
                return new ServiceMetadataEndpointElement( ( System.ServiceModel.Configuration.ServiceMetadataEndpointElement ) ClrUtils.UnwrapObject( rObject ) );

            return null;
        }

        public static implicit operator ClrObject( ServiceMetadataEndpointElement serviceMetadataEndpointElement )
        {
            if( serviceMetadataEndpointElement != null )
                return ClrUtils.AsClrObject( serviceMetadataEndpointElement._ServiceMetadataEndpointElement );

            return null;
        }

        //
        // Properties
        //
        [System.Runtime.InteropServices.DispId( 0 )] public string Name { get { return _ServiceMetadataEndpointElement.Name; } set { _ServiceMetadataEndpointElement.Name = value; } }
        [System.Runtime.InteropServices.DispId( 1 )] public ConfigurationLockCollection LockAttributes { get { return ( ConfigurationLockCollection ) _ServiceMetadataEndpointElement.LockAttributes; } }
        [System.Runtime.InteropServices.DispId( 2 )] public ConfigurationLockCollection LockAllAttributesExcept { get { return ( ConfigurationLockCollection ) _ServiceMetadataEndpointElement.LockAllAttributesExcept; } }
        [System.Runtime.InteropServices.DispId( 3 )] public ConfigurationLockCollection LockElements { get { return ( ConfigurationLockCollection ) _ServiceMetadataEndpointElement.LockElements; } }
        [System.Runtime.InteropServices.DispId( 4 )] public ConfigurationLockCollection LockAllElementsExcept { get { return ( ConfigurationLockCollection ) _ServiceMetadataEndpointElement.LockAllElementsExcept; } }
        /// <summary>
        /// Writes into the shared framework element, so the lock state changes for every holder of
        /// that element, not just this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 5 )] public bool LockItem { get { return _ServiceMetadataEndpointElement.LockItem; } set { _ServiceMetadataEndpointElement.LockItem = value; } }
        [System.Runtime.InteropServices.DispId( 6 )] public ElementInformation ElementInformation { get { return ( ElementInformation ) _ServiceMetadataEndpointElement.ElementInformation; } }
        [System.Runtime.InteropServices.DispId( 7 )] public VallaRel.Configuration.Configuration CurrentConfiguration { get { return ( VallaRel.Configuration.Configuration ) _ServiceMetadataEndpointElement.CurrentConfiguration; } }
        //
        // Methods
        //
        [System.Runtime.InteropServices.DispId( 8 )] public void InitializeAndValidate( ChannelEndpointElement channelEndpointElement ) { _ServiceMetadataEndpointElement.InitializeAndValidate( channelEndpointElement ); }
        [System.Runtime.InteropServices.DispId( 9 )] public void InitializeAndValidate( ServiceEndpointElement serviceEndpointElement ) { _ServiceMetadataEndpointElement.InitializeAndValidate( serviceEndpointElement ); }
        /// <summary>
        /// Applies this element's settings to the endpoint object the caller passes in. Nothing is
        /// returned and nothing is kept in this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 10 )] public void ApplyConfiguration( ServiceEndpoint endpoint, ChannelEndpointElement channelEndpointElement ) { _ServiceMetadataEndpointElement.ApplyConfiguration( endpoint, channelEndpointElement ); }
        [System.Runtime.InteropServices.DispId( 11 )] public void ApplyConfiguration( ServiceEndpoint endpoint, ServiceEndpointElement serviceEndpointElement ) { _ServiceMetadataEndpointElement.ApplyConfiguration( endpoint, serviceEndpointElement ); }
        [System.Runtime.InteropServices.DispId( 12 )] public bool IsReadOnly() { return _ServiceMetadataEndpointElement.IsReadOnly(); }
        /// <summary>
        /// Unwraps compareTo before delegating, so equality is the framework object's own Equals,
        /// and GetHashCode below agrees with it.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 13 )] public override bool Equals( object compareTo ) { return _ServiceMetadataEndpointElement.Equals( ClrUtils.UnwrapObject( compareTo ) ); }
        [System.Runtime.InteropServices.DispId( 14 )] public bool Equals( ClrObject compareTo ) { return _ServiceMetadataEndpointElement.Equals( ClrUtils.UnwrapObject( compareTo ) ); }
        [System.Runtime.InteropServices.DispId( 15 )] public override int GetHashCode() { return _ServiceMetadataEndpointElement.GetHashCode(); }
        [System.Runtime.InteropServices.DispId( 16 )] public override string ToString() { return _ServiceMetadataEndpointElement.ToString(); }
        [System.Runtime.InteropServices.DispId( 17 )] public StandardEndpointElement AsStandardEndpointElement() { return ClrUtils.Wrap<StandardEndpointElement>( _ServiceMetadataEndpointElement ); }
        /// <summary>
        /// Hides object.GetType only when the static type is this class; through an object
        /// reference the wrapper's type comes back, and GetWrappedType always returns it.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 18 )] public new Type GetType() { return ( Type ) _ServiceMetadataEndpointElement.GetType(); }
        [System.Runtime.InteropServices.DispId( 19 )] public Type GetWrappedType() { return base.GetType(); }
        /// <summary>
        /// Hands out the held framework instance itself, not a copy.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 20 )] public object Unwrap() { return _ServiceMetadataEndpointElement; }
        [System.Runtime.InteropServices.DispId( 21 )] public IntPtr AsPointer() { return ClrUtils.AsPointer( _ServiceMetadataEndpointElement ); }
        [System.Runtime.InteropServices.DispId( 22 )] public ClrObject AsClrObject() { return ClrUtils.AsClrObject( _ServiceMetadataEndpointElement ); }
    }
}
#pragma warning restore 436
