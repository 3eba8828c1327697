/*
 * Exposes a WCF System.ServiceModel.Channels.TcpConnectionPoolSettings through members with fixed
 * DispIds, forwarding each property read and write straight to the single wrapped settings object.
 * Implicit conversions move between the wrapper, the raw settings object and ClrObject, with null
 * mapping to null. It keeps no cached ClrObject and exposes no events.
 */
namespace VallaRel.ServiceModel.Channels
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using VallaRel.Common;
    using System.ServiceModel.Channels;

    public class TcpConnectionPoolSettings : IClrObject
    {
        /// <summary>
        /// Every getter and setter touches this object directly and the wrapper keeps no copy, so a
        /// value written here is visible to any code holding the same WCF settings instance.
        /// </summary>
        private System.ServiceModel.Channels.TcpConnectionPoolSettings _TcpConnectionPoolSettings;

        public TcpConnectionPoolSettings(System.ServiceModel.Channels.TcpConnectionPoolSettings tcpConnectionPoolSettings)
        {
            _TcpConnectionPoolSettings = tcpConnectionPoolSettings;
        }


        public static implicit operator TcpConnectionPoolSettings(System.ServiceModel.Channels.TcpConnectionPoolSettings tcpConnectionPoolSettings)
        {
            return (tcpConnectionPoolSettings == null) ? null : new TcpConnectionPoolSettings(tcpConnectionPoolSettings);
        }

        public static implicit operator System.ServiceModel.Channels.TcpConnectionPoolSettings(TcpConnectionPoolSettings tcpConnectionPoolSettings)
        {
            return (tcpConnectionPoolSettings == null) ? null : tcpConnectionPoolSettings._TcpConnectionPoolSettings;
        }
        
        public static implicit operator TcpConnectionPoolSettings(ClrObject rObject)
        {
            // The explicit cast throws InvalidCastException when the ClrObject holds something
            // other than TcpConnectionPoolSettings.
            return (rObject == null) ? null : new TcpConnectionPoolSettings((System.ServiceModel.Channels.TcpConnectionPoolSettings)ClrUtils.UnwrapObject(rObject));
        }

        public static implicit operator ClrObject(TcpConnectionPoolSettings tcpConnectionPoolSettings)
        {
            return (tcpConnectionPoolSettings == null) ? null : ClrUtils.AsClrObject(tcpConnectionPoolSettings._TcpConnectionPoolSettings);
        }

        [DispId(0)]
        public string GroupName
        {
            get { return _TcpConnectionPoolSettings.GroupName; }
            // Assignments go straight to the wrapped setter, so any validation or exception comes
            // from that setter; the wrapper adds no checks of its own.
            set { _TcpConnectionPoolSettings.GroupName = value; }
        }

        [DispId(1)]
        public TimeSpan IdleTimeout
        {
            get { return _TcpConnectionPoolSettings.IdleTimeout; }
            set { _TcpConnectionPoolSettings.IdleTimeout = value; }
        }

        [DispId(2)]
        public TimeSpan LeaseTimeout
        {
            get { return _TcpConnectionPoolSettings.LeaseTimeout; }
            set { _TcpConnectionPoolSettings.LeaseTimeout = value; }
        }

        [DispId(3)]
        public int MaxOutboundConnectionsPerEndpoint
        {
            get { return _TcpConnectionPoolSettings.MaxOutboundConnectionsPerEndpoint; }
            set { _TcpConnectionPoolSettings.MaxOutboundConnectionsPerEndpoint = value; }
        }

        [DispId(4)]
        public override string ToString()
        {
            return _TcpConnectionPoolSettings.ToString();
        }

        [DispId(5)]
        public override bool Equals(object obj)
        {
            // The argument is unwrapped first, so a wrapper and the raw settings object it holds
            // compare equal.
            return _TcpConnectionPoolSettings.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public bool Equals(ClrObject obj)
        {
            return _TcpConnectionPoolSettings.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(7)]
        public override int GetHashCode()
        {
            return _TcpConnectionPoolSettings.GetHashCode();
        }

        [DispId(8)]
        public new VallaRel.Type GetType()
        {
            return _TcpConnectionPoolSettings.GetType();
        }

        [DispId(9)]
        public Type GetWrappedType()
        {
            // base.GetType returns the wrapper class's own type, whereas GetType above reports the
            // wrapped settings type.
            return base.GetType();
        }

        [DispId(10)]
        public object Unwrap()
        {
            return _TcpConnectionPoolSettings;
        }

        [DispId(11)]
        public VallaRel.IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_TcpConnectionPoolSettings);
        }

        [DispId(12)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_TcpConnectionPoolSettings);
        }
    }
}
