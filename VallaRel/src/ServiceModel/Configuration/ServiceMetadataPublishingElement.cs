/*
 * Lets COM callers read and change a
 * System.ServiceModel.Configuration.ServiceMetadataPublishingElement through one held framework
 * instance. The members forward to that instance, and implicit operators convert between this
 * wrapper, the framework type and ClrObject, returning null for null. Most properties are
 * read-write and store values directly in the framework element, so every wrapper or framework
 * reference to that element sees the same settings. The HTTP and HTTPS settings come in matching
 * pairs of flag, address, binding name and binding configuration name. Any consistency between the
 * members of a pair is left to the framework element, because this class checks nothing.
 */
#pragma warning disable 436
using VallaRel.Common;
using VallaRel.Configuration;
using VallaRel.ServiceModel.Description;
namespace VallaRel.ServiceModel.Configuration
{
    public class ServiceMetadataPublishingElement : IClrObject
    {
        /// <summary>
        /// Wraps the given element without a null check; the implicit operators filter out null so
        /// that they never create a wrapper whose members would throw NullReferenceException.
        /// </summary>
        public ServiceMetadataPublishingElement( System.ServiceModel.Configuration.ServiceMetadataPublishingElement serviceMetadataPublishingElement )
        {
            _ServiceMetadataPublishingElement = serviceMetadataPublishingElement;
        }

        public ServiceMetadataPublishingElement()
        {
            // Starts from a new framework element, so every publishing setting begins at the
            // framework's default until a setter or CopyFrom changes it.
            _ServiceMetadataPublishingElement = new System.ServiceModel.Configuration.ServiceMetadataPublishingElement();
        }

        /// <summary>
        /// Rewraps the framework object inside a BehaviorExtensionElement wrapper as this more
        /// specific type; AsBehaviorExtensionElement returns to the base view of the same object.
        /// </summary>
        public ServiceMetadataPublishingElement( BehaviorExtensionElement behaviorextensionelement ) : this( ClrUtils.UnWrap<System.ServiceModel.Configuration.ServiceMetadataPublishingElement>( behaviorextensionelement ) )
        {
        }

        /// <summary>
        /// The only state of the wrapper, assigned only during construction. Each conversion
        /// operator makes a new wrapper over the same object, so identity checks between wrappers
        /// are meaningless and Equals should be used.
        /// </summary>
        private System.ServiceModel.Configuration.ServiceMetadataPublishingElement _ServiceMetadataPublishingElement;

        public static implicit operator ServiceMetadataPublishingElement( System.ServiceModel.Configuration.ServiceMetadataPublishingElement serviceMetadataPublishingElement )
        {
            if( serviceMetadataPublishingElement != null )
                return new ServiceMetadataPublishingElement( serviceMetadataPublishingElement );

            return null;
        }

        public static implicit operator System.ServiceModel.Configuration.ServiceMetadataPublishingElement( ServiceMetadataPublishingElement serviceMetadataPublishingElement )
        {
            if( serviceMetadataPublishingElement != null )
                return serviceMetadataPublishingElement._ServiceMetadataPublishingElement;

            return null;
        }

        public static implicit operator ServiceMetadataPublishingElement( ClrObject rObject )
        {
            if( rObject != null )
                return new ServiceMetadataPublishingElement( ( System.ServiceModel.Configuration.ServiceMetadataPublishingElement ) ClrUtils.UnwrapObject( rObject ) );

            return null;
        }

        public static implicit operator ClrObject( ServiceMetadataPublishingElement serviceMetadataPublishingElement )
        {
            if( serviceMetadataPublishingElement != null )
                return ClrUtils.AsClrObject( serviceMetadataPublishingElement._ServiceMetadataPublishingElement );

            return null;
        }

        //
        // Properties
        //
        [System.Runtime.InteropServices.DispId( 0 )] public Uri ExternalMetadataLocation { get { return ( Uri ) _ServiceMetadataPublishingElement.ExternalMetadataLocation; } set { _ServiceMetadataPublishingElement.ExternalMetadataLocation = value; } }
        /// <summary>
        /// The flag and its address below are stored independently. Turning on HTTP GET publishing
        /// does not fill in HttpGetUrl, and clearing the flag leaves the address in place.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 1 )] public bool HttpGetEnabled { get { return _ServiceMetadataPublishingElement.HttpGetEnabled; } set { _ServiceMetadataPublishingElement.HttpGetEnabled = value; } }
        /// <summary>
        /// The explicit cast converts the framework's address into the Uri type visible in this
        /// namespace; the setter hands the value to the framework property without any check here.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 2 )] public Uri HttpGetUrl { get { return ( Uri ) _ServiceMetadataPublishingElement.HttpGetUrl; } set { _ServiceMetadataPublishingElement.HttpGetUrl = value; } }
        [System.Runtime.InteropServices.DispId( 3 )] public bool HttpsGetEnabled { get { return _ServiceMetadataPublishingElement.HttpsGetEnabled; } set { _ServiceMetadataPublishingElement.HttpsGetEnabled = value; } }
        [System.Runtime.InteropServices.DispId( 4 )] public Uri HttpsGetUrl { get { return ( Uri ) _ServiceMetadataPublishingElement.HttpsGetUrl; } set { _ServiceMetadataPublishingElement.HttpsGetUrl = value; } }
        /// <summary>
        /// The binding name and its configuration name are plain strings that this class passes
        /// through unchecked. Whether they match a defined binding is settled only when the
        /// framework uses them.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 5 )] public string HttpGetBinding { get { return _ServiceMetadataPublishingElement.HttpGetBinding; } set { _ServiceMetadataPublishingElement.HttpGetBinding = value; } }
        [System.Runtime.InteropServices.DispId( 6 )] public string HttpGetBindingConfiguration { get { return _ServiceMetadataPublishingElement.HttpGetBindingConfiguration; } set { _ServiceMetadataPublishingElement.HttpGetBindingConfiguration = value; } }
        [System.Runtime.InteropServices.DispId( 7 )] public string HttpsGetBinding { get { return _ServiceMetadataPublishingElement.HttpsGetBinding; } set { _ServiceMetadataPublishingElement.HttpsGetBinding = value; } }
        [System.Runtime.InteropServices.DispId( 8 )] public string HttpsGetBindingConfiguration { get { return _ServiceMetadataPublishingElement.HttpsGetBindingConfiguration; } set { _ServiceMetadataPublishingElement.HttpsGetBindingConfiguration = value; } }
        /// <summary>
        /// Both get and set go straight to the framework element, so reading after a write returns
        /// whatever that element stores.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 9 )] public PolicyVersion PolicyVersion { get { return ( PolicyVersion ) _ServiceMetadataPublishingElement.PolicyVersion; } set { _ServiceMetadataPublishingElement.PolicyVersion = value; } }
        /// <summary>
        /// Read-only: the framework element decides which behavior type this configuration element
        /// stands for.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 10 )] public Type BehaviorType { get { return ( Type ) _ServiceMetadataPublishingElement.BehaviorType; } }
        [System.Runtime.InteropServices.DispId( 11 )] public string ConfigurationElementName { get { return _ServiceMetadataPublishingElement.ConfigurationElementName; } }
        [System.Runtime.InteropServices.DispId( 12 )] public ConfigurationLockCollection LockAttributes { get { return ( ConfigurationLockCollection ) _ServiceMetadataPublishingElement.LockAttributes; } }
        [System.Runtime.InteropServices.DispId( 13 )] public ConfigurationLockCollection LockAllAttributesExcept { get { return ( ConfigurationLockCollection ) _ServiceMetadataPublishingElement.LockAllAttributesExcept; } }
        [System.Runtime.InteropServices.DispId( 14 )] public ConfigurationLockCollection LockElements { get { return ( ConfigurationLockCollection ) _ServiceMetadataPublishingElement.LockElements; } }
        [System.Runtime.InteropServices.DispId( 15 )] public ConfigurationLockCollection LockAllElementsExcept { get { return ( ConfigurationLockCollection ) _ServiceMetadataPublishingElement.LockAllElementsExcept; } }
        /// <summary>
        /// The setter writes the lock flag into the shared element, changing it for every holder of
        /// that element.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 16 )] public bool LockItem { get { return _ServiceMetadataPublishingElement.LockItem; } set { _ServiceMetadataPublishingElement.LockItem = value; } }
        [System.Runtime.InteropServices.DispId( 17 )] public ElementInformation ElementInformation { get { return ( ElementInformation ) _ServiceMetadataPublishingElement.ElementInformation; } }
        [System.Runtime.InteropServices.DispId( 18 )] public VallaRel.Configuration.Configuration CurrentConfiguration { get { return ( VallaRel.Configuration.Configuration ) _ServiceMetadataPublishingElement.CurrentConfiguration; } }
        //
        // Methods
        //
        [System.Runtime.InteropServices.DispId( 19 )] public void CopyFrom( ServiceModelExtensionElement from ) { _ServiceMetadataPublishingElement.CopyFrom( from ); }
        /// <summary>
        /// While this is true, the setters above still forward their values, and any refusal comes
        /// from the framework element, not from this wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 20 )] public bool IsReadOnly() { return _ServiceMetadataPublishingElement.IsReadOnly(); }
        [System.Runtime.InteropServices.DispId( 21 )] public override bool Equals( object compareTo ) { return _ServiceMetadataPublishingElement.Equals( ClrUtils.UnwrapObject( compareTo ) ); }
        /// <summary>
        /// Unwraps compareTo first, so a wrapper or ClrObject that holds the same element compares
        /// equal to it, matching the forwarded GetHashCode.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 22 )] public bool Equals( ClrObject compareTo ) { return _ServiceMetadataPublishingElement.Equals( ClrUtils.UnwrapObject( compareTo ) ); }
        [System.Runtime.InteropServices.DispId( 23 )] public override int GetHashCode() { return _ServiceMetadataPublishingElement.GetHashCode(); }
        [System.Runtime.InteropServices.DispId( 24 )] public override string ToString() { return _ServiceMetadataPublishingElement.ToString(); }
        [System.Runtime.InteropServices.DispId( 25 )] public BehaviorExtensionElement AsBehaviorExtensionElement() { return ClrUtils.Wrap<BehaviorExtensionElement>( _ServiceMetadataPublishingElement ); }
        /// <summary>
        /// With new, only callers that hold this class by its own type get the framework element's
        /// type. Calls through object or an interface return the wrapper type, which GetWrappedType
        /// also returns.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 26 )] public new Type GetType() { return ( Type ) _ServiceMetadataPublishingElement.GetType(); }
        [System.Runtime.InteropServices.DispId( 27 )] public Type GetWrappedType() { return base.GetType(); }
        /// <summary>
        /// Returns the live framework element; writes to it show up through this wrapper, and it is
        /// not a snapshot.
        /// </summary>
        [System.Runtime.InteropServices.DispId( 28 )] public object Unwrap() { return _ServiceMetadataPublishingElement; }
        [System.Runtime.InteropServices.DispId( 29 )] public IntPtr AsPointer() { return ClrUtils.AsPointer( _ServiceMetadataPublishingElement ); }
        [System.Runtime.InteropServices.DispId( 30 )] public ClrObject AsClrObject() { return ClrUtils.AsClrObject( _ServiceMetadataPublishingElement ); }
    }
}
#pragma warning restore 436
