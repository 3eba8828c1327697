namespace VallaRel.ServiceModel.Configuration
{
    using VallaRel.Common;
    using VallaRel.Configuration;
    using System;
    using System.Configuration;
    using System.Runtime.InteropServices;
    using System.ServiceModel.Configuration;

    /// <summary>
    /// Provides access to contents of the System.ServiceModel configuration section group.
    /// </summary>
    public class ServiceModelSectionGroup : IClrObject
    {
        #region [ fields ]
        /// <summary>The internal object of type System.ServiceModel.Configuration.ServiceModelSectionGroup.</summary>
        private System.ServiceModel.Configuration.ServiceModelSectionGroup _ServiceModelSectionGroup;
        #endregion
        #region [ constructors ]
        /// <summary>Initializes an instance of the ServiceModelSectionGroup class.</summary>
        public ServiceModelSectionGroup(System.ServiceModel.Configuration.ServiceModelSectionGroup serviceModelSectionGroup)
        {
            // Stores the reference as given, with no copy and no null check. The wrapper and any
            // other holder of this native group share one instance, so a change made through
            // either one is seen by both. If null is passed, every property and method below
            // dereferences the field and throws NullReferenceException on first use rather than
            // here.
            _ServiceModelSectionGroup = serviceModelSectionGroup;
        }

        /// <summary>Initializes an instance of the ServiceModelSectionGroup class.</summary>
        public ServiceModelSectionGroup()
        {
            // Builds a fresh native group that was not read from any loaded configuration. Use
            // this only where a detached instance is acceptable. To reach the group declared in a
            // .config file, go through ServiceModelSectionGroupHelper.GetSectionGroup instead.
            _ServiceModelSectionGroup = new System.ServiceModel.Configuration.ServiceModelSectionGroup();
        }

        /// <summary>
        /// Initializes an instance of the ServiceModelSectionGroup class.
        /// </summary>
        /// <param name="configurationsectiongroup">ConfigurationSectionGroup to be wrapped.</param>
        public ServiceModelSectionGroup(VallaRel.Configuration.ConfigurationSectionGroup configurationsectiongroup)
            : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.ServiceModelSectionGroup>(configurationsectiongroup))
        {
        }
        #endregion
        #region [ implicit conversion operators ]
        /// <summary>
        /// Implicitly convert the native ServiceModelSectionGroup to a ServiceModelSectionGroup.
        /// </summary>
        /// <param name="serviceModelSectionGroup">Native object to be wrapped.</param>
        /// <returns>ServiceModelSectionGroup object.</returns>
        /// <remarks>Returns null if the native object is null.</remarks>
        public static implicit operator ServiceModelSectionGroup(System.ServiceModel.Configuration.ServiceModelSectionGroup serviceModelSectionGroup)
        {
            // The null test keeps null mapping to null. Without it, a missing group would turn
            // into a non-null wrapper holding null, which fails only later on first access. Each
            // non-null conversion creates a new wrapper, so two conversions of the same native
            // group are not reference-equal. Compare them with Equals, which compares the native
            // objects.
            return ((null == serviceModelSectionGroup)) ? null : new ServiceModelSectionGroup(serviceModelSectionGroup);
        }

        /// <summary>
        /// Implicitly convert the ServiceModelSectionGroup to a ServiceModelSectionGroup.
        /// </summary>
        /// <param name="serviceModelSectionGroup">ServiceModelSectionGroup object to unwrap.</param>
        /// <returns>Native ServiceModelSectionGroup.</returns>
        /// <remarks>Returns null if the ServiceModelSectionGroup is null.</remarks>
        public static implicit operator System.ServiceModel.Configuration.ServiceModelSectionGroup(ServiceModelSectionGroup serviceModelSectionGroup)
        {
            // Hands back the exact instance the wrapper holds, not a copy. Wrapping and then
            // unwrapping a group therefore returns the identical native object, and reference
            // comparisons against it still hold.
            return ((null == serviceModelSectionGroup)) ? null : serviceModelSectionGroup._ServiceModelSectionGroup;
        }

        /// <summary>
        /// Implicitly convert the ClrObject to a ServiceModelSectionGroup.
        /// </summary>
        /// <param name="rObject">ClrObject object to unwrap.</param>
        /// <returns>Native ServiceModelSectionGroup.</returns>
        /// <remarks>Returns null if the ClrObject is null.</remarks>
        public static implicit operator ServiceModelSectionGroup(ClrObject rObject)
        {
            // A null ClrObject gives a null wrapper. Otherwise the explicit cast requires the
            // unwrapped object to be a native ServiceModelSectionGroup, and any other type throws
            // InvalidCastException here. As with the native conversion, each call builds a new
            // wrapper around the same underlying object.
            return ((rObject == null)) ? null : new ServiceModelSectionGroup((System.ServiceModel.Configuration.ServiceModelSectionGroup)ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Implicitly convert the ServiceModelSectionGroup to a ClrObject.
        /// </summary>
        /// <param name="serviceModelSectionGroup">ServiceModelSectionGroup object to unwrap.</param>
        /// <returns>Native ServiceModelSectionGroup.</returns>
        /// <remarks>Returns null if the ServiceModelSectionGroup is null.</remarks>
        public static implicit operator ClrObject(ServiceModelSectionGroup serviceModelSectionGroup)
        {
            // Only the wrapper reference is tested for null. AsClrObject runs on the stored native
            // field each time the conversion is used, so the result is produced fresh on every
            // call.
            return (null == serviceModelSectionGroup) ? null : serviceModelSectionGroup._ServiceModelSectionGroup.AsClrObject();
        }
        #endregion

        #region [ Property Getters/Setters ]
        /// <summary>Gets the system.serviceModel/behaviors element.</summary>
        /// <returns>A <see cref="T:System.ServiceModel.Configuration.BehaviorsSection" /> that represents the system.serviceModel/behaviors element.</returns>
        [DispId(0)]
        public BehaviorsSection Behaviors { get { return _ServiceModelSectionGroup.Behaviors; } }

        /// <summary>Gets the system.serviceModel/bindings element.</summary>
        /// <returns>A <see cref="T:System.ServiceModel.Configuration.BindingsSection" /> that represents the system.serviceModel/bindings element.</returns>
        [DispId(1)]
        public BindingsSection Bindings { get { return _ServiceModelSectionGroup.Bindings; } }

        /// <summary>Gets the system.serviceModel/client element.</summary>
        /// <returns>A <see cref="T:System.ServiceModel.Configuration.ClientSection" /> that represents the system.serviceModel/client element.</returns>
        [DispId(2)]
        public ClientSection Client { get { return _ServiceModelSectionGroup.Client; } }

        /// <summary>Gets the system.serviceModel/comContracts element.</summary>
        /// <returns>A <see cref="T:System.ServiceModel.Configuration.ComContractsSection" /> that represents the system.serviceModel/comContracts element.</returns>
        [DispId(3)]
        public ComContractsSection ComContracts { get { return _ServiceModelSectionGroup.ComContracts; } }

        /// <summary>Gets the system.serviceModel/commonBehaviors element.</summary>
        /// <returns>A <see cref="T:System.ServiceModel.Configuration.CommonBehaviorsSection" /> that represents the system.serviceModel/commonBehaviors element.</returns>
        [DispId(4)]
        public CommonBehaviorsSection CommonBehaviors { get { return _ServiceModelSectionGroup.CommonBehaviors; } }

        /// <summary>Gets the system.serviceModel/diagnostic element.</summary>
        /// <returns>A <see cref="T:System.ServiceModel.Configuration.DiagnosticSection" /> that represents the system.serviceModel/diagnostic element.</returns>
        [DispId(5)]
        public DiagnosticSection Diagnostic { get { return _ServiceModelSectionGroup.Diagnostic; } }

        /// <summary>Gets the system.serviceModel/serviceHostingEnvironment element.</summary>
        /// <returns>A <see cref="T:System.ServiceModel.Configuration.ServiceHostingEnvironmentSection" /> that represents the system.serviceModel/serviceHostingEnvironment element.</returns>
        [DispId(6)]
        public ServiceHostingEnvironmentSection ServiceHostingEnvironment { get { return _ServiceModelSectionGroup.ServiceHostingEnvironment; } }

        /// <summary>Gets the system.serviceModel/extensions element.</summary>
        /// <returns>A <see cref="T:System.ServiceModel.Configuration.ExtensionsSection" /> that represents the system.serviceModel/extensions element.</returns>
        [DispId(7)]
        public ExtensionsSection Extensions { get { return _ServiceModelSectionGroup.Extensions; } }

        /// <summary>Gets the system.serviceModel/protocolMapping element.</summary>
        /// <returns>A <see cref="T:System.ServiceModel.Configuration.ProtocolMappingSection" /> that represents the system.serviceModel/protocolMapping element.</returns>
        [DispId(8)]
        public ProtocolMappingSection ProtocolMapping { get { return _ServiceModelSectionGroup.ProtocolMapping; } }

        /// <summary>Gets the system.serviceModel/services element.</summary>
        /// <returns>A <see cref="T:System.ServiceModel.Configuration.ServicesSection" /> that represents the system.serviceModel/services element.</returns>
        [DispId(9)]
        public ServicesSection Services { get { return _ServiceModelSectionGroup.Services; } }

        /// <summary>Gets the system.serviceModel/standardEndpoints element.</summary>
        /// <returns>A <see cref="T:System.ServiceModel.Configuration.StandardEndpointsSection" /> that represents the system.serviceModel/standardEndpoints element.</returns>
        [DispId(10)]
        public StandardEndpointsSection StandardEndpoints { get { return _ServiceModelSectionGroup.StandardEndpoints; } }

        /// <summary>Gets a value indicating whether this group is present in the configuration file.</summary>
        /// <returns>true if this group is in the configuration file. Otherwise, false.</returns>
        /// <exception cref="T:System.Configuration.ConfigurationErrorsException">The declaration attributes (such as the name, type, and whether the declaration is required) in the local configuration do not match the declaration attributes in the higher configuration file where the section is declared.</exception>
        [DispId(11)]
        public bool IsDeclared { get { return _ServiceModelSectionGroup.IsDeclared; } }

        /// <summary>Gets a value indicating whether this group must be declared in the configuration file.</summary>
        /// <returns>true if this node must be declared in the configuration file. Otherwise, false.</returns>
        /// <exception cref="T:System.Configuration.ConfigurationErrorsException">The declaration attributes (such as the name, type, and whether the declaration is required) in the local configuration do not match the declaration attributes in the higher configuration file where the section is declared.</exception>
        [DispId(12)]
        public bool IsDeclarationRequired { get { return _ServiceModelSectionGroup.IsDeclarationRequired; } }

        /// <summary>Gets the section group name.</summary>
        /// <returns>The section group name.</returns>
        [DispId(13)]
        public string SectionGroupName { get { return _ServiceModelSectionGroup.SectionGroupName; } }

        /// <summary>Gets the name of the configuration element.</summary>
        /// <returns>The name of the configuration element.</returns>
        [DispId(14)]
        public string Name { get { return _ServiceModelSectionGroup.Name; } }

        /// <summary>Gets or sets the fully qualified type of the configuration element.</summary>
        /// <returns>Fully qualified type of the configuration element</returns>
        [DispId(15)]
        public string Type { get { return _ServiceModelSectionGroup.Type; } set { _ServiceModelSectionGroup.Type = value; } }

        /// <summary>Gets the section collection of the group.</summary>
        /// <returns>The section collection of the group.</returns>
        [DispId(16)]
        public VallaRel.Configuration.ConfigurationSectionCollection Sections { get { return _ServiceModelSectionGroup.Sections; } }

        /// <summary>Gets the section group collection of this group.</summary>
        /// <returns>The section group collection of this group.</returns>
        [DispId(17)]
        public VallaRel.Configuration.ConfigurationSectionGroupCollection SectionGroups { get { return _ServiceModelSectionGroup.SectionGroups; } }
        #endregion

        #region [ methods ]
        /// <summary>Forces a section group to be declared in the configuration.</summary>
        [DispId(18)]
        public void ForceDeclaration() { _ServiceModelSectionGroup.ForceDeclaration(); }

        /// <summary>Forces a section group to be declared in or removed from the configuration.</summary>
        /// <param name="force">true to declare the section group in configuration; otherwise, false.</param>
        [DispId(19)]
        public void ForceDeclaration(bool force) { _ServiceModelSectionGroup.ForceDeclaration(force); }

        /// <summary>Returns a string that represents the current object.</summary>
        /// <returns>A string that represents the current object.</returns>
        [DispId(20)]
        public override string ToString() { return _ServiceModelSectionGroup.ToString(); }

        /// <summary>Indicates whether the specified object is equal to the current configuration element.</summary>
        /// <returns>true if the specified object is equal to the current configuration element; otherwise, false.</returns>
        /// <param name="obj">The object to compare with the current configuration element.</param>
        [DispId(21)]
        public override bool Equals(object obj) { return _ServiceModelSectionGroup.Equals(ClrUtils.UnwrapObject(obj)); }

        /// <summary>Indicates whether the specified object is equal to the current configuration element.</summary>
        /// <returns>true if the specified object is equal to the current configuration element; otherwise, false.</returns>
        /// <param name="obj">The object to compare with the current configuration element.</param>
        [DispId(22)]
        public bool Equals(ClrObject obj) { return _ServiceModelSectionGroup.Equals(ClrUtils.UnwrapObject(obj)); }

        /// <summary>Serves as a hash function for a particular type.</summary>
        /// <returns>A hash code for the current <see cref="T:System.Object" />.</returns>
        [DispId(23)]
        public override int GetHashCode() { return _ServiceModelSectionGroup.GetHashCode(); }

        /// <summary>Returns the current System.ServiceModel.Configuration.ServiceModelSectionGroup as a ConfigurationSectionGroup.</summary>
        /// <returns>Wrapped System.ServiceModel.Configuration.ServiceModelSectionGroup.</returns>
        [DispId(24)]
        public VallaRel.Configuration.ConfigurationSectionGroup AsConfigurationSectionGroup() { return _ServiceModelSectionGroup.Wrap<VallaRel.Configuration.ConfigurationSectionGroup>(); }

        /// <summary>Returns  the type of the class.</summary>
        /// <returns>Type of this object.</returns>
        [DispId(25)]
        public new VallaRel.Type GetType() { return _ServiceModelSectionGroup.GetType(); }

        /// <summary>Returns the current wrapped type.</summary>
        /// <returns>the current wrapped type.</returns>
        [DispId(26)]
        public System.Type GetWrappedType() { return base.GetType(); }

        /// <summary>Returns the unwrapped object.</summary>
        /// <returns>Native System.ServiceModel.Configuration.ServiceModelSectionGroup underlying object.</returns>
        [DispId(27)]
        public object Unwrap() { return _ServiceModelSectionGroup; }

        /// <summary>Returns pointer to the underlying COM IUnknown that's represents a .NET type.</summary>
        /// <returns>A <see cref="T:System.IntPtr" /> object.</returns>
        [DispId(28)]
        public VallaRel.IntPtr AsPointer() { return _ServiceModelSectionGroup.AsPointer(); }

        /// <summary>Returns current instance as a .NET type.</summary>
        /// <returns>A <see cref="T:VallaRel.Common.ClrObject" /> object.</returns>
        [DispId(29)]
        public ClrObject AsClrObject() { return _ServiceModelSectionGroup.AsClrObject(); }
        #endregion
    }
}
