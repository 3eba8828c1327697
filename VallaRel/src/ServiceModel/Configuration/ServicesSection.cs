namespace VallaRel.ServiceModel.Configuration
{
    using VallaRel.Common;
    using VallaRel.Configuration;
    using System.Runtime.InteropServices;
    using System.ServiceModel.Configuration;

    /// <summary>
    /// Provides access to services contained in the System.ServiceModel config section.
    /// </summary>
    public class ServicesSection : IClrObject
    {
        #region [ fields ]
        /// <summary>The internal object of type System.ServiceModel.Configuration.ServicesSection.</summary>
        private System.ServiceModel.Configuration.ServicesSection _ServicesSection;
        #endregion
        #region [ constructors ]
        /// <summary>Initializes an instance of the ServicesSection class.</summary>
        public ServicesSection(System.ServiceModel.Configuration.ServicesSection servicesSection)
        {
            // Keeps the caller's native section by reference, with no copy and no null check.
            // Edits made through this wrapper, such as setting LockItem, change that same section
            // object. A null argument surfaces as NullReferenceException only when a member is
            // first used.
            _ServicesSection = servicesSection;
        }

        /// <summary>Initializes an instance of the ServicesSection class.</summary>
        public ServicesSection()
        {
            // Creates a new native section that did not come from any loaded configuration. A
            // section obtained this way is not the one stored in a .config file.
            _ServicesSection = new System.ServiceModel.Configuration.ServicesSection();
        }

        /// <summary>
        /// Initializes an instance of the ServicesSection class.
        /// </summary>
        /// <param name="configurationsection">ConfigurationSection to be wrapped.</param>
        public ServicesSection(VallaRel.Configuration.ConfigurationSection configurationsection)
            : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.ServicesSection>(configurationsection))
        {
        }
        #endregion
        #region [ implicit conversion operators ]
        /// <summary>
        /// Implicitly convert the native ServicesSection to a ServicesSection.
        /// </summary>
        /// <param name="servicesSection">Native object to be wrapped.</param>
        /// <returns>ServicesSection object.</returns>
        /// <remarks>Returns null if the native object is null.</remarks>
        public static implicit operator ServicesSection(System.ServiceModel.Configuration.ServicesSection servicesSection)
        {
            // Maps null to null so that a group with no services section does not yield a wrapper
            // around null. Every non-null call allocates a new wrapper, so use Equals rather than
            // reference equality to compare wrappers.
            return ((null == servicesSection)) ? null : new ServicesSection(servicesSection);
        }

        /// <summary>
        /// Implicitly convert the ServicesSection to a ServicesSection.
        /// </summary>
        /// <param name="servicesSection">ServicesSection object to unwrap.</param>
        /// <returns>Native ServicesSection.</returns>
        /// <remarks>Returns null if the ServicesSection is null.</remarks>
        public static implicit operator System.ServiceModel.Configuration.ServicesSection(ServicesSection servicesSection)
        {
            // Returns the held native instance itself. Wrapping and then unwrapping a section
            // round-trips to the same object.
            return ((null == servicesSection)) ? null : servicesSection._ServicesSection;
        }

        /// <summary>
        /// Implicitly convert the ClrObject to a ServicesSection.
        /// </summary>
        /// <param name="rObject">ClrObject object to unwrap.</param>
        /// <returns>Native ServicesSection.</returns>
        /// <remarks>Returns null if the ClrObject is null.</remarks>
        public static implicit operator ServicesSection(ClrObject rObject)
        {
            // The cast accepts only a native ServicesSection. A ClrObject holding anything else
            // throws InvalidCastException at this point. Each call produces a distinct wrapper
            // over the unwrapped object.
            return ((rObject == null)) ? null : new ServicesSection((System.ServiceModel.Configuration.ServicesSection)ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Implicitly convert the ServicesSection to a ClrObject.
        /// </summary>
        /// <param name="servicesSection">ServicesSection object to unwrap.</param>
        /// <returns>Native ServicesSection.</returns>
        /// <remarks>Returns null if the ServicesSection is null.</remarks>
        public static implicit operator ClrObject(ServicesSection servicesSection)
        {
            // The null check covers only the wrapper. AsClrObject is invoked on the stored native
            // section each time this conversion runs.
            return (null == servicesSection) ? null : servicesSection._ServicesSection.AsClrObject();
        }
        #endregion

        #region [ Property Getters/Setters ]
        /// <summary>Gets the service types that are described in the system.serviceModel/services element.</summary>
        /// <returns>A <see cref="T:System.ServiceModel.Configuration.ServiceElementCollection" /> that contains the service types that are described in the system.serviceModel/services element.</returns>
        [DispId(0)]
        public ServiceElementCollection Services { get { return _ServicesSection.Services; } }

        /// <summary>Gets the System.Configuration.SectionInformation object that contains the non-default information about the configuration section.</summary>
        /// <returns>Gets the underlying System.Configuration.SectionInformation for the current section.</returns>
        [DispId(1)]
        public VallaRel.Configuration.SectionInformation SectionInformation { get { return _ServicesSection.SectionInformation;} }

        /// <summary>Gets a collection of the names of attributes in the configuration element that cannot be overridden in lower configuration levels.</summary>
        /// <returns>The collection of attribute names that cannot be overridden.</returns>
        [DispId(2)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes { get { return _ServicesSection.LockAttributes;} }

        /// <summary>Gets a collection of attribute names in a configuration element that cannot be overridden in lower configuration levels.</summary>
        /// <returns>The collection of attribute names that cannot be overridden.</returns>
        [DispId(3)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept { get { return _ServicesSection.LockAllAttributesExcept;} }

        /// <summary>Gets a collection of the names to all child elements of the configuration element that cannot be overridden in lower configuration levels.</summary>
        /// <returns>The collection of child element names that cannot be overridden.</returns>
        [DispId(4)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements { get { return _ServicesSection.LockElements;} }

        /// <summary>Gets a collection of the names to all the child elements of the configuration element that cannot be overridden in lower configuration levels.</summary>
        /// <returns>The names to all child elements of the configuration element that cannot be overridden.</returns>
        [DispId(5)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept { get { return _ServicesSection.LockAllElementsExcept;} }

        /// <summary>Gets or sets a value indicating whether an element is locked.</summary>
        /// <returns>true if the element is locked; otherwise, false.</returns>
        [DispId(6)]
        public bool LockItem { get { return _ServicesSection.LockItem;} set { _ServicesSection.LockItem = value;} }

        /// <summary>Gets an informational object that contains information about the element.</summary>
        /// <returns>Information about the element including the element's properties.</returns>
        [DispId(7)]
        public VallaRel.Configuration.ElementInformation ElementInformation { get { return _ServicesSection.ElementInformation;} }

        /// <summary>Gets the configuration object that represents the corresponding physical configuration file, or null if the element is not associated with a configuration file.</summary>
        /// <returns>The configuration object that the configuration element is associated with.</returns>
        [DispId(8)]
        public VallaRel.Configuration.Configuration CurrentConfiguration { get { return _ServicesSection.CurrentConfiguration;} }
        #endregion

        #region [ methods ]
        /// <summary>Gets a value indicating whether the System.ServiceModel.Configuration.ServicesSection object is read-only.</summary>
        /// <returns>true if the System.ServiceModel.Configuration.ServicesSection object is read-only; otherwise, false.</returns>
        [DispId(9)]
        public bool IsReadOnly() { return _ServicesSection.IsReadOnly();}

        /// <summary>Compares the <see cref="T:System.Configuration.ConfigurationElement" /> object to another object.</summary>
        /// <returns>true if the objects are equal; otherwise, false.</returns>
        /// <param name="compareTo">An object to compare with this object.</param>
        [DispId(10)]
        public override bool Equals(object compareTo) { return _ServicesSection.Equals(ClrUtils.UnwrapObject(compareTo)); }

        /// <summary>Compares the <see cref="T:System.Configuration.ConfigurationElement" /> object to another object.</summary>
        /// <returns>true if the objects are equal; otherwise, false.</returns>
        /// <param name="compareTo">An object to compare with this object.</param>
        [DispId(11)]
        public bool Equals(ClrObject compareTo) { return _ServicesSection.Equals(ClrUtils.UnwrapObject(compareTo)); }

        /// <summary>Retrieves a unique value representing the current instance.</summary>
        /// <returns>A hash code that is suitable for use in hashing algorithms and data structures, such as a hash table.</returns>
        [DispId(12)]
        public override int GetHashCode() { return _ServicesSection.GetHashCode();}

        /// <summary>Returns a string that represents the current object.</summary>
        /// <returns>A string that represents the current object.</returns>
        [DispId(13)]
        public override string ToString() { return _ServicesSection.ToString();}

        /// <summary>Returns the current System.ServiceModel.Configuration.ServicesSection as a ConfigurationSection.</summary>
        /// <returns>Wrapped System.ServiceModel.Configuration.ServicesSection.</returns>
        [DispId(14)]
        public VallaRel.Configuration.ConfigurationSection AsConfigurationSection() { return _ServicesSection.Wrap<VallaRel.Configuration.ConfigurationSection>();}

        /// <summary>Returns  the type of the class.</summary>
        /// <returns>Type of this object.</returns>
        [DispId(15)]
        public new VallaRel.Type GetType() { return _ServicesSection.GetType();}

        /// <summary>Returns the current wrapped type.</summary>
        /// <returns>the current wrapped type.</returns>
        [DispId(16)]
        public System.Type GetWrappedType() { return base.GetType();}

        /// <summary>Returns the unwrapped object.</summary>
        /// <returns>Native System.ServiceModel.Configuration.ServicesSection underlying object.</returns>
        [DispId(17)]
        public object Unwrap() { return _ServicesSection;}

        /// <summary>Returns pointer to the underlying COM IUnknown that's represents a .NET type.</summary>
        /// <returns>A <see cref="T:System.IntPtr" /> object.</returns>
        [DispId(18)]
        public VallaRel.IntPtr AsPointer() { return _ServicesSection.AsPointer();}

        /// <summary>Returns current instance as a .NET type.</summary>
        /// <returns>A <see cref="T:VallaRel.Common.ClrObject" /> object.</returns>
        [DispId(19)]
        public ClrObject AsClrObject() { return _ServicesSection.AsClrObject();}
        #endregion
    }
}
