namespace VallaRel.ServiceModel.Configuration
{
    using VallaRel.Collections.Generic;
    using VallaRel.Common;
    using VallaRel.Configuration;
    using System.Runtime.InteropServices;
    using System.ServiceModel.Configuration;

    /// <summary>
    /// Provides access to contents of the System.ServiceModel/standardEndpoints configuration section.
    /// </summary>
    public class StandardEndpointsSection : IClrObject
    {
        #region [ fields ]
        /// <summary>The internal object of type System.ServiceModel.Configuration.StandardEndpointsSection.</summary>
        private System.ServiceModel.Configuration.StandardEndpointsSection _StandardEndpointsSection;
        #endregion
        #region [ constructors ]
        /// <summary>Initializes an instance of the StandardEndpointsSection class.</summary>
        public StandardEndpointsSection(System.ServiceModel.Configuration.StandardEndpointsSection standardEndpointsSection)
        {
            // Shares the native section by reference rather than copying it. Changes made through
            // the wrapper, including LockItem, affect the original section. A null argument is
            // accepted here and fails only when the indexer or a property is first read.
            _StandardEndpointsSection = standardEndpointsSection;
        }

        /// <summary>Initializes an instance of the StandardEndpointsSection class.</summary>
        public StandardEndpointsSection()
        {
            // Produces a detached native section that is not associated with any configuration
            // file.
            _StandardEndpointsSection = new System.ServiceModel.Configuration.StandardEndpointsSection();
        }
        /// <summary>
        /// Initializes an instance of the StandardEndpointsSection class.
        /// </summary>
        /// <param name="configurationsection">ConfigurationSection to be wrapped.</param>
        public StandardEndpointsSection(VallaRel.Configuration.ConfigurationSection configurationsection)
            : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.StandardEndpointsSection>(configurationsection))
        {
        }
        #endregion
        #region [ implicit conversion operators ]
        /// <summary>
        /// Implicitly convert the native StandardEndpointsSection to a StandardEndpointsSection.
        /// </summary>
        /// <param name="standardEndpointsSection">Native object to be wrapped.</param>
        /// <returns>StandardEndpointsSection object.</returns>
        /// <remarks>Returns null if the native object is null.</remarks>
        public static implicit operator StandardEndpointsSection(System.ServiceModel.Configuration.StandardEndpointsSection standardEndpointsSection)
        {
            // Null stays null instead of becoming a wrapper around null. Each non-null conversion
            // returns a new wrapper, so two wrappers of one section differ by reference but
            // compare equal through Equals.
            return ((null == standardEndpointsSection)) ? null : new StandardEndpointsSection(standardEndpointsSection);
        }

        /// <summary>
        /// Implicitly convert the StandardEndpointsSection to a StandardEndpointsSection.
        /// </summary>
        /// <param name="standardEndpointsSection">StandardEndpointsSection object to unwrap.</param>
        /// <returns>Native StandardEndpointsSection.</returns>
        /// <remarks>Returns null if the StandardEndpointsSection is null.</remarks>
        public static implicit operator System.ServiceModel.Configuration.StandardEndpointsSection(StandardEndpointsSection standardEndpointsSection)
        {
            // Yields the very instance the wrapper holds, so a wrap followed by an unwrap returns
            // the original native section.
            return ((null == standardEndpointsSection)) ? null : standardEndpointsSection._StandardEndpointsSection;
        }

        /// <summary>
        /// Implicitly convert the ClrObject to a StandardEndpointsSection.
        /// </summary>
        /// <param name="rObject">ClrObject object to unwrap.</param>
        /// <returns>Native StandardEndpointsSection.</returns>
        /// <remarks>Returns null if the ClrObject is null.</remarks>
        public static implicit operator StandardEndpointsSection(ClrObject rObject)
        {
            // Requires the unwrapped object to be a native StandardEndpointsSection. Any other
            // type makes the cast throw InvalidCastException, while a null ClrObject returns null
            // before the cast is reached.
            return ((rObject == null)) ? null : new StandardEndpointsSection((System.ServiceModel.Configuration.StandardEndpointsSection)ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Implicitly convert the StandardEndpointsSection to a ClrObject.
        /// </summary>
        /// <param name="standardEndpointsSection">StandardEndpointsSection object to unwrap.</param>
        /// <returns>Native StandardEndpointsSection.</returns>
        /// <remarks>Returns null if the StandardEndpointsSection is null.</remarks>
        public static implicit operator ClrObject(StandardEndpointsSection standardEndpointsSection)
        {
            // Only a null wrapper short-circuits to null. Otherwise AsClrObject is called on the
            // stored native section each time the conversion is used.
            return (null == standardEndpointsSection) ? null : standardEndpointsSection._StandardEndpointsSection.AsClrObject();
        }
        #endregion

        #region [ Property Getters/Setters ]
        /// <summary>Gets several standard endpoints through the specified name that you specified.</summary>
        /// <returns>The specified standard endpoint.</returns>
        /// <param name="endpoint">The name of the endpoint to retrieve.</param>
        [DispId(0)]
        public EndpointCollectionElement this[string endpoint] { get { return _StandardEndpointsSection[endpoint]; } }

        /// <summary>Gets the default service metadata exchange endpoint.</summary>
        /// <returns>The default service metadata exchange endpoint.</returns>
        [DispId(1)]
        public ServiceMetadataEndpointCollectionElement MexEndpoint { get { return _StandardEndpointsSection.MexEndpoint; } }

        /// <summary>Gets the collections of standard endpoints that are described in the system.serviceModel/standardEndpoints element.</summary>
        /// <returns>A collection that contains the standard endpoint collections.</returns>
        [DispId(2)]
        public GenericList EndpointCollections { get { return _StandardEndpointsSection.EndpointCollections.Wrap<GenericList>(); } }

        /// <summary>Gets the System.Configuration.SectionInformation object that contains the non-default information about the configuration section.</summary>
        /// <returns>Gets the underlying System.Configuration.SectionInformation for the current section.</returns>
        [DispId(3)]
        public VallaRel.Configuration.SectionInformation SectionInformation { get { return _StandardEndpointsSection.SectionInformation;} }

        /// <summary>Gets a collection of the names of attributes in the configuration element that cannot be overridden in lower configuration levels.</summary>
        /// <returns>The collection of attribute names that cannot be overridden.</returns>
        [DispId(4)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes { get { return _StandardEndpointsSection.LockAttributes;} }

        /// <summary>Gets a collection of attribute names in a configuration element that cannot be overridden in lower configuration levels.</summary>
        /// <returns>The collection of attribute names that cannot be overridden.</returns>
        [DispId(5)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept { get { return _StandardEndpointsSection.LockAllAttributesExcept;} }

        /// <summary>Gets a collection of the names to all child elements of the configuration element that cannot be overridden in lower configuration levels.</summary>
        /// <returns>The collection of child element names that cannot be overridden.</returns>
        [DispId(6)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements { get { return _StandardEndpointsSection.LockElements;} }

        /// <summary>Gets a collection of the names to all the child elements of the configuration element that cannot be overridden in lower configuration levels.</summary>
        /// <returns>The names to all child elements of the configuration element that cannot be overridden.</returns>
        [DispId(7)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept { get { return _StandardEndpointsSection.LockAllElementsExcept;} }

        /// <summary>Gets or sets a value indicating whether an element is locked.</summary>
        /// <returns>true if the element is locked; otherwise, false.</returns>
        [DispId(8)]
        public bool LockItem { get { return _StandardEndpointsSection.LockItem; } set { _StandardEndpointsSection.LockItem = value;} }

        /// <summary>Gets an informational object that contains information about the element.</summary>
        /// <returns>Information about the element including the element's properties.</returns>
        [DispId(9)]
        public VallaRel.Configuration.ElementInformation ElementInformation { get { return _StandardEndpointsSection.ElementInformation;} }

        /// <summary>Gets the configuration object that represents the corresponding physical configuration file, or null if the element is not associated with a configuration file.</summary>
        /// <returns>The configuration object that the configuration element is associated with.</returns>
        [DispId(10)]
        public VallaRel.Configuration.Configuration CurrentConfiguration { get { return _StandardEndpointsSection.CurrentConfiguration;} }
        #endregion

        #region [ methods ]
        /// <summary>Gets a value indicating whether the System.ServiceModel.Configuration.StandardEndpointsSection object is read-only.</summary>
        /// <returns>true if the System.ServiceModel.Configuration.StandardEndpointsSection object is read-only; otherwise, false.</returns>
        [DispId(11)]
        public bool IsReadOnly() { return _StandardEndpointsSection.IsReadOnly();}

        /// <summary>Compares the <see cref="T:System.Configuration.ConfigurationElement" /> object to another object.</summary>
        /// <returns>true if the objects are equal; otherwise, false.</returns>
        /// <param name="compareTo">An object to compare with this object.</param>
        [DispId(12)]
        public override bool Equals(object compareTo) { return _StandardEndpointsSection.Equals(ClrUtils.UnwrapObject(compareTo)); }

        /// <summary>Compares the <see cref="T:System.Configuration.ConfigurationElement" /> object to another object.</summary>
        /// <returns>true if the objects are equal; otherwise, false.</returns>
        /// <param name="compareTo">An object to compare with this object.</param>
        [DispId(13)]
        public bool Equals(ClrObject compareTo) { return _StandardEndpointsSection.Equals(ClrUtils.UnwrapObject(compareTo)); }

        /// <summary>Retrieves a unique value representing the current instance.</summary>
        /// <returns>A hash code that is suitable for use in hashing algorithms and data structures, such as a hash table.</returns>
        [DispId(14)]
        public override int GetHashCode() { return _StandardEndpointsSection.GetHashCode();}

        /// <summary>Returns a string that represents the current object.</summary>
        /// <returns>A string that represents the current object.</returns>
        [DispId(15)]
        public override string ToString() { return _StandardEndpointsSection.ToString();}

        /// <summary>Returns the current System.ServiceModel.Configuration.StandardEndpointsSection as a ConfigurationSection.</summary>
        /// <returns>Wrapped System.ServiceModel.Configuration.StandardEndpointsSection.</returns>
        [DispId(16)]
        public VallaRel.Configuration.ConfigurationSection AsConfigurationSection() { return _StandardEndpointsSection.Wrap<VallaRel.Configuration.ConfigurationSection>();}

        /// <summary>Returns  the type of the class.</summary>
        /// <returns>Type of this object.</returns>
        [DispId(17)]
        public new VallaRel.Type GetType() { return _StandardEndpointsSection.GetType();}

        /// <summary>Returns the current wrapped type.</summary>
        /// <returns>the current wrapped type.</returns>
        [DispId(18)]
        public System.Type GetWrappedType() { return base.GetType();}

        /// <summary>Returns the unwrapped object.</summary>
        /// <returns>Native System.ServiceModel.Configuration.StandardEndpointsSection underlying object.</returns>
        [DispId(19)]
        public object Unwrap() { return _StandardEndpointsSection;}

        /// <summary>Returns pointer to the underlying COM IUnknown that's represents a .NET type.</summary>
        /// <returns>A <see cref="T:System.IntPtr" /> object.</returns>
        [DispId(20)]
        public VallaRel.IntPtr AsPointer() { return _StandardEndpointsSection.AsPointer();}

        /// <summary>Returns current instance as a .NET type.</summary>
        /// <returns>A <see cref="T:VallaRel.Common.ClrObject" /> object.</returns>
        [DispId(21)]
        public ClrObject AsClrObject() { return _StandardEndpointsSection.AsClrObject();}
        #endregion
    }
}
