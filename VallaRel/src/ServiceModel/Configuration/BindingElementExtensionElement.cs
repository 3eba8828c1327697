using System;

using VallaRel.Collections;
using VallaRel.Configuration;
using VallaRel.Common;
using VallaRel.ServiceModel.Channels;

namespace VallaRel.ServiceModel.Configuration {
    /// <summary>
    /// Wraps the framework BindingElementExtensionElement for COM. There is no parameterless
    /// constructor because the framework type is abstract, so an instance always comes from an
    /// existing concrete element.
    /// </summary>
    public class BindingElementExtensionElement : IClrObject {
        /// <summary>
        /// This is the single wrapped element. Every member forwards to it, so its concrete subtype
        /// decides the behavior of BindingElementType and ApplyConfiguration.
        /// </summary>
        private System.ServiceModel.Configuration.BindingElementExtensionElement _BindingElementExtensionElement;

        /// <summary>
        /// Stores the element without a null check. A null argument fails only when a member is
        /// used.
        /// </summary>
        public BindingElementExtensionElement(System.ServiceModel.Configuration.BindingElementExtensionElement bindingElementExtensionElement) { _BindingElementExtensionElement = bindingElementExtensionElement; }
        /// <summary>
        /// Narrows a general extension element wrapper to this type through ClrUtils.UnWrap.
        /// </summary>
        public BindingElementExtensionElement(ServiceModelExtensionElement servicemodelextensionelement) : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.BindingElementExtensionElement>(servicemodelextensionelement)) { }

        /// <summary>
        /// Null maps to null. Every conversion creates a new wrapper around the same element.
        /// </summary>
        public static implicit operator BindingElementExtensionElement(System.ServiceModel.Configuration.BindingElementExtensionElement bindingElementExtensionElement) { if (bindingElementExtensionElement != null) return new BindingElementExtensionElement(bindingElementExtensionElement); else return null; }
        /// <summary>
        /// The cast throws InvalidCastException when the unwrapped object is not a binding element
        /// extension.
        /// </summary>
        public static implicit operator BindingElementExtensionElement(ClrObject rObject) { if (rObject != null)  return new BindingElementExtensionElement((System.ServiceModel.Configuration.BindingElementExtensionElement)ClrUtils.UnwrapObject(rObject)); else return null; }
        /// <summary>
        /// Returns the wrapped instance itself, keeping identity on the framework side.
        /// </summary>
        public static implicit operator System.ServiceModel.Configuration.BindingElementExtensionElement(BindingElementExtensionElement bindingElementExtensionElement) { if (bindingElementExtensionElement != null) return bindingElementExtensionElement._BindingElementExtensionElement; else return null; }
        /// <summary>
        /// Null maps to null for COM callers.
        /// </summary>
        public static implicit operator ClrObject(BindingElementExtensionElement bindingElementExtensionElement) { if (bindingElementExtensionElement != null) return ClrUtils.AsClrObject(bindingElementExtensionElement._BindingElementExtensionElement); else return null; }


        // Summary:
        //     Gets the type of the binding element.
        //
        // Returns:
        //     The type of the binding element.
        [System.Runtime.InteropServices.DispId(0)]
        public Type BindingElementType { get { return _BindingElementExtensionElement.BindingElementType; } }
        // Summary:
        //     Gets the configuration element name.
        //
        // Returns:
        //     The configuration name of the System.ServiceModel.Configuration.BindingElementExtensionElement.
        [System.Runtime.InteropServices.DispId(1)]
        public string ConfigurationElementName { get { return _BindingElementExtensionElement.ConfigurationElementName; } }
        // Summary:
        //     Gets the System.Configuration.ConfigurationLockCollection object that represents
        //     locks on attributes of the current configuration element.
        //
        // Returns:
        //     A System.Configuration.ConfigurationLockCollection that represents the locked
        //     attributes.
        [System.Runtime.InteropServices.DispId(2)]
        public ConfigurationLockCollection LockAttributes { get { return _BindingElementExtensionElement.LockAttributes; } }
        // Summary:
        //     Gets the System.Configuration.ConfigurationLockCollection that indicates which
        //     attributes of this element are locked.
        //
        // Returns:
        //     A System.Configuration.ConfigurationLockCollection that indicates which attributes
        //     of this element are locked.
        [System.Runtime.InteropServices.DispId(3)]
        public ConfigurationLockCollection LockAllAttributesExcept { get { return _BindingElementExtensionElement.LockAllAttributesExcept; } }
        // Summary:
        //     Gets the System.Configuration.ConfigurationLockCollection that indicates which
        //     locked attributes cause an exception when overridden.
        //
        // Returns:
        //     A System.Configuration.ConfigurationLockCollection that indicates which locked
        //     attributes cause an exception when overridden.
        [System.Runtime.InteropServices.DispId(4)]
        public ConfigurationLockCollection LockElements { get { return _BindingElementExtensionElement.LockElements; } }
        // Summary:
        //     Gets the System.Configuration.ConfigurationLockCollection that indicates which
        //     locked child elements do not cause an exception when overridden.
        //
        // Returns:
        //     A System.Configuration.ConfigurationLockCollection that indicates which locked
        //     child elements do not cause an exception when overridden.
        [System.Runtime.InteropServices.DispId(5)]
        public ConfigurationLockCollection LockAllElementsExcept { get { return _BindingElementExtensionElement.LockAllElementsExcept; } }
        // Summary:
        //     Gets or sets a value indicating whether this element is locked.
        //
        // Returns:
        //     true if any attributes are locked; otherwise, false.
        [System.Runtime.InteropServices.DispId(6)]
        public bool LockItem { get { return _BindingElementExtensionElement.LockItem; } set { _BindingElementExtensionElement.LockItem = value; } }
        // Summary:
        //     Gets a System.Configuration.ElementInformation object that represents the
        //     physical and operational characteristics of this configuration element.
        //
        // Returns:
        //     An System.Configuration.ElementInformation that the physical and operational
        //     characteristics of this configuration element.
        [System.Runtime.InteropServices.DispId(7)]
        public ElementInformation ElementInformation { get { return _BindingElementExtensionElement.ElementInformation; } }
        // Summary:
        //     Gets the configuration object that is used when reading the configuration
        //     data.
        //
        // Returns:
        //     A System.Configuration.Configuration object that is an in-memory representation
        //     of configuration data.
        [System.Runtime.InteropServices.DispId(8)]
        public VallaRel.Configuration .Configuration CurrentConfiguration { get { return _BindingElementExtensionElement.CurrentConfiguration; } }

        // Summary:
        //     Applies configuration settings to an extension.
        //
        // Parameters:
        //   bindingElement:
        //     The extension to configure.
        [System.Runtime.InteropServices.DispId(9)]
        public void ApplyConfiguration(BindingElement bindingElement) {
            // Forwards to the concrete subtype's implementation, which configures the given
            // binding element. The wrapper argument is converted to the framework type first.
            _BindingElementExtensionElement.ApplyConfiguration(bindingElement);
        }
        // Summary:
        //     Copies configuration settings from the specified configuration element.
        //
        // Parameters:
        //   from:
        //     A System.ServiceModel.Configuration.ServiceModelExtensionElement.
        [System.Runtime.InteropServices.DispId(10)]
        public void CopyFrom(ServiceModelExtensionElement from) {
            // Replaces this element's settings with those of the given element. The framework
            // rejects an element of an incompatible type.
            _BindingElementExtensionElement.CopyFrom(from);
        }
        /// <summary>
        /// Setters here, LockItem among them, depend on this framework read-only state.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public bool IsReadOnly() { return _BindingElementExtensionElement.IsReadOnly(); }
        /// <summary>
        /// Unwraps the comparand so that a wrapper and its framework element compare equal,
        /// consistent with the forwarded GetHashCode.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        public override bool Equals(object compareTo) { return _BindingElementExtensionElement.Equals(ClrUtils.UnwrapObject(compareTo)); }
        /// <summary>
        /// This is the ClrObject overload with the same unwrapping.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public bool Equals(ClrObject compareTo) { return _BindingElementExtensionElement.Equals(ClrUtils.UnwrapObject(compareTo)); }
        /// <summary>
        /// Comes from the wrapped element, so equal wrappers hash alike.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        public override int GetHashCode() { return _BindingElementExtensionElement.GetHashCode(); }
        [System.Runtime.InteropServices.DispId(15)]
        public override string ToString() { return _BindingElementExtensionElement.ToString(); }

        /// <summary>
        /// Shows the same element through the more general extension element wrapper. Constructor
        /// 467 reverses this.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        public VallaRel.ServiceModel.Configuration.ServiceModelExtensionElement AsServiceModelExtensionElement() { return ClrUtils.Wrap<VallaRel.ServiceModel.Configuration.ServiceModelExtensionElement>(_BindingElementExtensionElement); }

        /// <summary>
        /// Hides object.GetType and reports the concrete framework subtype.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        public new Type GetType() { return _BindingElementExtensionElement.GetType(); }
        /// <summary>
        /// Returns this wrapper class's own type through base.GetType().
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        public Type GetWrappedType() { return base.GetType(); }
        /// <summary>
        /// Returns the wrapped framework element itself.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        public object Unwrap() { return _BindingElementExtensionElement; }
        /// <summary>
        /// Gives a native pointer to the framework element, through ClrUtils.
        /// </summary>
        [System.Runtime.InteropServices.DispId(20)]
        public IntPtr AsPointer() { return ClrUtils.AsPointer(_BindingElementExtensionElement); }
        /// <summary>
        /// DispIds 0 to 21 must stay fixed for COM callers that bind by number.
        /// </summary>
        [System.Runtime.InteropServices.DispId(21)]
        public ClrObject AsClrObject() { return ClrUtils.AsClrObject(_BindingElementExtensionElement); }
    }
}
