/*
 * Wraps a framework DynamicEndpointElement, the configuration entry that describes one dynamic
 * endpoint and its discovery client settings, behind VallaRel types and DispId-numbered members
 * for late-bound callers. The private field holds the framework element. Properties and the
 * validate and apply methods forward to it. Implicit operators convert between the wrapper, the
 * framework class and ClrObject, and map null to null. Framework elements of this type make up the
 * Endpoints collection of a DynamicEndpointCollectionElement.
 */
using System;
using System.ServiceModel.Channels;
using System.ServiceModel.Discovery;
using System.ServiceModel.Discovery.Configuration;
using VallaRel.Common;
using VallaRel.Configuration;
using VallaRel.Collections.Generic;
using VallaRel.Collections.ObjectModel;
using VallaRel.ComponentModel.DataAnnotations;
using VallaRel.Xml;
using VallaRel.Xml.Schema;
using VallaRel.ServiceModel.Configuration;
using VallaRel.ServiceModel.Description;
using VallaRel.ServiceModel.Discovery;
using VallaRel.ServiceModel.Discovery.Version11;

namespace VallaRel.ServiceModel.Discovery.Configuration
{
    public class DynamicEndpointElement : IClrObject
    {
        #region Private Fields

        /// <summary>
        /// Shared reference to the framework element. Nothing here copies it, so changes made
        /// through the wrapper land on the caller's instance.
        /// </summary>
        private System.ServiceModel.Discovery.Configuration.DynamicEndpointElement _DynamicEndpointElement;
        #endregion

        #region Public Constructors

        /// <summary>
        /// No null check: a null argument makes later member access throw NullReferenceException,
        /// whereas the implicit operators return null for null input.
        /// </summary>
        public DynamicEndpointElement(System.ServiceModel.Discovery.Configuration.DynamicEndpointElement dynamicEndpointElement)
        {
            _DynamicEndpointElement = dynamicEndpointElement;
        }

        public DynamicEndpointElement()
        {
            // Builds an unattached framework element with its default settings.
            _DynamicEndpointElement = new System.ServiceModel.Discovery.Configuration.DynamicEndpointElement();
        }

        /// <summary>
        /// Narrows a StandardEndpointElement wrapper: ClrUtils.UnWrap yields its framework object
        /// as a DynamicEndpointElement, and the storing constructor keeps it.
        /// AsStandardEndpointElement goes the other way.
        /// </summary>
        public DynamicEndpointElement(StandardEndpointElement standardendpointelement) : this(ClrUtils.UnWrap<System.ServiceModel.Discovery.Configuration.DynamicEndpointElement>(standardendpointelement)) { }
        #endregion Public Constructors

        #region Public CastOperators
        public static implicit operator DynamicEndpointElement(System.ServiceModel.Discovery.Configuration.DynamicEndpointElement dynamicEndpointElement)
        {
            // A new wrapper is made per conversion, so reference equality between wrappers says
            // nothing; Equals compares the wrapped elements.
            return dynamicEndpointElement == null ? null : new DynamicEndpointElement(dynamicEndpointElement);
        }

        public static implicit operator System.ServiceModel.Discovery.Configuration.DynamicEndpointElement(DynamicEndpointElement dynamicEndpointElement)
        {
            // Hands back the stored instance itself, so the round trip keeps object identity.
            return dynamicEndpointElement == null ? null : dynamicEndpointElement._DynamicEndpointElement;
        }

        public static implicit operator DynamicEndpointElement(ClrObject rObject)
        {
            // The null cast puts both operands in ClrObject, so ClrObject's equality decides.
            if (rObject == (ClrObject)null)
                return null;
            // A ClrObject holding any other type fails this cast rather than giving null.
            return new DynamicEndpointElement((System.ServiceModel.Discovery.Configuration.DynamicEndpointElement)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(DynamicEndpointElement dynamicEndpointElement)
        {
            // Builds the ClrObject around the framework element, matching what Unwrap returns.
            return dynamicEndpointElement == null ? null : ClrUtils.AsClrObject(dynamicEndpointElement._DynamicEndpointElement);
        }

       
        #endregion Public CastOperators

        #region Public Properties
        /// <summary>
        /// DispIds 0 to 23 follow declaration order for IDispatch clients. Keep them unique and
        /// unchanged, since a client bound by ID reaches whatever member holds that number.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public DiscoveryClientSettingsElement DiscoveryClientSettings
        {
            // Getter only, so the settings element cannot be swapped through this wrapper.
            get { return (DiscoveryClientSettingsElement)_DynamicEndpointElement.DiscoveryClientSettings; }
        }
        [System.Runtime.InteropServices.DispId(1)]
        public string Name
        {
            get { return _DynamicEndpointElement.Name; }
            // Writes through to the shared framework element.
            set { _DynamicEndpointElement.Name = value; }
        }
        [System.Runtime.InteropServices.DispId(2)]
        public ConfigurationLockCollection LockAttributes
        {
            // The casts convert the framework values to the VallaRel types in scope. The other
            // lock, ElementInformation and CurrentConfiguration getters follow the same pattern.
            get { return (ConfigurationLockCollection)_DynamicEndpointElement.LockAttributes; }
        }
        [System.Runtime.InteropServices.DispId(3)]
        public ConfigurationLockCollection LockAllAttributesExcept
        {
            get { return (ConfigurationLockCollection)_DynamicEndpointElement.LockAllAttributesExcept; }
        }
        [System.Runtime.InteropServices.DispId(4)]
        public ConfigurationLockCollection LockElements
        {
            get { return (ConfigurationLockCollection)_DynamicEndpointElement.LockElements; }
        }
        [System.Runtime.InteropServices.DispId(5)]
        public ConfigurationLockCollection LockAllElementsExcept
        {
            get { return (ConfigurationLockCollection)_DynamicEndpointElement.LockAllElementsExcept; }
        }
        [System.Runtime.InteropServices.DispId(6)]
        public bool LockItem
        {
            get { return _DynamicEndpointElement.LockItem; }
            // The setter acts on the framework element itself, so the lock is visible to every
            // holder of it.
            set { _DynamicEndpointElement.LockItem = value; }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public ElementInformation ElementInformation
        {
            get { return (ElementInformation)_DynamicEndpointElement.ElementInformation; }
        }
        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get { return (VallaRel.Configuration.Configuration)_DynamicEndpointElement.CurrentConfiguration; }
        }
        #endregion Public Properties

        #region Public Methods
        [System.Runtime.InteropServices.DispId(9)]
        public void InitializeAndValidate(ChannelEndpointElement channelEndpointElement) {

            // Forwards to the framework overload that takes a channel endpoint element. The
            // argument type chosen at compile time selects this overload or the service-side one
            // below.
            _DynamicEndpointElement.InitializeAndValidate(channelEndpointElement);
        }
       
        [System.Runtime.InteropServices.DispId(10)]
        public void InitializeAndValidate(ServiceEndpointElement serviceEndpointElement) {
            // Service-side counterpart of the overload above.
            _DynamicEndpointElement.InitializeAndValidate(serviceEndpointElement);
        }

        [System.Runtime.InteropServices.DispId(11)]
        public void ApplyConfiguration(ServiceEndpoint endpoint, ChannelEndpointElement channelEndpointElement) {

            // Applies this element's settings to the given endpoint using the channel endpoint
            // element. The argument order matches the framework call.
            _DynamicEndpointElement.ApplyConfiguration(endpoint, channelEndpointElement);
        }
        [System.Runtime.InteropServices.DispId(12)]
        public void ApplyConfiguration(ServiceEndpoint endpoint, ServiceEndpointElement serviceEndpointElement) {

            // Same as the method above, for a service endpoint element.
            _DynamicEndpointElement.ApplyConfiguration(endpoint, serviceEndpointElement);
        }
        [System.Runtime.InteropServices.DispId(13)]
        public bool IsReadOnly()
        {
           // Reports the framework element's read-only state directly.
           return _DynamicEndpointElement.IsReadOnly();
        }

        #region Generic methods

        [System.Runtime.InteropServices.DispId(14)]
        public override bool Equals(object compareTo)
        {
            // Unwraps the argument first, so two wrappers of one framework element compare equal.
            return _DynamicEndpointElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }
        [System.Runtime.InteropServices.DispId(15)]
        public bool Equals(ClrObject compareTo)
        {
            return _DynamicEndpointElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [System.Runtime.InteropServices.DispId(16)]
        public override int GetHashCode()
        {
            // Delegated so that hashing agrees with Equals.
            return _DynamicEndpointElement.GetHashCode();
        }
        [System.Runtime.InteropServices.DispId(17)]
        public override string ToString()
        {
            return _DynamicEndpointElement.ToString();
        }
        #endregion Generic Methods

        #region Conversion Methods
        [System.Runtime.InteropServices.DispId(18)]
        public StandardEndpointElement AsStandardEndpointElement() {

            // Base-typed wrapper view of the same framework element, reversible through the
            // StandardEndpointElement constructor.
            return ClrUtils.Wrap<StandardEndpointElement>(_DynamicEndpointElement);
        }

        #endregion Conversion Methods

        #region IClrObject Admin
        [System.Runtime.InteropServices.DispId(19)]
        public new Type GetType()
        {
            // Hides object.GetType to report the framework element's type.
            return (Type)_DynamicEndpointElement.GetType();
        }
        [System.Runtime.InteropServices.DispId(20)]
        public Type GetWrappedType()
        {
            // base.GetType bypasses the hiding method and returns this wrapper class's own type.
            return (Type)base.GetType();
        }
        
        [System.Runtime.InteropServices.DispId(21)]
        public object Unwrap()
        {
            // The live framework element, shared rather than copied.
            return _DynamicEndpointElement;
        }
         [System.Runtime.InteropServices.DispId(22)]
        public IntPtr AsPointer()
        {
            // Passes the framework element, not the wrapper, to ClrUtils.AsPointer.
            return ClrUtils.AsPointer(_DynamicEndpointElement);
        }
        [System.Runtime.InteropServices.DispId(23)]
        public ClrObject AsClrObject()
        {
            // Matches the ClrObject operator for non-null wrappers; only the operator handles
            // null.
            return ClrUtils.AsClrObject(_DynamicEndpointElement);
        }
        #endregion IClrObject Admin

        #endregion Public Methods
    }
}
