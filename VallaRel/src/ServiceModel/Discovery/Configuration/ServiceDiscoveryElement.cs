/*
 * Wraps a single framework ServiceDiscoveryElement so its configuration members can be reached
 * through numbered COM dispatch IDs. The wrapped element lives in one private field, and every
 * property and method forwards to it. Values crossing the boundary move between framework types
 * and VallaRel wrapper types, either through implicit conversions or through ClrUtils helpers. A
 * wrapper comes from a constructor, from an implicit conversion of a framework element or a
 * ClrObject, or from unwrapping a BehaviorExtensionElement wrapper. The conversion operators turn
 * null into null rather than building a wrapper around nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.ServiceModel.Discovery.Configuration
{
    public class ServiceDiscoveryElement : IClrObject
    {
        /// <summary>
        /// This field is the wrapper's only state. The constructors that take an element do not
        /// check it, so a null stored here makes every member call throw NullReferenceException.
        /// </summary>
        private System.ServiceModel.Discovery.Configuration.ServiceDiscoveryElement _ServiceDiscoveryElement;

        /// <summary>
        /// Stores the reference without copying it. The caller and the wrapper then share one
        /// framework object, and changes made through either are seen by both.
        /// </summary>
        public ServiceDiscoveryElement(System.ServiceModel.Discovery.Configuration.ServiceDiscoveryElement serviceDiscoveryElement)
        {
            _ServiceDiscoveryElement = serviceDiscoveryElement;
        }

        public ServiceDiscoveryElement()
        {
            // Creates a fresh framework element, so this wrapper is its only holder until the
            // element is unwrapped or converted.
            _ServiceDiscoveryElement = new System.ServiceModel.Discovery.Configuration.ServiceDiscoveryElement();
        }

        /// <summary>
        /// Asks ClrUtils.UnWrap for the derived framework type from a base-class wrapper, then
        /// chains to the storing constructor. The argument is expected to hold a
        /// ServiceDiscoveryElement rather than some other behavior extension.
        /// </summary>
        public ServiceDiscoveryElement(VallaRel.ServiceModel.Configuration.BehaviorExtensionElement behaviorextensionelement)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Discovery.Configuration.ServiceDiscoveryElement>(behaviorextensionelement))
        {
        }

        /// <summary>
        /// Each non-null conversion builds a new wrapper, so converting one element twice yields
        /// two distinct wrapper instances around the same object.
        /// </summary>
        public static implicit operator ServiceDiscoveryElement(System.ServiceModel.Discovery.Configuration.ServiceDiscoveryElement serviceDiscoveryElement)
        {
            if (serviceDiscoveryElement != null)
            {
                return new ServiceDiscoveryElement(serviceDiscoveryElement);
            }
            return null;
        }

        public static implicit operator System.ServiceModel.Discovery.Configuration.ServiceDiscoveryElement(ServiceDiscoveryElement serviceDiscoveryElement)
        {
            if (serviceDiscoveryElement != null)
            {
                // Hands back the stored element itself, so a wrapper can be passed wherever the
                // framework type is expected.
                return serviceDiscoveryElement._ServiceDiscoveryElement;
            }
            return null;
        }

        public static implicit operator ServiceDiscoveryElement(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The explicit cast throws InvalidCastException when UnwrapObject yields a
                // non-null object of another type.
                return new ServiceDiscoveryElement((System.ServiceModel.Discovery.Configuration.ServiceDiscoveryElement)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(ServiceDiscoveryElement serviceDiscoveryElement)
        {
            if (serviceDiscoveryElement != null)
            {
                return VallaRel.Common.ClrUtils.AsClrObject(serviceDiscoveryElement._ServiceDiscoveryElement);
            }
            return null;
        }

        #region - ENUM's -
        #endregion - ENUM's -

        #region - ServiceDiscoveryElement - Impltx Begin
        #region - Properties -

        /// <summary>
        /// The DispId values number the members from 0 in declaration order and form the late-bound
        /// dispatch contract, so adding or reordering members must keep every ID unique within this
        /// class. The framework collection reaches the VallaRel collection type through an implicit
        /// conversion.
        /// </summary>
        [DispId(0)]
        public VallaRel.ServiceModel.Discovery.Configuration.AnnouncementChannelEndpointElementCollection AnnouncementEndpoints
        {
            get { return _ServiceDiscoveryElement.AnnouncementEndpoints; }
        }

        [DispId(1)]
        public Type BehaviorType
        {
            // The casts to framework base classes only choose which inherited member the compiler
            // binds to. The object reached is still the stored element.
            get { return ((System.ServiceModel.Configuration.BehaviorExtensionElement)_ServiceDiscoveryElement).BehaviorType; }
        }

        [DispId(2)]
        public string ConfigurationElementName
        {
            get { return ((System.ServiceModel.Configuration.ServiceModelExtensionElement)_ServiceDiscoveryElement).ConfigurationElementName; }
        }

        [DispId(3)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
            get { return ((System.Configuration.ConfigurationElement)_ServiceDiscoveryElement).LockAttributes; }
        }

        [DispId(4)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get { return ((System.Configuration.ConfigurationElement)_ServiceDiscoveryElement).LockAllAttributesExcept; }
        }

        [DispId(5)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get { return ((System.Configuration.ConfigurationElement)_ServiceDiscoveryElement).LockElements; }
        }

        [DispId(6)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get { return ((System.Configuration.ConfigurationElement)_ServiceDiscoveryElement).LockAllElementsExcept; }
        }

        [DispId(7)]
        public bool LockItem
        {
            get { return ((System.Configuration.ConfigurationElement)_ServiceDiscoveryElement).LockItem; }
            // Writes straight into the wrapped element, so it changes the lock state of the shared
            // framework object.
            set { ((System.Configuration.ConfigurationElement)_ServiceDiscoveryElement).LockItem = value; }
        }

        [DispId(8)]
        public VallaRel.Configuration.ElementInformation ElementInformation
        {
            get { return ((System.Configuration.ConfigurationElement)_ServiceDiscoveryElement).ElementInformation; }
        }

        [DispId(9)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get { return ((System.Configuration.ConfigurationElement)_ServiceDiscoveryElement).CurrentConfiguration; }
        }


        #endregion - Properties -

        #region - Methods -

        [DispId(10)]
        public void CopyFrom(VallaRel.ServiceModel.Configuration.ServiceModelExtensionElement from)
        {
            ((System.ServiceModel.Configuration.ServiceModelExtensionElement)_ServiceDiscoveryElement).CopyFrom(from);
        }

        [DispId(11)]
        public bool IsReadOnly()
        {
            return ((System.Configuration.ConfigurationElement)_ServiceDiscoveryElement).IsReadOnly();
        }

        [DispId(12)]
        public override bool Equals(object compareTo)
        {
            // The argument is unwrapped first, and the wrapped element's own Equals then compares
            // against whatever ClrUtils.UnwrapObject yields.
            return _ServiceDiscoveryElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

        [DispId(13)]
        public bool Equals(ClrObject compareTo)
        {
            return _ServiceDiscoveryElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

        [DispId(14)]
        public override int GetHashCode()
        {
            // Delegates to the same element that Equals compares, so hashing and equality rest on
            // one object.
            return _ServiceDiscoveryElement.GetHashCode();
        }

        [DispId(15)]
        public override string ToString()
        {
            return _ServiceDiscoveryElement.ToString();
        }

        [DispId(16)]
        public VallaRel.ServiceModel.Configuration.BehaviorExtensionElement AsBehaviorExtensionElement()
        {
            // Counterpart of the constructor that takes a BehaviorExtensionElement: returns the
            // inner element under the base-class wrapper type.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ServiceModel.Configuration.BehaviorExtensionElement>(_ServiceDiscoveryElement);
        }

        [DispId(17)]
        public new Type GetType()
        {
            // Hides object.GetType with new. A call made through this class reports the framework
            // element's type, while the same call made through an object reference still reports
            // the wrapper class.
            return _ServiceDiscoveryElement.GetType();
        }

        [DispId(18)]
        public Type GetWrappedType()
        {
            // base.GetType is object.GetType on this instance, so this returns the wrapper class
            // itself, the reverse of GetType above.
            return base.GetType();
        }

        [DispId(19)]
        public object Unwrap()
        {
            return _ServiceDiscoveryElement;
        }

        [DispId(20)]
        public IntPtr AsPointer()
        {
            // The pointer is derived from the inner framework element, not from this wrapper.
            return VallaRel.Common.ClrUtils.AsPointer(_ServiceDiscoveryElement);
        }

        [DispId(21)]
        public ClrObject AsClrObject()
        {
            return VallaRel.Common.ClrUtils.AsClrObject(_ServiceDiscoveryElement);
        }


        #endregion - Methods -
        #endregion - ServiceDiscoveryElement - Impltx end
    }
}
