/*
 * Wraps a System.IdentityModel.Configuration.IdentityConfigurationElement so it can be used
 * through VallaRel types and through COM dispatch. The single private field holds the inner
 * element, and every property and method forwards to it. Values going out are converted from
 * System types into VallaRel wrappers, and values coming in are converted back. Four implicit
 * operators move between this wrapper, the raw System element and ClrObject, each mapping null to
 * null. Child elements such as Caches and CertificateValidation come back as new wrappers around
 * the inner element's own children, so edits made through them land in the same configuration
 * tree.
 */
using VallaRel.Common;
using VallaRel.Configuration;
using System;
using System.IdentityModel.Configuration;
using System.Runtime.InteropServices;


namespace VallaRel.IdentityModel.Configuration {
    public class IdentityConfigurationElement : IClrObject {
        /// <summary>
        /// The wrapped element. The constructor and the implicit operators store and return this
        /// reference without copying it, so the element is shared with whoever supplied it.
        /// </summary>
        System.IdentityModel.Configuration.IdentityConfigurationElement _IdentityConfigurationElement;
        /// <summary>
        /// Adopts an existing System element. It must be non-null for the forwarding members to
        /// work; the implicit operators check for null before calling this.
        /// </summary>
        public IdentityConfigurationElement
            (System.IdentityModel.Configuration.IdentityConfigurationElement identityConfigurationElement) {
            _IdentityConfigurationElement = identityConfigurationElement;
        }
        public IdentityConfigurationElement() {
            // Starts from a newly constructed System element rather than one read from a
            // configuration file.
            _IdentityConfigurationElement = new System.IdentityModel.Configuration.IdentityConfigurationElement();
        }
        /// <summary>
        /// Extracts the System element from a VallaRel ConfigurationElement wrapper with
        /// ClrUtils.UnWrap, then reuses the adopting constructor. AsConfigurationElement does the
        /// reverse step.
        /// </summary>
        public IdentityConfigurationElement(ConfigurationElement configurationelement) : this(ClrUtils.UnWrap<System.IdentityModel.Configuration.IdentityConfigurationElement>(configurationelement)) { }
        /// <summary>
        /// Lets a System element be assigned directly to this type. Each conversion allocates a new
        /// wrapper, so converting one element twice gives two distinct wrappers around the same
        /// inner object.
        /// </summary>
        public static implicit operator IdentityConfigurationElement(System.IdentityModel.Configuration.IdentityConfigurationElement identityConfigurationElement) {
            if (identityConfigurationElement != null) {
                return new VallaRel.IdentityModel.Configuration.IdentityConfigurationElement(identityConfigurationElement);
            } else {
                return null;
            }
        }
        /// <summary>
        /// Hands back the held reference itself, so code receiving the System element sees later
        /// changes made through this wrapper.
        /// </summary>
        public static implicit operator System.IdentityModel.Configuration.IdentityConfigurationElement(IdentityConfigurationElement identityConfigurationElement) {
            if (identityConfigurationElement != null) {
                return identityConfigurationElement._IdentityConfigurationElement;
            } else {
                return null;
            }
        }
        /// <summary>
        /// Unwraps the ClrObject with ClrUtils.UnwrapObject and casts the result. The cast throws
        /// InvalidCastException when the unwrapped object is of another type.
        /// </summary>
        public static implicit operator IdentityConfigurationElement(ClrObject rObject) {
            if (rObject != null) {
                return new IdentityConfigurationElement((System.IdentityModel.Configuration.IdentityConfigurationElement)ClrUtils.UnwrapObject(rObject));
            } else {
                return null;
            }
        }
        /// <summary>
        /// Takes the same path as AsClrObject, but yields null for a null wrapper instead of
        /// throwing on the instance call.
        /// </summary>
        public static implicit operator ClrObject(IdentityConfigurationElement identityConfigurationElement) {
            if (identityConfigurationElement != null) {
                return identityConfigurationElement._IdentityConfigurationElement.AsClrObject();
            } else {
                return null;
            }
        }

        /// <summary>
        /// Dispatch IDs are set explicitly and run consecutively from 0 to 30 in this class. COM
        /// clients that bind by ID depend on them, so give new members new numbers instead of
        /// renumbering existing ones.
        /// </summary>
        [DispId(0)]
        public string Name { get => _IdentityConfigurationElement.Name; set => _IdentityConfigurationElement.Name = value; }
        /// <summary>
        /// Has no setter here, so the audience list is read or edited only through the returned
        /// collection wrapper.
        /// </summary>
        [DispId(1)]
        public AudienceUriElementCollection AudienceUris { get => (VallaRel.IdentityModel.Configuration.AudienceUriElementCollection)_IdentityConfigurationElement.AudienceUris; }
        /// <summary>
        /// The getter converts through the implicit operator in IdentityModelCachesElement,
        /// building a new wrapper on each read. The setter converts back through that class's
        /// operator, which passes its inner element itself, so null stays null.
        /// </summary>
        [DispId(2)]
        public IdentityModelCachesElement Caches { get => (VallaRel.IdentityModel.Configuration.IdentityModelCachesElement)_IdentityConfigurationElement.Caches; set => _IdentityConfigurationElement.Caches = value; }
        /// <summary>
        /// Follows the same pattern as Caches, using the operators in
        /// X509CertificateValidationElement.
        /// </summary>
        [DispId(3)]
        public X509CertificateValidationElement CertificateValidation { get => (VallaRel.IdentityModel.Configuration.X509CertificateValidationElement)_IdentityConfigurationElement.CertificateValidation; set => _IdentityConfigurationElement.CertificateValidation = value; }
        [DispId(4)]
        public CustomTypeElement ClaimsAuthenticationManager { get => (VallaRel.IdentityModel.Configuration.CustomTypeElement)_IdentityConfigurationElement.ClaimsAuthenticationManager; set => _IdentityConfigurationElement.ClaimsAuthenticationManager = value; }
        [DispId(5)]
        public CustomTypeElement ClaimsAuthorizationManager { get => (VallaRel.IdentityModel.Configuration.CustomTypeElement)_IdentityConfigurationElement.ClaimsAuthorizationManager; set => _IdentityConfigurationElement.ClaimsAuthorizationManager = value; }
        [DispId(6)]
        public IssuerNameRegistryElement IssuerNameRegistry { get => (VallaRel.IdentityModel.Configuration.IssuerNameRegistryElement)_IdentityConfigurationElement.IssuerNameRegistry; set => _IdentityConfigurationElement.IssuerNameRegistry = value; }
        [DispId(7)]
        public CustomTypeElement IssuerTokenResolver { get => (VallaRel.IdentityModel.Configuration.CustomTypeElement)_IdentityConfigurationElement.IssuerTokenResolver; set => _IdentityConfigurationElement.IssuerTokenResolver = value; }
        /// <summary>
        /// TimeSpan is a value type, so it is passed through directly with no wrapper.
        /// </summary>
        [DispId(8)]
        public TimeSpan MaximumClockSkew { get => (System.TimeSpan)_IdentityConfigurationElement.MaximumClockSkew; set => _IdentityConfigurationElement.MaximumClockSkew = value; }
        [DispId(9)]
        public bool SaveBootstrapContext { get => _IdentityConfigurationElement.SaveBootstrapContext; set => _IdentityConfigurationElement.SaveBootstrapContext = value; }
        [DispId(10)]
        public CustomTypeElement ServiceTokenResolver { get => (VallaRel.IdentityModel.Configuration.CustomTypeElement)_IdentityConfigurationElement.ServiceTokenResolver; set => _IdentityConfigurationElement.ServiceTokenResolver = value; }
        [DispId(11)]
        public TokenReplayDetectionElement TokenReplayDetection { get => (VallaRel.IdentityModel.Configuration.TokenReplayDetectionElement)_IdentityConfigurationElement.TokenReplayDetection; set => _IdentityConfigurationElement.TokenReplayDetection = value; }
        [DispId(12)]
        public SecurityTokenHandlerSetElementCollection SecurityTokenHandlerSets { get => (VallaRel.IdentityModel.Configuration.SecurityTokenHandlerSetElementCollection)_IdentityConfigurationElement.SecurityTokenHandlerSets; }
        [DispId(13)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes { get => (VallaRel.Configuration.ConfigurationLockCollection)_IdentityConfigurationElement.LockAttributes; }
        [DispId(14)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept { get => (VallaRel.Configuration.ConfigurationLockCollection)_IdentityConfigurationElement.LockAllAttributesExcept; }
        [DispId(15)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements { get => (VallaRel.Configuration.ConfigurationLockCollection)_IdentityConfigurationElement.LockElements; }
        [DispId(16)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept { get => (VallaRel.Configuration.ConfigurationLockCollection)_IdentityConfigurationElement.LockAllElementsExcept; }
        [DispId(17)]
        public bool LockItem { get => _IdentityConfigurationElement.LockItem; set => _IdentityConfigurationElement.LockItem = value; }
        [DispId(18)]
        public VallaRel.Configuration.ElementInformation ElementInformation { get => (VallaRel.Configuration.ElementInformation)_IdentityConfigurationElement.ElementInformation; }
        [DispId(19)]
        public VallaRel.Configuration.Configuration CurrentConfiguration { get => (VallaRel.Configuration.Configuration)_IdentityConfigurationElement.CurrentConfiguration; }
        /// <summary>
        /// Setters in this class write straight to the inner element, so whether they succeed
        /// follows the state this method reports.
        /// </summary>
        [DispId(20)]
        public bool IsReadOnly() {
            return _IdentityConfigurationElement.IsReadOnly();
        }
        /// <summary>
        /// Equality is decided by the inner element's Equals, called on whatever
        /// ClrUtils.UnwrapObject returns for the argument, not by wrapper identity. GetHashCode
        /// also forwards to the inner element, which keeps the two consistent.
        /// </summary>
        [DispId(21)]
        public override bool Equals(object compareTo) {
            return _IdentityConfigurationElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }
        [DispId(22)]
        public bool Equals(ClrObject compareTo) {
            return _IdentityConfigurationElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }
        [DispId(23)]
        public override int GetHashCode() {
            return _IdentityConfigurationElement.GetHashCode();
        }
        [DispId(24)]
        public override string ToString() {
            return _IdentityConfigurationElement.ToString();
        }
        /// <summary>
        /// Presents the same inner element as the general VallaRel ConfigurationElement type. The
        /// ConfigurationElement constructor above turns it back into this type.
        /// </summary>
        [DispId(25)]
        public VallaRel.Configuration.ConfigurationElement AsConfigurationElement() {
            return ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElement>(_IdentityConfigurationElement);
        }
        /// <summary>
        /// Hides object.GetType and reports the inner element's runtime type. GetWrappedType
        /// reaches object.GetType through base, so it reports this wrapper's own type.
        /// </summary>
        [DispId(26)]
        public Type GetType() {
            return (Type)_IdentityConfigurationElement.GetType();
        }
        [DispId(27)]
        public Type GetWrappedType() {
            return (Type)base.GetType();
        }
        [DispId(28)]
        public object Unwrap() {
            return _IdentityConfigurationElement;
        }
        /// <summary>
        /// Returns whatever ClrUtils.AsPointer produces for the inner element, not for this
        /// wrapper.
        /// </summary>
        [DispId(29)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_IdentityConfigurationElement);
        }
        [DispId(30)]
        public ClrObject AsClrObject() {
            return _IdentityConfigurationElement.AsClrObject();
        }
    }
}
