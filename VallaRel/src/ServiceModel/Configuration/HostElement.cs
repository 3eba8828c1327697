namespace VallaRel.ServiceModel.Configuration
{
    using VallaRel;
    using VallaRel.Common;
    using VallaRel.Configuration;
    using System;
    using System.Runtime.InteropServices;
    using System.ServiceModel.Configuration;
    using Type = VallaRel.Type;

    /// <summary>
    /// Provides a framework wrapped proxy object for the <see cref="System.ServiceModel.Configuration.HostElement"/> object. 
    /// </summary>
    public class HostElement : IClrObject
    {
        /// <summary>
        /// Holds a direct reference to the framework HostElement, so members are called directly
        /// instead of through reflection.
        /// </summary>
        private System.ServiceModel.Configuration.HostElement _HostElement;

        /// <summary>
        /// Initializes a new instance of the System.ServiceModel.Configuration.HostElement class.
        /// </summary>
        public HostElement(System.ServiceModel.Configuration.HostElement hostElement)
        {
            // A null argument is accepted without a check; later member access then throws
            // NullReferenceException.
            _HostElement = hostElement;
        }

        /// <summary>
        /// Initializes a new instance of the System.ServiceModel.Configuration.HostElement class.
        /// </summary>
        public HostElement()
        {
            // Creates a fresh, detached framework HostElement that this wrapper owns.
            _HostElement = new System.ServiceModel.Configuration.HostElement();
        }

        /// <summary>
        /// Constructor with ConfigurationElement as parameter.
        /// </summary>
        /// <param name="configurationelement"></param>
        public HostElement(VallaRel.Configuration.ConfigurationElement configurationelement) : this(configurationelement.UnWrap<System.ServiceModel.Configuration.HostElement>()) { }

        /// <summary>
        /// Implicit conversion operator to convert a System.ServiceModel.Configuration.HostElement object as a HostElement.
        /// </summary>
        /// <param name="hostElement">HostElement to convert.</param>
        /// <returns>Converted object as a HostElement object.</returns>
        public static implicit operator HostElement(System.ServiceModel.Configuration.HostElement hostElement)
        {
            return hostElement != null ? new HostElement(hostElement) : null;
        }

        /// <summary>
        /// Implicit conversion operator to convert this proxy wrapper class as a System.ServiceModel.Configuration.HostElement object.
        /// </summary>
        /// <param name="hostElement">Object to convert as System.ServiceModel.Configuration.HostElement.</param>
        /// <returns>Converted object as System.ServiceModel.Configuration.HostElement.</returns>
        public static implicit operator System.ServiceModel.Configuration.HostElement(HostElement hostElement)
        {
            // Returns the same framework instance this wrapper holds, not a copy.
            return hostElement?._HostElement;
        }

        /// <summary>
        /// Implicit conversion operator to convert a ClrObject as a HostElement object.
        /// </summary>
        /// <param name="rObject">ClrObject to convert as HostElement.</param>
        /// <returns>Converted object as a HostElement object.</returns>
        public static implicit operator HostElement(ClrObject rObject)
        {
            // Null maps to null; any other value must hold a HostElement or the cast throws
            // InvalidCastException.
            return rObject != (ClrObject)null ? new HostElement((System.ServiceModel.Configuration.HostElement)rObject.UnwrapObject()) : null;
        }

        /// <summary>
        /// Implicit conversion operator to convert a HostElement object as a ClrObject.
        /// </summary>
        /// <param name="hostElement">Object to convert as ClrObject.</param>
        /// <returns>Converted System.ServiceModel.Configuration.HostElement object as ClrObject.</returns>
        public static implicit operator ClrObject(HostElement hostElement)
        {
            return hostElement != null ? hostElement._HostElement.AsClrObject() : null;
        }
        
        /// <summary>
        /// Gets the base address nodes for the service.
        /// </summary>
        [DispId( 0 )]
        public BaseAddressElementCollection BaseAddresses
        {
            // Every read builds a new wrapper around the same framework collection, so wrappers
            // read at different times share one underlying collection.
            get { return (BaseAddressElementCollection)_HostElement.BaseAddresses; }
        }

        /// <summary>
        /// Gets the element that relates service time-out values.
        /// </summary>
        [DispId( 1 )]
        public HostTimeoutsElement Timeouts
        {
            get { return (HostTimeoutsElement)_HostElement.Timeouts; }
        }

        /// <summary>
        /// Gets a collection of attributes that are locked (cannot be unlocked).
        /// </summary>
        [DispId( 2 )]
        public ConfigurationLockCollection LockAttributes
        {
            // The ConfigurationElement cast reaches the base-class lock members through the base
            // type.
            get { return (ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_HostElement).LockAttributes; }
        }

        /// <summary>
        /// Gets a collection of properties that are not locked.
        /// </summary>
        [DispId( 3 )]
        public ConfigurationLockCollection LockAllAttributesExcept
        {
            get { return (ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_HostElement).LockAllAttributesExcept; }
        }

        /// <summary>
        /// Gets a collection of elements that are locked (cannot be unlocked).
        /// </summary>
        [DispId( 4 )]
        public ConfigurationLockCollection LockElements
        {
            get { return (ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_HostElement).LockElements; }
        }

        /// <summary>
        /// Gets a collection of elements that are not locked.
        /// </summary>
        [DispId( 5 )]
        public ConfigurationLockCollection LockAllElementsExcept
        {
            get { return (ConfigurationLockCollection)((System.Configuration.ConfigurationElement)_HostElement).LockAllElementsExcept; }
        }

        /// <summary>
        /// Gets or sets a value that specifies whether the entire collection is locked (cannot be unlocked).
        /// </summary>
        /// <returns>
        /// true if the collection is locked; otherwise, false.
        /// </returns>
        [DispId( 6 )]
        public Boolean LockItem
        {
            get { return ((System.Configuration.ConfigurationElement)_HostElement).LockItem; }
            set { ((System.Configuration.ConfigurationElement)_HostElement).LockItem = value; }
        }

        /// <summary>
        /// Gets an object that contains the current element information.
        /// </summary>
        [DispId( 7 )]
        public ElementInformation ElementInformation
        {
            get { return (ElementInformation)((System.Configuration.ConfigurationElement)_HostElement).ElementInformation; }
        }

        /// <summary>
        /// Gets the object that represents the configuration file that applies to the <see cref="System.ServiceModel.Configuration.HostElement"/>.
        /// </summary>
        [DispId( 8 )]
        public Configuration CurrentConfiguration
        {
            get { return (Configuration)((System.Configuration.ConfigurationElement)_HostElement).CurrentConfiguration; }
        }

        [DispId( 9 )]
        public Boolean IsReadOnly()
        {
            return ((System.Configuration.ConfigurationElement)_HostElement).IsReadOnly();
        }

        /// <summary>
        /// Determines whether this instance and another object have the same value.
        /// </summary>
        [DispId( 10 )]
        public override Boolean Equals(Object compareTo)
        {
            // Unwraps the argument so that a wrapper compares equal to the framework object it
            // wraps. The extension method runs even on null.
            return _HostElement.Equals(compareTo.UnwrapObject());
        }

        /// <summary>
        /// Determines whether this instance and another specified ClrObject have the same value.
        /// </summary>
        [DispId( 11 )]
        public Boolean Equals(ClrObject compareTo)
        {
            return _HostElement.Equals(compareTo.UnwrapObject());
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        [DispId( 12 )]
        public override Int32 GetHashCode()
        {
            // Hashing is taken from the framework object, matching how Equals compares.
            return _HostElement.GetHashCode();
        }

        /// <summary>
        /// Converts this instance to its equivalent string representation.
        /// </summary>
        [DispId( 13 )]
        public override String ToString()
        {
            return _HostElement.ToString();
        }

        [DispId( 14 )]
        public ConfigurationElement AsConfigurationElement()
        {
            // Rewraps the same instance as the base ConfigurationElement wrapper.
            return _HostElement.Wrap<ConfigurationElement>();
        }

        /// <summary>
        /// Gets the type of the current instance.
        /// </summary>
        /// <returns>
        /// The exact runtime type of the current instance.
        /// </returns>
        [DispId( 15 )]
        public new Type GetType()
        {
            return (Type)_HostElement.GetType();
        }

        [DispId( 16 )]
        public Type GetWrappedType()
        {
            // This is always the HostElement wrapper type, unlike GetType, which returns the
            // framework type.
            return (Type)(base.GetType());
        }

        [DispId( 17 )]
        public object Unwrap()
        {
            // Returns the live framework instance, not a copy.
            return _HostElement;
        }

        [DispId( 18 )]
        public VallaRel.IntPtr AsPointer()
        {
            return _HostElement.AsPointer();
        }

        [DispId( 19 )]
        public ClrObject AsClrObject()
        {
            return _HostElement.AsClrObject();
        }
    }
}
