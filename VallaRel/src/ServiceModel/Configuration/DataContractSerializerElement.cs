/*
 * Wraps one System.ServiceModel.Configuration.DataContractSerializerElement behind IClrObject,
 * forwarding each property and method to it with a fixed DispId per member. The implicit operators
 * convert in both directions between the wrapper, the framework element and ClrObject, mapping
 * null to null each way. Callers can therefore pass whichever form they hold. Setters write
 * straight through to the inner element, so the wrapper keeps no configuration state of its own.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.ServiceModel.Configuration {
    public class DataContractSerializerElement : IClrObject {
        /// <summary>
        /// The wrapped framework element. Every member reads or writes it directly, so changes made
        /// through the wrapper land on the element itself.
        /// </summary>
        private System.ServiceModel.Configuration.DataContractSerializerElement _DataContractSerializerElement;

        /// <summary>
        /// Stores the given element as is, with no null check.
        /// </summary>
        public DataContractSerializerElement(System.ServiceModel.Configuration.DataContractSerializerElement dataContractSerializerElement) {
            this._DataContractSerializerElement = dataContractSerializerElement;
        }

        public DataContractSerializerElement() {
            // Creates a fresh framework element, so its properties start at that type's defaults.
            this._DataContractSerializerElement = new System.ServiceModel.Configuration.DataContractSerializerElement();
        }

        /// <summary>
        /// Unwraps the behavior extension element through ClrUtils.UnWrap with the framework
        /// element type as the target, then reuses the constructor that stores an element.
        /// </summary>
        public DataContractSerializerElement(BehaviorExtensionElement behaviorextensionelement) 
            : this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Configuration.DataContractSerializerElement>(behaviorextensionelement)) {
        }

        public static implicit operator DataContractSerializerElement(System.ServiceModel.Configuration.DataContractSerializerElement dataContractSerializerElement) {
            if (dataContractSerializerElement != null)
                return new DataContractSerializerElement(dataContractSerializerElement);
            return (DataContractSerializerElement)null;
        }

        public static implicit operator System.ServiceModel.Configuration.DataContractSerializerElement(DataContractSerializerElement dataContractSerializerElement) {
            if (dataContractSerializerElement != null)
                return dataContractSerializerElement._DataContractSerializerElement;
            return (System.ServiceModel.Configuration.DataContractSerializerElement)null;
        }

        public static implicit operator DataContractSerializerElement(ClrObject rObject) {
            if (!(rObject == null))
                return new DataContractSerializerElement((System.ServiceModel.Configuration.DataContractSerializerElement)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return (DataContractSerializerElement)null;
        }

        public static implicit operator ClrObject(DataContractSerializerElement dataContractSerializerElement) {
            if (dataContractSerializerElement != null)
                return VallaRel.Common.ClrUtils.AsClrObject(dataContractSerializerElement._DataContractSerializerElement);
            return (ClrObject)null;
        }

        [DispId(0)]
        public bool IgnoreExtensionDataObject {
            get {
                return this._DataContractSerializerElement.IgnoreExtensionDataObject;
            }
            set {
                this._DataContractSerializerElement.IgnoreExtensionDataObject = value;
            }
        }

        [DispId(1)]
        public int MaxItemsInObjectGraph {
            get {
                return this._DataContractSerializerElement.MaxItemsInObjectGraph;
            }
            set {
                this._DataContractSerializerElement.MaxItemsInObjectGraph = value;
            }
        }

        [DispId(2)]
        public Type BehaviorType {
            get {
                return (Type)this._DataContractSerializerElement.BehaviorType;
            }
        }

        [DispId(3)]
        public string ConfigurationElementName {
            get {
                return this._DataContractSerializerElement.ConfigurationElementName;
            }
        }

        [DispId(4)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes {
            get {
                return (VallaRel.Configuration.ConfigurationLockCollection)this._DataContractSerializerElement.LockAttributes;
            }
        }

        [DispId(5)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept {
            get {
                return (VallaRel.Configuration.ConfigurationLockCollection)this._DataContractSerializerElement.LockAllAttributesExcept;
            }
        }

        [DispId(6)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements {
            get {
                return (VallaRel.Configuration.ConfigurationLockCollection)this._DataContractSerializerElement.LockElements;
            }
        }

        [DispId(7)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept {
            get {
                return (VallaRel.Configuration.ConfigurationLockCollection)this._DataContractSerializerElement.LockAllElementsExcept;
            }
        }

        [DispId(8)]
        public bool LockItem {
            get {
                return this._DataContractSerializerElement.LockItem;
            }
            set {
                this._DataContractSerializerElement.LockItem = value;
            }
        }

        [DispId(9)]
        public VallaRel.Configuration.ElementInformation ElementInformation {
            get {
                return (VallaRel.Configuration.ElementInformation)this._DataContractSerializerElement.ElementInformation;
            }
        }

        [DispId(10)]
        public VallaRel.Configuration.Configuration CurrentConfiguration {
            get {
                return (VallaRel.Configuration.Configuration)this._DataContractSerializerElement.CurrentConfiguration;
            }
        }

        [DispId(11)]
        public void CopyFrom(ServiceModelExtensionElement from) {
            // Casts from to the framework ServiceModelExtensionElement before forwarding, so the
            // copy is made between framework elements.
            this._DataContractSerializerElement.CopyFrom((System.ServiceModel.Configuration.ServiceModelExtensionElement)from);
        }

        [DispId(12)]
        public bool IsReadOnly() {
            return this._DataContractSerializerElement.IsReadOnly();
        }

        [DispId(13)]
        public override bool Equals(object compareTo) {
            // Equality and hashing both forward to the same inner element, which keeps the two
            // consistent with each other.
            return this._DataContractSerializerElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

        [DispId(14)]
        public bool Equals(ClrObject compareTo) {
            return this._DataContractSerializerElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

        [DispId(15)]
        public override int GetHashCode() {
            return this._DataContractSerializerElement.GetHashCode();
        }

        [DispId(16)]
        public override string ToString() {
            return this._DataContractSerializerElement.ToString();
        }

        [DispId(17)]
        public BehaviorExtensionElement AsBehaviorExtensionElement() {
            // Hands the inner element, not this wrapper, to ClrUtils.Wrap to get the base-type
            // view.
            return VallaRel.Common.ClrUtils.Wrap<BehaviorExtensionElement>(this._DataContractSerializerElement);
        }

        [DispId(18)]
        public new Type GetType() {
            // Hides object.GetType with new and reports the inner element's type, while
            // GetWrappedType reports the wrapper's own type.
            return (Type)this._DataContractSerializerElement.GetType();
        }

        [DispId(19)]
        public Type GetWrappedType() {
            return (Type)base.GetType();
        }

        [DispId(20)]
        public object Unwrap() {
            // Returns the inner element itself, so changes made through it show up through this
            // wrapper as well.
            return this._DataContractSerializerElement;
        }

        [DispId(21)]
        public IntPtr AsPointer() {
            return VallaRel.Common.ClrUtils.AsPointer(this._DataContractSerializerElement);
        }

        [DispId(22)]
        public ClrObject AsClrObject() {
            return VallaRel.Common.ClrUtils.AsClrObject(this._DataContractSerializerElement);
        }
    }
}
