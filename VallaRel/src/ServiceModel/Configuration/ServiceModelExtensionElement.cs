/*
 * Presents a framework service model extension element to dispatch clients through one stored
 * reference that its members forward to. Four implicit conversions link the wrapper, the framework
 * element and ClrObject, and the two that produce a wrapper create a new one per call. This
 * wrapper is the middle step between the general configuration element wrapper and the behavior
 * wrapper. It is built from a ServiceModelConfigurationElement by unwrapping, and
 * AsServiceModelConfigurationElement wraps the same element upward again. Its conversion to the
 * framework type is what lets CopyFrom on this, the behavior and the routing wrappers accept a
 * wrapper argument.
 */
using System;
using System.ServiceModel.Configuration;

namespace VallaRel.ServiceModel.Configuration
{
    /// <summary>
    /// Wraps the framework ServiceModelExtensionElement, the base type for the behavior and routing
    /// extension wrappers.
    /// </summary>
    public class ServiceModelExtensionElement : IClrObject
    {
        /// <summary>
        /// Assigned only by the constructors. No member swaps it, so a wrapper stays bound to one
        /// element for its whole lifetime.
        /// </summary>
        private System.ServiceModel.Configuration.ServiceModelExtensionElement _ServiceModelExtensionElement;

        /// <summary>
        /// Stores the element with no null check. Later members throw on null.
        /// </summary>
        public ServiceModelExtensionElement(System.ServiceModel.Configuration.ServiceModelExtensionElement serviceModelExtensionElement)
        {
            // A framework behavior or routing element may be passed here, since both derive from
            // the framework ServiceModelExtensionElement. The wrapper then forwards to that
            // subclass's overrides.
            _ServiceModelExtensionElement = serviceModelExtensionElement;
        }

        /// <summary>
        /// Unwrapping succeeds only if the configuration element is a ServiceModelExtensionElement.
        /// </summary>
        public ServiceModelExtensionElement(ServiceModelConfigurationElement servicemodelconfigurationelement) : this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Configuration.ServiceModelExtensionElement>(servicemodelconfigurationelement))
        {
        }

        /// <summary>
        /// Null maps to null, so no wrapper ever holds a null element through these conversions.
        /// </summary>
        public static implicit operator ServiceModelExtensionElement (System.ServiceModel.Configuration.ServiceModelExtensionElement serviceModelExtensionElement)
        {
            if (serviceModelExtensionElement != null)
                return new ServiceModelExtensionElement(serviceModelExtensionElement);
            return null;
        }

        /// <summary>
        /// Gives back the shared inner instance, not a copy.
        /// </summary>
        public static implicit operator System.ServiceModel.Configuration.ServiceModelExtensionElement(ServiceModelExtensionElement serviceModelExtensionElement)
        {
            if (serviceModelExtensionElement != null)
                return serviceModelExtensionElement._ServiceModelExtensionElement;
            return null;
        }

        /// <summary>
        /// The cast throws when the ClrObject holds an unrelated type.
        /// </summary>
        public static implicit operator ServiceModelExtensionElement(ClrObject rObject)
        {
            // The value is unwrapped before the cast, so a ClrObject holding any subclass, such as
            // a behavior or routing element, is accepted.
            if (rObject != null)
                return new ServiceModelExtensionElement((System.ServiceModel.Configuration.ServiceModelExtensionElement)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            return null;
        }

        /// <summary>
        /// Builds the ClrObject around the inner element, so it round-trips through the operator
        /// above to a new wrapper of the same element.
        /// </summary>
        public static implicit operator ClrObject(ServiceModelExtensionElement serviceModelExtensionElement)
        {
            if (serviceModelExtensionElement != null)
                return VallaRel.Common.ClrUtils.AsClrObject(serviceModelExtensionElement._ServiceModelExtensionElement);
            return null;
        }

        /// <summary>
        /// Ids start again at 0 in each wrapper. A client holding this wrapper must use the ids
        /// below, not the behavior wrapper's, even for members with the same name.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public string ConfigurationElementName
        {
            get {return _ServiceModelExtensionElement.ConfigurationElementName;}
        }

        [System.Runtime.InteropServices.DispId(1)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
            // Each read converts the framework lock collection implicitly to the VallaRel type,
            // and the other lock properties do the same.
            get { return _ServiceModelExtensionElement.LockAttributes;}
        }

        [System.Runtime.InteropServices.DispId(2)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get {return _ServiceModelExtensionElement.LockAllAttributesExcept;}
        }

        [System.Runtime.InteropServices.DispId(3)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get { return _ServiceModelExtensionElement.LockElements;}
        }

        [System.Runtime.InteropServices.DispId(4)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get { return _ServiceModelExtensionElement.LockAllElementsExcept;}
        }

        [System.Runtime.InteropServices.DispId(5)]
        public bool LockItem
        {
            get {return _ServiceModelExtensionElement.LockItem;}
            // The new value goes straight into the shared element, so every wrapper of that
            // element sees it.
            set { _ServiceModelExtensionElement.LockItem = value;}
        }

        [System.Runtime.InteropServices.DispId(6)]
        public VallaRel.Configuration.ElementInformation ElementInformation
        {
            get { return _ServiceModelExtensionElement.ElementInformation; }
        }

        [System.Runtime.InteropServices.DispId(7)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            // The framework configuration object is converted implicitly to the VallaRel type, as
            // is ElementInformation above.
            get { return _ServiceModelExtensionElement.CurrentConfiguration;}
        }

        /// <summary>
        /// The argument is converted implicitly to its inner element, and a null wrapper becomes a
        /// null argument.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        public void CopyFrom(ServiceModelExtensionElement from)
        {
            _ServiceModelExtensionElement.CopyFrom(from);
        }

        [System.Runtime.InteropServices.DispId(9)]
        public System.Boolean IsReadOnly()
        {
            return _ServiceModelExtensionElement.IsReadOnly();
        }

        /// <summary>
        /// The argument is unwrapped first so that equality follows the inner element.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        public override System.Boolean Equals(System.Object compareTo)
        {
            return _ServiceModelExtensionElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

        [System.Runtime.InteropServices.DispId(11)]
        public System.Boolean Equals(ClrObject compareTo)
        {
            return _ServiceModelExtensionElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

        [System.Runtime.InteropServices.DispId(12)]
        public override System.Int32 GetHashCode()
        {
            // Hashes the same object Equals compares, keeping the two consistent with the inner
            // element's own pair.
            return _ServiceModelExtensionElement.GetHashCode();
        }

        [System.Runtime.InteropServices.DispId(13)]
        public override string ToString()
        {
            return _ServiceModelExtensionElement.ToString();
        }

        [System.Runtime.InteropServices.DispId(14)]
        public ServiceModelConfigurationElement AsServiceModelConfigurationElement()
        {
            // ServiceModelConfigurationElement here names the VallaRel wrapper in this namespace,
            // which takes precedence over the framework class of the same name from the using
            // directive.
            return VallaRel.Common.ClrUtils.Wrap<ServiceModelConfigurationElement>(_ServiceModelExtensionElement);
        }

        /// <summary>
        /// This hides object.GetType to report the inner type. Use GetWrappedType for the wrapper
        /// class.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        public VallaRel.Type GetType()
        {
            // Reports the element's runtime type, so a behavior element held here reports its own
            // derived type.
            return _ServiceModelExtensionElement.GetType();
        }

        [System.Runtime.InteropServices.DispId(16)]
        public System.Type GetWrappedType()
        {
            // The base qualifier keeps this call off the hiding GetType above, so it yields the
            // wrapper class.
            return base.GetType();
        }

        [System.Runtime.InteropServices.DispId(17)]
        public System.Object Unwrap()
        {
            // Hands out the live element, so edits through the result change what this wrapper
            // reads.
            return _ServiceModelExtensionElement;
        }

        [System.Runtime.InteropServices.DispId(18)]
        public IntPtr AsPointer()
        {
            return VallaRel.Common.ClrUtils.AsPointer(_ServiceModelExtensionElement);
        }

        [System.Runtime.InteropServices.DispId(19)]
        public ClrObject AsClrObject()
        {
            // Makes the same call as the ClrObject conversion operator, minus its null check,
            // since this runs on an instance.
            return VallaRel.Common.ClrUtils.AsClrObject(_ServiceModelExtensionElement);
        }
    }
}
