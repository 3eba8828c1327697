/*
 * Wraps a System.IdentityModel.Configuration.X509CertificateValidationElement, the type of
 * IdentityConfigurationElement.CertificateValidation, and forwards every member to the single held
 * element. Three of the settings are framework enums that pass through untouched. The custom
 * validator goes through the CustomTypeElement conversion. Implicit operators convert to and from
 * the System type and ClrObject, keep null as null, and share the inner element rather than
 * copying it, which is how the parent's CertificateValidation getter and setter move values.
 */
using VallaRel.Common;
using VallaRel.Configuration;
using System;
using System.IdentityModel.Configuration;
using System.Runtime.InteropServices;


namespace VallaRel.IdentityModel.Configuration {
    public class X509CertificateValidationElement : IClrObject {
        /// <summary>
        /// The inner element, also reachable through Unwrap and the System conversion operator.
        /// </summary>
        System.IdentityModel.Configuration.X509CertificateValidationElement _X509CertificateValidationElement;
        public X509CertificateValidationElement
            (System.IdentityModel.Configuration.X509CertificateValidationElement x509CertificateValidationElement) {
            _X509CertificateValidationElement = x509CertificateValidationElement;
        }
        public X509CertificateValidationElement() {
            // Starts from a newly constructed System element rather than one read from
            // configuration.
            _X509CertificateValidationElement = new System.IdentityModel.Configuration.X509CertificateValidationElement();
        }
        /// <summary>
        /// Extracts the System element from a VallaRel ConfigurationElement with ClrUtils.UnWrap
        /// and chains to the adopting constructor. AsConfigurationElement goes the other way.
        /// </summary>
        public X509CertificateValidationElement(ConfigurationElement configurationelement) : this(ClrUtils.UnWrap<System.IdentityModel.Configuration.X509CertificateValidationElement>(configurationelement)) { }
        /// <summary>
        /// Called on each read of the parent's CertificateValidation property, so each read gets a
        /// new wrapper around the same inner element.
        /// </summary>
        public static implicit operator X509CertificateValidationElement(System.IdentityModel.Configuration.X509CertificateValidationElement x509CertificateValidationElement) {
            if (x509CertificateValidationElement != null) {
                return new VallaRel.IdentityModel.Configuration.X509CertificateValidationElement(x509CertificateValidationElement);
            } else {
                return null;
            }
        }
        /// <summary>
        /// Used by the parent's CertificateValidation setter. It returns the held reference, so the
        /// parent and this wrapper share one element.
        /// </summary>
        public static implicit operator System.IdentityModel.Configuration.X509CertificateValidationElement(X509CertificateValidationElement x509CertificateValidationElement) {
            if (x509CertificateValidationElement != null) {
                return x509CertificateValidationElement._X509CertificateValidationElement;
            } else {
                return null;
            }
        }
        /// <summary>
        /// The cast throws InvalidCastException if ClrUtils.UnwrapObject yields something other
        /// than this System type.
        /// </summary>
        public static implicit operator X509CertificateValidationElement(ClrObject rObject) {
            if (rObject != null) {
                return new X509CertificateValidationElement((System.IdentityModel.Configuration.X509CertificateValidationElement)ClrUtils.UnwrapObject(rObject));
            } else {
                return null;
            }
        }
        public static implicit operator ClrObject(X509CertificateValidationElement x509CertificateValidationElement) {
            // Returns null for a null wrapper, where calling AsClrObject on null would throw
            // NullReferenceException.
            if (x509CertificateValidationElement != null) {
                return x509CertificateValidationElement._X509CertificateValidationElement.AsClrObject();
            } else {
                return null;
            }
        }

        /// <summary>
        /// The enum value goes straight to the inner element, and this wrapper does no range check
        /// of its own. RevocationMode and TrustedStoreLocation below behave the same way.
        /// </summary>
        [DispId(0)]
        public System.ServiceModel.Security.X509CertificateValidationMode CertificateValidationMode { get => _X509CertificateValidationElement.CertificateValidationMode; set => _X509CertificateValidationElement.CertificateValidationMode = value; }
        [DispId(1)]
        public System.Security.Cryptography.X509Certificates.X509RevocationMode RevocationMode { get => _X509CertificateValidationElement.RevocationMode; set => _X509CertificateValidationElement.RevocationMode = value; }
        [DispId(2)]
        public System.Security.Cryptography.X509Certificates.StoreLocation TrustedStoreLocation { get => _X509CertificateValidationElement.TrustedStoreLocation; set => _X509CertificateValidationElement.TrustedStoreLocation = value; }
        /// <summary>
        /// Converts between CustomTypeElement and its System counterpart in both directions, as the
        /// parent's resolver and manager properties do.
        /// </summary>
        [DispId(3)]
        public CustomTypeElement CertificateValidator { get => (VallaRel.IdentityModel.Configuration.CustomTypeElement)_X509CertificateValidationElement.CertificateValidator; set => _X509CertificateValidationElement.CertificateValidator = value; }
        [DispId(4)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes { get => (VallaRel.Configuration.ConfigurationLockCollection)_X509CertificateValidationElement.LockAttributes; }
        [DispId(5)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept { get => (VallaRel.Configuration.ConfigurationLockCollection)_X509CertificateValidationElement.LockAllAttributesExcept; }
        [DispId(6)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements { get => (VallaRel.Configuration.ConfigurationLockCollection)_X509CertificateValidationElement.LockElements; }
        [DispId(7)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept { get => (VallaRel.Configuration.ConfigurationLockCollection)_X509CertificateValidationElement.LockAllElementsExcept; }
        /// <summary>
        /// LockItem is a plain bool forwarded unchanged, unlike the lock collections above, which
        /// are converted and get-only.
        /// </summary>
        [DispId(8)]
        public bool LockItem { get => _X509CertificateValidationElement.LockItem; set => _X509CertificateValidationElement.LockItem = value; }
        [DispId(9)]
        public VallaRel.Configuration.ElementInformation ElementInformation { get => (VallaRel.Configuration.ElementInformation)_X509CertificateValidationElement.ElementInformation; }
        [DispId(10)]
        public VallaRel.Configuration.Configuration CurrentConfiguration { get => (VallaRel.Configuration.Configuration)_X509CertificateValidationElement.CurrentConfiguration; }
        /// <summary>
        /// Every setter in this class writes to the inner element, so their success follows the
        /// state reported here.
        /// </summary>
        [DispId(11)]
        public bool IsReadOnly() {
            return _X509CertificateValidationElement.IsReadOnly();
        }
        [DispId(12)]
        public override bool Equals(object compareTo) {
            // Compares the inner element with whatever ClrUtils.UnwrapObject returns for the
            // argument. The ClrObject overload below does the same for ClrObject arguments.
            return _X509CertificateValidationElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }
        [DispId(13)]
        public bool Equals(ClrObject compareTo) {
            return _X509CertificateValidationElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }
        [DispId(14)]
        public override int GetHashCode() {
            // Forwards to the inner element so that hashing agrees with the forwarded Equals.
            return _X509CertificateValidationElement.GetHashCode();
        }
        [DispId(15)]
        public override string ToString() {
            return _X509CertificateValidationElement.ToString();
        }
        [DispId(16)]
        public VallaRel.Configuration.ConfigurationElement AsConfigurationElement() {
            // Presents this element as the general VallaRel ConfigurationElement wrapper. The
            // matching constructor above converts it back.
            return ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElement>(_X509CertificateValidationElement);
        }
        [DispId(17)]
        public Type GetType() {
            // Hides object.GetType to report the inner System type. GetWrappedType reports this
            // wrapper's type through base.GetType.
            return (Type)_X509CertificateValidationElement.GetType();
        }
        [DispId(18)]
        public Type GetWrappedType() {
            return (Type)base.GetType();
        }
        [DispId(19)]
        public object Unwrap() {
            return _X509CertificateValidationElement;
        }
        [DispId(20)]
        public IntPtr AsPointer() {
            // The pointer comes from ClrUtils.AsPointer applied to the inner element, not to this
            // wrapper.
            return ClrUtils.AsPointer(_X509CertificateValidationElement);
        }
        [DispId(21)]
        public ClrObject AsClrObject() {
            // Gives the same result as the ClrObject conversion operator for a non-null wrapper.
            return _X509CertificateValidationElement.AsClrObject();
        }
    }
}
