namespace VallaRel.ServiceModel.Configuration
{
    using VallaRel.ServiceModel.Channels;
    using VallaRel.Common;
    using VallaRel.Configuration;
    using System;
    using System.ServiceModel.Configuration;
    using System.Runtime.InteropServices;
    using TimeSpan = VallaRel.TimeSpan;
    using Type = VallaRel.Type;

    /// <summary>
    /// Provides a framework wrapped proxy class for the <see cref="System.ServiceModel.Configuration.StandardBindingElement"/> object.
    /// </summary>
    /// <remarks>
    /// This class defines all the common properties for bindings. This class a Windows Communication Foundation (WCF) entity that overrides the 
    /// ConfigurationElement class.
    /// </remarks>
    public class StandardBindingElement : IClrObject
    {
        /// <summary>
        /// Holds a direct typed reference to the framework object, so members are called directly
        /// instead of by reflected name.
        /// </summary>
        private System.ServiceModel.Configuration.StandardBindingElement _StandardBindingElement;

        /// <summary>
        /// Initializes a new instance of the StandardBindingElement class.
        /// </summary>
        public StandardBindingElement(System.ServiceModel.Configuration.StandardBindingElement standardBindingElement)
        {
            // A null argument is stored without a check; any member called later would then throw
            // NullReferenceException.
            _StandardBindingElement = standardBindingElement;
        }

        /// <summary>
        /// Constructor with ServiceModelConfigurationElement as parameter
        /// </summary>
        /// <param name="servicemodelconfigurationelement"></param>
        public StandardBindingElement(ServiceModelConfigurationElement servicemodelconfigurationelement) : this(servicemodelconfigurationelement.UnWrap<System.ServiceModel.Configuration.StandardBindingElement>()) { }
        
        /// <summary>
        /// Implicit conversion operator to convert this proxy wrapper class as a System.ServiceModel.Configuration.StandardBindingElement object.
        /// </summary>
        /// <param name="standardBindingElement">StandardBindingElement to convert.</param>
        /// <returns>Converted object as a StandardBindingElement object.</returns>
        public static implicit operator StandardBindingElement(System.ServiceModel.Configuration.StandardBindingElement standardBindingElement)
        {
            // Null maps to null, so the conversion never builds a wrapper around nothing.
            return standardBindingElement != null ? new StandardBindingElement(standardBindingElement) : null;
        }
     
        /// <summary>
        /// Implicit conversion operator to convert a StandardBindingElement object as a System.ServiceModel.Configuration.StandardBindingElement.
        /// </summary>
        /// <param name="standardBindingElement">Object to convert as System.ServiceModel.Configuration.StandardBindingElement</param>
        /// <returns>Converted object as System.ServiceModel.Configuration.StandardBindingElement.</returns>
        public static implicit operator System.ServiceModel.Configuration.StandardBindingElement(StandardBindingElement standardBindingElement)
        {
            // Hands back the same framework instance, not a copy.
            return standardBindingElement?._StandardBindingElement;
        }

        /// <summary>
        /// Implicit conversion operator to convert this proxy wrapper class as a System.ServiceModel.Configuration.StandardBindingElement object.
        /// </summary>
        /// <param name="rObject">ClrObject to convert as StandardBindingElement.</param>
        /// <returns>Converted object as a StandardBindingElement object.</returns>
        public static implicit operator StandardBindingElement(ClrObject rObject)
        {
            // The cast throws InvalidCastException if the ClrObject holds anything other than a
            // StandardBindingElement.
            return rObject != (ClrObject)null ? new StandardBindingElement((System.ServiceModel.Configuration.StandardBindingElement)rObject.UnwrapObject()) : null;
        }

        /// <summary>
        /// Implicit conversion operator to convert a System.ServiceModel.Configuration.StandardBindingElement object as a ClrObject.
        /// </summary>
        /// <param name="standardBindingElement">Object to convert as ClrObject</param>
        /// <returns>Converted System.ServiceModel.Configuration.StandardBindingElement object as ClrObject.</returns>
        public static implicit operator ClrObject(StandardBindingElement standardBindingElement)
        {
            // Null maps to null; the ClrObject comes from the held framework instance each time
            // this runs.
            return standardBindingElement != null ? standardBindingElement._StandardBindingElement.AsClrObject() : null;
        }
        
        /// <summary>
        /// Gets or sets the name as set in the binding configuration.
        /// </summary>
        /// <returns>
        /// The name of the binding configuration that this binding element is associated with. 
        /// </returns>
        [DispId( 0 )]
        public string Name
        {
            get { return _StandardBindingElement.Name; }
            set { _StandardBindingElement.Name = value; }
        }

        /// <summary>
        /// Gets or sets the close time-out.
        /// </summary>
        [DispId( 1 )]
        public TimeSpan CloseTimeout
        {
            get { return (TimeSpan)_StandardBindingElement.CloseTimeout; }
            // The wrapper TimeSpan is cast to System.TimeSpan here, because the framework property
            // accepts only the native type.
            set { _StandardBindingElement.CloseTimeout = (System.TimeSpan)value; }
        }

        /// <summary>
        /// Gets or sets the open time-out.
        /// </summary>
        [DispId( 2 )]
        public TimeSpan OpenTimeout
        {
            get { return (TimeSpan)_StandardBindingElement.OpenTimeout; }
            set { _StandardBindingElement.OpenTimeout = (System.TimeSpan)value; }
        }

        /// <summary>
        /// Gets or sets the receive time-out.
        /// </summary>
        [DispId( 3 )]
        public TimeSpan ReceiveTimeout
        {
            get { return (TimeSpan)_StandardBindingElement.ReceiveTimeout; }
            set { _StandardBindingElement.ReceiveTimeout = (System.TimeSpan)value; }
        }

        /// <summary>
        /// Gets or sets the interval of time allowed for a send operation to complete before an error is raised.
        /// </summary>
        [DispId( 4 )]
        public TimeSpan SendTimeout
        {
            get { return (TimeSpan)_StandardBindingElement.SendTimeout; }
            set { _StandardBindingElement.SendTimeout = (System.TimeSpan)value; }
        }

        /// <summary>
        /// Gets the configuration lock settings for all attributes for this System.Configuration.ConfigurationElement instance.
        /// </summary>
        /// <returns>
        /// Configuration lock settings for all attributes defined in the System.Configuration.ConfigurationElement instance, generally defined using the <section> and <sectionGroup> configuration elements.
        /// </returns>
        [DispId( 5 )]
        public ConfigurationLockCollection LockAttributes
        {
            // The framework lock collection is converted by an explicit cast into a new wrapper on
            // every read; writes through the wrapper reach the same underlying collection.
            get { return (ConfigurationLockCollection)_StandardBindingElement.LockAttributes; }
        }

        /// <summary>
        /// Gets the configuration lock settings for all attributes for this System.Configuration.ConfigurationElement instance.
        /// </summary>
        /// <returns>
        /// Configuration lock settings for attributes not defined in the System.Configuration.ConfigurationElement instance, generally defined using the <section> and <sectionGroup> configuration elements.
        /// </returns>
        [DispId( 6 )]
        public ConfigurationLockCollection LockAllAttributesExcept
        {
            get { return (ConfigurationLockCollection)_StandardBindingElement.LockAllAttributesExcept; }
        }

        /// <summary>
        /// Gets the configuration lock settings for all child elements for this System.Configuration.ConfigurationElement instance.
        /// </summary>
        /// <returns>
        /// Configuration lock settings for all child elements defined in the System.Configuration.ConfigurationElement instance, generally defined using the <section> and <sectionGroup> configuration elements.
        /// </returns>
        [DispId( 7 )]
        public ConfigurationLockCollection LockElements
        {
            get { return (ConfigurationLockCollection)_StandardBindingElement.LockElements; }
        }

        /// <summary>
        /// Gets the configuration lock settings for all child elements for this System.Configuration.ConfigurationElement instance.
        /// </summary>
        /// <returns>
        /// Configuration lock settings for all child elements not defined in the System.Configuration.ConfigurationElement instance, generally defined using the <section> and <sectionGroup> configuration elements.
        /// </returns>
        [DispId( 8 )]
        public ConfigurationLockCollection LockAllElementsExcept
        {
            get { return (ConfigurationLockCollection)_StandardBindingElement.LockAllElementsExcept; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the System.Configuration.ConfigurationElement instance is locked.
        /// </summary>
        /// <returns>
        /// true if the configuration element is locked at a higher configuration level, otherwise, false.
        /// </returns>
        [DispId( 9 )]
        public Boolean LockItem
        {
            // Goes through the ConfigurationElement cast to reach the base-class LockItem member.
            get { return ((System.Configuration.ConfigurationElement)_StandardBindingElement).LockItem; }
            set { ((System.Configuration.ConfigurationElement)_StandardBindingElement).LockItem = value; }
        }

        /// <summary>
        /// Gets an object that contains the current element information of the configuration file.
        /// </summary>
        /// <returns>
        /// An System.Configuration.ElementInformation object that contains the current element information of the configuration file.
        /// </returns>
        [DispId( 10 )]
        public ElementInformation ElementInformation
        {
            get { return (ElementInformation)((System.Configuration.ConfigurationElement)_StandardBindingElement).ElementInformation; }
        }

        /// <summary>
        /// Gets the current System.Configuration.Configuration object that represents the configuration file that applies to the System.Configuration.ConfigurationElement object.
        /// </summary>
        /// <returns>
        /// An System.Configuration.Configuration object that represents the configuration file that applies to the System.Configuration.ConfigurationElement object.
        /// </returns>
        [DispId( 11 )]
        public Configuration CurrentConfiguration
        {
            get { return (Configuration)((System.Configuration.ConfigurationElement)_StandardBindingElement).CurrentConfiguration; }
        }

        /// <summary>
        /// Applies settings from the configuration file associated with this <see cref="T:System.ServiceModel.Configuration.StandardBindingElement" /> to the binding instance.
        /// </summary>
        /// <param name="binding">A reference to a <see cref="T:System.ServiceModel.Channels.Binding" />.</param>
        [DispId( 12 )]
        public void ApplyConfiguration(Binding binding)
        {
            // The wrapper Binding is cast to the framework Binding before the call; the framework
            // method applies this element's settings to it.
            _StandardBindingElement.ApplyConfiguration((System.ServiceModel.Channels.Binding)binding);
        }

        /// <summary>
        /// Gets a value indicating whether the <see cref="T:System.Configuration.ConfigurationElement" /> object is read only.
        /// </summary>
        /// <returns>
        /// true if the configuration element object is read only.
        /// </returns>
        [DispId( 13 )]
        public Boolean IsReadOnly()
        {
            return ((System.Configuration.ConfigurationElement)_StandardBindingElement).IsReadOnly();
        }

        /// <summary>
        /// Determines whether this instance and another object have the same value.
        /// </summary>
        [DispId( 14 )]
        public override Boolean Equals(Object compareTo)
        {
            // Unwraps the argument so that comparing against a wrapper compares the framework
            // objects. The compareTo.UnwrapObject() extension is reached even when compareTo is
            // null.
            return _StandardBindingElement.Equals(compareTo.UnwrapObject());
        }

        /// <summary>
        /// Determines whether this instance and another specified ClrObject have the same value.
        /// </summary>
        [DispId( 15 )]
        public Boolean Equals(ClrObject compareTo)
        {
            return _StandardBindingElement.Equals(compareTo.UnwrapObject());
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        [DispId( 16 )]
        public override Int32 GetHashCode()
        {
            // The hash comes from the framework object, keeping it consistent with Equals, which
            // also compares framework objects.
            return _StandardBindingElement.GetHashCode();
        }

        /// <summary>
        /// Converts this instance to its equivalent string representation.
        /// </summary>
        [DispId( 17 )]
        public override String ToString()
        {
            return _StandardBindingElement.ToString();
        }

        [DispId( 18 )]
        public ServiceModelConfigurationElement AsServiceModelConfigurationElement()
        {
            // Rewraps the same instance under a base-class wrapper; nothing is copied.
            return _StandardBindingElement.Wrap<ServiceModelConfigurationElement>();
        }

        [DispId( 19 )]
        public IBindingConfigurationElement AsIBindingConfigurationElement()
        {
            return _StandardBindingElement.Wrap<IBindingConfigurationElement>();
        }

        /// <summary>
        /// Gets the type of the current instance.
        /// </summary>
        /// <returns>
        /// The exact runtime type of the current instance.
        /// </returns>
        [DispId( 20 )]
        public new Type GetType()
        {
            // Reports the framework type, for example a concrete derived binding element, not this
            // wrapper type.
            return (Type)_StandardBindingElement.GetType();
        }

        [DispId( 21 )]
        public Type GetWrappedType()
        {
            // object.GetType() is always the wrapper class StandardBindingElement.
            return (Type)(base.GetType());
        }

        [DispId( 22 )]
        public object Unwrap()
        {
            // Returns the live framework instance, so changes made through it are seen by this
            // wrapper.
            return _StandardBindingElement;
        }

        [DispId( 23 )]
        public VallaRel.IntPtr AsPointer()
        {
            return _StandardBindingElement.AsPointer();
        }

        [DispId( 24 )]
        public ClrObject AsClrObject()
        {
            return _StandardBindingElement.AsClrObject();
        }
    }
}
