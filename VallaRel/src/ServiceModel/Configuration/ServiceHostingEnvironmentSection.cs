using System;
using System.ServiceModel.Configuration;
using VallaRel.Common;

namespace VallaRel.ServiceModel.Configuration {
	/// <summary>
	/// Represents the &lt;serviceHostingEnvironment&gt; configuration element that allows you
	/// to configure service activation settings for ASP.NET.
	/// </summary>
	public class ServiceHostingEnvironmentSection : IClrObject {
		/// <summary>
		/// This holds a reference to the framework section, not a copy. Every wrapper built around
		/// the same section reads and writes the same configuration state.
		/// </summary>
		private System.ServiceModel.Configuration.ServiceHostingEnvironmentSection _ServiceHostingEnvironmentSection;

		public ServiceHostingEnvironmentSection(System.ServiceModel.Configuration.ServiceHostingEnvironmentSection serviceHostingEnvironmentSection) {
			// No null check is made here. A wrapper built around null only fails later, with a
			// NullReferenceException, on its first member access.
			this._ServiceHostingEnvironmentSection = serviceHostingEnvironmentSection;
		}

		/// <summary>
		/// This creates a fresh section that was not loaded from any configuration file. Values set
		/// on it exist only in memory until the section is added to a Configuration and saved.
		/// </summary>
		public ServiceHostingEnvironmentSection() {
			this._ServiceHostingEnvironmentSection = new System.ServiceModel.Configuration.ServiceHostingEnvironmentSection();
		}

		/// <summary>
		/// This chains to the wrapping constructor after unwrapping the generic section wrapper as
		/// the concrete framework type. The result shares the same underlying object as the
		/// argument.
		/// </summary>
		public ServiceHostingEnvironmentSection(VallaRel.Configuration.ConfigurationSection configurationsection) : this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Configuration.ServiceHostingEnvironmentSection>(configurationsection)) {
		}

		/// <summary>
		/// Each conversion allocates a new wrapper around the same section, so wrapper references
		/// are never identical across calls. Compare them with Equals, not by reference. A null
		/// section maps to a null wrapper rather than to a wrapper around null.
		/// </summary>
		public static implicit operator ServiceHostingEnvironmentSection(System.ServiceModel.Configuration.ServiceHostingEnvironmentSection serviceHostingEnvironmentSection) {
			if (serviceHostingEnvironmentSection != null) {
				return new ServiceHostingEnvironmentSection(serviceHostingEnvironmentSection);
			}
			return null;
		}

		/// <summary>
		/// This hands back the very instance held in the field, not a copy. Changes made through
		/// the result are visible through every wrapper of that section.
		/// </summary>
		public static implicit operator System.ServiceModel.Configuration.ServiceHostingEnvironmentSection(ServiceHostingEnvironmentSection serviceHostingEnvironmentSection) {
			if (serviceHostingEnvironmentSection != null) {
				return serviceHostingEnvironmentSection._ServiceHostingEnvironmentSection;
			}
			return null;
		}

		/// <summary>
		/// The cast throws InvalidCastException when the unwrapped object is not a
		/// ServiceHostingEnvironmentSection. A null ClrObject yields null before any unwrapping
		/// happens.
		/// </summary>
		public static implicit operator ServiceHostingEnvironmentSection(ClrObject rObject) {
			if (rObject != null) {
				return new ServiceHostingEnvironmentSection((System.ServiceModel.Configuration.ServiceHostingEnvironmentSection)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
			}
			return null;
		}

		/// <summary>
		/// A null wrapper maps to a null ClrObject, so AsClrObject is never called with a null
		/// section from here.
		/// </summary>
		public static implicit operator ClrObject(ServiceHostingEnvironmentSection serviceHostingEnvironmentSection) {
			if (serviceHostingEnvironmentSection != null) {
				return VallaRel.Common.ClrUtils.AsClrObject(serviceHostingEnvironmentSection._ServiceHostingEnvironmentSection);
			}
			return null;
		}

		/// <summary>
		/// Gets a list of transport configurations for a transport.
		/// </summary>
		/// <remarks>
		/// Documentation for ServiceHostingEnvironmentSection.TransportConfigurationTypes can be found at http://msdn.microsoft.com/library/Microsoft.ServiceModel.Configuration.ServiceHostingEnvironmentSection.TransportConfigurationTypes(v=VS.100).aspx
		/// </remarks>
		/// <returns>A collection of transport configurations.</returns>
		[System.Runtime.InteropServices.DispId(0)]
		public TransportConfigurationTypeElementCollection TransportConfigurationTypes { // OBJECTTYPE (no CTOR) (No Unwrapping Needed) (_ServiceHostingEnvironmentSection.TransportConfigurationTypes)
			get {
				// The cast is resolved through a user-defined conversion on the collection
				// wrapper, so a new wrapper is produced on each get. The wrapped collection itself
				// is the section's live child collection.
				return (TransportConfigurationTypeElementCollection)this._ServiceHostingEnvironmentSection.TransportConfigurationTypes;
			}
		}

		/// <summary>
		/// Gets the collection of base address prefixes that will be compared with the given base address of a service executed in ASP.NET.
		/// </summary>
		/// <remarks>
		/// Documentation for ServiceHostingEnvironmentSection.BaseAddressPrefixFilters can be found at http://msdn.microsoft.com/library/Microsoft.ServiceModel.Configuration.ServiceHostingEnvironmentSection.BaseAddressPrefixFilters(v=VS.100).aspx
		/// </remarks>
		/// <returns>A collection of base address prefixes.</returns>
		[System.Runtime.InteropServices.DispId(1)]
		public BaseAddressPrefixFilterElementCollection BaseAddressPrefixFilters { // OBJECTTYPE (no CTOR) (No Unwrapping Needed) (_ServiceHostingEnvironmentSection.BaseAddressPrefixFilters)
			get {
				// Each get returns a new wrapper over the section's live collection. Edits made
				// through the wrapper change the section itself.
				return (BaseAddressPrefixFilterElementCollection)this._ServiceHostingEnvironmentSection.BaseAddressPrefixFilters;
			}
		}

		/// <summary>
		/// Gets the collection of service-relative virtual or .svc file paths that Windows Communication Foundation (WCF) compiles for ASP.NET compatibility when the service starts.
		/// </summary>
		/// <remarks>
		/// Documentation for ServiceHostingEnvironmentSection.ServiceActivations can be found at http://msdn.microsoft.com/library/Microsoft.ServiceModel.Configuration.ServiceHostingEnvironmentSection.ServiceActivations(v=VS.100).aspx
		/// </remarks>
		/// <returns>A collection of service-relative virtual or .svc file paths that WCF compiles for ASP.NET compatibility.</returns>
		[System.Runtime.InteropServices.DispId(2)]
		public ServiceActivationElementCollection ServiceActivations { // OBJECTTYPE (no CTOR) (No Unwrapping Needed) (_ServiceHostingEnvironmentSection.ServiceActivations)
			get {
				// Each get returns a new wrapper over the section's live collection. Edits made
				// through the wrapper change the section itself.
				return (ServiceActivationElementCollection)this._ServiceHostingEnvironmentSection.ServiceActivations;
			}
		}

		/// <summary>
		/// Gets or sets a value that indicates whether WCF uses HttpContext to activate and run services in the same application domain as the application.
		/// </summary>
		/// <remarks>
		/// Documentation for ServiceHostingEnvironmentSection.AspNetCompatibilityEnabled can be found at http://msdn.microsoft.com/library/Microsoft.ServiceModel.Configuration.ServiceHostingEnvironmentSection.AspNetCompatibilityEnabled(VS.100).aspx
		/// </remarks>
		/// <returns>true if WCF uses HttpContext to activate built-in services; otherwise, false.</returns>
		[System.Runtime.InteropServices.DispId(3)]
		public bool AspNetCompatibilityEnabled {
			get {
				return this._ServiceHostingEnvironmentSection.AspNetCompatibilityEnabled;
			}
			set {
				// This writes straight through to the framework section. It reaches the
				// configuration file only when the owning Configuration is saved.
				// System.Configuration throws when the section is read-only or the attribute is
				// locked.
				this._ServiceHostingEnvironmentSection.AspNetCompatibilityEnabled = value;
			}
		}

		/// <summary>
		/// Gets or sets a boolean value that specifies whether to minimize memory usage when the ASP.NET host has determined that it is low on memory.
		/// </summary>
		/// <remarks>
		/// Documentation for ServiceHostingEnvironmentSection.CloseIdleServicesAtLowMemory can be found at http://msdn.microsoft.com/library/Microsoft.ServiceModel.Configuration.ServiceHostingEnvironmentSection.CloseIdleServicesAtLowMemory(VS.100).aspx
		/// </remarks>
		/// <returns>true to minimize memory usage when the ASP.NET host has determined that it is low on memory; otherwise, false.</returns>
		[System.Runtime.InteropServices.DispId(4)]
		public bool CloseIdleServicesAtLowMemory {
			get {
				return this._ServiceHostingEnvironmentSection.CloseIdleServicesAtLowMemory;
			}
			set {
				// This writes through to the framework section with the same read-only and lock
				// rules as the other setters.
				this._ServiceHostingEnvironmentSection.CloseIdleServicesAtLowMemory = value;
			}
		}

		/// <summary>
		/// Gets or sets an int value that specifies the minimum memory percentage that must be available before an ASP.NET host performs process-recycling activities on idle services to free memory.
		/// </summary>
		/// <remarks>
		/// Documentation for ServiceHostingEnvironmentSection.MinFreeMemoryPercentageToActivateService can be found at http://msdn.microsoft.com/library/Microsoft.ServiceModel.Configuration.ServiceHostingEnvironmentSection.MinFreeMemoryPercentageToActivateService(VS.100).aspx
		/// </remarks>
		/// <returns>An integer property of the  element section that determines the minimum percentage of free memory that must be available for the ASP.NET host (to minimize memory usage).</returns>
		[System.Runtime.InteropServices.DispId(5)]
		public int MinFreeMemoryPercentageToActivateService {
			get {
				return this._ServiceHostingEnvironmentSection.MinFreeMemoryPercentageToActivateService;
			}
			set {
				// Range checking, if any, is left to the framework section's property validator,
				// not done here. An out-of-range value surfaces as an exception from the
				// framework.
				this._ServiceHostingEnvironmentSection.MinFreeMemoryPercentageToActivateService = value;
			}
		}

		/// <summary>
		/// Gets or sets a value that indicates whether ASP.NET compatibility is enabled when the service is configured for multiple site bindings to the same service path.
		/// </summary>
		/// <remarks>
		/// Documentation for ServiceHostingEnvironmentSection.MultipleSiteBindingsEnabled can be found at http://msdn.microsoft.com/library/Microsoft.ServiceModel.Configuration.ServiceHostingEnvironmentSection.MultipleSiteBindingsEnabled(VS.100).aspx
		/// </remarks>
		/// <returns>true if multiple site bindings for the same service is supported along with ASP.NET compatibility; otherwise, false.</returns>
		[System.Runtime.InteropServices.DispId(6)]
		public bool MultipleSiteBindingsEnabled {
			get {
				return this._ServiceHostingEnvironmentSection.MultipleSiteBindingsEnabled;
			}
			set {
				// This writes through to the framework section. No check is made here against the
				// other activation settings.
				this._ServiceHostingEnvironmentSection.MultipleSiteBindingsEnabled = value;
			}
		}

		/// <summary>
		/// Gets section information stored in the default configuration file (.config file) for an ASP.NET application.
		/// </summary>
		/// <remarks>
		/// Documentation for ServiceHostingEnvironmentSection.SectionInformation can be found at http://msdn.microsoft.com/library/System.Configuration.ConfigurationSection.SectionInformation(VS.100).aspx
		/// </remarks>
		/// <returns>An object containing section information stored in the default configuration file (.config file) for an ASP.NET application.</returns>
		[System.Runtime.InteropServices.DispId(7)]
		public VallaRel.Configuration.SectionInformation SectionInformation { // OBJECTTYPE (No Unwrapping Needed) (_ServiceHostingEnvironmentSection.SectionInformation)
			get {
				// The upcast to ConfigurationSection is a compile-time reference conversion with
				// no runtime check. It only selects the base member to call.
				return (VallaRel.Configuration.SectionInformation)((System.Configuration.ConfigurationSection)this._ServiceHostingEnvironmentSection).SectionInformation;
			}
		}

		/// <summary>
		/// Gets the collection used to determine which attributes of the current element are locked.
		/// </summary>
		/// <remarks>
		/// Documentation for ServiceHostingEnvironmentSection.LockAttributes can be found at http://msdn.microsoft.com/library/System.Configuration.ConfigurationElement.LockAttributes(VS.100).aspx
		/// </remarks>
		/// <returns>The collection used to determine which attributes of the current element are locked.</returns>
		[System.Runtime.InteropServices.DispId(8)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAttributes { // OBJECTTYPE (No Unwrapping Needed) (_ServiceHostingEnvironmentSection.LockAttributes)
			get {
				// Lock collections are live views of the element's lock state. Adding names
				// through the returned wrapper locks those attributes for lower configuration
				// levels.
				return (VallaRel.Configuration.ConfigurationLockCollection)((System.Configuration.ConfigurationElement)this._ServiceHostingEnvironmentSection).LockAttributes;
			}
		}

		/// <summary>
		/// Gets the collection used to determine whether all attributes except the locked attributes are locked
		/// </summary>
		/// <remarks>
		/// Documentation for ServiceHostingEnvironmentSection.LockAllAttributesExcept can be found at http://msdn.microsoft.com/library/System.Configuration.ConfigurationElement.LockAllAttributesExcept(VS.100).aspx
		/// </remarks>
		/// <returns>The collection used to determine whether all attributes except the locked attributes are locked.</returns>
		[System.Runtime.InteropServices.DispId(9)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept { // OBJECTTYPE (No Unwrapping Needed) (_ServiceHostingEnvironmentSection.LockAllAttributesExcept)
			get {
				return (VallaRel.Configuration.ConfigurationLockCollection)((System.Configuration.ConfigurationElement)this._ServiceHostingEnvironmentSection).LockAllAttributesExcept;
			}
		}

		/// <summary>
		/// Gets the collection used to determine all child elements that cannot be overridden by the current element.
		/// </summary>
		/// <remarks>
		/// Documentation for ServiceHostingEnvironmentSection.LockElements can be found at http://msdn.microsoft.com/library/System.Configuration.ConfigurationElement.LockElements(VS.100).aspx
		/// </remarks>
		/// <returns>The collection used to determine all child elements that cannot be overridden by the current element.</returns>
		[System.Runtime.InteropServices.DispId(10)]
		public VallaRel.Configuration.ConfigurationLockCollection LockElements { // OBJECTTYPE (No Unwrapping Needed) (_ServiceHostingEnvironmentSection.LockElements)
			get {
				return (VallaRel.Configuration.ConfigurationLockCollection)((System.Configuration.ConfigurationElement)this._ServiceHostingEnvironmentSection).LockElements;
			}
		}

		/// <summary>
		/// Gets the collection used to except certain elements from being locked.
		/// </summary>
		/// <remarks>
		/// Documentation for ServiceHostingEnvironmentSection.LockAllElementsExcept can be found at http://msdn.microsoft.com/library/System.Configuration.ConfigurationElement.LockAllElementsExcept(VS.100).aspx
		/// </remarks>
		/// <returns>The collection used to except certain elements from being locked.</returns>
		[System.Runtime.InteropServices.DispId(11)]
		public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept { // OBJECTTYPE (No Unwrapping Needed) (_ServiceHostingEnvironmentSection.LockAllElementsExcept)
			get {
				return (VallaRel.Configuration.ConfigurationLockCollection)((System.Configuration.ConfigurationElement)this._ServiceHostingEnvironmentSection).LockAllElementsExcept;
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether the current configuration element has been locked.
		/// </summary>
		/// <remarks>
		/// Documentation for ServiceHostingEnvironmentSection.LockItem can be found at http://msdn.microsoft.com/library/System.Configuration.ConfigurationElement.LockItem(VS.100).aspx
		/// </remarks>
		/// <returns>true if the parent element prevents this element definition from being overridden; otherwise, false.</returns>
		[System.Runtime.InteropServices.DispId(12)]
		public bool LockItem {
			get {
				return ((System.Configuration.ConfigurationElement)this._ServiceHostingEnvironmentSection).LockItem;
			}
			// Setting this marks the whole section as locked, so lower-level files cannot override
			// it once the configuration is saved.
			set {
				((System.Configuration.ConfigurationElement)this._ServiceHostingEnvironmentSection).LockItem = value;
			}
		}

		/// <summary>
		/// Gets the ElementInformation object, which contains non-customizable information and functionality pertaining to the current configuration element.
		/// </summary>
		/// <remarks>
		/// Documentation for ServiceHostingEnvironmentSection.ElementInformation can be found at http://msdn.microsoft.com/library/System.Configuration.ConfigurationElement.ElementInformation(VS.100).aspx
		/// </remarks>
		/// <returns>An ElementInformation object, which contains information about the element and may be used to determine where the element is locked.</returns>
		[System.Runtime.InteropServices.DispId(13)]
		public VallaRel.Configuration.ElementInformation ElementInformation { // OBJECTTYPE (No Unwrapping Needed) (_ServiceHostingEnvironmentSection.ElementInformation)
			get {
				return (VallaRel.Configuration.ElementInformation)((System.Configuration.ConfigurationElement)this._ServiceHostingEnvironmentSection).ElementInformation;
			}
		}

		/// <summary>
		/// Gets the Configuration object that represents the configuration file that applies to the current instance of the ConfigurationElement.
		/// </summary>
		/// <remarks>
		/// Documentation for ServiceHostingEnvironmentSection.CurrentConfiguration can be found at http://msdn.microsoft.com/library/System.Configuration.ConfigurationElement.CurrentConfiguration(VS.100).aspx
		/// </remarks>
		/// <returns>The Configuration object that represents the configuration file that applies to the current instance of the ConfigurationElement.</returns>
		[System.Runtime.InteropServices.DispId(14)]
		public VallaRel.Configuration.Configuration CurrentConfiguration { // OBJECTTYPE (No Unwrapping Needed) (_ServiceHostingEnvironmentSection.CurrentConfiguration)
			get {
				return (VallaRel.Configuration.Configuration)((System.Configuration.ConfigurationElement)this._ServiceHostingEnvironmentSection).CurrentConfiguration;
			}
		}

		/// <summary>
		/// When overridden in a derived class, gets a value indicating whether the element is read-only.
		/// </summary>
		/// <remarks>
		/// Documentation for ServiceHostingEnvironmentSection.IsReadOnly can be found at http://msdn.microsoft.com/library/System.Configuration.ConfigurationElement.IsReadOnly(VS.100).aspx
		/// </remarks>
		/// <returns>true if the element is read-only; otherwise, false.</returns>
		[System.Runtime.InteropServices.DispId(15)]
		public bool IsReadOnly() {
			// When this returns true, the setters in this class throw instead of changing values.
			return ((System.Configuration.ConfigurationElement)this._ServiceHostingEnvironmentSection).IsReadOnly();
		}

		/// <summary>
		/// Determines whether the specified object is equal to the current object.
		/// </summary>
		/// <remarks>
		/// Documentation for ServiceHostingEnvironmentSection.Equals can be found at http://msdn.microsoft.com/library/System.Configuration.ConfigurationSection.Equals(VS.100).aspx
		/// </remarks>
		/// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
		[System.Runtime.InteropServices.DispId(16)]
		public override bool Equals(object compareTo) {
			// The argument is unwrapped first, so comparing against either a wrapper or a raw
			// section reaches the wrapped section's own Equals. Two wrapper instances around the
			// same section are equal by this method even though they are different references.
			return this._ServiceHostingEnvironmentSection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
		}

		/// <summary>
		/// Determines whether the specified object is equal to the current object.
		/// </summary>
		/// <remarks>
		/// Documentation for ServiceHostingEnvironmentSection.Equals can be found at http://msdn.microsoft.com/library/System.Configuration.ConfigurationSection.Equals(VS.100).aspx
		/// </remarks>
		/// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
		[System.Runtime.InteropServices.DispId(17)]
		public bool Equals(ClrObject compareTo) {
			// This overload exists so that scripting hosts passing a ClrObject get a distinct
			// dispatch entry. It unwraps the same way as the object overload.
			return this._ServiceHostingEnvironmentSection.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
		}

		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		/// <remarks>
		/// Documentation for ServiceHostingEnvironmentSection.GetHashCode can be found at http://msdn.microsoft.com/library/System.Configuration.ConfigurationSection.GetHashCode(VS.100).aspx
		/// </remarks>
		/// <returns>A hash code for the current instance.</returns>
		[System.Runtime.InteropServices.DispId(18)]
		public override int GetHashCode() {
			// This delegates to the wrapped section so that the hash stays consistent with Equals
			// above. Changing one without the other breaks dictionary and set lookups that hold
			// wrappers.
			return this._ServiceHostingEnvironmentSection.GetHashCode();
		}

		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		/// <remarks>
		/// Documentation for ServiceHostingEnvironmentSection.ToString can be found at http://msdn.microsoft.com/library/System.Configuration.ConfigurationSection.ToString(VS.100).aspx
		/// </remarks>
		/// <returns>A string representation of the ServiceHostingEnvironmentSection object.</returns>
		[System.Runtime.InteropServices.DispId(19)]
		public override string ToString() {
			return this._ServiceHostingEnvironmentSection.ToString();
		}

		/// <summary>
		/// This exposes the same underlying object under the base-section wrapper, so the two
		/// wrappers share state.
		/// </summary>
		[System.Runtime.InteropServices.DispId(20)]
		public VallaRel.Configuration.ConfigurationSection AsConfigurationSection() {
			return VallaRel.Common.ClrUtils.Wrap<VallaRel.Configuration.ConfigurationSection>(this._ServiceHostingEnvironmentSection);
		}

		/// <summary>
		/// Gets the type of the current instance.
		/// </summary>
		/// <remarks>
		/// Documentation for ServiceHostingEnvironmentSection.GetType can be found at http://msdn.microsoft.com/library/System.Object.GetType(VS.100).aspx
		/// </remarks>
		/// <returns>The exact runtime type of the current instance.</returns>
		[System.Runtime.InteropServices.DispId(21)]
		public VallaRel.Type GetType() {
			// This hides System.Object.GetType instead of overriding it. A call through a
			// reference typed as this class gets the wrapped section's type. A call through an
			// object or interface reference gets the wrapper's own type.
			return this._ServiceHostingEnvironmentSection.GetType();
		}

		[System.Runtime.InteropServices.DispId(22)]
		public System.Type GetWrappedType() {
			// base.GetType() is System.Object's method, so this returns the runtime type of this
			// wrapper class and not of the wrapped section. The GetType member above hides
			// Object.GetType and reports the wrapped type instead.
			return base.GetType();
		}

		[System.Runtime.InteropServices.DispId(23)]
		public object Unwrap() {
			// This returns the raw framework object. Members called on it bypass this wrapper
			// entirely.
			return this._ServiceHostingEnvironmentSection;
		}

		[System.Runtime.InteropServices.DispId(24)]
		public IntPtr AsPointer() {
			// The pointer refers to the wrapped section, not to this wrapper.
			return VallaRel.Common.ClrUtils.AsPointer(this._ServiceHostingEnvironmentSection);
		}

		[System.Runtime.InteropServices.DispId(25)]
		public ClrObject AsClrObject() {
			return VallaRel.Common.ClrUtils.AsClrObject(this._ServiceHostingEnvironmentSection);
		}
	}
}
