/*
 * Wraps a WCF System.ServiceModel.NetMsmqSecurity in the same pattern as the binding wrapper. It
 * holds one framework object set in a constructor, offers implicit conversions to and from the
 * framework type and ClrObject that map null to null, and forwards the Mode, Transport and Message
 * properties to that object. Transport and Message cast between wrapper and framework types in
 * each direction. Identity members delegate to the framework object, and Equals unwraps its
 * argument first.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.AccessControl;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using VallaRel.Common;
using VallaRel.ServiceModel.Channels;
using VallaRel.Xml.Schema;

namespace VallaRel.ServiceModel
{
    /// <summary>
    /// DispIds run from 0 through 11 with no gaps and fix the identifiers late-bound callers use to
    /// reach each member.
    /// </summary>
    public class NetMsmqSecurity : IClrObject
    {
        /// <summary>
        /// Assigned only in a constructor; converting to the framework type hands back this exact
        /// reference.
        /// </summary>
        private System.ServiceModel.NetMsmqSecurity _NetMsmqSecurity;

        /// <summary>
        /// Keeps the given reference without copying, so edits through this wrapper reach every
        /// holder of the same security object.
        /// </summary>
        public NetMsmqSecurity(System.ServiceModel.NetMsmqSecurity netMsmqSecurity)
        {
            this._NetMsmqSecurity = netMsmqSecurity;
        }

        public NetMsmqSecurity()
        {
            this._NetMsmqSecurity = new System.ServiceModel.NetMsmqSecurity();
        }

        /// <summary>
        /// Allocates a new wrapper on every conversion; a null input yields null instead of a
        /// wrapper around null.
        /// </summary>
        public static implicit operator NetMsmqSecurity(System.ServiceModel.NetMsmqSecurity netMsmqSecurity)
        {
            if (netMsmqSecurity != null)
            {
                return new NetMsmqSecurity(netMsmqSecurity);
            }
            return null;
        }

        public static implicit operator System.ServiceModel.NetMsmqSecurity(NetMsmqSecurity netMsmqSecurity)
        {
            if (netMsmqSecurity != null)
            {
                return netMsmqSecurity._NetMsmqSecurity;
            }
            return null;
        }

        /// <summary>
        /// The direct cast throws InvalidCastException when the handle holds a type other than
        /// NetMsmqSecurity.
        /// </summary>
        public static implicit operator NetMsmqSecurity(ClrObject rObject)
        {
            if (rObject != null)
            {
                return new NetMsmqSecurity((System.ServiceModel.NetMsmqSecurity)ClrUtils.UnwrapObject(rObject));
            }
            return null;
        }

        public static implicit operator ClrObject(NetMsmqSecurity netMsmqSecurity)
        {
            if (netMsmqSecurity != null)
            {
                return ClrUtils.AsClrObject(netMsmqSecurity._NetMsmqSecurity);
            }
            return null;
        }

        [DispId(0)]
        public System.ServiceModel.NetMsmqSecurityMode Mode
        {
            get
            {
                return _NetMsmqSecurity.Mode;
            }
            set
            {
                _NetMsmqSecurity.Mode = value;
            }
        }

        [DispId(1)]
        public MsmqTransportSecurity Transport
        {
            get
            {
                return (MsmqTransportSecurity)_NetMsmqSecurity.Transport;
            }
            set
            {
                _NetMsmqSecurity.Transport = (System.ServiceModel.MsmqTransportSecurity)value;
            }
        }

        [DispId(2)]
        public MessageSecurityOverMsmq Message
        {
            get
            {
                return (MessageSecurityOverMsmq)_NetMsmqSecurity.Message;
            }
            set
            {
                _NetMsmqSecurity.Message = (System.ServiceModel.MessageSecurityOverMsmq)value;
            }
        }

        [DispId(3)]
        public override string ToString()
        {
            return _NetMsmqSecurity.ToString();
        }

        /// <summary>
        /// Unwraps obj with ClrUtils.UnwrapObject before comparing, so the framework object's
        /// Equals receives the unwrapped argument.
        /// </summary>
        [DispId(4)]
        public override bool Equals(object obj)
        {
            return _NetMsmqSecurity.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(5)]
        public bool Equals(ClrObject obj)
        {
            return _NetMsmqSecurity.Equals(ClrUtils.UnwrapObject(obj));
        }

        [DispId(6)]
        public override int GetHashCode()
        {
            return _NetMsmqSecurity.GetHashCode();
        }

        [DispId(7)]
        public Type GetType()
        {
            return (Type)_NetMsmqSecurity.GetType();
        }

        /// <summary>
        /// Returns this wrapper's own runtime type through object.GetType, whereas GetType above
        /// reports the wrapped security object's type.
        /// </summary>
        [DispId(8)]
        public Type GetWrappedType()
        {
            return (Type)base.GetType();
        }

        [DispId(9)]
        public object Unwrap()
        {
            return _NetMsmqSecurity;
        }

        [DispId(10)]
        public IntPtr AsPointer()
        {
            return ClrUtils.AsPointer(_NetMsmqSecurity);
        }

        [DispId(11)]
        public ClrObject AsClrObject()
        {
            return ClrUtils.AsClrObject(_NetMsmqSecurity);
        }
    }
}
