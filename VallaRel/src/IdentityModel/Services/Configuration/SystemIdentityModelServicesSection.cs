/*
 * Wraps the framework configuration section that holds the identity model services settings. It
 * exposes the section's federation configuration elements along with the members the section
 * inherits from ConfigurationSection and ConfigurationElement. A single private field holds the
 * framework section; every member reads or calls through it, and inherited members are reached by
 * first casting that field up to the framework base class. Constructors adopt an existing section,
 * build a new one, or take one back out of a general ConfigurationSection wrapper. Implicit
 * conversions to and from the framework type and ClrObject map null to null.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Collections;
using VallaRel.Configuration;
using VallaRel.Reflection;
using VallaRel.Runtime;
using VallaRel.Runtime.InteropServices;
using VallaRel.Runtime.Serialization;
using VallaRel.Xml.Serialization;
using IdentityModel = System.IdentityModel;
using VallaRel.Collections.ObjectModel;
using VallaRel.Common;
namespace VallaRel.IdentityModel.Services.Configuration {
    
    public class SystemIdentityModelServicesSection : IClrObject {
        
        /// <summary>
        /// The framework section every member works on; no member checks it for null.
        /// </summary>
        private global::System.IdentityModel.Services.Configuration.SystemIdentityModelServicesSection _SystemIdentityModelServicesSection;
        
        public SystemIdentityModelServicesSection(global::System.IdentityModel.Services.Configuration.SystemIdentityModelServicesSection systemIdentityModelServicesSection) {
            // Keeps the given reference rather than copying it, so changes made through this
            // wrapper, such as setting LockItem, affect the section the caller holds.
            this._SystemIdentityModelServicesSection = systemIdentityModelServicesSection;
        }
        
        public SystemIdentityModelServicesSection() {
            // The section is created directly rather than read from configuration, so it is not
            // attached to any loaded configuration.
            this._SystemIdentityModelServicesSection = new global::System.IdentityModel.Services.Configuration.SystemIdentityModelServicesSection();
        }
        
        /// <summary>
        /// Narrows a general ConfigurationSection wrapper. The argument goes through
        /// ClrUtils.UnWrap for the framework section type, and the result, null included, is passed
        /// to the adopting constructor.
        /// </summary>
        public SystemIdentityModelServicesSection(ConfigurationSection configurationsection) : 
                this(ClrUtils.UnWrap<global::System.IdentityModel.Services.Configuration.SystemIdentityModelServicesSection>(configurationsection)) {
        }
        
        public static implicit operator SystemIdentityModelServicesSection(global::System.IdentityModel.Services.Configuration.SystemIdentityModelServicesSection systemIdentityModelServicesSection) {
            if ((systemIdentityModelServicesSection != null)) {
                // Each conversion creates a new wrapper, and null stays null. Wrappers from
                // separate conversions are different objects over the same section.
                return new SystemIdentityModelServicesSection(systemIdentityModelServicesSection);
            }
            else {
                return null;
            }
        }
        
        public static implicit operator global::System.IdentityModel.Services.Configuration.SystemIdentityModelServicesSection(SystemIdentityModelServicesSection systemIdentityModelServicesSection) {
            if ((systemIdentityModelServicesSection != null)) {
                return systemIdentityModelServicesSection._SystemIdentityModelServicesSection;
            }
            else {
                return null;
            }
        }
        
        public static implicit operator SystemIdentityModelServicesSection(ClrObject rObject) {
            if ((rObject != null)) {
                // If the ClrObject unwraps to anything other than this section type, the cast
                // throws InvalidCastException.
                return new SystemIdentityModelServicesSection(((global::System.IdentityModel.Services.Configuration.SystemIdentityModelServicesSection)(ClrUtils.UnwrapObject(rObject))));
            }
            else {
                return null;
            }
        }
        
        public static implicit operator ClrObject(SystemIdentityModelServicesSection systemIdentityModelServicesSection) {
            if ((systemIdentityModelServicesSection != null)) {
                return ClrUtils.AsClrObject(systemIdentityModelServicesSection._SystemIdentityModelServicesSection);
            }
            else {
                return null;
            }
        }
        
        [DispId(0)]
        public FederationConfigurationElementCollection FederationConfigurationElements {
            get {
                // The framework collection is converted to the wrapper
                // FederationConfigurationElementCollection by a cast on every read; nothing is
                // cached in this wrapper.
                return ((FederationConfigurationElementCollection)(this._SystemIdentityModelServicesSection.FederationConfigurationElements));
            }
        }

        [DispId(1)]
        public VallaRel.Configuration.SectionInformation SectionInformation {
            get {
                // Inherited members cast the field up to the framework base class,
                // ConfigurationSection here and ConfigurationElement below, to reach members
                // declared there. The result is then cast to the matching wrapper type.
                return ((VallaRel.Configuration.SectionInformation)(((global::System.Configuration.ConfigurationSection)(this._SystemIdentityModelServicesSection)).SectionInformation));
            }
        }

        [DispId(2)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes {
            get {
                return ((VallaRel.Configuration.ConfigurationLockCollection)(((global::System.Configuration.ConfigurationElement)(this._SystemIdentityModelServicesSection)).LockAttributes));
            }
        }

        [DispId(3)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept {
            get {
                return ((VallaRel.Configuration.ConfigurationLockCollection)(((global::System.Configuration.ConfigurationElement)(this._SystemIdentityModelServicesSection)).LockAllAttributesExcept));
            }
        }

        [DispId(4)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements {
            get {
                return ((VallaRel.Configuration.ConfigurationLockCollection)(((global::System.Configuration.ConfigurationElement)(this._SystemIdentityModelServicesSection)).LockElements));
            }
        }

        [DispId(5)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept {
            get {
                return ((VallaRel.Configuration.ConfigurationLockCollection)(((global::System.Configuration.ConfigurationElement)(this._SystemIdentityModelServicesSection)).LockAllElementsExcept));
            }
        }

        [DispId(6)]
        public bool LockItem {
            get {
                // LockItem reads and writes the framework element's flag directly; the bool cast
                // in the setter leaves the value unchanged.
                return ((global::System.Configuration.ConfigurationElement)(this._SystemIdentityModelServicesSection)).LockItem;
            }
            set {
                ((global::System.Configuration.ConfigurationElement)(this._SystemIdentityModelServicesSection)).LockItem = ((bool)(value));
            }
        }

        [DispId(7)]
        public VallaRel.Configuration.ElementInformation ElementInformation {
            get {
                return ((VallaRel.Configuration.ElementInformation)(((global::System.Configuration.ConfigurationElement)(this._SystemIdentityModelServicesSection)).ElementInformation));
            }
        }

        [DispId(8)]
        public VallaRel.Configuration.Configuration CurrentConfiguration {
            get {
                return ((VallaRel.Configuration.Configuration)(((global::System.Configuration.ConfigurationElement)(this._SystemIdentityModelServicesSection)).CurrentConfiguration));
            }
        }

        [DispId(9)]
        public bool IsReadOnly() {
            // Delegates to ConfigurationElement.IsReadOnly on the framework section; the wrapper
            // keeps no read-only state of its own.
            return ((global::System.Configuration.ConfigurationElement)(this._SystemIdentityModelServicesSection)).IsReadOnly();
        }

        [DispId(10)]
        public override bool Equals(object compareTo) {
            // compareTo passes through ClrUtils.UnwrapObject before the framework Equals sees it.
            // GetHashCode below also delegates to the framework section, so equality and hashing
            // agree.
            return this._SystemIdentityModelServicesSection.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [DispId(11)]
        public bool Equals(ClrObject compareTo) {
            return this._SystemIdentityModelServicesSection.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [DispId(12)]
        public override int GetHashCode() {
            return this._SystemIdentityModelServicesSection.GetHashCode();
        }

        [DispId(13)]
        public override string ToString() {
            return this._SystemIdentityModelServicesSection.ToString();
        }

        [DispId(14)]
        public ConfigurationSection AsConfigurationSection() {
            // Rewraps the same framework section as a general ConfigurationSection wrapper, the
            // reverse of the constructor that accepts one.
            return ClrUtils.Wrap<ConfigurationSection>(this._SystemIdentityModelServicesSection);
        }

        [DispId(15)]
        public Type GetType() {
            // Hides object.GetType and reports the framework section's type.
            return ((Type)(this._SystemIdentityModelServicesSection.GetType()));
        }

        [DispId(16)]
        public Type GetWrappedType() {
            // base.GetType() reaches object.GetType only through base, because GetType is
            // redeclared above. The result is this wrapper class.
            return ((Type)(base.GetType()));
        }

        [DispId(17)]
        public object Unwrap() {
            // Returns the held framework section itself, the same reference the implicit
            // conversion to the framework type yields.
            return this._SystemIdentityModelServicesSection;
        }

        [DispId(18)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(this._SystemIdentityModelServicesSection);
        }

        [DispId(19)]
        public ClrObject AsClrObject() {
            return ClrUtils.AsClrObject(this._SystemIdentityModelServicesSection);
        }
    }
}
