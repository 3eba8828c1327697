/*
 * Wraps a System.ServiceModel channel pool configuration element so that code working through
 * VallaRel types can read and change it. The private field holds the framework element, and every
 * property and method forwards to it, so changes made through the wrapper land on that same
 * element. Implicit conversions move between the wrapper, the raw framework element and the
 * generic ClrObject, each mapping null to null. The DispId attributes give each member a fixed
 * dispatch number for late-bound callers, so renumbering them changes what those callers reach.
 */
using VallaRel.Common;
using VallaRel.Configuration;
using System;

namespace VallaRel.ServiceModel.Configuration
{
    public class ChannelPoolSettingsElement : IClrObject
    {
        /// <summary>
        /// The single shared state: every member reads or writes through this reference, and no
        /// member checks it for null.
        /// </summary>
        private System.ServiceModel.Configuration.ChannelPoolSettingsElement _ChannelPoolSettingsElement;

        /// <summary>
        /// Stores the caller's element itself, not a copy, so the caller and this wrapper see the
        /// same settings from then on.
        /// </summary>
        public ChannelPoolSettingsElement(System.ServiceModel.Configuration.ChannelPoolSettingsElement channelPoolSettingsElement)
        {
            _ChannelPoolSettingsElement = channelPoolSettingsElement;
        }

        /// <summary>
        /// Builds a fresh framework element, so the timeouts and channel limit start at whatever
        /// defaults the framework element gives.
        /// </summary>
        public ChannelPoolSettingsElement()
        {
            _ChannelPoolSettingsElement = new System.ServiceModel.Configuration.ChannelPoolSettingsElement();
        }

        /// <summary>
        /// Unwraps the base-type wrapper through ClrUtils.UnWrap and chains to the storing
        /// constructor, which is the reverse of AsServiceModelConfigurationElement.
        /// </summary>
        public ChannelPoolSettingsElement(ServiceModelConfigurationElement servicemodelconfigurationelement) : this(ClrUtils.UnWrap<System.ServiceModel.Configuration.ChannelPoolSettingsElement>(servicemodelconfigurationelement)) { }

        /// <summary>
        /// Each conversion allocates a new wrapper, so converting the same element twice gives two
        /// wrapper objects over one element.
        /// </summary>
        public static implicit operator ChannelPoolSettingsElement(System.ServiceModel.Configuration.ChannelPoolSettingsElement channelPoolSettingsElement)
        {
            if (!(channelPoolSettingsElement is null))
                return new ChannelPoolSettingsElement(channelPoolSettingsElement);
            return null;
        }

        public static implicit operator System.ServiceModel.Configuration.ChannelPoolSettingsElement(ChannelPoolSettingsElement channelPoolSettingsElement)
        {
            if (!(channelPoolSettingsElement is null))
            {
                // Hands back the live field, not a copy; edits made through either reference show
                // in the other.
                return channelPoolSettingsElement._ChannelPoolSettingsElement;
            }
            return null;
        }

        public static implicit operator ChannelPoolSettingsElement(ClrObject rObject)
        {
            if (!(rObject == null))
            {
                // The explicit cast throws InvalidCastException if the unwrapped object is some
                // other, non-null type.
                return new ChannelPoolSettingsElement((System.ServiceModel.Configuration.ChannelPoolSettingsElement)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(ChannelPoolSettingsElement channelPoolSettingsElement)
        {
            if (!(channelPoolSettingsElement is null))
            {
                return ClrUtils.AsClrObject(channelPoolSettingsElement._ChannelPoolSettingsElement);
            }
            return null;
        }
        #region " Get / Set Properties "

        /// <summary>
        /// Properties take dispatch numbers 0 through 9 in declaration order, and methods continue
        /// from 10.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        public TimeSpan IdleTimeout
        {
            get { return (TimeSpan)_ChannelPoolSettingsElement.IdleTimeout; }
            // The casts on these accessors convert a value to its own type and change nothing;
            // reads and writes go straight to the framework element.
            set { _ChannelPoolSettingsElement.IdleTimeout = (System.TimeSpan)value; }
        }

        [System.Runtime.InteropServices.DispId(1)]
        public TimeSpan LeaseTimeout
        {
            get { return (TimeSpan)_ChannelPoolSettingsElement.LeaseTimeout; }
            set { _ChannelPoolSettingsElement.LeaseTimeout = (System.TimeSpan)value; }
        }

        [System.Runtime.InteropServices.DispId(2)]
        public int MaxOutboundChannelsPerEndpoint
        {
            get { return (int)_ChannelPoolSettingsElement.MaxOutboundChannelsPerEndpoint; }
            set { _ChannelPoolSettingsElement.MaxOutboundChannelsPerEndpoint = value; }
        }

        [System.Runtime.InteropServices.DispId(3)]
        public ConfigurationLockCollection LockAttributes { get { return (VallaRel.Configuration.ConfigurationLockCollection)_ChannelPoolSettingsElement.LockAttributes; } }

        [System.Runtime.InteropServices.DispId(4)]
        public ConfigurationLockCollection LockAllAttributesExcept { get { return (VallaRel.Configuration.ConfigurationLockCollection)_ChannelPoolSettingsElement.LockAllAttributesExcept; } }

        [System.Runtime.InteropServices.DispId(5)]
        public ConfigurationLockCollection LockElements { get { return (VallaRel.Configuration.ConfigurationLockCollection)_ChannelPoolSettingsElement.LockElements; } }

        [System.Runtime.InteropServices.DispId(6)]
        public ConfigurationLockCollection LockAllElementsExcept { get { return (VallaRel.Configuration.ConfigurationLockCollection)_ChannelPoolSettingsElement.LockAllElementsExcept; } }

        [System.Runtime.InteropServices.DispId(7)]
        public bool LockItem
        {
            get { return (bool)_ChannelPoolSettingsElement.LockItem; }
            set { _ChannelPoolSettingsElement.LockItem = value; }
        }

        [System.Runtime.InteropServices.DispId(8)]
        public ElementInformation ElementInformation { get { return (VallaRel.Configuration.ElementInformation)_ChannelPoolSettingsElement.ElementInformation; } }

        [System.Runtime.InteropServices.DispId(9)]
        public VallaRel.Configuration.Configuration CurrentConfiguration { get { return (VallaRel.Configuration.Configuration)_ChannelPoolSettingsElement.CurrentConfiguration; } }
        #endregion " Get / Set Properties "

        #region " Methods "

        [System.Runtime.InteropServices.DispId(10)]
        public bool IsReadOnly() => _ChannelPoolSettingsElement.IsReadOnly();

        /// <summary>
        /// The argument passes through ClrUtils.UnwrapObject first, so the wrapped element's own
        /// Equals does the comparing.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        public override bool Equals(object compareTo) => _ChannelPoolSettingsElement.Equals(ClrUtils.UnwrapObject(compareTo));

        [System.Runtime.InteropServices.DispId(12)]
        public bool Equals(ClrObject compareTo) => _ChannelPoolSettingsElement.Equals(ClrUtils.UnwrapObject(compareTo));

        /// <summary>
        /// Forwarding the hash to the wrapped element keeps it in step with the forwarded Equals.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13)]
        public override int GetHashCode() => _ChannelPoolSettingsElement.GetHashCode();

        [System.Runtime.InteropServices.DispId(14)]
        public override string ToString() => _ChannelPoolSettingsElement.ToString();

        [System.Runtime.InteropServices.DispId(15)]
        public ServiceModelConfigurationElement AsServiceModelConfigurationElement()
        {
            // Rewraps the same framework element as the base-type wrapper; nothing is copied.
            return ClrUtils.Wrap<ServiceModelConfigurationElement>(_ChannelPoolSettingsElement);
        }

        // Get the type of the encapsulated object
        [System.Runtime.InteropServices.DispId(16)]
        public new Type GetType()
        {
            // Because this method hides object.GetType rather than overriding it, a call through a
            // variable typed as object still returns the wrapper's type, while a call through this
            // class returns the framework element's type.
            return (Type)_ChannelPoolSettingsElement.GetType();
        }

        // Get the type for the encapslating object
        [System.Runtime.InteropServices.DispId(17)]
        public Type GetWrappedType()
        {
            // base.GetType resolves to object.GetType, so the result is this wrapper class.
            return (Type)base.GetType();
        }

        // Return the wrapped object
        [System.Runtime.InteropServices.DispId(18)]
        public new object Unwrap()
        {
            // Returns the stored instance itself, so changes to it show through the wrapper's
            // properties.
            return _ChannelPoolSettingsElement;
        }

        // Return a pointer to the wrapped object
        [System.Runtime.InteropServices.DispId(19)]
        public new IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_ChannelPoolSettingsElement);
        }

        // Return the wrapped object as a generic Clr object
        [System.Runtime.InteropServices.DispId(20)]
        public new ClrObject AsClrObject()
        {
            // Same result as the implicit conversion to ClrObject, but with no null check on the
            // wrapper.
            return ClrUtils.AsClrObject(_ChannelPoolSettingsElement);
        }
        #endregion " Methods "
    }
}
