/*
 * Gives late-bound callers access to the configuration of one UDP announcement endpoint held by a
 * framework UdpAnnouncementEndpointElement. The element's own settings, namely announcement delay,
 * multicast address and transport settings, are forwarded directly. Discovery version, name, lock
 * state and the endpoint-application methods are reached by casting to the framework base classes
 * AnnouncementEndpointElement, StandardEndpointElement and ConfigurationElement. The
 * InitializeAndValidate and ApplyConfiguration pairs take VallaRel wrappers and convert them
 * implicitly to framework types before the framework element acts on them. Instances come from the
 * constructors or from implicit conversions, and the conversions keep null as null.
 */
using System;
using System.Runtime.InteropServices;

namespace VallaRel.ServiceModel.Discovery.Configuration
{
    public class UdpAnnouncementEndpointElement : IClrObject
    {
        /// <summary>
        /// Holds the framework endpoint element that every member reads from and writes into.
        /// </summary>
        private System.ServiceModel.Discovery.Configuration.UdpAnnouncementEndpointElement _UdpAnnouncementEndpointElement;

        /// <summary>
        /// Keeps the caller's reference as is, with no copy and no null check. A null here makes
        /// every later member call throw NullReferenceException.
        /// </summary>
        public UdpAnnouncementEndpointElement(System.ServiceModel.Discovery.Configuration.UdpAnnouncementEndpointElement udpAnnouncementEndpointElement)
        {
            _UdpAnnouncementEndpointElement = udpAnnouncementEndpointElement;
        }

        public UdpAnnouncementEndpointElement()
        {
            // Starts from a new framework endpoint element with its default values.
            _UdpAnnouncementEndpointElement = new System.ServiceModel.Discovery.Configuration.UdpAnnouncementEndpointElement();
        }

        /// <summary>
        /// Narrows an AnnouncementEndpointElement wrapper to this UDP-specific wrapper by asking
        /// ClrUtils.UnWrap for the derived framework type. The argument is expected to hold a
        /// UdpAnnouncementEndpointElement.
        /// </summary>
        public UdpAnnouncementEndpointElement(VallaRel.ServiceModel.Discovery.Configuration.AnnouncementEndpointElement announcementendpointelement)
            : this(VallaRel.Common.ClrUtils.UnWrap<System.ServiceModel.Discovery.Configuration.UdpAnnouncementEndpointElement>(announcementendpointelement))
        {
        }

        /// <summary>
        /// Null maps to null. Any other element gets a fresh wrapper each time it is converted.
        /// </summary>
        public static implicit operator UdpAnnouncementEndpointElement(System.ServiceModel.Discovery.Configuration.UdpAnnouncementEndpointElement udpAnnouncementEndpointElement)
        {
            if (udpAnnouncementEndpointElement != null)
            {
                return new UdpAnnouncementEndpointElement(udpAnnouncementEndpointElement);
            }
            return null;
        }

        public static implicit operator System.ServiceModel.Discovery.Configuration.UdpAnnouncementEndpointElement(UdpAnnouncementEndpointElement udpAnnouncementEndpointElement)
        {
            if (udpAnnouncementEndpointElement != null)
            {
                // Gives back the stored element, so passing a wrapper to framework code hands over
                // the very same endpoint element.
                return udpAnnouncementEndpointElement._UdpAnnouncementEndpointElement;
            }
            return null;
        }

        public static implicit operator UdpAnnouncementEndpointElement(ClrObject rObject)
        {
            if (rObject != null)
            {
                // The cast after UnwrapObject throws InvalidCastException if the unwrapped object
                // is a different non-null type.
                return new UdpAnnouncementEndpointElement((System.ServiceModel.Discovery.Configuration.UdpAnnouncementEndpointElement)VallaRel.Common.ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(UdpAnnouncementEndpointElement udpAnnouncementEndpointElement)
        {
            if (udpAnnouncementEndpointElement != null)
            {
                // The ClrObject is built from the inner framework element, not from this wrapper.
                return VallaRel.Common.ClrUtils.AsClrObject(udpAnnouncementEndpointElement._UdpAnnouncementEndpointElement);
            }
            return null;
        }

        #region - ENUM's -
        #endregion - ENUM's -

        #region - UdpAnnouncementEndpointElement - Impltx Begin
        #region - Properties -

        [DispId(0)]
        public TimeSpan MaxAnnouncementDelay
        {
            // TimeSpan is a value type, so the getter returns a copy. Changing the delay means
            // assigning the property, and the setter writes into the framework element.
            get { return _UdpAnnouncementEndpointElement.MaxAnnouncementDelay; }
            set { _UdpAnnouncementEndpointElement.MaxAnnouncementDelay = value; }
        }

        [DispId(1)]
        public Uri MulticastAddress
        {
            get { return _UdpAnnouncementEndpointElement.MulticastAddress; }
            // The caller's Uri goes straight to the framework setter, and the getter returns the
            // framework's Uri unconverted.
            set { _UdpAnnouncementEndpointElement.MulticastAddress = value; }
        }

        [DispId(2)]
        public VallaRel.ServiceModel.Discovery.Configuration.UdpTransportSettingsElement TransportSettings
        {
            // There is no setter. Each read converts the framework settings element implicitly to
            // the VallaRel type.
            get { return _UdpAnnouncementEndpointElement.TransportSettings; }
        }

        [DispId(3)]
        public VallaRel.ServiceModel.Discovery.DiscoveryVersion DiscoveryVersion
        {
            // Both directions convert implicitly between the VallaRel DiscoveryVersion and the
            // framework one. The property is declared on AnnouncementEndpointElement, hence the
            // cast.
            get { return ((System.ServiceModel.Discovery.Configuration.AnnouncementEndpointElement)_UdpAnnouncementEndpointElement).DiscoveryVersion; }
            set { ((System.ServiceModel.Discovery.Configuration.AnnouncementEndpointElement)_UdpAnnouncementEndpointElement).DiscoveryVersion = value; }
        }

        [DispId(4)]
        public string Name
        {
            // Name is declared on StandardEndpointElement, so the cast picks that inherited
            // member.
            get { return ((System.ServiceModel.Configuration.StandardEndpointElement)_UdpAnnouncementEndpointElement).Name; }
            set { ((System.ServiceModel.Configuration.StandardEndpointElement)_UdpAnnouncementEndpointElement).Name = value; }
        }

        [DispId(5)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAttributes
        {
            // The lock collections come from ConfigurationElement and are converted implicitly to
            // VallaRel.Configuration.ConfigurationLockCollection on each read.
            get { return ((System.Configuration.ConfigurationElement)_UdpAnnouncementEndpointElement).LockAttributes; }
        }

        [DispId(6)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllAttributesExcept
        {
            get { return ((System.Configuration.ConfigurationElement)_UdpAnnouncementEndpointElement).LockAllAttributesExcept; }
        }

        [DispId(7)]
        public VallaRel.Configuration.ConfigurationLockCollection LockElements
        {
            get { return ((System.Configuration.ConfigurationElement)_UdpAnnouncementEndpointElement).LockElements; }
        }

        [DispId(8)]
        public VallaRel.Configuration.ConfigurationLockCollection LockAllElementsExcept
        {
            get { return ((System.Configuration.ConfigurationElement)_UdpAnnouncementEndpointElement).LockAllElementsExcept; }
        }

        [DispId(9)]
        public bool LockItem
        {
            get { return ((System.Configuration.ConfigurationElement)_UdpAnnouncementEndpointElement).LockItem; }
            // The setter writes through to the shared framework element.
            set { ((System.Configuration.ConfigurationElement)_UdpAnnouncementEndpointElement).LockItem = value; }
        }

        [DispId(10)]
        public VallaRel.Configuration.ElementInformation ElementInformation
        {
            get { return ((System.Configuration.ConfigurationElement)_UdpAnnouncementEndpointElement).ElementInformation; }
        }

        [DispId(11)]
        public VallaRel.Configuration.Configuration CurrentConfiguration
        {
            get { return ((System.Configuration.ConfigurationElement)_UdpAnnouncementEndpointElement).CurrentConfiguration; }
        }


        #endregion - Properties -

        #region - Methods -

        /// <summary>
        /// Overload resolution follows the argument's static type. A ChannelEndpointElement wrapper
        /// selects this method, and a ServiceEndpointElement wrapper selects the next one. Each
        /// argument is converted implicitly to the matching framework type before the framework
        /// method runs.
        /// </summary>
        [DispId(12)]
        public void InitializeAndValidate(VallaRel.ServiceModel.Configuration.ChannelEndpointElement channelEndpointElement)
        {
            ((System.ServiceModel.Configuration.StandardEndpointElement)_UdpAnnouncementEndpointElement).InitializeAndValidate(channelEndpointElement);
        }

        [DispId(13)]
        public void InitializeAndValidate(VallaRel.ServiceModel.Configuration.ServiceEndpointElement serviceEndpointElement)
        {
            ((System.ServiceModel.Configuration.StandardEndpointElement)_UdpAnnouncementEndpointElement).InitializeAndValidate(serviceEndpointElement);
        }

        /// <summary>
        /// ApplyConfiguration pairs the endpoint with the same kind of endpoint element as the
        /// InitializeAndValidate overloads. Both arguments are converted implicitly to framework
        /// types before the framework element applies its settings.
        /// </summary>
        [DispId(14)]
        public void ApplyConfiguration(VallaRel.ServiceModel.Description.ServiceEndpoint endpoint, VallaRel.ServiceModel.Configuration.ChannelEndpointElement channelEndpointElement)
        {
            ((System.ServiceModel.Configuration.StandardEndpointElement)_UdpAnnouncementEndpointElement).ApplyConfiguration(endpoint, channelEndpointElement);
        }

        [DispId(15)]
        public void ApplyConfiguration(VallaRel.ServiceModel.Description.ServiceEndpoint endpoint, VallaRel.ServiceModel.Configuration.ServiceEndpointElement serviceEndpointElement)
        {
            ((System.ServiceModel.Configuration.StandardEndpointElement)_UdpAnnouncementEndpointElement).ApplyConfiguration(endpoint, serviceEndpointElement);
        }

        [DispId(16)]
        public bool IsReadOnly()
        {
            // Reports the framework element's read-only state.
            return ((System.Configuration.ConfigurationElement)_UdpAnnouncementEndpointElement).IsReadOnly();
        }

        [DispId(17)]
        public override bool Equals(object compareTo)
        {
            // The argument is unwrapped through ClrUtils first, and the framework element's Equals
            // decides the result.
            return _UdpAnnouncementEndpointElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

        [DispId(18)]
        public bool Equals(ClrObject compareTo)
        {
            // Chosen over Equals(object) when the argument's static type is ClrObject. It unwraps
            // and compares the same way.
            return _UdpAnnouncementEndpointElement.Equals(VallaRel.Common.ClrUtils.UnwrapObject(compareTo));
        }

        [DispId(19)]
        public override int GetHashCode()
        {
            // Hashes the same inner element that the Equals overloads compare.
            return _UdpAnnouncementEndpointElement.GetHashCode();
        }

        [DispId(20)]
        public override string ToString()
        {
            return _UdpAnnouncementEndpointElement.ToString();
        }

        [DispId(21)]
        public VallaRel.ServiceModel.Discovery.Configuration.AnnouncementEndpointElement AsAnnouncementEndpointElement()
        {
            // Returns the inner element under the AnnouncementEndpointElement wrapper type, the
            // counterpart of the constructor that accepts that wrapper.
            return VallaRel.Common.ClrUtils.Wrap<VallaRel.ServiceModel.Discovery.Configuration.AnnouncementEndpointElement>(_UdpAnnouncementEndpointElement);
        }

        [DispId(22)]
        public new Type GetType()
        {
            // Hides object.GetType, so calls through this class report the framework element's
            // type, while calls through object still report the wrapper.
            return _UdpAnnouncementEndpointElement.GetType();
        }

        [DispId(23)]
        public Type GetWrappedType()
        {
            // base.GetType is object.GetType on this instance, so this returns the wrapper class.
            return base.GetType();
        }

        [DispId(24)]
        public object Unwrap()
        {
            // Same reference as the implicit conversion to the framework type, typed as object.
            return _UdpAnnouncementEndpointElement;
        }

        [DispId(25)]
        public IntPtr AsPointer()
        {
            // The pointer comes from ClrUtils.AsPointer applied to the inner framework element.
            return VallaRel.Common.ClrUtils.AsPointer(_UdpAnnouncementEndpointElement);
        }

        [DispId(26)]
        public ClrObject AsClrObject()
        {
            // Same result as the implicit conversion to ClrObject, but without that operator's
            // null check.
            return VallaRel.Common.ClrUtils.AsClrObject(_UdpAnnouncementEndpointElement);
        }


        #endregion - Methods -
        #endregion - UdpAnnouncementEndpointElement - Impltx end
    }
}
