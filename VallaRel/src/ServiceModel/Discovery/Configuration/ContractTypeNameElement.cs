/*
 * Wraps the framework ContractTypeNameElement, the configuration element that holds a contract's
 * name and namespace, and forwards every member to that one inner instance. A wrapper is built
 * around an existing element, around a new element (empty or from a name and namespace), or around
 * the element that ClrUtils.UnWrap extracts from a generic configuration element. Implicit
 * conversions move between this wrapper, the framework type and ClrObject, and map null to null.
 * Each member carries a fixed DispId from 0 to 19.
 */
using System;
using Elements = VallaRel.Configuration;

namespace VallaRel.ServiceModel.Discovery.Configuration {

    public class ContractTypeNameElement : IClrObject {
        /// <summary>
        /// The wrapper keeps no state besides this reference, so every property read or write acts
        /// on the framework element itself.
        /// </summary>
        private System.ServiceModel.Discovery.Configuration.ContractTypeNameElement _ContractTypeNameElement;

        /// <summary>
        /// The given instance is stored as is, so changes made through this wrapper and through the
        /// caller's reference reach the same object.
        /// </summary>
        public ContractTypeNameElement(System.ServiceModel.Discovery.Configuration.ContractTypeNameElement contractTypeNameElement) {
            _ContractTypeNameElement = contractTypeNameElement;
        }

        public ContractTypeNameElement() {
            _ContractTypeNameElement = new System.ServiceModel.Discovery.Configuration.ContractTypeNameElement();
        }

        public ContractTypeNameElement(string name, string ns) {
            _ContractTypeNameElement = new System.ServiceModel.Discovery.Configuration.ContractTypeNameElement(name, ns);
        }

        /// <summary>
        /// Chains to the first constructor with the framework element that ClrUtils.UnWrap takes
        /// out of the generic configuration wrapper.
        /// </summary>
        public ContractTypeNameElement(Elements.ConfigurationElement configurationelement) : this(Common.ClrUtils.UnWrap<System.ServiceModel.Discovery.Configuration.ContractTypeNameElement>(configurationelement)) {}
        /// <summary>
        /// A null input gives a null wrapper, so a missing element stays testable as null after
        /// conversion.
        /// </summary>
        public static implicit operator ContractTypeNameElement(System.ServiceModel.Discovery.Configuration.ContractTypeNameElement contractTypeNameElement) {
            if (contractTypeNameElement != null)
                return new ContractTypeNameElement(contractTypeNameElement);
            return null;
        }
        public static implicit operator System.ServiceModel.Discovery.Configuration.ContractTypeNameElement(ContractTypeNameElement contractTypeNameElement) {
            if (contractTypeNameElement != null)
                return contractTypeNameElement._ContractTypeNameElement;
            return null;
        }
        /// <summary>
        /// If the object unwrapped from the ClrObject is not a framework ContractTypeNameElement,
        /// the cast throws InvalidCastException.
        /// </summary>
        public static implicit operator ContractTypeNameElement(ClrObject rObject) {
            if (rObject != (ClrObject) null)
                return new ContractTypeNameElement((System.ServiceModel.Discovery.Configuration.ContractTypeNameElement)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }
        public static implicit operator ClrObject(ContractTypeNameElement contractTypeNameElement) {
            if (contractTypeNameElement != null)
                return VallaRel.Common.ClrUtils.AsClrObject(contractTypeNameElement._ContractTypeNameElement);
            return null;
        }

        /// <summary>
        /// Assigning to Namespace or Name changes the inner element directly.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string Namespace {
            get {
                return _ContractTypeNameElement.Namespace;
            }
            set {
                _ContractTypeNameElement.Namespace = value;
            }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public string Name {
            get {
                return _ContractTypeNameElement.Name;
            }
            set {
                _ContractTypeNameElement.Name = value;
            }
        }

        /// <summary>
        /// The framework lock collection is returned as the Elements type, so this return relies on
        /// a conversion that Elements.ConfigurationLockCollection supplies.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        public Elements.ConfigurationLockCollection LockAttributes {
            get {
                return _ContractTypeNameElement.LockAttributes;
            }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public Elements.ConfigurationLockCollection LockAllAttributesExcept {
            get {
                return _ContractTypeNameElement.LockAllAttributesExcept;
            }
        }

        [System.Runtime.InteropServices.DispId(4)]
        public Elements.ConfigurationLockCollection LockElements {
            get {
                return _ContractTypeNameElement.LockElements;
            }
        }

        [System.Runtime.InteropServices.DispId(5)]
        public Elements.ConfigurationLockCollection LockAllElementsExcept {
            get {
                return _ContractTypeNameElement.LockAllElementsExcept;
            }
        }

        [System.Runtime.InteropServices.DispId(6)]
        public bool LockItem {
            get {
                return _ContractTypeNameElement.LockItem;
            }
            set {
                _ContractTypeNameElement.LockItem = value;
            }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public Elements.ElementInformation ElementInformation {
            get {
                return _ContractTypeNameElement.ElementInformation;
            }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public Elements.Configuration CurrentConfiguration {
            get {
                return _ContractTypeNameElement.CurrentConfiguration;
            }
        }

        [System.Runtime.InteropServices.DispId(9)]
        public bool IsReadOnly() {
            return _ContractTypeNameElement.IsReadOnly();
        }

        /// <summary>
        /// The argument is unwrapped first, so two wrappers around equal framework elements compare
        /// equal, and the framework element's Equals decides the result.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public override bool Equals(object compareTo) {
            return _ContractTypeNameElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

        [System.Runtime.InteropServices.DispId(11)]
        public bool Equals(ClrObject compareTo) {
            return _ContractTypeNameElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

        /// <summary>
        /// Uses the inner element's hash so that it matches the delegated Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public override int GetHashCode() {
            return _ContractTypeNameElement.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override string ToString() {
            return _ContractTypeNameElement.ToString();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public Elements.ConfigurationElement AsConfigurationElement() {
            return VallaRel.Common.ClrUtils.Wrap<Elements.ConfigurationElement>(_ContractTypeNameElement);
        }

        /// <summary>
        /// Hides object.GetType and reports the framework element's type rather than this wrapper's
        /// type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public new Type GetType() {
            return _ContractTypeNameElement.GetType();
        }

        /// <summary>
        /// base.GetType gives the wrapper class itself, the opposite of GetType above.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public Type GetWrappedType() {
            return base.GetType();
        }

        /// <summary>
        /// Returns the stored reference itself, so changes to the result also show through this
        /// wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public object Unwrap() {
            return _ContractTypeNameElement;
        }

        /// <summary>
        /// Hands the inner element, not the wrapper, to ClrUtils.AsPointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(_ContractTypeNameElement);
        }

        /// <summary>
        /// Builds the ClrObject from the inner element, as the implicit ClrObject conversion does,
        /// but without that conversion's null check.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(_ContractTypeNameElement);
        }

    }
}
