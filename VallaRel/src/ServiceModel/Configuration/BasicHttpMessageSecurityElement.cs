/*
 * Wraps the WCF configuration element for message-level security of basicHttpBinding. Through
 * dispatch ids it gives access to the client credential type, the algorithm suite, and the lock
 * and element-information members inherited from ConfigurationElement. Each member forwards to one
 * private framework element, so setters change the live framework object that any other holder
 * also sees. Implicit conversions carry values between this wrapper, the framework type and
 * ClrObject, and map null to null.
 */
using System;
using System.Runtime.InteropServices;
using System.ServiceModel.Configuration;
using VallaRel.ServiceModel.Configuration;
using VallaRel.ServiceModel.Security;
using VallaRel.Configuration;

namespace VallaRel.ServiceModel.Configuration {
    public class BasicHttpMessageSecurityElement : IClrObject {
        /// <summary>
        /// The only state. The properties and the Equals, GetHashCode, ToString and GetType methods
        /// dereference it, so a null here makes them throw NullReferenceException.
        /// </summary>
        private System.ServiceModel.Configuration.BasicHttpMessageSecurityElement _BasicHttpMessageSecurityElement;

        /// <summary>
        /// Adopts the given framework element without copying it or checking it for null.
        /// </summary>
        public BasicHttpMessageSecurityElement(System.ServiceModel.Configuration.BasicHttpMessageSecurityElement basicHttpMessageSecurityElement) {
            this._BasicHttpMessageSecurityElement = basicHttpMessageSecurityElement;
        }

        public BasicHttpMessageSecurityElement() {
            this._BasicHttpMessageSecurityElement = new System.ServiceModel.Configuration.BasicHttpMessageSecurityElement();
        }

        /// <summary>
        /// Accepts the generic ServiceModelConfigurationElement wrapper and recovers the framework
        /// element through ClrUtils.UnWrap. AsServiceModelConfigurationElement goes the other way.
        /// </summary>
        public BasicHttpMessageSecurityElement(ServiceModelConfigurationElement servicemodelconfigurationelement) : this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Configuration.BasicHttpMessageSecurityElement>(servicemodelconfigurationelement)) {
        }

        /// <summary>
        /// Builds a new wrapper on each conversion, so repeated conversions of one element give
        /// distinct wrappers over the same instance.
        /// </summary>
        public static implicit operator BasicHttpMessageSecurityElement(System.ServiceModel.Configuration.BasicHttpMessageSecurityElement basicHttpMessageSecurityElement) {
            return basicHttpMessageSecurityElement == null ? null : new BasicHttpMessageSecurityElement(basicHttpMessageSecurityElement);
        }

        public static implicit operator System.ServiceModel.Configuration.BasicHttpMessageSecurityElement(BasicHttpMessageSecurityElement basicHttpMessageSecurityElement) {
            return basicHttpMessageSecurityElement == null ? null : basicHttpMessageSecurityElement._BasicHttpMessageSecurityElement;
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException when the ClrObject unwraps to a non-null
        /// object of another type. A null result gives a wrapper around null.
        /// </summary>
        public static implicit operator BasicHttpMessageSecurityElement(ClrObject rObject) {
            return rObject == null ? null : new BasicHttpMessageSecurityElement((System.ServiceModel.Configuration.BasicHttpMessageSecurityElement)(VallaRel.Common.ClrUtils.UnwrapObject(rObject)));
        }

        public static implicit operator ClrObject(BasicHttpMessageSecurityElement basicHttpMessageSecurityElement) {
            return basicHttpMessageSecurityElement == null ? null : VallaRel.Common.ClrUtils.AsClrObject(basicHttpMessageSecurityElement._BasicHttpMessageSecurityElement);
        }

        /// <summary>
        /// Declared on the security element itself, so no cast is needed. The enum value goes
        /// straight into the framework element.
        /// </summary>
        [DispId(0)]
        public System.ServiceModel.BasicHttpMessageCredentialType ClientCredentialType {
            get { return _BasicHttpMessageSecurityElement.ClientCredentialType; }
            set { _BasicHttpMessageSecurityElement.ClientCredentialType = value; }
        }

        /// <summary>
        /// The declared SecurityAlgorithmSuite type is not the framework's
        /// System.ServiceModel.Security type, which this file does not import. Get and set
        /// therefore rely on conversions in both directions between the two.
        /// </summary>
        [DispId(1)]
        public SecurityAlgorithmSuite AlgorithmSuite {
            get { return _BasicHttpMessageSecurityElement.AlgorithmSuite; }
            set { _BasicHttpMessageSecurityElement.AlgorithmSuite = value; }
        }

        [DispId(2)]
        public ConfigurationLockCollection LockAttributes {
            get { return ((System.Configuration.ConfigurationElement)(_BasicHttpMessageSecurityElement)).LockAttributes; }
        }

        [DispId(3)]
        public ConfigurationLockCollection LockAllAttributesExcept {
            get { return ((System.Configuration.ConfigurationElement)(_BasicHttpMessageSecurityElement)).LockAllAttributesExcept; }
        }

        [DispId(4)]
        public ConfigurationLockCollection LockElements {
            get { return ((System.Configuration.ConfigurationElement)(_BasicHttpMessageSecurityElement)).LockElements; }
        }

        [DispId(5)]
        public ConfigurationLockCollection LockAllElementsExcept {
            get { return ((System.Configuration.ConfigurationElement)(_BasicHttpMessageSecurityElement)).LockAllElementsExcept; }
        }

        [DispId(6)]
        public bool LockItem {
            get { return ((System.Configuration.ConfigurationElement)(_BasicHttpMessageSecurityElement)).LockItem; }
            // Setting the lock changes the shared framework element, so it applies to every holder
            // of that instance.
            set { ((System.Configuration.ConfigurationElement)(_BasicHttpMessageSecurityElement)).LockItem = value; }
        }

        [DispId(7)]
        public ElementInformation ElementInformation {
            get { return ((System.Configuration.ConfigurationElement)(_BasicHttpMessageSecurityElement)).ElementInformation; }
        }

        [DispId(8)]
        public VallaRel.Configuration.Configuration CurrentConfiguration {
            // Returning the framework's Configuration as the VallaRel type relies on an implicit
            // conversion, which also decides what a null becomes.
            get { return ((System.Configuration.ConfigurationElement)(_BasicHttpMessageSecurityElement)).CurrentConfiguration; }
        }

        [DispId(9)]
        public bool IsReadOnly() {
            return ((System.Configuration.ConfigurationElement)(_BasicHttpMessageSecurityElement)).IsReadOnly();
        }

        [DispId(10)]
        public override bool Equals(object compareTo) {
            // Unwraps the argument first, so a wrapper and the framework object it holds can be
            // compared. The result is the inner object's Equals.
            return ((object)(_BasicHttpMessageSecurityElement)).Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

        [DispId(11)]
        public bool Equals(ClrObject compareTo) {
            return ((object)(_BasicHttpMessageSecurityElement)).Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

        [DispId(12)]
        public override int GetHashCode() {
            // Hashes the inner object, which keeps it consistent with Equals, since Equals also
            // compares inner objects.
            return ((object)(_BasicHttpMessageSecurityElement)).GetHashCode();
        }

        [DispId(13)]
        public override string ToString() {
            return ((object)(_BasicHttpMessageSecurityElement)).ToString();
        }

        [DispId(14)]
        public ServiceModelConfigurationElement AsServiceModelConfigurationElement() {
            return VallaRel.Common.ClrUtils.Wrap<ServiceModelConfigurationElement>(_BasicHttpMessageSecurityElement);
        }

        [DispId(15)]
        public new Type GetType() {
            // Hides object.GetType and reports the inner framework element's runtime type, not
            // this wrapper's.
            return (Type)(_BasicHttpMessageSecurityElement).GetType();
        }

        [DispId(16)]
        public Type GetWrappedType() {
            // base.GetType is object.GetType on the wrapper, so this returns the wrapper class's
            // own type.
            return (Type)base.GetType();
        }

        [DispId(17)]
        public object Unwrap() {
            // Returns the inner reference itself, not a copy, so edits through it reach this
            // wrapper.
            return _BasicHttpMessageSecurityElement;
        }

        [DispId(18)]
        public IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(_BasicHttpMessageSecurityElement);
        }

        [DispId(19)]
        public ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(_BasicHttpMessageSecurityElement);
        }
    }
}
