namespace VallaRel.ServiceModel.Configuration
{
    using VallaRel.Common;
    using VallaRel.Configuration;
    using System;
    using System.Runtime.InteropServices;
    using System.ServiceModel;
    using System.ServiceModel.Configuration;
    using System.ServiceModel.Description;

    /// <summary>
    /// Represents a configuration element that applies the <see cref="T:System.ServiceModel.Description.ServiceSecurityAuditBehavior" /> to a service.
    /// </summary>
    public class ServiceSecurityAuditElement : IClrObject
    {
        #region [ fields ]
        /// <summary>The internal object of type System.ServiceModel.Configuration.ServiceSecurityAuditElement.</summary>
        private System.ServiceModel.Configuration.ServiceSecurityAuditElement _ServiceSecurityAuditElement;
        #endregion
        #region [ constructors ]
        /// <summary>Initializes an instance of the ServiceSecurityAuditElement class.</summary>
        public ServiceSecurityAuditElement(System.ServiceModel.Configuration.ServiceSecurityAuditElement serviceSecurityAuditElement)
        {
            // Holds the caller's native element by reference. Setters such as AuditLogLocation,
            // SuppressAuditFailure and the audit levels therefore write straight into that shared
            // element, not into a copy. A null argument is stored as is and throws
            // NullReferenceException on first member access.
            _ServiceSecurityAuditElement = serviceSecurityAuditElement;
        }

        /// <summary>Initializes an instance of the ServiceSecurityAuditElement class.</summary>
        public ServiceSecurityAuditElement()
        {
            // Starts from a new native element that is not part of any loaded configuration. Its
            // audit settings are whatever the native constructor assigns, and CopyFrom can be used
            // to fill it from another extension element.
            _ServiceSecurityAuditElement = new System.ServiceModel.Configuration.ServiceSecurityAuditElement();
        }

        /// <summary>
        /// Initializes an instance of the ServiceSecurityAuditElement class.
        /// </summary>
        /// <param name="behaviorextensionelement">BehaviorExtensionElement to be wrapped.</param>
        public ServiceSecurityAuditElement(BehaviorExtensionElement behaviorextensionelement)
            : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.ServiceSecurityAuditElement>(behaviorextensionelement))
        {
        }
        #endregion
        #region [ implicit conversion operators ]
        /// <summary>
        /// Implicitly convert the native ServiceSecurityAuditElement to a ServiceSecurityAuditElement.
        /// </summary>
        /// <param name="serviceSecurityAuditElement">Native object to be wrapped.</param>
        /// <returns>ServiceSecurityAuditElement object.</returns>
        /// <remarks>Returns null if the native object is null.</remarks>
        public static implicit operator ServiceSecurityAuditElement(System.ServiceModel.Configuration.ServiceSecurityAuditElement serviceSecurityAuditElement)
        {
            // Returns null for null so that an absent audit element does not become a wrapper
            // around null. Every non-null call builds a new wrapper, so compare wrappers with
            // Equals, which compares the native elements.
            return ((null == serviceSecurityAuditElement)) ? null : new ServiceSecurityAuditElement(serviceSecurityAuditElement);
        }

        /// <summary>
        /// Implicitly convert the ServiceSecurityAuditElement to a ServiceSecurityAuditElement.
        /// </summary>
        /// <param name="serviceSecurityAuditElement">ServiceSecurityAuditElement object to unwrap.</param>
        /// <returns>Native ServiceSecurityAuditElement.</returns>
        /// <remarks>Returns null if the ServiceSecurityAuditElement is null.</remarks>
        public static implicit operator System.ServiceModel.Configuration.ServiceSecurityAuditElement(ServiceSecurityAuditElement serviceSecurityAuditElement)
        {
            // Gives back the stored native element itself. Code that unwraps and then modifies it
            // changes the same element this wrapper exposes.
            return ((null == serviceSecurityAuditElement)) ? null : serviceSecurityAuditElement._ServiceSecurityAuditElement;
        }

        /// <summary>
        /// Implicitly convert the ClrObject to a ServiceSecurityAuditElement.
        /// </summary>
        /// <param name="rObject">ClrObject object to unwrap.</param>
        /// <returns>Native ServiceSecurityAuditElement.</returns>
        /// <remarks>Returns null if the ClrObject is null.</remarks>
        public static implicit operator ServiceSecurityAuditElement(ClrObject rObject)
        {
            // The cast succeeds only when the ClrObject holds a native
            // ServiceSecurityAuditElement. Any other behavior element throws InvalidCastException
            // here. A null ClrObject returns null without reaching the cast.
            return ((rObject == null)) ? null : new ServiceSecurityAuditElement((System.ServiceModel.Configuration.ServiceSecurityAuditElement)ClrUtils.UnwrapObject(rObject));
        }

        /// <summary>
        /// Implicitly convert the ServiceSecurityAuditElement to a ClrObject.
        /// </summary>
        /// <param name="serviceSecurityAuditElement">ServiceSecurityAuditElement object to unwrap.</param>
        /// <returns>Native ServiceSecurityAuditElement.</returns>
        /// <remarks>Returns null if the ServiceSecurityAuditElement is null.</remarks>
        public static implicit operator ClrObject(ServiceSecurityAuditElement serviceSecurityAuditElement)
        {
            // Tests only the wrapper for null. AsClrObject runs against the stored native element
            // on every conversion.
            return (null == serviceSecurityAuditElement) ? null : serviceSecurityAuditElement._ServiceSecurityAuditElement.AsClrObject();
        }
        #endregion

        #region [ Property Getters/Setters ]
        /// <summary>Gets or sets a value that determines where security audit log entries in the message logs are written.</summary>
        /// <returns>A value that determines where security audit log entries in the message logs are to be written.The default locations are <see cref="F:System.ServiceModel.AuditLogLocation.Default" />, <see cref="F:System.ServiceModel.AuditLogLocation.Application" />, and <see cref="F:System.ServiceModel.AuditLogLocation.Security" />.</returns>
        [DispId(0)]
        public AuditLogLocation AuditLogLocation { get { return _ServiceSecurityAuditElement.AuditLogLocation; } set { _ServiceSecurityAuditElement.AuditLogLocation = value; } }

        /// <summary>Gets or sets a value that indicates whether message processing should continue if an exception is encountered while writing to the message logs.</summary>
        /// <returns>true if the message log writing process should continue after an exception ; otherwise false. The default is false.</returns>
        [DispId(1)]
        public bool SuppressAuditFailure { get { return _ServiceSecurityAuditElement.SuppressAuditFailure; } set { _ServiceSecurityAuditElement.SuppressAuditFailure = value; } }

        /// <summary>Gets or sets a value that determines whether to audit service authorization of users.</summary>
        /// <returns>A <see cref="T:System.ServiceModel.AuditLevel" /> value that specifies whether to audit service authorization of users. The default is System.ServiceModel.AuditLevel.SuccessOrFailure.</returns>
        [DispId(2)]
        public AuditLevel ServiceAuthorizationAuditLevel { get { return _ServiceSecurityAuditElement.ServiceAuthorizationAuditLevel; } set { _ServiceSecurityAuditElement.ServiceAuthorizationAuditLevel = value; } }

        /// <summary>Gets or sets a value that determines whether to audit authentication of users that passed service authorization.</summary>
        /// <returns>A <see cref="T:System.ServiceModel.AuditLevel" /> value that specifies whether to audit authentication of users that passed service authorization. The default is System.ServiceModel.AuditLevel.SuccessOrFailure.</returns>
        [DispId(3)]
        public AuditLevel MessageAuthenticationAuditLevel { get { return _ServiceSecurityAuditElement.MessageAuthenticationAuditLevel; } set { _ServiceSecurityAuditElement.MessageAuthenticationAuditLevel = value; } }

        /// <summary>Gets the type of the associated <see cref="T:System.ServiceModel.Description.ServiceSecurityAuditBehavior" />.</summary>
        /// <returns>A <see cref="T:System.Type" /> representing the type of the associated <see cref="T:System.ServiceModel.Description.ServiceSecurityAuditBehavior" />.</returns>
        /// <exception cref="T:System.Configuration.ConfigurationErrorsException">The property attributes do not match the property attributes in a higher configuration file.</exception>
        [DispId(4)]
        public Type BehaviorType { get { return _ServiceSecurityAuditElement.BehaviorType; } }

        /// <summary>Gets the name of the configuration element associated with the extension.</summary>
        /// <returns>The string "serviceSecurityAudit", representing the configuration element name.</returns>
        [DispId(5)]
        public string ConfigurationElementName { get { return _ServiceSecurityAuditElement.ConfigurationElementName; } }

        /// <summary>Gets a collection of the names of attributes in the configuration element that are locked (cannot be overridden in lower configuration levels).</summary>
        /// <returns>The collection of attribute names that are locked.</returns>
        [DispId(6)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes { get { return _ServiceSecurityAuditElement.LockAttributes;} }

        /// <summary>Gets a collection of names of attributes in a configuration element that cannot be overridden in lower configuration levels (all non-named attributes are locked).</summary>
        /// <returns>The collection of attribute names that are not <see cref="T:System.ServiceModel.Configuration.ServiceModelConfigurationElement" /> attributes and cannot be overridden.</returns>
        [DispId(7)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept { get { return _ServiceSecurityAuditElement.LockAllAttributesExcept;} }

        /// <summary>Gets a collection of the names to all child elements in a configuration element that are locked (cannot be overridden in lower configuration levels).</summary>
        /// <returns>The collection of child element names that are locked.</returns>
        [DispId(8)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements { get { return _ServiceSecurityAuditElement.LockElements;} }

        /// <summary>Gets a collection of the names to all the child elements of the configuration element cannot be overridden in lower configuration levels.</summary>
        /// <returns>The collection of child element names that are not <see cref="T:System.ServiceModel.Configuration.ServiceModelConfigurationElement" /> elements and cannot be overridden.</returns>
        [DispId(9)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept { get { return _ServiceSecurityAuditElement.LockAllElementsExcept;} }

        /// <summary>Gets or sets a value indicating whether the configuration element is locked.</summary>
        /// <returns>true if the element is locked; otherwise, false.</returns>
        [DispId(10)]
        public bool LockItem { get { return _ServiceSecurityAuditElement.LockItem;} set { _ServiceSecurityAuditElement.LockItem = value;} }

        /// <summary>Gets an informational object that contains information about the element.</summary>
        /// <returns>Information about the element including the element's properties.</returns>
        [DispId(11)]
        public VallaRel.Configuration.ElementInformation ElementInformation { get { return _ServiceSecurityAuditElement.ElementInformation; } }

        /// <summary>Gets the configuration object that represents the corresponding physical configuration file, or null if the element is not associated with a configuration file.</summary>
        /// <returns>The configuration object that the configuration element is associated with.</returns>
        [DispId(12)]
        public VallaRel.Configuration.Configuration CurrentConfiguration { get { return _ServiceSecurityAuditElement.CurrentConfiguration;} }
        #endregion

        #region [ methods ]
        /// <summary>Copies the content of a service behavior element into this <see cref="T:VallaRel.ServiceModel.Configuration.ServiceSecurityAuditElement" />.</summary>
        /// <param name="from">The service behavior element from which the copy is made.</param>
        [DispId(13)]
        public void CopyFrom(ServiceModelExtensionElement from) { _ServiceSecurityAuditElement.CopyFrom(from); }

        /// <summary>Gets a Boolean value that indicates whether the <see cref="T:VallaRel.ServiceModel.Configuration.ServiceSecurityAuditElement" /> object is read-only.</summary>
        /// <returns>true if the <see cref="T:VallaRel.ServiceModel.Configuration.ServiceSecurityAuditElement" /> object is read-only; otherwise false.</returns>
        [DispId(14)]
        public bool IsReadOnly() { return _ServiceSecurityAuditElement.IsReadOnly();}

        /// <summary>Compares the <see cref="T:System.Configuration.ConfigurationElement" /> object to another object.</summary>
        /// <returns>true if the objects are equal, otherwise, false.</returns>
        /// <param name="compareTo">Another object to compare to.</param>
        [DispId(15)]
        public override bool Equals(object compareTo) { return _ServiceSecurityAuditElement.Equals(ClrUtils.UnwrapObject(compareTo)); }

        /// <summary>Compares the <see cref="T:System.Configuration.ConfigurationElement" /> object to another object.</summary>
        /// <returns>true if the objects are equal; otherwise, false.</returns>
        /// <param name="compareTo">An object to compare with this object.</param>
        [DispId(16)]
        public bool Equals(ClrObject compareTo) { return _ServiceSecurityAuditElement.Equals(ClrUtils.UnwrapObject(compareTo)); }

        /// <summary>Retrieves a unique value representing the current instance.</summary>
        /// <returns>A hash code that is suitable for use in hashing algorithms and data structures, such as a hash table.</returns>
        [DispId(17)]
        public override int GetHashCode() { return _ServiceSecurityAuditElement.GetHashCode();}

        /// <summary>Returns a string representation of the object.</summary>
        /// <returns>A string representing the configuration element.</returns>
        [DispId(18)]
        public override string ToString() { return _ServiceSecurityAuditElement.ToString();}

        /// <summary>Returns the current System.ServiceModel.Configuration.ServiceSecurityAuditElement as a BehaviorExtensionElement.</summary>
        /// <returns>Wrapped System.ServiceModel.Configuration.ServiceSecurityAuditElement.</returns>
        [DispId(19)]
        public VallaRel.ServiceModel.Configuration.BehaviorExtensionElement AsBehaviorExtensionElement() { return _ServiceSecurityAuditElement.Wrap<VallaRel.ServiceModel.Configuration.BehaviorExtensionElement>();}

        /// <summary>Returns  the type of the class.</summary>
        /// <returns>Type of this object.</returns>
        [DispId(20)]
        public new VallaRel.Type GetType() { return _ServiceSecurityAuditElement.GetType();}

        /// <summary>Returns the current wrapped type.</summary>
        /// <returns>the current wrapped type.</returns>
        [DispId(21)]
        public System.Type GetWrappedType() { return base.GetType();}

        /// <summary>Returns the unwrapped object.</summary>
        /// <returns>Native System.ServiceModel.Configuration.ServiceSecurityAuditElement underlying object.</returns>
        [DispId(22)]
        public object Unwrap() { return _ServiceSecurityAuditElement;}

        /// <summary>Returns pointer to the underlying COM IUnknown that's represents a .NET type.</summary>
        /// <returns>A <see cref="T:System.IntPtr" /> object.</returns>
        [DispId(23)]
        public VallaRel.IntPtr AsPointer() { return _ServiceSecurityAuditElement.AsPointer();}

        /// <summary>Returns current instance as a .NET type.</summary>
        /// <returns>A <see cref="T:VallaRel.Common.ClrObject" /> object.</returns>
        [DispId(24)]
        public ClrObject AsClrObject() { return _ServiceSecurityAuditElement.AsClrObject();}
        #endregion
    }
}
