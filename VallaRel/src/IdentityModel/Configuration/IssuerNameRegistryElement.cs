/*
 * Wraps a System.IdentityModel.Configuration.IssuerNameRegistryElement, the type of
 * IdentityConfigurationElement.IssuerNameRegistry, and forwards each member to one held element.
 * Unlike the sibling wrappers, it converts to and from ConfigurationElementInterceptor rather than
 * ConfigurationElement. It also exposes read-only XML views of the element. The implicit operators
 * keep null as null and share the inner reference in both directions, which is how the parent's
 * IssuerNameRegistry getter and setter move values.
 */
using VallaRel.Common;
using VallaRel.Configuration;
using VallaRel.Xml;
using System;
using System.IdentityModel.Configuration;
using System.Runtime.InteropServices;


namespace VallaRel.IdentityModel.Configuration {
    public class IssuerNameRegistryElement : IClrObject {
        /// <summary>
        /// The shared inner element. No member copies it or replaces it after construction.
        /// </summary>
        System.IdentityModel.Configuration.IssuerNameRegistryElement _IssuerNameRegistryElement;
        public IssuerNameRegistryElement
            (System.IdentityModel.Configuration.IssuerNameRegistryElement issuerNameRegistryElement) {
            _IssuerNameRegistryElement = issuerNameRegistryElement;
        }
        public IssuerNameRegistryElement() {
            _IssuerNameRegistryElement = new System.IdentityModel.Configuration.IssuerNameRegistryElement();
        }
        /// <summary>
        /// Unwraps a ConfigurationElementInterceptor with ClrUtils.UnWrap.
        /// AsConfigurationElementInterceptor is its counterpart.
        /// </summary>
        public IssuerNameRegistryElement(ConfigurationElementInterceptor configurationelementinterceptor) : this(ClrUtils.UnWrap<System.IdentityModel.Configuration.IssuerNameRegistryElement>(configurationelementinterceptor)) { }
        /// <summary>
        /// Builds a new wrapper per conversion, so each read of the parent's IssuerNameRegistry
        /// property returns a distinct wrapper object.
        /// </summary>
        public static implicit operator IssuerNameRegistryElement(System.IdentityModel.Configuration.IssuerNameRegistryElement issuerNameRegistryElement) {
            if (issuerNameRegistryElement != null) {
                return new VallaRel.IdentityModel.Configuration.IssuerNameRegistryElement(issuerNameRegistryElement);
            } else {
                return null;
            }
        }
        /// <summary>
        /// Gives the parent's setter the inner element itself, not a copy.
        /// </summary>
        public static implicit operator System.IdentityModel.Configuration.IssuerNameRegistryElement(IssuerNameRegistryElement issuerNameRegistryElement) {
            if (issuerNameRegistryElement != null) {
                return issuerNameRegistryElement._IssuerNameRegistryElement;
            } else {
                return null;
            }
        }
        /// <summary>
        /// The cast throws InvalidCastException when the unwrapped object is not this System type.
        /// </summary>
        public static implicit operator IssuerNameRegistryElement(ClrObject rObject) {
            if (rObject != null) {
                return new IssuerNameRegistryElement((System.IdentityModel.Configuration.IssuerNameRegistryElement)ClrUtils.UnwrapObject(rObject));
            } else {
                return null;
            }
        }
        public static implicit operator ClrObject(IssuerNameRegistryElement issuerNameRegistryElement) {
            if (issuerNameRegistryElement != null) {
                return issuerNameRegistryElement._IssuerNameRegistryElement.AsClrObject();
            } else {
                return null;
            }
        }

        /// <summary>
        /// Plain string, read and written on the inner element with no conversion.
        /// </summary>
        [DispId(0)]
        public string Type { get => _IssuerNameRegistryElement.Type; set => _IssuerNameRegistryElement.Type = value; }
        /// <summary>
        /// The System.Xml value is converted to the property's XmlElement type on return. There is
        /// no setter, so the XML can only be read here.
        /// </summary>
        [DispId(1)]
        public XmlElement ElementAsXml { get => (System.Xml.XmlElement)_IssuerNameRegistryElement.ElementAsXml; }
        /// <summary>
        /// Converted the same way as ElementAsXml, and also get-only.
        /// </summary>
        [DispId(2)]
        public XmlNodeList ChildNodes { get => (System.Xml.XmlNodeList)_IssuerNameRegistryElement.ChildNodes; }
        [DispId(3)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes { get => (VallaRel.Configuration.ConfigurationLockCollection)_IssuerNameRegistryElement.LockAttributes; }
        [DispId(4)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept { get => (VallaRel.Configuration.ConfigurationLockCollection)_IssuerNameRegistryElement.LockAllAttributesExcept; }
        [DispId(5)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements { get => (VallaRel.Configuration.ConfigurationLockCollection)_IssuerNameRegistryElement.LockElements; }
        [DispId(6)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept { get => (VallaRel.Configuration.ConfigurationLockCollection)_IssuerNameRegistryElement.LockAllElementsExcept; }
        /// <summary>
        /// The only writable lock member; the lock collections above are get-only.
        /// </summary>
        [DispId(7)]
        public bool LockItem { get => _IssuerNameRegistryElement.LockItem; set => _IssuerNameRegistryElement.LockItem = value; }
        [DispId(8)]
        public VallaRel.Configuration.ElementInformation ElementInformation { get => (VallaRel.Configuration.ElementInformation)_IssuerNameRegistryElement.ElementInformation; }
        [DispId(9)]
        public VallaRel.Configuration.Configuration CurrentConfiguration { get => (VallaRel.Configuration.Configuration)_IssuerNameRegistryElement.CurrentConfiguration; }
        [DispId(10)]
        public bool IsReadOnly() {
            return _IssuerNameRegistryElement.IsReadOnly();
        }
        [DispId(11)]
        public override bool Equals(object compareTo) {
            // Equality follows the inner element's Equals, not wrapper identity. GetHashCode below
            // forwards the same way.
            return _IssuerNameRegistryElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }
        [DispId(12)]
        public bool Equals(ClrObject compareTo) {
            return _IssuerNameRegistryElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }
        [DispId(13)]
        public override int GetHashCode() {
            return _IssuerNameRegistryElement.GetHashCode();
        }
        [DispId(14)]
        public override string ToString() {
            return _IssuerNameRegistryElement.ToString();
        }
        /// <summary>
        /// Presents the same inner element as a ConfigurationElementInterceptor wrapper.
        /// </summary>
        [DispId(15)]
        public ConfigurationElementInterceptor AsConfigurationElementInterceptor() {
            return ClrUtils.Wrap<ConfigurationElementInterceptor>(_IssuerNameRegistryElement);
        }
        /// <summary>
        /// Reports the inner element's runtime type. GetWrappedType uses base.GetType and so
        /// reports this wrapper's own type.
        /// </summary>
        [DispId(16)]
        public Type GetType() {
            return (Type)_IssuerNameRegistryElement.GetType();
        }
        [DispId(17)]
        public Type GetWrappedType() {
            return (Type)base.GetType();
        }
        [DispId(18)]
        public object Unwrap() {
            // Raw access to the shared element; changes made to it show through every wrapper that
            // holds it.
            return _IssuerNameRegistryElement;
        }
        [DispId(19)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_IssuerNameRegistryElement);
        }
        [DispId(20)]
        public ClrObject AsClrObject() {
            // Matches the ClrObject conversion operator, except that calling it needs a non-null
            // wrapper.
            return _IssuerNameRegistryElement.AsClrObject();
        }
    }
}
