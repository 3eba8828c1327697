/*
 * Exposes a WCF ChannelPoolSettings object to COM by holding one inner instance and forwarding its
 * three settings and the object members to it. Reads and writes of IdleTimeout, LeaseTimeout and
 * MaxOutboundChannelsPerEndpoint go straight to the inner object, so a wrapper built around
 * existing settings edits them in place. Implicit conversions to and from the WCF type and
 * ClrObject map null to null.
 */
using System;
using System.Net.Security;
using System.Runtime.InteropServices;
using System.ServiceModel.Channels;
using System.ServiceModel.Security;


namespace VallaRel.ServiceModel.Channels
{
    using VallaRel.Common;

    [Guid(IClrServiceUtils.ChannelPoolSettingsIid)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IChannelPoolSettings)), ComVisible(true)]
    public class ChannelPoolSettings : IClrObject, IChannelPoolSettings
    {
        /// <summary>
        /// Keeps the given settings object by reference. The parameterless constructor below
        /// creates fresh WCF settings instead.
        /// </summary>
        public ChannelPoolSettings(System.ServiceModel.Channels.ChannelPoolSettings channelPoolSettings)
        {
            _ChannelPoolSettings = channelPoolSettings;
        }

        public ChannelPoolSettings()
        {
            _ChannelPoolSettings = new System.ServiceModel.Channels.ChannelPoolSettings();
        }

        private System.ServiceModel.Channels.ChannelPoolSettings _ChannelPoolSettings;

        public static implicit operator ChannelPoolSettings(System.ServiceModel.Channels.ChannelPoolSettings channelPoolSettings)
        {
            return (channelPoolSettings != null) ? new ChannelPoolSettings(channelPoolSettings) : null;
        }

        public static implicit operator System.ServiceModel.Channels.ChannelPoolSettings(ChannelPoolSettings channelPoolSettings)
        {
            return (channelPoolSettings != null) ? channelPoolSettings._ChannelPoolSettings : null;
        }

        /// <summary>
        /// Casts the unwrapped object to the WCF settings type, which throws InvalidCastException
        /// for any other type.
        /// </summary>
        public static implicit operator ChannelPoolSettings(ClrObject rObject)
        {
            return (rObject == null) ? null : new ChannelPoolSettings((System.ServiceModel.Channels.ChannelPoolSettings)rObject.UnwrapObject());
        }

        public static implicit operator ClrObject(ChannelPoolSettings channelPoolSettings)
        {
            return (channelPoolSettings != null) ? channelPoolSettings._ChannelPoolSettings.AsClrObject() : null;
        }

        /// <summary>
        /// The setters pass values straight through, so any range checks, such as on negative
        /// timeouts or counts, happen in the WCF property setters.
        /// </summary>
        [DispId(0)]
        public TimeSpan IdleTimeout
        {
            get { return _ChannelPoolSettings.IdleTimeout; }
            set { _ChannelPoolSettings.IdleTimeout = value; }
        }

        [DispId(1)]
        public TimeSpan LeaseTimeout
        {
            get { return _ChannelPoolSettings.LeaseTimeout; }
            set { _ChannelPoolSettings.LeaseTimeout = value; }
        }

        [DispId(2)]
        public int MaxOutboundChannelsPerEndpoint
        {
            get { return _ChannelPoolSettings.MaxOutboundChannelsPerEndpoint; }
            set { _ChannelPoolSettings.MaxOutboundChannelsPerEndpoint = value; }
        }

        [DispId(3)]
        public override string ToString()
        {
            return _ChannelPoolSettings.ToString();
        }

        /// <summary>
        /// Compares the inner settings with the unwrapped argument; GetHashCode also comes from the
        /// inner settings.
        /// </summary>
        [DispId(4)]
        public override bool Equals(object obj)
        {
            return _ChannelPoolSettings.Equals(obj.UnwrapObject());
        }

        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _ChannelPoolSettings.Equals(obj.UnwrapObject());
        }

        [DispId(6)]
        public override int GetHashCode()
        {
            return _ChannelPoolSettings.GetHashCode();
        }
        /// <summary>
        /// Reports the inner settings' type, while GetWrappedType below reports this wrapper's own
        /// type through base.GetType.
        /// </summary>
        [DispId(7)]
        public Type GetType()
        {
            return _ChannelPoolSettings.GetType();
        }

        [DispId(8)]
        public Type GetWrappedType()
        {
            return base.GetType();
        }

        /// <summary>
        /// Returns the inner WCF settings object itself.
        /// </summary>
        [DispId(9)]
        public object Unwrap()
        {
            return _ChannelPoolSettings;
        }

        [DispId(10)]
        public IntPtr AsPointer() { return _ChannelPoolSettings.AsPointer(); }

        [DispId(11)]
        public ClrObject AsClrObject() { return _ChannelPoolSettings.AsClrObject(); }
    }
}
