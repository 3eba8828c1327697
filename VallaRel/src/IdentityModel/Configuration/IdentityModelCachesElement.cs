/*
 * Wraps a System.IdentityModel.Configuration.IdentityModelCachesElement, the type behind
 * IdentityConfigurationElement.Caches, and forwards every member to one held element. Implicit
 * operators convert to and from the System type and ClrObject, keeping null as null. The
 * System-to-wrapper operator is what the parent's Caches getter relies on, and the
 * wrapper-to-System operator is what its setter uses. Both cache settings come back as
 * CustomTypeElement wrappers, and every setter writes straight through to the inner element.
 */
using VallaRel.Common;
using VallaRel.Configuration;
using System;
using System.IdentityModel.Configuration;
using System.Runtime.InteropServices;


namespace VallaRel.IdentityModel.Configuration {
    public class IdentityModelCachesElement : IClrObject {
        /// <summary>
        /// Set only in the constructors. Unwrap and the System conversion return this same
        /// reference.
        /// </summary>
        System.IdentityModel.Configuration.IdentityModelCachesElement _IdentityModelCachesElement;
        public IdentityModelCachesElement
            (System.IdentityModel.Configuration.IdentityModelCachesElement identityModelCachesElement) {
            _IdentityModelCachesElement = identityModelCachesElement;
        }
        public IdentityModelCachesElement() {
            // Begins from a newly constructed System element, not one loaded from configuration.
            _IdentityModelCachesElement = new System.IdentityModel.Configuration.IdentityModelCachesElement();
        }
        /// <summary>
        /// Pulls the System element out of a VallaRel ConfigurationElement through ClrUtils.UnWrap.
        /// AsConfigurationElement wraps it back.
        /// </summary>
        public IdentityModelCachesElement(ConfigurationElement configurationelement) : this(ClrUtils.UnWrap<System.IdentityModel.Configuration.IdentityModelCachesElement>(configurationelement)) { }
        /// <summary>
        /// Runs on every read of IdentityConfigurationElement.Caches, so each read yields a new
        /// wrapper around the same inner element.
        /// </summary>
        public static implicit operator IdentityModelCachesElement(System.IdentityModel.Configuration.IdentityModelCachesElement identityModelCachesElement) {
            if (identityModelCachesElement != null) {
                return new VallaRel.IdentityModel.Configuration.IdentityModelCachesElement(identityModelCachesElement);
            } else {
                return null;
            }
        }
        /// <summary>
        /// Used when IdentityConfigurationElement.Caches is assigned. The inner element itself goes
        /// to the parent, so parent and wrapper share it afterwards.
        /// </summary>
        public static implicit operator System.IdentityModel.Configuration.IdentityModelCachesElement(IdentityModelCachesElement identityModelCachesElement) {
            if (identityModelCachesElement != null) {
                return identityModelCachesElement._IdentityModelCachesElement;
            } else {
                return null;
            }
        }
        /// <summary>
        /// The cast throws InvalidCastException if ClrUtils.UnwrapObject yields an object of
        /// another type.
        /// </summary>
        public static implicit operator IdentityModelCachesElement(ClrObject rObject) {
            if (rObject != null) {
                return new IdentityModelCachesElement((System.IdentityModel.Configuration.IdentityModelCachesElement)ClrUtils.UnwrapObject(rObject));
            } else {
                return null;
            }
        }
        public static implicit operator ClrObject(IdentityModelCachesElement identityModelCachesElement) {
            if (identityModelCachesElement != null) {
                return identityModelCachesElement._IdentityModelCachesElement.AsClrObject();
            } else {
                return null;
            }
        }

        /// <summary>
        /// Both accessors convert between CustomTypeElement and its System counterpart.
        /// SessionSecurityTokenCache below works the same way.
        /// </summary>
        [DispId(0)]
        public CustomTypeElement TokenReplayCache { get => (VallaRel.IdentityModel.Configuration.CustomTypeElement)_IdentityModelCachesElement.TokenReplayCache; set => _IdentityModelCachesElement.TokenReplayCache = value; }
        [DispId(1)]
        public CustomTypeElement SessionSecurityTokenCache { get => (VallaRel.IdentityModel.Configuration.CustomTypeElement)_IdentityModelCachesElement.SessionSecurityTokenCache; set => _IdentityModelCachesElement.SessionSecurityTokenCache = value; }
        /// <summary>
        /// Only reports the inner element's value. This wrapper has no way to change it.
        /// </summary>
        [DispId(2)]
        public bool IsConfigured { get => _IdentityModelCachesElement.IsConfigured; }
        [DispId(3)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes { get => (VallaRel.Configuration.ConfigurationLockCollection)_IdentityModelCachesElement.LockAttributes; }
        [DispId(4)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept { get => (VallaRel.Configuration.ConfigurationLockCollection)_IdentityModelCachesElement.LockAllAttributesExcept; }
        [DispId(5)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements { get => (VallaRel.Configuration.ConfigurationLockCollection)_IdentityModelCachesElement.LockElements; }
        [DispId(6)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept { get => (VallaRel.Configuration.ConfigurationLockCollection)_IdentityModelCachesElement.LockAllElementsExcept; }
        /// <summary>
        /// LockItem is the only lock member with a setter; the four lock collections above are
        /// get-only.
        /// </summary>
        [DispId(7)]
        public bool LockItem { get => _IdentityModelCachesElement.LockItem; set => _IdentityModelCachesElement.LockItem = value; }
        [DispId(8)]
        public VallaRel.Configuration.ElementInformation ElementInformation { get => (VallaRel.Configuration.ElementInformation)_IdentityModelCachesElement.ElementInformation; }
        [DispId(9)]
        public VallaRel.Configuration.Configuration CurrentConfiguration { get => (VallaRel.Configuration.Configuration)_IdentityModelCachesElement.CurrentConfiguration; }
        [DispId(10)]
        public bool IsReadOnly() {
            return _IdentityModelCachesElement.IsReadOnly();
        }
        [DispId(11)]
        public override bool Equals(object compareTo) {
            // Compares the inner element against the unwrapped argument, so two wrappers from
            // separate Caches reads can match even though they are different objects.
            return _IdentityModelCachesElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }
        [DispId(12)]
        public bool Equals(ClrObject compareTo) {
            return _IdentityModelCachesElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }
        [DispId(13)]
        public override int GetHashCode() {
            return _IdentityModelCachesElement.GetHashCode();
        }
        [DispId(14)]
        public override string ToString() {
            return _IdentityModelCachesElement.ToString();
        }
        [DispId(15)]
        public VallaRel.Configuration.ConfigurationElement AsConfigurationElement() {
            return ClrUtils.Wrap<VallaRel.Configuration.ConfigurationElement>(_IdentityModelCachesElement);
        }
        /// <summary>
        /// Reports the inner System type, while GetWrappedType reports this wrapper's type through
        /// base.GetType.
        /// </summary>
        [DispId(16)]
        public Type GetType() {
            return (Type)_IdentityModelCachesElement.GetType();
        }
        [DispId(17)]
        public Type GetWrappedType() {
            return (Type)base.GetType();
        }
        [DispId(18)]
        public object Unwrap() {
            return _IdentityModelCachesElement;
        }
        [DispId(19)]
        public IntPtr AsPointer() {
            return ClrUtils.AsPointer(_IdentityModelCachesElement);
        }
        /// <summary>
        /// Returns the same result as the ClrObject conversion operator, except that this instance
        /// call cannot be made on null.
        /// </summary>
        [DispId(20)]
        public ClrObject AsClrObject() {
            return _IdentityModelCachesElement.AsClrObject();
        }
    }
}
