/*
 * Exposes a System.ServiceModel ServiceModelConfigurationElement to VallaRel and COM callers by
 * keeping it in one private field and forwarding every property and method to it. An instance is
 * built from the native element or from a VallaRel ConfigurationElement wrapper. Implicit
 * conversions turn the wrapper into the native type or a ClrObject and back, with null passing
 * through as null. The lock collections, element information and current configuration are read
 * from the native element on each access and cast into VallaRel types. Unwrap, AsPointer,
 * AsClrObject and AsConfigurationElement give out the same native object in other forms.
 */
using System;
using System.Runtime.InteropServices;
using VallaRel.Common;
using VallaRel.Configuration;

namespace VallaRel.ServiceModel.Configuration
{
    public class ServiceModelConfigurationElement : IClrObject
    {
        /// <summary>
        /// The wrapper's only state, held by reference, so several wrappers or native holders of
        /// one element share its lock settings and values.
        /// </summary>
        private global::System.ServiceModel.Configuration.ServiceModelConfigurationElement _ServiceModelConfigurationElement;

        public ServiceModelConfigurationElement(global::System.ServiceModel.Configuration.ServiceModelConfigurationElement serviceModelConfigurationElement)
        {
            _ServiceModelConfigurationElement = serviceModelConfigurationElement;
        }

        /// <summary>
        /// Accepts the VallaRel ConfigurationElement wrapper and takes the native element out of it
        /// through ClrUtils.UnWrap before storing it.
        /// </summary>
        public ServiceModelConfigurationElement(ConfigurationElement configurationelement) :
            this(ClrUtils.UnWrap<global::System.ServiceModel.Configuration.ServiceModelConfigurationElement>(configurationelement))
        {
        }

        public static implicit operator ServiceModelConfigurationElement(global::System.ServiceModel.Configuration.ServiceModelConfigurationElement serviceModelConfigurationElement)
        {
            // A null native element converts to a null wrapper, never to a wrapper holding null.
            if (serviceModelConfigurationElement != null)
                return new ServiceModelConfigurationElement(serviceModelConfigurationElement);
            return null;
        }

        public static implicit operator global::System.ServiceModel.Configuration.ServiceModelConfigurationElement(ServiceModelConfigurationElement serviceModelConfigurationElement)
        {
            // Returns the held element itself, so changes made through either side are shared.
            if (serviceModelConfigurationElement != null)
                return serviceModelConfigurationElement._ServiceModelConfigurationElement;
            return null;
        }

        public static implicit operator ServiceModelConfigurationElement(ClrObject rObject)
        {
            // The unwrapped object is cast to the native type, so a ClrObject holding anything
            // else throws InvalidCastException here; a null ClrObject gives null.
            if (rObject != (ClrObject)null) return new ServiceModelConfigurationElement((global::System.ServiceModel.Configuration.ServiceModelConfigurationElement)ClrUtils.UnwrapObject(rObject));
            return null;
        }

        public static implicit operator ClrObject(ServiceModelConfigurationElement serviceModelConfigurationElement)
        {
            // Makes the same ClrUtils.AsClrObject call as the AsClrObject method, but returns null
            // for a null wrapper instead of dereferencing it.
            if (serviceModelConfigurationElement != null)
                return ClrUtils.AsClrObject(serviceModelConfigurationElement._ServiceModelConfigurationElement);
            return null;
        }

        /// <summary>
        /// Dispatch identifiers run from 0 to 17 in declaration order, and late-bound COM callers
        /// bind to them; inserting or renumbering members shifts them.
        /// </summary>
        [DispId(0)]
        public ConfigurationLockCollection LockAttributes {
            get {
                // The cast relies on a conversion defined on the VallaRel wrapper type; the same
                // holds for the other wrapped return values below.
                return (ConfigurationLockCollection) _ServiceModelConfigurationElement.LockAttributes;
            }
        }

        [DispId(1)]
        public ConfigurationLockCollection LockAllAttributesExcept {
            get {
                return (ConfigurationLockCollection) _ServiceModelConfigurationElement.LockAllAttributesExcept;
            }
        }

        [DispId(2)]
        public ConfigurationLockCollection LockElements {
            get {
                return (ConfigurationLockCollection) _ServiceModelConfigurationElement.LockElements;
            }
        }

        [DispId(3)]
        public ConfigurationLockCollection LockAllElementsExcept {
            get {
                return (ConfigurationLockCollection) _ServiceModelConfigurationElement.LockAllElementsExcept;
            }
        }

        [DispId(4)]
        public bool LockItem {
            get {
                // Read and written on the native element with no caching, so a lock set here holds
                // for every other reference to that element.
                return _ServiceModelConfigurationElement.LockItem;
            }
            set {
                _ServiceModelConfigurationElement.LockItem = value;
            }
        }

        [DispId(5)]
        public ElementInformation ElementInformation {
            get {
                return (ElementInformation) _ServiceModelConfigurationElement.ElementInformation;
            }
        }

        [DispId(6)]
        public VallaRel.Configuration.Configuration CurrentConfiguration {
            get {
                return (VallaRel.Configuration.Configuration) _ServiceModelConfigurationElement.CurrentConfiguration;
            }
        }

        [DispId(7)]
        public bool IsReadOnly()
        {
            return _ServiceModelConfigurationElement.IsReadOnly();
        }

        [DispId(8)]
        public override bool Equals(object compareTo)
        {
            // The argument is unwrapped before comparison, so a wrapper can equal the native
            // element it holds; GetHashCode below also delegates, which keeps hash-based
            // collections consistent with this equality.
            return _ServiceModelConfigurationElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [DispId(9)]
        public bool Equals(ClrObject compareTo)
        {
            return _ServiceModelConfigurationElement.Equals(ClrUtils.UnwrapObject(compareTo));
        }

        [DispId(10)]
        public override int GetHashCode()
        {
            return _ServiceModelConfigurationElement.GetHashCode();
        }

        [DispId(11)]
        public override string ToString()
        {
            return _ServiceModelConfigurationElement.ToString();
        }

        [DispId(12)]
        public ConfigurationElement AsConfigurationElement()
        {
            // Wraps the same element again as the general VallaRel ConfigurationElement, undoing
            // what the ConfigurationElement constructor does.
            return ClrUtils.Wrap<ConfigurationElement>(_ServiceModelConfigurationElement);
        }

        [DispId(13)]
        public new Type GetType()
        {
            // new hides object.GetType and returns the wrapped element's runtime type, which may
            // be any type derived from the native class.
            return _ServiceModelConfigurationElement.GetType();
        }

        [DispId(14)]
        public Type GetWrappedType()
        {
            // Calls object.GetType on this instance, so it reports the wrapper class itself.
            return base.GetType();
        }

        [DispId(15)]
        public object Unwrap()
        {
            // Gives the native element typed as object, for callers that need it without a static
            // type.
            return _ServiceModelConfigurationElement;
        }

        [DispId(16)]
        public IntPtr AsPointer()
        {
            // Pointer conversion is left to ClrUtils and applied to the native element, not the
            // wrapper.
            return ClrUtils.AsPointer(_ServiceModelConfigurationElement);
        }

        [DispId(17)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_ServiceModelConfigurationElement);
        }
    }
}
