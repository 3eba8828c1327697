using System;
using System.ServiceModel.Discovery.Configuration;

using VallaRel.Collections;
using VallaRel.Configuration;
using VallaRel.Common;
using VallaRel.ServiceModel.Configuration;
using VallaRel.ServiceModel.Channels;

namespace VallaRel.ServiceModel.Discovery.Configuration {
    /// <summary>
    /// Wraps a framework DiscoveryClientElement for COM and forwards every member to it. The
    /// framework element is a binding element extension, so AsBindingElementExtensionElement offers
    /// the same object through that general wrapper.
    /// </summary>
    public class DiscoveryClientElement : IClrObject {
        private System.ServiceModel.Discovery.Configuration.DiscoveryClientElement _DiscoveryClientElement;

        /// <summary>
        /// Stores the element as is, with no null check. A null argument fails only on first member
        /// access.
        /// </summary>
        public DiscoveryClientElement(System.ServiceModel.Discovery.Configuration.DiscoveryClientElement discoveryClientElement) { _DiscoveryClientElement = discoveryClientElement; }
        /// <summary>
        /// Creates a new framework element with default settings, not tied to any loaded
        /// configuration.
        /// </summary>
        public DiscoveryClientElement() { _DiscoveryClientElement = new System.ServiceModel.Discovery.Configuration.DiscoveryClientElement(); }
        /// <summary>
        /// Lets a general binding extension wrapper be narrowed to the discovery client element. It
        /// relies on ClrUtils.UnWrap for the typed framework object.
        /// </summary>
        public DiscoveryClientElement(BindingElementExtensionElement bindingelementextensionelement) : this(ClrUtils.UnWrap<System.ServiceModel.Discovery.Configuration.DiscoveryClientElement>(bindingelementextensionelement)) {  }

        /// <summary>
        /// Null maps to null. Each call builds a new wrapper over the same framework element.
        /// </summary>
        public static implicit operator DiscoveryClientElement(System.ServiceModel.Discovery.Configuration.DiscoveryClientElement discoveryClientElement) { if (discoveryClientElement != null) return new DiscoveryClientElement(discoveryClientElement); else return null; }
        /// <summary>
        /// The cast throws InvalidCastException when the ClrObject holds some other framework type.
        /// </summary>
        public static implicit operator DiscoveryClientElement(ClrObject rObject) { if (rObject != null) return new DiscoveryClientElement((System.ServiceModel.Discovery.Configuration.DiscoveryClientElement)ClrUtils.UnwrapObject(rObject)); else return null; }
        /// <summary>
        /// Returns the wrapped instance itself, so settings changed on it affect this wrapper too.
        /// </summary>
        public static implicit operator System.ServiceModel.Discovery.Configuration.DiscoveryClientElement(DiscoveryClientElement discoveryClientElement) { if (discoveryClientElement != null) return discoveryClientElement._DiscoveryClientElement; else return null; }
        /// <summary>
        /// Null stays null for COM callers.
        /// </summary>
        public static implicit operator ClrObject(DiscoveryClientElement discoveryClientElement) { if (discoveryClientElement != null) return ClrUtils.AsClrObject(discoveryClientElement._DiscoveryClientElement); else return null; }

        
        // Summary:
        //     Gets an endpoint configuration that represents the sole discovery endpoint.
        //
        // Returns:
        //     An System.ServiceModel.Configuration.ChannelEndpointElement object that represents
        //     the sole discovery endpoint for the System.ServiceModel.Discovery.DiscoveryClient.
        /// <summary>
        /// Gets an endpoint configuration that represents the sole discovery endpoint.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)] 
        public ChannelEndpointElement DiscoveryEndpoint { get { return _DiscoveryClientElement.DiscoveryEndpoint; } }
        // Summary:
        //     Gets the find criteria the System.ServiceModel.Discovery.DiscoveryClient uses
        //     to find discovery endpoints.
        //
        // Returns:
        //     A System.ServiceModel.Discovery.Configuration.FindCriteriaElement object that represents
        //     the find criteria the System.ServiceModel.Discovery.DiscoveryClient uses to
        //     find discovery endpoints.
        [System.Runtime.InteropServices.DispId(1)]
        public FindCriteriaElement FindCriteria { get { return _DiscoveryClientElement.FindCriteria; } }
        // Summary:
        //     Gets the extension type to find criteria.
        //
        // Returns:
        //     The extension type to find criteria.
        [System.Runtime.InteropServices.DispId(2)]
        public Type BindingElementType { get { return _DiscoveryClientElement.BindingElementType; } }
        // Summary:
        //     Gets the configuration element name.
        //
        // Returns:
        //     The configuration name of the System.ServiceModel.Discovery.Configuration.DiscoveryClientElement.
        [System.Runtime.InteropServices.DispId(3)]
        public string ConfigurationElementName { get { return _DiscoveryClientElement.ConfigurationElementName; } }
        // Summary:
        //     Gets the System.Configuration.ConfigurationLockCollection object that represents
        //     locks on attributes of the current configuration element.
        //
        // Returns:
        //     A System.Configuration.ConfigurationLockCollection that represents the locked
        //     attributes.
        [System.Runtime.InteropServices.DispId(4)]
        public ConfigurationLockCollection LockAttributes { get { return _DiscoveryClientElement.LockAttributes; } }
        // Summary:
        //     Gets the System.Configuration.ConfigurationLockCollection that indicates which
        //     attributes of this element are locked.
        //
        // Returns:
        //     A System.Configuration.ConfigurationLockCollection that indicates which attributes
        //     of this element are locked.
        [System.Runtime.InteropServices.DispId(5)]
        public ConfigurationLockCollection LockAllAttributesExcept { get { return _DiscoveryClientElement.LockAllAttributesExcept; } }
        // Summary:
        //     Gets the System.Configuration.ConfigurationLockCollection that indicates which
        //     locked attributes cause an exception when overridden.
        //
        // Returns:
        //     A System.Configuration.ConfigurationLockCollection that indicates which locked
        //     attributes cause an exception when overridden.
        [System.Runtime.InteropServices.DispId(6)]
        public ConfigurationLockCollection LockElements { get { return _DiscoveryClientElement.LockElements; } }
        // Summary:
        //     Gets the System.Configuration.ConfigurationLockCollection that indicates which
        //     locked child elements do not cause an exception when overridden.
        //
        // Returns:
        //     A System.Configuration.ConfigurationLockCollection that indicates which locked
        //     child elements do not cause an exception when overridden.
        [System.Runtime.InteropServices.DispId(7)]
        public ConfigurationLockCollection LockAllElementsExcept { get { return _DiscoveryClientElement.LockAllElementsExcept; } }
        // Summary:
        //     Gets or sets a value indicating whether this element is locked.
        //
        // Returns:
        //     true if any attributes are locked; otherwise, false.
        [System.Runtime.InteropServices.DispId(8)]
        public bool LockItem { get { return _DiscoveryClientElement.LockItem; } set { _DiscoveryClientElement.LockItem = value; } }
        // Summary:
        //     Gets a System.Configuration.ElementInformation object that represents the
        //     physical and operational characteristics of this configuration element.
        //
        // Returns:
        //     An System.Configuration.ElementInformation that the physical and operational
        //     characteristics of this configuration element.
        [System.Runtime.InteropServices.DispId(9)]
        public ElementInformation ElementInformation { get { return _DiscoveryClientElement.ElementInformation; } }
        // Summary:
        //     Gets the configuration object that is used when reading the configuration
        //     data.
        //
        // Returns:
        //     A System.Configuration.Configuration object that is an in-memory representation
        //     of configuration data.
        [System.Runtime.InteropServices.DispId(10)]
        public VallaRel.Configuration.Configuration CurrentConfiguration { get { return _DiscoveryClientElement.CurrentConfiguration; } }

        // Summary:
        //     Applies configuration settings to an extension.
        //
        // Parameters:
        //   bindingElement:
        //     The extension to configure.
        [System.Runtime.InteropServices.DispId(11)]
        public void ApplyConfiguration(BindingElement bindingElement) {
            // The framework element writes its settings into the given binding element. The
            // wrapper is converted to the framework type on the way in.
            _DiscoveryClientElement.ApplyConfiguration(bindingElement);
        }
        // Summary:
        //     Copies configuration settings from the specified configuration element.
        //
        // Parameters:
        //   from:
        //     A System.ServiceModel.Configuration.ServiceModelExtensionElement.
        [System.Runtime.InteropServices.DispId(12)]
        public void CopyFrom(ServiceModelExtensionElement from) {
            // Overwrites this element's settings from the given extension element. The framework
            // call throws when that element is of an incompatible type.
            _DiscoveryClientElement.CopyFrom(from);
        }
        /// <summary>
        /// Forwards to the framework read-only check, which governs whether setters like LockItem
        /// succeed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public bool IsReadOnly() { return _DiscoveryClientElement.IsReadOnly(); }
        /// <summary>
        /// Unwraps the comparand so that a wrapper equals its own framework element. This keeps
        /// Equals in step with the forwarded GetHashCode.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public override bool Equals(object compareTo) { return _DiscoveryClientElement.Equals(ClrUtils.UnwrapObject(compareTo)); }
        /// <summary>
        /// This is the ClrObject overload of the same unwrapped comparison.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public bool Equals(ClrObject compareTo) { return _DiscoveryClientElement.Equals(ClrUtils.UnwrapObject(compareTo)); }
        /// <summary>
        /// Comes from the wrapped element, so separate wrappers of one element hash alike.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public override int GetHashCode() { return _DiscoveryClientElement.GetHashCode(); }
        [System.Runtime.InteropServices.DispId(17)]
        public override string ToString() { return _DiscoveryClientElement.ToString(); }

        /// <summary>
        /// Shows the same framework element through the general binding extension wrapper.
        /// Constructor 301 reverses this.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public VallaRel.ServiceModel.Configuration.BindingElementExtensionElement AsBindingElementExtensionElement() { return ClrUtils.Wrap<VallaRel.ServiceModel.Configuration.BindingElementExtensionElement>(_DiscoveryClientElement); }

        /// <summary>
        /// Hides object.GetType so that COM callers get the framework element's type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public new Type GetType() { return _DiscoveryClientElement.GetType(); }
        /// <summary>
        /// Returns this wrapper class's own type through base.GetType().
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public Type GetWrappedType() { return base.GetType(); }
        /// <summary>
        /// Returns the wrapped framework element itself.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public object Unwrap() { return _DiscoveryClientElement; }
        /// <summary>
        /// Gives a native pointer to the framework element, through ClrUtils.
        /// </summary>
        [System.Runtime.InteropServices.DispId(22)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_DiscoveryClientElement); }
        /// <summary>
        /// DispIds 0 to 23 are unique in this class. COM callers bound by number depend on them
        /// staying fixed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(23)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_DiscoveryClientElement); }

    }
}
