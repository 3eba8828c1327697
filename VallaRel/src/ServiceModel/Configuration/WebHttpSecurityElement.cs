/*
 * Exposes a framework WebHttpSecurityElement, the security section of a web HTTP binding's
 * configuration, through a wrapper that holds one inner instance. Mode and LockItem are the only
 * settable members. Transport and the lock collections are returned read-only through casts.
 * WebHttpBindingElement.Security reaches this class through the framework-to-wrapper implicit
 * conversion below, which creates a new wrapper around the nested element on each read.
 * Conversions to and from the framework type and ClrObject map null to null.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Policy;
using System.ServiceModel;
using VallaRel.Common;
using VallaRel.Configuration;

namespace VallaRel.ServiceModel.Configuration
{
    /// <summary>
    /// Implements IClrObject, so the inner framework element is reachable through Unwrap, AsPointer
    /// and AsClrObject.
    /// </summary>
    public class WebHttpSecurityElement : IClrObject
    {
        /// <summary>
        /// The single wrapped framework element. It is assigned only in the constructors and read
        /// by every forwarding member.
        /// </summary>
        private System.ServiceModel.Configuration.WebHttpSecurityElement _WebHttpSecurityElement;

        /// <summary>
        /// Stores the argument unchecked. A null argument only surfaces later, from the first
        /// member that forwards to it.
        /// </summary>
        public WebHttpSecurityElement(
            System.ServiceModel.Configuration.WebHttpSecurityElement webHttpSecurityElement
            )
        {
            _WebHttpSecurityElement = webHttpSecurityElement;
        }

        /// <summary>
        /// Creates and wraps a new, standalone framework security element.
        /// </summary>
        public WebHttpSecurityElement()
        {
            _WebHttpSecurityElement = new System.ServiceModel.Configuration.WebHttpSecurityElement();
        }

        /// <summary>
        /// Chains to the main constructor with the result of ClrUtils.UnWrap, which narrows a
        /// ServiceModelConfigurationElement wrapper to this type.
        /// </summary>
        public WebHttpSecurityElement(
            ServiceModelConfigurationElement servicemodelconfigurationelement
            ) : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.WebHttpSecurityElement>(servicemodelconfigurationelement))
        {

        }

        /// <summary>
        /// Null maps to null, and any other value gets a fresh wrapper.
        /// WebHttpBindingElement.Security relies on this conversion, so repeated reads of Security
        /// give distinct wrappers over one nested element.
        /// </summary>
        public static implicit operator WebHttpSecurityElement(System.ServiceModel.Configuration.WebHttpSecurityElement webHttpSecurityElement)
        {
            if (webHttpSecurityElement != null)
                return new WebHttpSecurityElement(webHttpSecurityElement);
            return null;
        }

        /// <summary>
        /// Returns the stored reference itself, so the framework element and this wrapper always
        /// describe the same settings.
        /// </summary>
        public static implicit operator System.ServiceModel.Configuration.WebHttpSecurityElement(WebHttpSecurityElement webHttpSecurityElement)
        {
            if (webHttpSecurityElement != null)
                return webHttpSecurityElement._WebHttpSecurityElement;
            return null;
        }

        /// <summary>
        /// The unwrapped object is cast directly to the framework type, so a ClrObject of any other
        /// type throws InvalidCastException rather than yielding null.
        /// </summary>
        public static implicit operator WebHttpSecurityElement(ClrObject rObject)
        {
            if (rObject != (ClrObject) null)
                return new WebHttpSecurityElement((System.ServiceModel.Configuration.WebHttpSecurityElement) ClrUtils.UnwrapObject(rObject));
            return null;
        }

        /// <summary>
        /// Null maps to null. Otherwise the inner element, not this wrapper, becomes the ClrObject.
        /// </summary>
        public static implicit operator ClrObject(WebHttpSecurityElement webHttpSecurityElement)
        {
            if (webHttpSecurityElement != null)
                return ClrUtils.AsClrObject(webHttpSecurityElement._WebHttpSecurityElement);
            return null;
        }

        /// <summary>
        /// DispId values number the members in declaration order from 0. Inserting or reordering
        /// members shifts the identifiers that late-bound COM callers use.
        /// </summary>
        [DispId(0)]
        public System.ServiceModel.WebHttpSecurityMode Mode {
            get 
            {
                return _WebHttpSecurityElement.Mode;
            }
            set 
            {
                _WebHttpSecurityElement.Mode = value;
            }
        }

        /// <summary>
        /// Get-only: the transport settings element stays owned by the framework security element
        /// and is returned through a cast to the HttpTransportSecurityElement that this file
        /// resolves.
        /// </summary>
        [DispId(1)]
        public HttpTransportSecurityElement Transport {
            get 
            {
                return (HttpTransportSecurityElement) _WebHttpSecurityElement.Transport;
            }
        }

        /// <summary>
        /// The four lock collections are get-only. Each cast needs a conversion from the framework
        /// lock collection to the ConfigurationLockCollection of the imported VallaRel namespaces.
        /// </summary>
        [DispId(2)]
        public ConfigurationLockCollection LockAttributes {
            get 
            {
                return (ConfigurationLockCollection) _WebHttpSecurityElement.LockAttributes;
            }
        }

        [DispId(3)]
        public ConfigurationLockCollection LockAllAttributesExcept {
            get 
            {
                return (ConfigurationLockCollection) _WebHttpSecurityElement.LockAllAttributesExcept;
            }
        }

        [DispId(4)]
        public ConfigurationLockCollection LockElements {
            get 
            {
                return (ConfigurationLockCollection) _WebHttpSecurityElement.LockElements;
            }
        }

        [DispId(5)]
        public ConfigurationLockCollection LockAllElementsExcept {
            get 
            {
                return (ConfigurationLockCollection) _WebHttpSecurityElement.LockAllElementsExcept;
            }
        }

        /// <summary>
        /// The value is forwarded directly, with no IsReadOnly check made here first.
        /// </summary>
        [DispId(6)]
        public System.Boolean LockItem {
            get 
            {
                return _WebHttpSecurityElement.LockItem;
            }
            set 
            {
                _WebHttpSecurityElement.LockItem = value;
            }
        }

        [DispId(7)]
        public ElementInformation ElementInformation {
            get 
            {
                return (ElementInformation) _WebHttpSecurityElement.ElementInformation;
            }
        }

        [DispId(8)]
        public VallaRel.Configuration.Configuration CurrentConfiguration {
            get 
            {
                return (VallaRel.Configuration.Configuration) _WebHttpSecurityElement.CurrentConfiguration;
            }
        }

        /// <summary>
        /// Reports the framework element's own read-only state. The setters for Mode and LockItem
        /// forward without consulting it.
        /// </summary>
        [DispId(9)]
        public System.Boolean IsReadOnly()
        {
            return _WebHttpSecurityElement.IsReadOnly();
        }

        /// <summary>
        /// compareTo passes through ClrUtils.UnwrapObject before the framework Equals sees it, so
        /// the result depends on the unwrapped value rather than on wrapper identity.
        /// </summary>
        [DispId(10)]
        public override System.Boolean Equals(
            System.Object compareTo
            )
        {
            return _WebHttpSecurityElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        /// <summary>
        /// Same comparison as the object overload, for an argument typed as ClrObject.
        /// </summary>
        [DispId(11)]
        public System.Boolean Equals(
            ClrObject compareTo
            )
        {
            return _WebHttpSecurityElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        /// <summary>
        /// Forwards to the inner element, which keeps hashing in step with the Equals overloads.
        /// </summary>
        [DispId(12)]
        public override System.Int32 GetHashCode()
        {
            return _WebHttpSecurityElement.GetHashCode();
        }

        [DispId(13)]
        public override System.String ToString()
        {
            return _WebHttpSecurityElement.ToString();
        }

        /// <summary>
        /// Wraps the same inner element as its ServiceModelConfigurationElement base, the reverse
        /// of the constructor that takes that type.
        /// </summary>
        [DispId(14)]
        public ServiceModelConfigurationElement AsServiceModelConfigurationElement()
        {
            return ClrUtils.Wrap<ServiceModelConfigurationElement>(_WebHttpSecurityElement);
        }

        /// <summary>
        /// Hides object.GetType and returns the wrapped framework element's runtime type.
        /// </summary>
        [DispId(15)]
        public Type GetType()
        {
            return (Type) _WebHttpSecurityElement.GetType();
        }

        /// <summary>
        /// base.GetType() is object.GetType on this wrapper, so the result is the wrapper's own
        /// type, the opposite of GetType.
        /// </summary>
        [DispId(16)]
        public Type GetWrappedType()
        {
            return (Type) base.GetType();
        }
        
        /// <summary>
        /// Returns the stored framework element itself.
        /// </summary>
        [DispId(17)]
        public object Unwrap()
        {
            return _WebHttpSecurityElement;
        }
        
        /// <summary>
        /// Hands the inner element, not this wrapper, to ClrUtils.AsPointer.
        /// </summary>
        [DispId(18)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_WebHttpSecurityElement);
        }
        
        /// <summary>
        /// Gives the same result as the implicit ClrObject conversion, but as an instance call that
        /// never sees null.
        /// </summary>
        [DispId(19)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_WebHttpSecurityElement);
        }
    }
}
